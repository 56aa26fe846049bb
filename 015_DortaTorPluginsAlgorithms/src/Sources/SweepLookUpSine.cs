/*
 * Abstract plugin base that declares one analog audio source pin and five user-setting properties,
 * then mirrors those properties into two lists. The first list, abstracted parameters, holds the
 * user's values with their allowed ranges. The second, module parameters, holds matching "_send"
 * entries that start at zero and are tagged as single-precision memory writes in the "scale"
 * group. Configure is the single entry point: properties newly added by this instance build both
 * lists, and updated properties refresh plugin and abstracted values, after which the base
 * compute-and-tune notification runs. ClearProperties empties both lists so the next round of new
 * properties rebuilds them from scratch.
 */
using System;
using System.Globalization;
using System.Linq;

using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

using Newtonsoft.Json;

using DortaTor.TypeDefinitions;

namespace DortaTor.Plugins.Algorithms.Sources
{
    public abstract class SweepLookUpSine : BaseAlgorithm
    {
        /// <summary>
        /// Registers the output pin first, then the five properties; because every property carries
        /// OwnerUid = this.Uid, the second Configure call goes through the override below and
        /// builds both parameter lists straight away. Defaults are fs 150, fs_mantissa 10000,
        /// fs_exponent 16, fs_mantissa_tmp 1 and scale 1, each inside the range later given to its
        /// abstracted parameter.
        /// </summary>
        public SweepLookUpSine() : base()
        {
            // Pin definitions
            this.Configure(this, new PinChangedEventArgs { NewPins = { new PinDefinition { Name = "sweep output", PinType = EPinType.Analog, DataType = EDataType.Audio, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1, 0.5), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) } } });

            // Plugin property definitions
            this.Configure(this, new PluginPropertyChangedEventArgs { NewProperties =
                {
                    new PluginProperty { Name = "fs",Value = 150, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting},
                    new PluginProperty { Name = "fs_mantissa", Value = 10000, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting},
                    new PluginProperty { Name = "fs_exponent", Value = 16, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting },
                    new PluginProperty { Name = "fs_mantissa_tmp", Value = 1, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting},
                    new PluginProperty { Name = "scale", Value = 1, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting},
                }
            });
        }

        public override string ComputeReference => "SweepLookUpSine";

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        public override string Caption => "Sweep (Input)";
        public override string UiReference => "SweepLookUpSineUi";
        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => "creator.input.sweep-input";

        public override string Documentation => "/documentation/plugin-reference#lookupsine";

        public override string Description => @"The Sweep shape is similar to Pink Noise in that it generates broadband audio content, the range or the content being determinable by frequency filtering prior to delivery to the output hardware. The Pink Noise shape generates a (slightly) bandlimited representation of pink noise that is additionally bandlimited with a 1 default 5 octave filter (default 20 Hz – 20 kHz) and then subsequently fed to the user. 

In contrast to Pink Noise, the Sweep shape generates a Logarithmic (or exponential) sweep between two user defined frequencies, for clarity this process is often referred to as Chirping. This linearly increases the phase and logarithmically increases the frequency. The logic here is that a Logarithmic sweep provides equal energy per octave, whereas a linear sweep provides more energy towards the higher portion of the octave. Moreover, an exponential sweep is present in rooms with a certain decay profile, resulting in the most desirable clarity during acoustic measurements, and thus providing this as an input stimulus source allows for acoustic analysis of transfer functions.  

