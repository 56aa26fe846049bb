/*
 * Builds a sawtooth-wave source plugin that exposes one analog output pin and four user-setting
 * properties, and turns its Frequency and Forward properties into entries in two shared lists:
 * `_abstractedParameters`, which holds the user-facing values, and `_moduleParameters`, which
 * holds memory-write package entries at fixed offsets. The constructor fires a pin event and then
 * a property event, and the property event reaches the `Configure` override. That override sends
 * new properties to `SetNewProperties`, which creates the entries, and updated properties to
 * `SetUpdatedProperties`, which rewrites them. Every property event ends in
 * `ComputeAndTuneNotify`. Updates rely on `SetNewProperties` having run first, because `Single`
 * throws when no entry of a name exists.
 */
using DortaTor.TypeDefinitions;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;

namespace DortaTor.Plugins.Algorithms.Sources
{
    /// <summary>
    /// The class is abstract, so only derived types are created. This constructor runs before
    /// theirs, so the pin, the four properties and the parameter entries already exist when a
    /// derived constructor starts.
    /// </summary>
    [ModuleId("A05006")]
    public abstract class SawtoothWaveAlgorithm : BaseAlgorithm
    {
        #region Constructor

        /// <summary>
        /// Registers the pin before the properties. The second `Configure` call goes to the
        /// override below, so the parameter lists are filled during construction.
        /// </summary>
        public SawtoothWaveAlgorithm()
        {
            PinChangedEventArgs pinPluginPinChanged = new PinChangedEventArgs();
            // This is a source-only pin placed at relative position (1, 0.5). Its channel name
            // comes from registering a new `AudioChannel` instance.
            pinPluginPinChanged.NewPins.Add(new PinDefinition
            {
                Name = "Output 1",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            Configure(this, pinPluginPinChanged);

            // All four properties travel in one event, so a single `Configure` call sees them
            // together. Because "Frequency" is among them, the seeding block in `SetNewProperties`
            // is skipped and Frequency gets its 1 to 24000 range.
            PluginPropertyChangedEventArgs pluginPropertyChanged = new PluginPropertyChangedEventArgs();
            pluginPropertyChanged.NewProperties.Add(new PluginProperty
            {
                Name = "Frequency",
                Value = 500,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
            });
            pluginPropertyChanged.NewProperties.Add(new PluginProperty
            {
                Name = "Forward",
                Value = false,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
            });
            // IsControlSource and Caption match no branch in `SetNewProperties`, so they add
            // nothing to either parameter list here.
            pluginPropertyChanged.NewProperties.Add(new PluginProperty
            {
                Name = "IsControlSource",
                Value = false,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            pluginPropertyChanged.NewProperties.Add(new PluginProperty
            {
                Name = "Caption",
                Value = "Control Source",
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            Configure(this, pluginPropertyChanged);
        }

        #endregion

        #region BasePlugin

        public override string ComputeReference => "WaveAlgorithm";
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        public override string Caption => "Sawtooth Wave Shift Sine/Cosine";
        public override string UiReference => "Plugins.Algorithms.Sources.SawtoothWaveAlgorithm";
        public override string DefaultExpandedUiReference => string.Empty;
        public override string Documentation => "Plugins.Algorithms.Sources.SawtoothWaveAlgorithmDocumentation";
        public override string TreeHierarchy => $"{ModuleTypes.Algorthims}.{ModuleTypes.Sources}";
        public override string Description => "Produces a varying frequency tone, using a Sawtooth wave";

        #endregion

        #region Events

        /// <summary>
        /// The base call runs first. Properties owned by another Uid are ignored here, but
        /// `ComputeAndTuneNotify` still runs for every event. New properties are handled before
        /// updated ones, so an event carrying both creates entries before they are rewritten.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                SetNewProperties(args);
            }

            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                SetUpdatedProperties(args);
            }

            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Empties both parameter lists after the base clear. Until a new-property event rebuilds
        /// them, a Frequency or Forward update finds no entry, and `Single` throws
        /// `InvalidOperationException`.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        #endregion

        #region Methods

        private void SetNewProperties(PluginPropertyChangedEventArgs i)
        {
            // Runs each time new properties arrive. If no "Frequency" parameter exists yet and the
            // event carries none, one is seeded from the first plugin property whose name contains
            // "Frequency". FirstOrDefault returns null when no such property exists, and reading
            // .Name from that null throws.
            if (!_abstractedParameters.Any(x => x.Name == "Frequency") && !i.NewProperties.Any(x => x.Name.Equals("Frequency", StringComparison.CurrentCultureIgnoreCase)))
            {
                _abstractedParameters.Add(new NumericParameter
                {
                    Name = _pluginProperties.FirstOrDefault(x => x.Name.Contains("Frequency")).Name,
                    Value = Convert.ToInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains("Frequency")).Value, CultureInfo.CurrentCulture),
                    ModuleId = Uid
                });
            }

            // A new "Frequency" property adds its "Frequency" entry here, with the 1 to 24000
            // range; the seeding above is skipped for that event.
            foreach (var item in i.NewProperties)
            {
                // The Frequency branch adds one abstracted entry holding the user value, plus
                // three module entries at offsets 2, 1 and 0 that all start at 0.
                if (item.Name.Equals("Frequency", StringComparison.CurrentCultureIgnoreCase))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = item.Name,
                        Value = Convert.ToDouble(item.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = 1,
                        MaxValue = 24000,
                    });
                    // The two package entries carry the `TargetDefined` data format. The module
                    // Frequency entry that follows sets no `DataFormat`.
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "OscAndAlgPackage_00",
                        Value = 0,
                        ModuleId = Uid,
                        DataFormat = EDataFormat.TargetDefined,
                        Offset = 2,
                        Mode = EPackageMode.MemWrite,
                        Group = "OscillatorAndAlgorithmParameters",
                    });
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "OscAndAlgPackage_01",
                        Value = 0,
                        ModuleId = Uid,
                        DataFormat = EDataFormat.TargetDefined,
                        Offset = 1,
                        Mode = EPackageMode.MemWrite,
                        Group = "OscillatorAndAlgorithmParameters",
                    });
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "Frequency",
                        Value = 0,
                        ModuleId = Uid,
                        Offset = 0,
                        Mode = EPackageMode.MemWrite,
                        Group = "OscillatorAndAlgorithmParameters",
                    });
                }

                // The Forward branch adds a boolean entry to the abstracted list and a numeric
                // entry to the module list.
                if (item.Name.Equals("Forward", StringComparison.CurrentCultureIgnoreCase))
                {
                    _abstractedParameters.Add(new BooleanParameter
                    {
                        Name = item.Name,
                        Value = Convert.ToBoolean(item.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                    // The module value is inverted: true converts to 1 and stores 0, and false
                    // stores 1. This entry sits at offset 3 and sets no `Mode` or `Group`, unlike
                    // the Frequency entries.
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = item.Name,
                        Value = 1 - Convert.ToDouble(item.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        Offset = 3
                    });
                }
            }
        }

        /// <summary>
        /// For each updated property, copies the value into the matching plugin property and then
        /// rewrites the parameter entries of the same name. `Single` requires exactly one entry per
        /// name in each list; none or several throw.
        /// </summary>
        private void SetUpdatedProperties(PluginPropertyChangedEventArgs i)
        {
            foreach (PluginProperty item in i.UpdatedProperties)
            {
                // This uses an exact, case-sensitive name match, while the branches below compare
                // names ignoring case.
                if (_pluginProperties.Any(t => t.Name == item.Name))
                {
                    _pluginProperties.SingleOrDefault(t => t.Name == item.Name).Value = item.Value;
                }

                // Only the abstracted Frequency value changes, for example to 440.0 when the
                // update carries 440. The module entry named Frequency keeps whatever value it
                // already held.
                if (item.Name.Equals("Frequency", StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(t => t.Name == item.Name) as NumericParameter).Value = Convert.ToDouble(item.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == item.Name) as NumericParameter).ModuleId = Uid;
                }

                // Both lists change here. The module value stays the inverse of the boolean, so an
                // update to true stores 0 there.
                if (item.Name.Equals("Forward", StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(t => t.Name == item.Name) as BooleanParameter).Value = Convert.ToBoolean(item.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == item.Name) as BooleanParameter).ModuleId = Uid;
                    (_moduleParameters.Single(t => t.Name == item.Name) as NumericParameter).ModuleId = Uid;
                    (_moduleParameters.Single(t => t.Name == item.Name) as NumericParameter).Value = 1 - Convert.ToDouble(item.Value, CultureInfo.CurrentCulture);
                }

                // This loop sits inside the outer loop, so it runs once per updated property and
                // sets every module parameter's `ModuleId` to this plugin's Uid. Entries of any
                // other parameter type are left unchanged.
                foreach (IParameter parameter in _moduleParameters)
                {
                    if (parameter is BooleanParameter)
                    {
                        (parameter as BooleanParameter).ModuleId = Uid;
                    }
                    else if (parameter is NumericParameter)
                    {
                        (parameter as NumericParameter).ModuleId = Uid;
                    }
                    else if (parameter is NumericArrayParameter)
                    {
                        (parameter as NumericArrayParameter).ModuleId = Uid;
                    }
                }
            }
        }

        #endregion
    }
}
