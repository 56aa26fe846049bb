/*
 * Defines an abstract audio processing plugin with one analog input pin, one analog output pin,
 * three plugin-specific properties, and numeric parameters that sit at fixed offsets in a target
 * memory layout. The constructor builds the coefficient table, then the pins, the parameters and
 * finally the properties, and passes the properties through Configure. Configure keeps the Enable
 * parameter's module id equal to the plugin's Uid. It then either raises a read of the parameters
 * or, when a target communicator sent the update, decodes the returned Enable bytes into the id
 * property.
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
    using System.Collections.Generic;
    using System.Linq;

    [ModuleId("A07019")]
    public abstract class SingleBandLevelDetector : BaseAlgorithm
    {
        public override string ComputeReference => string.Empty;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "Single Band Level Detector";

        public override string TreeHierarchy => "Algorithms/Audio/Filters/Dynamic";

        public override string UiReference => "AD.500xProcessingAlgorithms.ADAUDSingleBandLevelDetector";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string Documentation => "https://localhost/ADAUD_Plugins/Plugin_BasicAlgorithms_SingleBandLevelDetector.html";

        public override string Description => "The ADAU1701/ADAU1728/ADAU1761 features multiple single-band dynamics processors. These functions have the ability to shape the attack time and ratio after the level is initially detected.";

        /// <summary>
        /// Five-entry table. It is the Attack Curve array and sets the offsets of every parameter
        /// stored after it, so changing its length moves those offsets.
        /// </summary>
        private double[] coefficientsList;
        /// <summary>
        /// Holds only the Enable parameter that Configure looks up by name. It must be assigned
        /// before the property Configure call at the end of the constructor, because that call
        /// reads it.
        /// </summary>
        private List<IParameter> moduleParameters;

        public SingleBandLevelDetector()
        {
            // Filled first because the Enable offset below and the offsets in AddModuleParameters
            // are computed from this array's length.
            coefficientsList = new double[] {
                0.86858896,
                1.0857362,
                1.4476482666666666,
                2.1714724,
                4.3429448
            };

            #region PINCONFIGURATION

            // Both pins register an audio channel name: the input pin sits on the left edge at
            // mid-height and the output pin on the right edge at mid-height.
            Configure(this, new PinChangedEventArgs
            {
                NewPins =
                {
                   new PinDefinition
                   {
                       Name = "Input Channel",
                       PinType = EPinType.Analog,
                       DataType = EDataType.Control,
                       IsTarget = true,
                       IsSource = false,
                       IsEnabled = true,
                       RelativePosition = new Position(0, 0.5),
                       ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                       type = typeof(IChannel)
                   },
                   new PinDefinition
                   {
                       Name = "Output Channel",
                       PinType = EPinType.Analog,
                       DataType = EDataType.Control,
                       IsTarget = false,
                       IsSource = true,
                       IsEnabled = true,
                       RelativePosition = new Position(1, 0.5),
                       ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                       type = typeof(IChannel)
                   }
                }
            });
            #endregion

            #region PROPERTIES
            // These three properties are only built here. They take effect when passed to
            // Configure at the end of the constructor.
            var sId = new PluginProperty
            {
                Name = @"_SigmaStudioId",
                Value = 0,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None | EPropertyUsage.UserSetting | EPropertyUsage.UserSetting
            };
            var sModule = new PluginProperty
            {
                Name = @"_SigmaStudioModule",
                Value = false,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None | EPropertyUsage.UserSetting | EPropertyUsage.UserSetting
            };
            var assigned = new PluginProperty
            {
                Name = @"_AllModulesAssigned",
                Value = false,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None | EPropertyUsage.UserSetting | EPropertyUsage.UserSetting,
            };

            #endregion

            // With five coefficients, Enable lands at offset 5 + 3 = 8. This matches the Enable
            // entry that AddModuleParameters adds to the other parameter list.
            moduleParameters = new List<IParameter>
            {
                new NumericParameter
                {
                    Name = @"Enable",
                    Value = 1,
                    ModuleId = this.Uid,
                    Mode = EPackageMode.ReadWrite,
                    SkipCaptureDisplay = true,
                    Offset = Convert.ToUInt32(coefficientsList.Length + 3)
                },
            };

            AddModuleParameters();
            // Runs last so that moduleParameters already exists when Configure looks up Enable.
            Configure(this, new PluginPropertyChangedEventArgs
            {
                NewProperties =
                {
                   sId,
                   sModule,
                   assigned
                }
            });
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base handling runs first, before the Enable module id is re-synced and the
            // properties are stored.
            base.Configure(sender, args);
            if (args.NewProperties.Any())
            {
                // Looks the parameter up by name each time, so renaming Enable in the list would
                // break this lookup.
                var enableParameter = moduleParameters.FirstOrDefault(t => t.Name == @"Enable") as NumericParameter;
                enableParameter.ModuleId = this.Uid;
                UpdatePluginProperties(args.NewProperties);
            }

            if (args.UpdatedProperties.Any())
            {
                var enableParameter = moduleParameters.FirstOrDefault(t => t.Name == @"Enable") as NumericParameter;
                enableParameter.ModuleId = this.Uid;
                UpdatePluginProperties(args.UpdatedProperties);
            }

            // Which branch runs depends on the sender. A change to the module flag from anything
            // other than a target communicator asks for the parameters to be read. Any update that
            // comes from a communicator is treated as a reply carrying target values.
            if (args.UpdatedProperties.Any(t => t.Name.Contains(@"_SigmaStudioModule")) && !(sender is ITargetCommunicator))
            {
                NotifyReadEvent(moduleParameters);
            }
            else if (args.UpdatedProperties.Any() && sender is ITargetCommunicator)
            {
                ParseDspValue(args);
            }
        }

        protected void AddModuleParameters()
        {
            double dspValue;

            // The magnitude of one minus ten raised to 500 divided by ten times the sample rate
            // becomes the attack value. Abs keeps it positive.
            dspValue = (1 - Math.Pow(10, (500 / (10 * this.FS))));
            dspValue = Math.Abs(dspValue);

            _moduleParameters.Add(new NumericParameter
            {
                Name = @"Attack Time",
                Value = dspValue,
                ModuleId = this.Uid,
                Offset = 0
            });

            // Occupies offsets 1 through 5, one slot per coefficient, which is why later offsets
            // are based on the array length.
            _moduleParameters.Add(new NumericArrayParameter
            {
                Name = @"Attack Curve",
                Values = coefficientsList,
                ModuleId = this.Uid,
                Offset = 1,
            });

            // Holds 96 samples expressed in seconds. At FS 48000 the value is 96 / 48000 = 0.002,
            // stored at offset 6.
            _moduleParameters.Add(new NumericParameter
            {
                Name = @"DetectorHoldTime",
                Value = (double)96 / this.FS,
                ModuleId = this.Uid,
                Offset = Convert.ToUInt32(coefficientsList.Length + 1),
            });

            // One percent of the sample rate. At FS 48000 this is 480, stored at offset 7 in a
            // target-defined format.
            dspValue = this.FS * 0.01;
            _moduleParameters.Add(new NumericParameter
            {
                Name = @"Long Time Constant",
                Value = dspValue,
                ModuleId = this.Uid,
                DataFormat = EDataFormat.TargetDefined,
                Offset = Convert.ToUInt32(coefficientsList.Length + 2),
            });

            _moduleParameters.Add(new NumericParameter
            {
                Name = @"Enable",
                Value = 1,
                ModuleId = this.Uid,
                Offset = Convert.ToUInt32(coefficientsList.Length + 3)
            });
        }

        /// <summary>
        /// Converts a communicator's reply for Enable into a float and publishes it through the id
        /// property without creating an undo step.
        /// </summary>
        private void ParseDspValue(PluginPropertyChangedEventArgs args)
        {
            if (args.UpdatedProperties.Any())
            {
                var dspProperty = args.UpdatedProperties.FirstOrDefault(t => t.Name == "Enable");

                if (dspProperty != null)
                {
                    // Reverses the first four bytes in place before BitConverter reads them in
                    // host byte order. The array must hold at least four bytes, and the property
                    // keeps the reversed bytes afterwards.
                    Array.Reverse((byte[])dspProperty.Value, 0, 4);
                    var floatValue = BitConverter.ToSingle((byte[])dspProperty.Value, 0);
                    var propertyChangedArgs = new PluginPropertyChangedEventArgs { IsUndoRequired = false };
                    // Writes the decoded float into the stored id property. The same instance is
                    // then added to the change notification.
                    _pluginProperties.SingleOrDefault(t => t.Name == @"_SigmaStudioId").Value = floatValue;
                    propertyChangedArgs.UpdatedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == @"_SigmaStudioId"));
                    NotifyPropertyChanged(propertyChangedArgs);
                }
            }
        }
    }
}
