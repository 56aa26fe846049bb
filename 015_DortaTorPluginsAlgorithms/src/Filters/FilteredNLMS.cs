/*
 * Defines an abstract processing module that declares five pins and three tunable properties, and
 * turns two of those properties into the numeric parameter lists it inherits from BaseAlgorithm.
 * The constructor registers the pins through Configure, then the properties through the
 * PluginPropertyChangedEventArgs overload below. That overload seeds parameters from new
 * properties owned by this module, forwards updated ones to UpdateAbstractParameters, and ends
 * every call with ComputeAndTuneNotify. ClearProperties empties both parameter lists together with
 * the base state.
 */
using System;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters
{
    public abstract class FilteredNLMS : BaseAlgorithm
    {
        public FilteredNLMS()
        {
            // Four target pins sit on the left edge at heights 0.2, 0.4, 0.6 and 0.8. Each pin
            // gets its own name from a freshly registered AudioChannel, including State, whose
            // data type is Control.
            PinChangedEventArgs pinChangedEventArgs = new PinChangedEventArgs();
            pinChangedEventArgs.NewPins.Add(new PinDefinition
            {
                Name = "Reference",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.0, 0.2),
                ChannelName  = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            pinChangedEventArgs.NewPins.Add(new PinDefinition
            {
                Name = "Input",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.0, 0.4),
                ChannelName  = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            pinChangedEventArgs.NewPins.Add(new PinDefinition
            {
                Name = "Output",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.0, 0.6),
                ChannelName  = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            pinChangedEventArgs.NewPins.Add(new PinDefinition
            {
                Name = "State",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.0, 0.8),
                ChannelName  = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            // Feedback is the only source pin, placed on the right edge at mid-height 0.5.
            pinChangedEventArgs.NewPins.Add(new PinDefinition
            {
                Name = "Feedback",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1.0, 0.5),
                ChannelName  = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            // Pins are configured before the properties, so the pin layout already exists when the
            // property Configure call runs ComputeAndTuneNotify.
            Configure(this, pinChangedEventArgs);
            // Only Number_of_Taps is marked as ModuleSettings; the other two properties leave
            // PropertyUsage at its default. LoadInitialValues does not handle Number_of_Taps, so
            // it creates no parameter.
            PluginProperty pluginProperty = new PluginProperty();
            pluginProperty.Name = "Number_of_Taps";
            pluginProperty.OwnerUid = Uid;
            pluginProperty.Value = 256;
            pluginProperty.PropertyUsage = EPropertyUsage.ModuleSettings;
            PluginProperty newProperty = pluginProperty;
            pluginProperty = new PluginProperty();
            pluginProperty.Name = "Step_size";
            pluginProperty.OwnerUid = Uid;
            pluginProperty.Value = 0.1;
            PluginProperty newProperty2 = pluginProperty;
            pluginProperty = new PluginProperty();
            pluginProperty.Name = "Regularization_term";
            pluginProperty.OwnerUid = Uid;
            pluginProperty.Value = 0.01;
            PluginProperty newProperty3 = pluginProperty;
            PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            pluginPropertyChangedEventArgs.NewProperties.Add(newProperty);
            pluginPropertyChangedEventArgs.NewProperties.Add(newProperty2);
            pluginPropertyChangedEventArgs.NewProperties.Add(newProperty3);
            // All three properties carry OwnerUid = Uid, so this call passes the ownership check
            // in the override below and fills the parameter lists during construction.
            Configure(this, pluginPropertyChangedEventArgs);
        }

        public override string ComputeReference => "BF9C84F3-F1DC-4EE4-B602-16401FF341CC";
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "Filtered-X LMS";
        public override string UiReference => "9A13E9A2-2773-4049-8216-3EA726ECAA54";
        public override string DefaultExpandedUiReference => string.Empty;
        public override string Documentation => "https://wiki.vendor.example/resources/tools-software/sigma-studio/pluginsref/algorithms/bqs";
        public override string TreeHierarchy => "/Algorithms/Filters";
        public override string Description => "Filtered Normalized LMS";

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // The ownership check only decides whether seeding runs at all; the loop inside
            // LoadInitialValues matches on property names alone.
            if (args.NewProperties.Any(p => p.OwnerUid == Uid))
                LoadInitialValues(args);

            if (args.UpdatedProperties.Any(p => p.OwnerUid == Uid))
                ProcessProperties(args);
            // Runs on every call, even when no property belongs to this module.
            ComputeAndTuneNotify();
        }

        public override void ClearProperties()
        {
            base.ClearProperties();
            // Emptying both lists matters for later seeding, because the name checks in
            // LoadInitialValues would otherwise skip entries that already exist.
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// For each of the two recognized names, adds an abstracted parameter holding the property
        /// value and a paired module state parameter starting at 0.0. For example, Step_size with
        /// 0.1 yields abstracted "Step_size" = 0.1 and module "mu_state" = 0.0. The name checks
        /// keep repeated calls from adding duplicates, and they leave existing values unchanged.
        /// </summary>
        private void LoadInitialValues(PluginPropertyChangedEventArgs args)
        {
            foreach (var property in args.NewProperties)
            {
                if (property.Name == "Regularization_term")
                {
                    // The invariant culture makes a string value such as "0.01" parse the same way
                    // under every locale.
                    if (_abstractedParameters.All(t => t.Name != property.Name))
                        _abstractedParameters.Add(new NumericParameter
                        {
                            Name = property.Name,
                            Value = Convert.ToDouble(property.Value, CultureInfo.InvariantCulture),
                            ModuleId = Uid
                        });
                    // The state entry is keyed separately from the property name, so it is added
                    // even if the abstracted entry already existed.
                    if (_moduleParameters.All(t => t.Name != "leak_state"))
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = "leak_state",
                            Value = 0.0,
                            ModuleId = Uid
                        });
                    
                }
                else if (property.Name == "Step_size")
                {
                    if (_abstractedParameters.All(t => t.Name != property.Name))
                        _abstractedParameters.Add(new NumericParameter
                        {
                            Name = property.Name,
                            Value = Convert.ToDouble(property.Value, CultureInfo.InvariantCulture),
                            ModuleId = Uid
                        });
                    if (_moduleParameters.All(t => t.Name != "mu_state"))
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = "mu_state",
                            Value = 0.0,
                            ModuleId = Uid
                        });
                }
            }
        }

        /// <summary>
        /// Only abstracted parameters are passed on for updating. The leak_state and mu_state
        /// entries keep their seeded values here.
        /// </summary>
        private void ProcessProperties(PluginPropertyChangedEventArgs args)
        {
            UpdateAbstractParameters(args.UpdatedProperties);
        }
    }
}
