/*
 * Implements a stereo processing block with two audio inputs, two audio outputs and one user gain
 * setting. The constructor registers the pins and then raises a "Gain (dB)" property through the
 * overridden Configure. Configure acts only on properties whose OwnerUid equals this block's Uid:
 * new ones go to AddNewProperties and updated ones go to the base class's abstract-parameter
 * update, and it then calls ComputeAndTuneNotify. AddNewProperties turns the gain property into
 * entries in two shared lists, _abstractedParameters and _moduleParameters, which ClearProperties
 * empties.
 */
using System;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.NorraTor
{
    public abstract class EnhancedStereoCapture : BaseAlgorithm
    {
        /// <summary>
        /// Starting gain of 0 dB, read only when the constructor builds the property; later changes
        /// go to the parameter lists, not to this field.
        /// </summary>
        private double mGainDb = 0;

        public EnhancedStereoCapture()
        {
            PinChangedEventArgs pinChangedEventArgs = new PinChangedEventArgs();
            // Pins sit at one third and two thirds of the block height. Left-edge pins pass true
            // and right-edge pins pass false, so A1 and A2 are inputs and B1 and B2 outputs.
            pinChangedEventArgs.NewPins.Add(InsertPin("A1", true, new Position( 0.00, 0.333 ), EPinType.Analog, EDataType.Audio));
            pinChangedEventArgs.NewPins.Add(InsertPin("A2", true, new Position( 0.00, 0.666 ), EPinType.Analog, EDataType.Audio));
            pinChangedEventArgs.NewPins.Add(InsertPin("B1", false, new Position( 1.00, 0.333 ), EPinType.Analog, EDataType.Audio));
            pinChangedEventArgs.NewPins.Add(InsertPin("B2", false, new Position( 1.00, 0.666 ), EPinType.Analog, EDataType.Audio));
            // The pin overload of Configure is not overridden here, so the base class handles the
            // pin registration.
            Configure(this, pinChangedEventArgs);

            PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            // Setting OwnerUid to Uid makes IsOwnedProperty true, so Configure processes this
            // property.
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = "Gain (dB)",
                Value = mGainDb,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // This calls the override during construction, so both parameter lists are filled
            // before the constructor returns.
            Configure(this, pluginPropertyChangedEventArgs);
        }

        public override string ComputeReference => "BaseAlgorithms.EnhancedStereoCapture.ComputeReference";

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "EnhancedStereoCapture";

        public override string UiReference => "IBaseAlgorithm";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => "ANALOG.Base Algorithms.EnhancedStereoCapture";

        public override string Documentation => "https://wiki.example/plugins/algorithms/EnhancedStereoCapture";

        public override string Description => "EnhancedStereoCapture";

        /// <summary>
        /// The base runs first, then new properties are handled before updated ones.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // The check only decides whether to enter AddNewProperties, which then scans every new
            // property by name, including ones not owned by this block.
            if (args.NewProperties.Any(i => IsOwnedProperty(i)))
            {
                AddNewProperties(args);
            }
            if (args.UpdatedProperties.Any(i => IsOwnedProperty(i)))
            {
                UpdateProperties(args);
            }
            
            // Runs on every call, even when no owned property was new or updated.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// AddNewProperties only appends, so emptying both lists here stops a later rebuild from
        /// stacking duplicate parameters.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();     // THIS WILL CLEAR OUT ALL ABSTACTED PARAMETERS, IF THERE ARE ANY, Note: this may not be what you want to do.
            _moduleParameters.Clear();         // THIS WILL CLEAR OUT ALL MODULE PARAMETERS, IF THERE ARE ANY, Note: this may not be what you want to do.
        }

        private void AddNewProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (PluginProperty pluginProperty in args.NewProperties)
            {
                // Case-insensitive, culture-aware name match; two matching properties in one args
                // would append this set of five parameters twice.
                if (pluginProperty.Name.Equals("Gain (dB)", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The value converts with the current culture, so a string "1,5" reads as 1.5
                    // under a comma-decimal culture; the -20 to 20 dB range is recorded, not
                    // applied to Value. The sample-rate entry below converts with Convert.ToInt32,
                    // which rounds a double such as 47999.6 to 48000.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = pluginProperty.Name,
                        Value = Convert.ToDouble(pluginProperty.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = -20.0,
                        MaxValue = 20.0,
                        DataFormat = EDataFormat.SinglePrecisionFloat
                    });
                    // This reads the block's sample rate property, "SampleRate", which the base
                    // class adds to _pluginProperties.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = _pluginProperties.FirstOrDefault(x => x.Name.Contains("SampleRate")).Name,
                        Value = Convert.ToInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains("SampleRate")).Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = 1.0,
                        MaxValue = 100000.0
                    });
                    // The same gain value again, with no range or data format.
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "Gain (dB)",
                        Value = Convert.ToDouble(pluginProperty.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                    // No Value is set here; "Gain" and "Reserved" each form their own group with
                    // the memory-write mode.
                    _moduleParameters.Add(new NumericArrayParameter
                    {
                        Name = "Gain",
                        ModuleId = Uid,
                        Group = "Gain",
                        Mode = EPackageMode.MemWrite,
                        DataFormat = EDataFormat.SinglePrecisionFloat
                    });
                    _moduleParameters.Add(new NumericArrayParameter
                    {
                        Name = "Reserved",
                        ModuleId = Uid,
                        Group = "Reserved",
                        Mode = EPackageMode.MemWrite,
                        DataFormat = EDataFormat.SinglePrecisionFloat
                    });
                }
            }
        }

        /// <summary>
        /// Passes all updated properties to the base, including any not owned by this block.
        /// </summary>
        private void UpdateProperties(PluginPropertyChangedEventArgs args)
        {
            base.UpdateAbstractParameters(args.UpdatedProperties);
        }

        /// <summary>
        /// Ownership is decided only by equal Uid values.
        /// </summary>
        private bool IsOwnedProperty(PluginProperty i)
        {
            return i.OwnerUid == Uid;
        }
    }
}
