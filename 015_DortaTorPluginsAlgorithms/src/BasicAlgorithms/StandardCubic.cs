/*
 * Defines an abstract processing plugin with a configurable number of paired audio input and
 * output pins, an input gain and an auto-generate switch. The constructor registers the gain and
 * switch parameters, then pushes three user-setting properties through Configure, which routes
 * each new or updated property to UpdateBasedOnProperty. A change of NumInputOutput stores the
 * count in _numInput and calls UpdatePins, which repositions, adds or removes pins to match it.
 * UpdatePins applies that change through the pin overload of Configure before it is announced.
 * Every processed property ends with a compute-and-tune notification.
 */
using System;
using System.Globalization;
using System.Linq;

using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    public abstract class StandardCubic : BaseAlgorithm
    {
        #region Constructor

        public StandardCubic()
        {
            // Starts at one input/output pair; the NumInputOutput property created below is seeded
            // from this value, so the first Configure call asks UpdatePins for one pair.
            _numInput = 1;

            // These parameters must exist before Configure runs below, because
            // UpdateBasedOnProperty looks up "Input Gain" and "AutoGenerate" by name and writes to
            // what it finds.
            AddNumericParam("Input Gain", true, 0.1, 10, 1.0);
            AddBooleanParam("AutoGenerate", true, true);

            // Input Gain and Output Gain are written to module memory at offsets 1 and 0; only
            // Input Gain has its ModuleId refreshed when the Input Gain property changes.
            _moduleParameters.Add(new NumericParameter { Name = "Input Gain", Value = 1.0, ModuleId = Uid, Offset = 1, Mode = EPackageMode.MemWrite, Group = "Channel" });
            _moduleParameters.Add(new NumericParameter { Name = "Output Gain", Value = 1.0, ModuleId = Uid, Offset = 0, Mode = EPackageMode.MemWrite, Group = "Channel" });
            
            var args = new PluginPropertyChangedEventArgs();

            args.NewProperties.Add(AddPluginProperty("AutoGenerate", true, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty("Input Gain", 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty("NumInputOutput", _numInput, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            
            // Each new property is applied at once: pins are built for NumInputOutput, and a
            // compute-and-tune notification follows each of the three properties.
            Configure(this, args);

            // Single throws unless exactly one property named NumInputOutput exists at this point.
            _pluginProperties.Single(x => x.Name == "NumInputOutput").Description = "Depicts Number of Input/Output to the Plugin";
            _pluginProperties.Single(x => x.Name == "NumInputOutput").ItemSource = GenerateUIntCollection(1, 20);
        }
        #endregion

        #region Public

        public override string ComputeReference { get => "fDemoStdCubic"; }

        public override EShapeCategory ShapeCategory { get => EShapeCategory.Processing; }

        public override int RepCount
        {
            get
            {
                // Returns 0 while no NumInputOutput property exists; otherwise its value is parsed
                // with the invariant culture, while UpdateBasedOnProperty parses the same value
                // with the current culture.
                if (!_pluginProperties.Any(t => t.Name == "NumInputOutput"))
                {
                    return 0;
                }

                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "NumInputOutput")
                    .Value, CultureInfo.InvariantCulture);
            }
        }

        public override string Caption
        {
            get
            {
                return @"StandAlg";
            }
        }

        public override string UiReference { get; }

        public override string DefaultExpandedUiReference
        {
            get { return string.Empty; }
        }

        public override string TreeHierarchy { get; }

        public override string Documentation { get; } = "Standardized Pass-Through Plugin";
        public override string Description { get; } = "Misc: Standardized Pass-Through Plugin";

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base handling runs first; new properties are then applied before updated ones,
            // each producing its own compute-and-tune notification.
            base.Configure(sender, args);
            foreach (var property in args.NewProperties)
            {
                UpdateBasedOnProperty(property);
            }

            foreach (var property in args.UpdatedProperties)
            {
                UpdateBasedOnProperty(property);
            }
        }

        #endregion

        #region Private Methods

        private void UpdateBasedOnProperty(PluginProperty pluginProperty)
        {
            // Only this name is matched case-insensitively; Input Gain and AutoGenerate need an
            // exact match, and any other name leads only to the notification at the end.
            if (pluginProperty.Name.Equals("NumInputOutput", StringComparison.CurrentCultureIgnoreCase))
            {
                _numInput = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);

                // Update Pins
                var pins = UpdatePins();

                // UpdatePins has already applied the pin changes through Configure; the same
                // change set is passed on here.
                NotifyPinChange(pins);
            }
            else if (pluginProperty.Name == "Input Gain")
            {
                // Expects exactly one numeric parameter of this name, as added in the constructor;
                // the value is parsed with the current culture.
                var numProperty = _abstractedParameters.SingleOrDefault(t => t.Name == pluginProperty.Name) as NumericParameter;

                numProperty.Value = Convert.ToDouble(pluginProperty.Value, CultureInfo.CurrentCulture);
                numProperty.ModuleId = Uid;

                var numParameter = _moduleParameters.SingleOrDefault(t => t.Name == "Input Gain") as NumericParameter;
                numParameter.ModuleId = Uid;
            }
            else if (pluginProperty.Name == "AutoGenerate")
            {
                var numProperty = _abstractedParameters.SingleOrDefault(t => t.Name == pluginProperty.Name) as BooleanParameter;

                numProperty.Value = Convert.ToBoolean(pluginProperty.Value, CultureInfo.CurrentCulture);
                numProperty.ModuleId = Uid;
            }

            // Runs for every property, including names that match none of the branches.
            ComputeAndTuneNotify();
        }

        private PinChangedEventArgs UpdatePins()
        {
            PinChangedEventArgs pinEventArgs = new PinChangedEventArgs();

            // Calculate existing pins
            var numExistingTarget = 0;
            var numExistingSource = 0;
            // Every pin that is not a target is counted as a source.
            foreach (var pin in _pinDefinitions)
            {
                if (pin.IsTarget) numExistingTarget++;
                else numExistingSource++;
            }

            // Calculate gap between pins vertically
            var yGapTarget = 1.0 / (_numInput + 1.0);
            // Pins are spread evenly over the height: for _numInput = 3 the gap is 1/4, giving
            // positions 0.25, 0.5 and 0.75 on each side.
            var yGapSource = 1.0 / (_numInput + 1.0);

            // Assign proper pin Position
            var index = -1;
            // Repositions the first min(_numInput, existing) target pins in list order at x = 0;
            // index keeps the last target found, so each pass resumes the search after it.
            for (var i = 0; i < Math.Min(_numInput, numExistingTarget); i++)
            {
                for (var j = index + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        index = j;
                        break;
                    }
                }

                _pinDefinitions[index].RelativePosition = new Position(0, (i + 1) * yGapTarget);
                pinEventArgs.UpdatedPins.Add(_pinDefinitions[index]);
            }

            index = -1;
            // Same forward walk for source pins, placed on the right edge at x = 1.
            for (var i = 0; i < Math.Min(_numInput, numExistingSource); i++)
            {
                for (var j = index + 1; j < _pinDefinitions.Count; j++)
                {

                    if (!_pinDefinitions[j].IsTarget)
                    {
                        index = j;
                        break;
                    }
                }

                _pinDefinitions[index].RelativePosition = new Position(1, (i + 1) * yGapSource);
                pinEventArgs.UpdatedPins.Add(_pinDefinitions[index]);
            }

            // New pins are only created while target and source counts match; they are added as
            // Input/Output pairs numbered from the existing count, so growing from 1 to 3 adds
            // Input1, Output1, Input2 and Output2.
            if (numExistingTarget == numExistingSource)
            {
                for (var i = numExistingTarget; i < _numInput; i++)
                {
                    pinEventArgs.NewPins.Add(
                        new PinDefinition
                        {
                            Name = "Input" + i.ToString(CultureInfo.CurrentCulture),
                            PinType = EPinType.Analog,
                            DataType = EDataType.Audio,
                            IsTarget = true,
                            IsSource = false,
                            IsEnabled = true,
                            RelativePosition = new Position(0, (i + 1) * yGapTarget),
                            ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                            type = typeof(IChannel)
                        });
                    pinEventArgs.NewPins.Add(
                        new PinDefinition
                        {
                            Name = "Output" +  i.ToString(CultureInfo.CurrentCulture),
                            PinType = EPinType.Analog,
                            DataType = EDataType.Audio,
                            IsTarget = false,
                            IsSource = true,
                            IsEnabled = true,
                            RelativePosition = new Position(1, (i + 1) * yGapSource),
                            ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                            type = typeof(IChannel)
                        });
                }
            }

            // Surplus targets are taken from the end of the list: the search walks backwards from
            // index, so shrinking from 4 targets to 2 marks the last two for deletion while the
            // first two were repositioned above.
            index = _pinDefinitions.Count;
            for (; numExistingTarget > _numInput; numExistingTarget--)
            {
                for (var i = index - 1; i >= 0; i--)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        index = i;
                        break;
                    }
                }

                pinEventArgs.DeletedPins.Add(_pinDefinitions[index]);
            }

            index = _pinDefinitions.Count;
            // Same backward walk for surplus source pins.
            for (; numExistingSource > _numInput; numExistingSource--)
            {
                for (var i = index - 1; i >= 0; i--)
                {
                    if (!_pinDefinitions[i].IsTarget)
                    {
                        index = i;
                        break;
                    }
                }

                pinEventArgs.DeletedPins.Add(_pinDefinitions[index]);
            }

            // The pin changes are applied here, so callers receive event args that are already in
            // effect.
            Configure(this, pinEventArgs);

            return pinEventArgs;
        }

        #endregion

        /// <summary>
        /// Requested number of input/output pin pairs, set from the NumInputOutput property.
        /// </summary>
        private int _numInput;
    }
}