The addition of a Frequency inverse filter, available within the sweep’s Ui, when engaged provides an inverse response to the outputted excitation signal as the next plugin. When convolved, low frequency and high frequencies of the signal are boosted, properly attenuating the overall energy output of the Logarithmic Sweep. ";

        /// <summary>
        /// Splits incoming changes by kind, so one call can both add and update properties.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Cater for the case of new properties being added
            if (args.NewProperties.Any(i => i.OwnerUid == Uid)) this.PluginPropertyChanged(args);

            // Anything to do here for updated properties?
            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                // Runs only if at least one updated property is owned by this instance, but
                // BlockUpdate then walks every updated property in args, including any owned
                // elsewhere.
                this.BlockUpdate(args);
            }

            // Called on every Configure, even when neither branch above matched.
            base.ComputeAndTuneNotify();
        }

        public override void ClearProperties()
        {
            base.ClearProperties();
            // PluginPropertyChanged appends without checking for existing names (except for f1),
            // so both lists must be emptied before properties are added again. Otherwise names
            // would repeat and the Single lookups in BlockUpdate would throw.
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        #region Private Methods

        /// <summary>
        /// Builds one abstracted parameter and one module parameter for each recognised new
        /// property; names are compared case-insensitively and unrecognised names add nothing.
        /// </summary>
        private void PluginPropertyChanged(PluginPropertyChangedEventArgs i)
        {
            // Add in the extra property to the abstracted parameter list
            if (!_abstractedParameters.Any(x => x.Name == "f1") && _pluginProperties.Any(x => x.Name == "f1"))
            {
                // f1 is added once at most, and only if a plugin property named f1 already exists;
                // unlike the others it gets no MinValue or MaxValue, and its value goes through
                // Convert.ToInt32, so a double such as 2.5 becomes 2.
                _abstractedParameters.Add(new NumericParameter { Name = _pluginProperties.FirstOrDefault(x => x.Name == "f1").Name, Value = Convert.ToInt32(_pluginProperties.FirstOrDefault(x => x.Name == "f1").Value, CultureInfo.CurrentCulture), ModuleId = Uid });
            }

            foreach (var p in i.NewProperties)
            {
                // Mantissa ////////////////////////////////////////////////////////////////////////////
                if (p.Name.Equals("fs", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The module parameter always starts at 0; only the abstracted parameter
                    // carries the user's value, here limited to 0.5–96000.
                    _abstractedParameters.Add(new NumericParameter { Name = p.Name, Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 0.5, MaxValue = 96000 });

                    // Add in the module parameter
                    _moduleParameters.Add(new NumericParameter { Name = "fs_send", Value = 0, ModuleId = Uid, DataFormat = EDataFormat.SinglePrecisionFloat, Mode = EPackageMode.MemWrite, Group = "scale" });
                }
                else
                if (p.Name.Equals("fs_mantissa", StringComparison.CurrentCultureIgnoreCase))
                {
                    _abstractedParameters.Add(new NumericParameter { Name = p.Name, Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 0.5, MaxValue = 96000 });

                    // Add in the module parameter
                    _moduleParameters.Add(new NumericParameter { Name = "fs_mantissa_send", Value = 0, ModuleId = Uid, DataFormat = EDataFormat.SinglePrecisionFloat, Mode = EPackageMode.MemWrite, Group = "scale" });
                }
                // Exponent ////////////////////////////////////////////////////////////////////////////
                else
                if (p.Name.Equals("fs_exponent", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The exponent range is 6–23, which includes the default of 16.
                    _abstractedParameters.Add(new NumericParameter { Name = p.Name, Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 6, MaxValue = 23 });

                    // Add in the module parameter
                    _moduleParameters.Add(new NumericParameter { Name = "fs_exponent_send", Value = 0, ModuleId = Uid, DataFormat = EDataFormat.SinglePrecisionFloat, Mode = EPackageMode.MemWrite, Group = "scale" });
                }
                else
                if (p.Name.Equals("fs_mantissa_tmp", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Limited to 1–12; the default of 1 sits at the lower bound.
                    _abstractedParameters.Add(new NumericParameter { Name = p.Name, Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 1, MaxValue = 12 });

                    // Add in the module parameter
                    _moduleParameters.Add(new NumericParameter { Name = "fs_mantissa_tmp_send", Value = 0, ModuleId = Uid, DataFormat = EDataFormat.SinglePrecisionFloat, Mode = EPackageMode.MemWrite, Group = "scale" });
                }
                else
                // Scale ////////////////////////////////////////////////////////////////////////////
                if (p.Name.Equals("scale", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Scale is a 0–1 factor; the default of 1 is the upper bound.
                    _abstractedParameters.Add(new NumericParameter { Name = p.Name, Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 0, MaxValue = 1 });

                    // Add in the module parameter
                    _moduleParameters.Add(new NumericParameter { Name = "scale_send", Value = 0, ModuleId = Uid, DataFormat = EDataFormat.SinglePrecisionFloat, Mode = EPackageMode.MemWrite, Group = "scale" });
                }

            }
        }

        /// <summary>
        /// Pushes updated values into the stored plugin properties and abstracted parameters;
        /// module parameter values are left unchanged and only re-stamped with this Uid.
        /// </summary>
        private void BlockUpdate(PluginPropertyChangedEventArgs i)
        {
            foreach (var p in i.UpdatedProperties)
            {
                // The name match here is exact (case-sensitive), unlike the case-insensitive test
                // below; SingleOrDefault throws if two plugin properties share the name.
                if (_pluginProperties.Any(t => t.Name == p.Name))
                {
                    _pluginProperties.SingleOrDefault(t => t.Name == p.Name).Value = p.Value;
                }

                // For these six names an abstracted parameter with exactly that name must exist,
                // since Single throws on none or several. For example, updating f1 when no f1
                // plugin property existed at add time makes Single throw.
                if ((p.Name.Equals("fs", StringComparison.CurrentCultureIgnoreCase) ||
                     p.Name.Equals("fs_mantissa", StringComparison.CurrentCultureIgnoreCase) ||
                     p.Name.Equals("fs_exponent", StringComparison.CurrentCultureIgnoreCase) ||
                     p.Name.Equals("fs_mantissa_tmp", StringComparison.CurrentCultureIgnoreCase) ||
                     p.Name.Equals("scale", StringComparison.CurrentCultureIgnoreCase) ||
                     p.Name.Equals("f1", StringComparison.CurrentCultureIgnoreCase)))
                {
                    ((_abstractedParameters.Single(t => t.Name == p.Name)) as NumericParameter).Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture);
                    ((_abstractedParameters.Single(t => t.Name == p.Name)) as NumericParameter).ModuleId = Uid;
                }

                // Repeated once per updated property; each module parameter of the three known
                // types gets the current Uid, and entries of any other type are skipped.
                foreach (var m in _moduleParameters)
                {
                    if (m is BooleanParameter) (m as BooleanParameter).ModuleId = Uid;
                    else if (m is NumericParameter) (m as NumericParameter).ModuleId = Uid;
                    else if (m is NumericArrayParameter) (m as NumericArrayParameter).ModuleId = Uid;
                }
            }
        }

        #endregion
    }
}
