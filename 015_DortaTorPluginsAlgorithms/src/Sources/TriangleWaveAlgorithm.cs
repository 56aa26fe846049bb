/*
 * Defines an abstract triangle-wave source module with one analog audio output pin and four user
 * settings, and turns those settings into two lists: abstracted parameters for the UI and module
 * parameters marked for memory writes. The constructor registers the pin and properties through
 * Configure. Its override sends new properties to SetUINewProperty and updated ones to
 * SetUIUpdatedProperty, then calls ComputeAndTuneNotify. SetUINewProperty must create a parameter
 * before SetUIUpdatedProperty can change it, and ClearProperties empties both lists so the next
 * new-property event rebuilds them.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System.Globalization;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions;

namespace DortaTor.Plugins.Algorithms.Sources
{
    /// <summary>
    /// The class is abstract, so this setup runs only through a derived class's constructor.
    /// </summary>
    [ModuleId("A05004")]
    public abstract class TriangleWaveAlgorithm : BaseAlgorithm
    {
        public TriangleWaveAlgorithm()
        {
            // Pins
            var sourcePins = new PinChangedEventArgs();

            // A single output-only pin: IsSource is true and IsTarget is false. It sits at the
            // middle of the shape's right edge, at relative position (1, 0.5).
            sourcePins.NewPins.Add(new PinDefinition
            {
                Name = "mm",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // The pin list is configured before the properties are built, so the pins are in place
            // when the property override below runs.
            Configure(this, sourcePins);

            // Properties
            var properties = new PluginPropertyChangedEventArgs();
            // The default of 500 lies inside the 1 to 24000 range that SetUINewProperty gives the
            // Frequency parameter.
            properties.NewProperties.Add(new PluginProperty { Name = "Frequency", Value = 500, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            properties.NewProperties.Add(new PluginProperty { Name = "Sine Wave Enabled", Value = false, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            properties.NewProperties.Add(new PluginProperty { Name = "Tune", Value = false, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            properties.NewProperties.Add(new PluginProperty { Name = "Alias", Value = "Tune", OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });

            // This virtual call reaches the override below during construction. Each property
            // carries OwnerUid = Uid, so the ownership check passes and SetUINewProperty builds
            // the parameters at once.
            Configure(this, properties);
        }

        /// <summary>
        /// These overrides return fixed strings and values that identify and place the module. They
        /// hold no state.
        /// </summary>
        public override string ComputeReference => "TriangleSourceComputations";

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "Triangle wave";
        public override string UiReference => "TriangleWave_M2K";

        public override string DefaultExpandedUiReference => String.Empty;

        public override string TreeHierarchy => "Sources";

        public override string Documentation => "The triangle wave is a simple waveform that has a constant Amplitude of 5Vpp, offset of -2.5V, and an adjustable frequency from 0Hz to 24kHz. In addition to the triangle wave waveform, a sine wave device can also be activated, having adjustable amplitude, offset, frequency and phase.";

        public override string Description => "The function of this kind of waveform is controlled by 5 parameters: amplitude, offset, frequency, phase and between sine wave or trinagle wave.";

        // Inherite docs.
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base handling runs first. The two checks that follow only look for at least one
            // entry owned by this instance. After that the whole args object is passed on, so it
            // is not filtered.
            base.Configure(sender, args);
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                SetUINewProperty(args);
            }
            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                SetUIUpdatedProperty(args);
            }
            // This runs after every property event, including ones that carry no entries for this
            // Uid.
            ComputeAndTuneNotify();
        }


        public override void ClearProperties()
        {
            base.ClearProperties();
            // Emptying both lists is what lets a later new-property event add the Frequency and
            // Sine Wave Enabled parameters again without duplicates.
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        private void SetUINewProperty(PluginPropertyChangedEventArgs i)
        {
            // The guard matches the exact name "Generate", but the parameter it adds takes the
            // name of the first plugin property whose name merely contains "Generate". Its value
            // is converted with Convert.ToInt32.
            if (!_abstractedParameters.Any(x => x.Name == "Generate") && _pluginProperties.Any(x => x.Name.Contains("Generate")))
            {
                _abstractedParameters.Add(new NumericParameter
                {
                    Name = _pluginProperties.FirstOrDefault(x => x.Name.Contains("Generate")).Name,
                    Value = Convert.ToInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains("Generate")).Value, CultureInfo.CurrentCulture),
                    ModuleId = Uid
                });
            }

            // The loop covers every new property in the args, not only those whose OwnerUid is
            // this instance. Each matching name appends entries, so sending the same name twice
            // adds them twice.
            foreach (var j in i.NewProperties)
            {
                if (j.Name.Equals("Frequency", StringComparison.CurrentCultureIgnoreCase))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = j.Name,
                        Value = Convert.ToDouble(j.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = 1,
                        MaxValue = 24000
                    });

                    // Frequency also creates three zero-valued module parameters in the Sources
                    // group. AD_init, AD_instr_h and AD_instr_l take offsets 2, 1 and 0.
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "AD_init",
                        Value = 0,
                        ModuleId = Uid,
                        Offset = 2,
                        DataFormat = EDataFormat.Integer32,
                        Mode = EPackageMode.MemWrite,
                        Group = "Sources"
                    });
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "AD_instr_h",
                        Value = 0,
                        ModuleId = Uid,
                        Offset = 1,
                        DataFormat = EDataFormat.Integer32,
                        Mode = EPackageMode.MemWrite,
                        Group = "Sources"
                    });
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "AD_instr_l",
                        Value = 0,
                        ModuleId = Uid,
                        Offset = 0,
                        Mode = EPackageMode.MemWrite,
                        Group = "Sources"
                    });
                }
                if (j.Name.Equals("Sine Wave Enabled", StringComparison.CurrentCultureIgnoreCase))
                {
                    _abstractedParameters.Add(new BooleanParameter
                    {
                        Name = j.Name,
                        Value = Convert.ToBoolean(j.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = j.Name,
                        Value = 1 - Convert.ToDouble(j.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        Offset = 3
                    });
                }
            }
        }

        private void SetUIUpdatedProperty(PluginPropertyChangedEventArgs i)
        {
            foreach (var j in i.UpdatedProperties)
            {
                // The mirrored value is stored in the matching plugin property. SingleOrDefault
                // throws if two plugin properties share that name.
                if (_pluginProperties.Any(t => t.Name == j.Name))
                {
                    _pluginProperties.SingleOrDefault(t => t.Name == j.Name).Value = j.Value;
                }

                // Single throws if the Frequency parameter was never added, or was added more than
                // once. The as-cast yields null, and then a NullReferenceException, if the entry
                // is not a NumericParameter.
                if (j.Name.Equals("Frequency", StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(t => t.Name == j.Name) as NumericParameter).Value = Convert.ToDouble(j.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == j.Name) as NumericParameter).ModuleId = Uid;
                }
                // The boolean parameter takes the new value. The module parameter of the same name
                // only has its ModuleId refreshed here.
                if (j.Name.Equals("Sine Wave Enabled", StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(t => t.Name == j.Name) as BooleanParameter).Value = Convert.ToBoolean(j.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == j.Name) as BooleanParameter).ModuleId = Uid;
                    (_moduleParameters.Single(t => t.Name == j.Name) as NumericParameter).ModuleId = Uid;
                }

                // Every module parameter of the three listed types is restamped with the current
                // Uid. This happens once per updated property, and other parameter types are left
                // unchanged.
                foreach (var moduleParameter in _moduleParameters)
                {
                    switch (moduleParameter)
                    {
                        case BooleanParameter booleanParameter: booleanParameter.ModuleId = Uid; break;
                        case NumericParameter numericParameter: numericParameter.ModuleId = Uid; break;
                        case NumericArrayParameter numericArrayParameter: numericArrayParameter.ModuleId = Uid; break;
                    }
                }
            }
        }

    }
}
