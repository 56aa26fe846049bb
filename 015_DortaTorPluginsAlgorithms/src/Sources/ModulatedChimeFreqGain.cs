/*
 * Builds a signal-source plugin from default chime-frequency and gain breakpoint lists, publishes
 * them as user-setting plugin properties, and mirrors each one into an abstracted parameter of the
 * same name. The constructor creates the properties and abstracted parameters first, then calls
 * Configure. Configure copies the property values onto those parameters by name, stamps the module
 * parameters with this Uid, and calls ComputeAndTuneNotify. Module parameters and one input and
 * one output pin are added after that. The two point counts are read back through PluginProperties
 * by name, not from the fields.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Channels;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
namespace DortaTor.Plugins.Algorithms.Sources
{
    public abstract class ModulatedChimeFreqGain : BaseAlgorithm
    {
        /// <summary>
        /// Within this file these fields are read only by the constructor as seed values;
        /// afterwards the live values sit in the plugin properties and the abstracted parameters.
        /// </summary>
        private int _chimeTimeSamples;
        private int _modFreqTimeSamples;
        private int _signalLength;
        private List<double> _basicChimeFreq;
        private List<double> _chimeFreqDelta;
        private List<double> _gainValue;
        private List<double> _gainPosition;

        public ModulatedChimeFreqGain()
        {
            // Plugin Initial Value
            _chimeTimeSamples = 6;
            _modFreqTimeSamples = 6;

            // The defaults fit together: _chimeFreqDelta and _gainPosition hold the same six
            // entries, and both end at 1104, which equals _signalLength. Every list has six
            // entries, matching the two counts of 6.
            _signalLength = 1104;
            _basicChimeFreq = new List<double>() { 80d, 750d, 750d, 500d, 500d, 20d };
            _chimeFreqDelta = new List<double>() { 0d, 2d, 502d, 504d, 1004d, 1104d };
            _gainValue = new List<double>() { -100d, 0d, -100d, 0d, -70d, 0d };
            _gainPosition = new List<double>() { 0d, 2d, 502d, 504d, 1004d, 1104d };
            // The properties take the field lists themselves, while the abstracted array
            // parameters below get ToList copies, so the two stay separate until Configure assigns
            // the property list to the parameter.
            PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = StringTable.Get(7766),
                Value = _chimeTimeSamples,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = StringTable.Get(7806),
                Value = _basicChimeFreq,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = StringTable.Get(7840),
                Value = _chimeFreqDelta,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = StringTable.Get(8786),
                Value = _modFreqTimeSamples,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = StringTable.Get(8816),
                Value = _gainValue,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = StringTable.Get(8840),
                Value = _gainPosition,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = StringTable.Get(7882),
                Value = _signalLength,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // Every property name added above needs exactly one abstracted parameter with that
            // name, because UpdateAbstractedParameter finds it with Single, which throws if none
            // or several match. None of the properties built here uses this first name.
            _abstractedParameters.Add(new NumericParameter
            {
                Name = StringTable.Get(1076),
                Value = 48000.0,
                ModuleId = Uid
            });
            // The declared range of 0 to 4400 contains the default 1104.
            _abstractedParameters.Add(new NumericParameter
            {
                Name = StringTable.Get(7882),
                Value = _signalLength,
                ModuleId = Uid,
                MinValue = 0d,
                MaxValue = 4400d
            });
            // The bounds of 3 to 15 contain the default count of 6; the same bounds appear on the
            // second count below.
            _abstractedParameters.Add(new NumericParameter
            {
                Name = StringTable.Get(7766),
                Value = _chimeTimeSamples,
                ModuleId = Uid,
                MinValue = 3d,
                MaxValue = 15d
            });
            _abstractedParameters.Add(new NumericArrayParameter
            {
                Name = StringTable.Get(7806),
                Values = _basicChimeFreq.ToList(),
                ModuleId = Uid
            });
            _abstractedParameters.Add(new NumericArrayParameter
            {
                Name = StringTable.Get(7840),
                Values = _chimeFreqDelta.ToList(),
                ModuleId = Uid
            });
            _abstractedParameters.Add(new NumericParameter
            {
                Name = StringTable.Get(8786),
                Value = _modFreqTimeSamples,
                ModuleId = Uid,
                MinValue = 3d,
                MaxValue = 15d
            });
            _abstractedParameters.Add(new NumericArrayParameter
            {
                Name = StringTable.Get(8816),
                Values = _gainValue.ToList(),
                ModuleId = Uid
            });
            _abstractedParameters.Add(new NumericArrayParameter
            {
                Name = StringTable.Get(8840),
                Values = _gainPosition.ToList(),
                ModuleId = Uid
            });
            // Configure must follow both lists so that each new property finds its parameter. It
            // runs before InitializeModuleParameters, so its ModuleId loop sees only the module
            // parameters present at this point.
            Configure(this, pluginPropertyChangedEventArgs);
            InitializeModuleParameters();
            InitializePins();
        }

        /// <summary>
        /// The display and reference strings come from StringTable by fixed keys; only
        /// DefaultExpandedUiReference is empty.
        /// </summary>
        public override string Caption => StringTable.Get(8872);

        public override string UiReference => StringTable.Get(8916);

        public override string DefaultExpandedUiReference => string.Empty;

        public override string Description => StringTable.Get(8104);

        public override string Documentation => StringTable.Get(9070);

        public override string TreeHierarchy => StringTable.Get(8422);

        public override string ComputeReference => StringTable.Get(14276);

        public override EShapeCategory ShapeCategory
        {
            get
            {
                return EShapeCategory.Processing;
            }
        }

        /// <summary>
        /// The base handles the event first. If any new or updated property has this Uid as owner,
        /// every property in that list goes through UpdateAbstractedParameter, including properties
        /// with other owners.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (PluginProperty newProperty in args.NewProperties)
                {
                    UpdateAbstractedParameter(newProperty);
                }
            }
            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (PluginProperty updatedProperty in args.UpdatedProperties)
                {
                    UpdateAbstractedParameter(updatedProperty);
                }
            }
            // Each module parameter gets this Uid. After a NumericParameter match, continue skips
            // the array check, and parameters of any other type are left untouched.
            foreach (IParameter moduleParameter in _moduleParameters)
            {
                NumericParameter numericParameter = moduleParameter as NumericParameter;
                if (numericParameter != null)
                {
                    numericParameter.ModuleId = Uid;
                    continue;
                }
                NumericArrayParameter numericArrayParameter = moduleParameter as NumericArrayParameter;
                if (numericArrayParameter != null)
                {
                    numericArrayParameter.ModuleId = Uid;
                }
            }
            // Runs on every call, even when no property in the arguments belonged to this plugin.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Finds the property named by key 7766 (seeded from _chimeTimeSamples), converts it with
        /// the current culture, and throws through Single if that property is missing or
        /// duplicated; with the defaults it returns 6.
        /// </summary>
        protected int NumberOfFreqPoints => Convert.ToInt32(base.PluginProperties.ToList().Single((PluginProperty x) => x.Name.Equals(StringTable.Get(7766), StringComparison.InvariantCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);

        /// <summary>
        /// Same lookup for key 8786, the property seeded from _modFreqTimeSamples; it also returns
        /// 6 by default.
        /// </summary>
        protected int NumberOfGainPoints => Convert.ToInt32(base.PluginProperties.ToList().Single((PluginProperty x) => x.Name.Equals(StringTable.Get(8786), StringComparison.InvariantCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);

        /// <summary>
        /// Dispatches on the property name. The three scalar names are converted to int, so 6.5
        /// becomes 6 and 7.5 becomes 8, because Convert rounds halves to even. The four list names
        /// assign the list by reference. The 1076 name is converted to double. Other names are
        /// ignored, and each handled name needs a matching parameter of the cast type.
        /// </summary>
        private void UpdateAbstractedParameter(PluginProperty property)
        {
            if (property.Name == StringTable.Get(7882) || property.Name == StringTable.Get(7766) || property.Name == StringTable.Get(8786))
            {
                ((_abstractedParameters.Single((IParameter t) => t.Name == property.Name) as NumericParameter)).Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                ((_abstractedParameters.Single((IParameter t) => t.Name == property.Name) as NumericParameter)).ModuleId = Uid;
            }
            else if (property.Name == StringTable.Get(7806) || property.Name == StringTable.Get(8816) || property.Name == StringTable.Get(7840) || property.Name == StringTable.Get(8840))
            {
                // as returns null instead of throwing when the value is not a List<double>, and
                // the parameter's Values then becomes null.
                List<double> values = property.Value as List<double>;
                (_abstractedParameters.Single((IParameter t) => t.Name == property.Name) as NumericArrayParameter).Values = values;
                (_abstractedParameters.Single((IParameter t) => t.Name == property.Name) as NumericArrayParameter).ModuleId = Uid;
            }
            else if (property.Name == StringTable.Get(1076))
            {
                (_abstractedParameters.Single((IParameter t) => t.Name == property.Name) as NumericParameter).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                (_abstractedParameters.Single((IParameter t) => t.Name == property.Name) as NumericParameter).ModuleId = Uid;
            }
        }

        /// <summary>
        /// Adds ten module parameters with starting values, several marked TargetDefined. The
        /// second value is computed from FS once, here, so later changes to FS do not update it.
        /// </summary>
        private void InitializeModuleParameters()
        {
            _moduleParameters.Add(new NumericParameter()
            {
                Name = StringTable.Get(8598),
                Value = 0.0,
                ModuleId = Uid
            });
            _moduleParameters.Add(new NumericParameter()
            {
                Name = StringTable.Get(8620),
                Value = 40.0d / FS,
                ModuleId = Uid
            });
            _moduleParameters.Add(new NumericParameter()
            {
                Name = StringTable.Get(9856),
                Value = 1E-07d,
                ModuleId = Uid
            });
            _moduleParameters.Add(new NumericParameter()
            {
                Name = StringTable.Get(8644),
                Value = 0.0d,
                ModuleId = Uid,
                DataFormat = EDataFormat.TargetDefined
            });
            _moduleParameters.Add(new NumericParameter()
            {
                Name = StringTable.Get(9880),
                Value = 0.0d,
                ModuleId = Uid,
                DataFormat = EDataFormat.TargetDefined
            });
            // Values = { 0.0 } is a collection initializer: it adds 0.0 to the existing Values
            // list instead of replacing it, so Values must already be non-null when the object is
            // created.
            _moduleParameters.Add(new NumericArrayParameter()
            {
                Name = StringTable.Get(8676),
                Values = { 0.0 },
                ModuleId = Uid,
                DataFormat = EDataFormat.TargetDefined
            });
            _moduleParameters.Add(new NumericArrayParameter()
            {
                Name = StringTable.Get(8690),
                Values = { 0.0 },
                ModuleId = Uid
            });
            _moduleParameters.Add(new NumericParameter()
            {
                Name = StringTable.Get(9834),
                Value = 0.0d,
                ModuleId = Uid
            });
            _moduleParameters.Add(new NumericArrayParameter()
            {
                Name = StringTable.Get(9920),
                Values = { 0.0 },
                ModuleId = Uid,
                DataFormat = EDataFormat.TargetDefined
            });
            _moduleParameters.Add(new NumericArrayParameter()
            {
                Name = StringTable.Get(9942),
                Values = { 0.0 },
                ModuleId = Uid
            });
        }

        /// <summary>
        /// Declares two analog control pins, each registering its own new AudioChannel name. They
        /// differ only in IsTarget/IsSource and in the first coordinate of their position.
        /// </summary>
        private void InitializePins()
        {
            PinChangedEventArgs pinChangedEventArgs = new PinChangedEventArgs();
            pinChangedEventArgs.NewPins.Add(new PinDefinition()
            {
                Name = StringTable.Get(8720),
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            pinChangedEventArgs.NewPins.Add(new PinDefinition()
            {
                Name = StringTable.Get(8760),
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            // This call takes the PinChangedEventArgs overload of Configure, not the property
            // overload defined above.
            Configure(this, pinChangedEventArgs);
        }
    }
}
