/*
 * Defines an abstract DSP readback block that reads Magnitude and Phase values back from a target
 * and republishes them as decoded numbers. The constructor wires one audio input pin and one
 * output pin, registers the two fixed-point module parameters, then the plugin properties. Passing
 * those properties to Configure runs the override at once, which sets the parameters' data format
 * from the package mode. Later, byte payloads from an ITargetCommunicator go through GetFloatValue
 * and come back out as the AceOutBuffer_ReadData_Magnitude or AceOutBuffer_ReadData_Phase
 * properties.
 */
namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    using DortaTor.Plugins.Channels;
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.Components;
    using DortaTor.TypeDefinitions.Data;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Package;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Xml.Serialization;

    /// <summary>
    /// Subclasses inherit the pin layout, parameters and readback decoding; GetFloatValue is the
    /// only virtual hook declared here.
    /// </summary>
    public abstract class DSPReadbackComplex : BaseAlgorithm
    {

        /// <summary>
        /// The order of steps matters: the parameters must be in _moduleParameters before the
        /// properties are configured, or the _moduleParameters.Any() check in Configure returns
        /// early and the format switch never runs.
        /// </summary>
        public DSPReadbackComplex()
        {
            // Both pins carry control data on an audio channel; the input sits at the left edge
            // and the output at the right edge, each at half height.
            PinDefinition pin1 = new PinDefinition();
            pin1.Name ="Input";
            pin1.PinType =EPinType.Analog;pin1.DataType =EDataType.Control;pin1.IsTarget =true;pin1.IsSource =false;pin1.IsEnabled =true;pin1.RelativePosition =new Position(0, 0.5);pin1.ChannelName =PluginHelper.RegisterName(new AudioChannel());pin1.type =typeof(IChannel);
            PinDefinition pin2 = new PinDefinition();
            pin2.Name ="Output";
            pin2.PinType =EPinType.Analog;pin2.DataType =EDataType.Control;pin2.IsTarget =false;pin2.IsSource =true;pin2.IsEnabled =true;pin2.RelativePosition =new Position(1, 0.5);pin2.ChannelName =PluginHelper.RegisterName(new AudioChannel());pin2.type =typeof(IChannel);
            PinChangedEventArgs pins = new PinChangedEventArgs();
            pins.NewPins.Add(pin1);
            pins.NewPins.Add(pin2);
            this.Configure(this, pins);

            // Magnitude is added before Phase, so it is what _moduleParameters.First() returns
            // when the AllowDecimalControl branch in Configure sets SkipCaptureDisplay.
            _moduleParameters.Add(new NumericParameter()
            {
                Name = "Magnitude",

                ModuleId = Uid,
                Mode = EPackageMode.ReadWriteData,
                DataFormat = EDataFormat.FixPoint4d28,
            });
            _moduleParameters.Add(new NumericParameter()
            {
                Name = "Phase",

                ModuleId = Uid,
                Mode = EPackageMode.ReadWriteData,
                DataFormat = EDataFormat.FixPoint4d28,
            });
            PluginPropertyChangedEventArgs properties = new PluginPropertyChangedEventArgs();
            properties.NewProperties.Add(new PluginProperty()
            {
                OwnerUid = Uid,
                Name="DisableAcePluginOverrideReadBack",

                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
            });
            properties.NewProperties.Add(new PluginProperty()
            {
                OwnerUid = Uid,
                Name="AllowDecimalControl",

                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
            });
            // These two start at zero and hold the decoded readback results that Configure
            // publishes after a target read.
            properties.NewProperties.Add(new PluginProperty()
            {
                OwnerUid = Uid,
                Name="AceOutBuffer_ReadData_Magnitude",

                Value = 0,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
            });
            properties.NewProperties.Add(new PluginProperty()
            {
                OwnerUid = Uid,
                Name="AceOutBuffer_ReadData_Phase",

                Value = 0,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
            });
            properties.NewProperties.Add(new PluginProperty()
            {
                OwnerUid = Uid,
                Name="AceOutBuffer_ReadData_PackageMode",

                Value = 8,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
            });
            // GetFloatValue uses this value as the power of two that divides the raw integer.
            properties.NewProperties.Add(new PluginProperty()
            {
                OwnerUid = Uid,
                Name="AceOutBuffer_ReadData_DataFormat",

                Value = 24,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
            });
            properties.NewProperties.Add(new PluginProperty()
            {
                OwnerUid = Uid,
                Name="OverrideAcePackageMode",

                Value = false,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
            });
            // Because this batch holds the PackageMode and DataFormat properties as new
            // properties, this call already reaches the data-format switch in the override.
            this.Configure(this, properties);
        }

        public override string ComputeReference
        {
            get
            {
                // A null compute reference is returned here.
                return null;
            }
        }

        public override EShapeCategory ShapeCategory
        {
            get
            {
                return EShapeCategory.Processing;
            }
        }

        public override string Caption
        {
            get
            {
                return "Output Post-Processing Readback";
            }
        }

        public override string UiReference
        {
            get
            {
                return "RALDAREN.ReSpeaker.UI.DSPReadbackComplex.xaml";
            }
        }

        public override string DefaultExpandedUiReference
        {
            get
            {
                return  string.Empty;
            }
        }

        public override string TreeHierarchy
        {
            get
            {
                return "Toolbox/General";
            }
        }

        public override string Documentation
        {
            get
            {
                return "Placeholder for Documentation";
            }
        }

        public override string Description
        {
            get
            {
                return "";
            }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base call runs first, so the property lookups below see the current values.
            base.Configure(sender, args);

            // Only data from a target communicator is decoded; other senders skip straight to the
            // format and display handling.
            if (sender is ITargetCommunicator)
            {
                // Only the first updated property is checked, so a batch that holds both Magnitude
                // and Phase decodes just its first entry.
                PluginProperty item = args.UpdatedProperties.FirstOrDefault() ;
                if (item != null && item.Name == "Magnitude")
                {
                    // Flips the first four payload bytes in place, in the array the incoming
                    // property holds, before BitConverter reads them in the platform's byte order.
                    Array.Reverse((byte[])item.Value, 0, 4);
                    decimal val = GetFloatValue((byte[])item.Value);

                    PluginPropertyChangedEventArgs de1 = new PluginPropertyChangedEventArgs();
                    // The decoded value is republished under the readback property name, not back
                    // onto the Magnitude parameter itself.
                    de1.UpdatedProperties.Add(new PluginProperty()
                    {
                        OwnerUid = Uid,
                        Name = "AceOutBuffer_ReadData_Magnitude",
                        Value = val,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    });
                    // Readback updates are marked as not needing undo.
                    de1.IsUndoRequired = false;
                    this.NotifyPropertyChanged(de1);
                }
                else if (item != null && item.Name == "Phase")
                {
                    // The same in-place four-byte reversal and decoding as the Magnitude branch,
                    // published to the Phase readback property.
                    Array.Reverse((byte[])item.Value, 0, 4);
                    decimal val = GetFloatValue((byte[])item.Value);

                    PluginPropertyChangedEventArgs de1 = new PluginPropertyChangedEventArgs();
                    de1.UpdatedProperties.Add(new PluginProperty()
                    {
                        OwnerUid = Uid,
                        Name = "AceOutBuffer_ReadData_Phase",
                        Value = val,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    });
                    de1.IsUndoRequired = false;
                    this.NotifyPropertyChanged(de1);
                }
            }

            // The parameter formats are recomputed whenever either readback setting arrives, as a
            // new property or an update.
            if (args.UpdatedProperties.Any(t => t.Name == "AceOutBuffer_ReadData_PackageMode" || t.Name == "AceOutBuffer_ReadData_DataFormat") || args.NewProperties.Any(t => t.Name == "AceOutBuffer_ReadData_PackageMode" || t.Name == "AceOutBuffer_ReadData_DataFormat"))
            {
                // Returning here also skips the ModuleId stamping and the AllowDecimalControl
                // handling further down.
                if (!(_moduleParameters.Any()))
                {
                    return;
                }

                // Single throws unless exactly one property with each name is present.
                int AceOutBuffer_ReadData_PackageMode = Convert.ToInt32(_pluginProperties.Single(t => t.Name == "AceOutBuffer_ReadData_PackageMode").Value, CultureInfo.CurrentCulture);
                int AceOutBuffer_ReadData_DataFormatMode = Convert.ToInt32(_pluginProperties.Single(t => t.Name == "AceOutBuffer_ReadData_DataFormat").Value, CultureInfo.CurrentCulture);

                // Each known package mode gives both parameters the same fixed-point format; any
                // value that matches none of the cases falls to FixPoint1d31.
                switch (AceOutBuffer_ReadData_PackageMode)
                {
                    case (int)EPackageMode.ReadWriteData:
                        (_moduleParameters.Single(t => t.Name == "Magnitude") as NumericParameter).UpdateDataFormat(EDataFormat.FixPoint6d26);
                        (_moduleParameters.Single(t => t.Name == "Phase") as NumericParameter).UpdateDataFormat(EDataFormat.FixPoint6d26);
                        break;

                    case (int)EPackageMode.ReadOnlyData:
                        (_moduleParameters.Single(t => t.Name == "Magnitude") as NumericParameter).UpdateDataFormat(EDataFormat.FixPoint4d28);
                        (_moduleParameters.Single(t => t.Name == "Phase") as NumericParameter).UpdateDataFormat(EDataFormat.FixPoint4d28);
                        break;

                    case (int)EPackageMode.SelfContained:
                        (_moduleParameters.Single(t => t.Name == "Magnitude") as NumericParameter).UpdateDataFormat(EDataFormat.FixPoint5d27);
                        (_moduleParameters.Single(t => t.Name == "Phase") as NumericParameter).UpdateDataFormat(EDataFormat.FixPoint5d27);
                        break;
                    default:
                        (_moduleParameters.Single(t => t.Name == "Magnitude") as NumericParameter).UpdateDataFormat(EDataFormat.FixPoint1d31);
                        (_moduleParameters.Single(t => t.Name == "Phase") as NumericParameter).UpdateDataFormat(EDataFormat.FixPoint1d31);
                        break;
                }
            }

            // Every parameter is stamped again with the current Uid on each Configure call, not
            // only at construction.
            foreach (var moduleParameter in _moduleParameters)
            {
                moduleParameter.ModuleId = Uid;
            }

            // Only an AllowDecimalControl change from a non-communicator sender gets here; the
            // flag applied is read from OverrideAcePackageMode.
            if (args.UpdatedProperties.Any(t => t.Name == "AllowDecimalControl") && !(sender is ITargetCommunicator))
            {
                bool readBackValue = Convert.ToBoolean(_pluginProperties.First(t => t.Name == "OverrideAcePackageMode").Value, CultureInfo.CurrentCulture);
                // SkipCaptureDisplay is set on the first parameter only, which is Magnitude; then
                // a read is requested for all parameters.
                _moduleParameters.First().SkipCaptureDisplay = readBackValue;
                ReadWriteEventArgs readWriteEventArgs = new ReadWriteEventArgs(_moduleParameters);
                NotifyReadEvent(readWriteEventArgs);
            }
        }

        protected virtual decimal GetFloatValue(byte[] byteArr)
        {
            // The name match ignores case here, unlike the exact matches in Configure, and Single
            // throws if the property is missing or appears twice.
            int AceOutBuffer_ReadData_DataFormatMode = Convert.ToInt32(PluginProperties.ToList().Single(t => t.Name.Equals("AceOutBuffer_ReadData_DataFormat", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);

            decimal val = default(decimal);
            try
            {
                // The four bytes are read as a signed Int32 and divided by 2 raised to the
                // DataFormat value in double arithmetic. For example, with the default 24, a raw
                // 16777216 gives 1 and a raw -8388608 gives -0.5.
                val = Convert.ToDecimal(BitConverter.ToInt32(byteArr, 0) / Math.Pow(2, AceOutBuffer_ReadData_DataFormatMode), CultureInfo.CurrentCulture);
            }
            catch (OverflowException)
            {
                if (val < 0)
                {
                    val = decimal.MinValue;
                }
                else
                {
                    val = decimal.MaxValue;
                }
            }

            // The result is the decoded value, or a decimal bound when the conversion overflowed.
            return val;
        }
    }
}
