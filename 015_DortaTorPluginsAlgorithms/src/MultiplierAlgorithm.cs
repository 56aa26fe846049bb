/*
 * Abstract processing block whose pin set grows or shrinks with a NumChannels user property. The
 * constructor starts at one channel and passes a NumChannels property owned by this instance's Uid
 * through Configure. For its own properties, a new NumChannels builds the full pin set with
 * CreatePins, and an updated one adjusts the existing pins with UpdatePins. Both builders route
 * their pin changes through Configure before NotifyPinChange publishes them. The pins are kept as
 * one control input at index 0 followed by an input/output pair per channel, the order UpdatePins
 * indexes by.
 */
using DortaTor.TypeDefinitions;
using System;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms
{
    /// <summary>
    ///     The multiplier block whose number of channels can be expanded up to the arithmetic and logic maximum.
    /// </summary>
    public abstract class MultiplierAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// The number of channels this plugin is processing.
        /// </summary>
        private uint _channelCount;

        public MultiplierAlgorithm()
        {
            // Set before the property below is built, because both its Value and its ItemSource
            // are taken from this field.
            _channelCount = 1;
            var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = "NumChannels",
                Value = _channelCount,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = "Number of channels",
                ItemSource = GenerateUIntCollection(_channelCount, PluginDefaults.ArithmeticAndLogicMaxChannels)
            });

            // Because OwnerUid was set to Uid, this call takes the own-property path, so a new
            // instance already has pins for one channel and has called NotifyPinChange before the
            // constructor returns.
            Configure(this, pluginPropertyChangedEventArgs);
        }

        public override string ComputeReference
        {
            get { return null; }
        }

        public override EShapeCategory ShapeCategory
        {
            get { return EShapeCategory.Processing; }
        }

        public override int RepCount
        {
            get
            {
                // Returns 0 when no NumChannels property is stored; otherwise the stored Value is
                // converted rather than _channelCount, so a boxed uint 3 gives 3.
                if (! _pluginProperties.Any(t => t.Name == "NumChannels"))
                {
                    return 0;
                }

                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "NumChannels").Value,
                    CultureInfo.InvariantCulture);
            }
        }

        public override string Caption
        {
            get { return "Multiply"; }
        }

        public override string UiReference
        {
            get { return "multiply.plugin"; }
        }

        public override string DefaultExpandedUiReference
        {
            get { return string.Empty; }
        }

        public override string Documentation
        {
            get { return @"#### Description"; }
        }

        public override string TreeHierarchy
        {
            get { return @"From the 'Algorithms' group, place the block under the 'Base Algorithms'"; }
        }

        public override string Description
        {
            get { return "Multiplier Algorithm"; }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // A list is scanned only when it holds at least one property whose OwnerUid equals
            // this Uid, and then every entry is matched by a case-insensitive prefix, so a name
            // such as "numchannels" also counts.
            if (args.NewProperties.Any(IsOwnNewProperty))
            {
                foreach (PluginProperty item in args.NewProperties)
                {
                    if (item.Name.StartsWith("NumChannels", StringComparison.InvariantCultureIgnoreCase))
                    {
                        _channelCount = Convert.ToUInt32(item.Value, CultureInfo.InvariantCulture);
                        // A new NumChannels rebuilds the whole pin set, while an updated one below
                        // goes through UpdatePins so the existing pin objects are reused.
                        PinChangedEventArgs pinChangedEventArgs = CreatePins();
                        NotifyPinChange(pinChangedEventArgs);
                    }
                }
            }

            if (args.UpdatedProperties.Any(IsOwnUpdatedProperty))
            {
                foreach (PluginProperty item2 in args.UpdatedProperties)
                {
                    if (item2.Name.StartsWith("NumChannels", StringComparison.InvariantCultureIgnoreCase))
                    {
                        _channelCount = Convert.ToUInt32(item2.Value, CultureInfo.InvariantCulture);
                        PinChangedEventArgs pinChangedEventArgs2 = UpdatePins();
                        NotifyPinChange(pinChangedEventArgs2);
                    }
                }
            }
        }

        public override void ClearProperties()
        {
            base.ClearProperties();
            // Besides the base clear, the pin definitions and both parameter lists are emptied, so
            // UpdatePins must not run again until CreatePins has rebuilt the pins, since
            // UpdatePins reads index 0.
            _pinDefinitions.Clear();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        private PinChangedEventArgs CreatePins()
        {
            var pinChangedEventArgs = new PinChangedEventArgs();
            // Inputs are spread over count+2 slots, so the control pin takes the first slot and
            // channel i takes slot i+2; outputs use count+1 slots. For 3 channels, inputs sit at
            // 0.2, 0.4, 0.6 and 0.8 and outputs at 0.25, 0.5 and 0.75.
            double inputSpacing = 1.0 / (_channelCount + 2.0);
            double outputSpacing = 1.0 / (_channelCount + 1.0);
            // The control pin goes first so it lands at index 0; each loop pass then appends an
            // input followed by its output, giving input i at 2i+1 and output i at 2i+2.
            pinChangedEventArgs.NewPins.Add(new PinDefinition
            {
                Name = "Multiply",
                PinType = EPinType.Analog,
                DataType = EDataType.Logic,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.0, inputSpacing),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            for (var i = 0; i < _channelCount; i++)
            {
                pinChangedEventArgs.NewPins.Add(new PinDefinition
                {
                    Name = "Multiply Element #" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0.0, (i + 2) * inputSpacing),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });

                pinChangedEventArgs.NewPins.Add(new PinDefinition
                {
                    Name = "Product" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1.0, (i + 1) * outputSpacing),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }

            // UpdatePins later expects to find these pins in _pinDefinitions in exactly this
            // order.
            Configure(this, pinChangedEventArgs);
            return pinChangedEventArgs;
        }

        private PinChangedEventArgs UpdatePins()
        {
            var pinChangedEventArgs = new PinChangedEventArgs();
            // The old channel count is derived from the stored pins, not from _channelCount, which
            // already holds the new value: 7 pins give (7-1)/2 = 3 pairs.
            var pairCount = (int)((_pinDefinitions.Count - 1) / 2.0);
            double inputSpacing = 1.0 / (_channelCount + 2.0);
            double outputSpacing = 1.0 / (_channelCount + 1.0);
            _pinDefinitions[0].RelativePosition = new Position(0.0, inputSpacing);
            pinChangedEventArgs.UpdatedPins.Add(_pinDefinitions[0]);
            // Only surviving pairs are moved to the spacing for the new count: growing from 3 to 5
            // channels moves pairs 0 to 2, and shrinking from 3 to 1 moves only pair 0.
            for (var i = 0; i < Math.Min(_channelCount, pairCount); i++)
            {
                _pinDefinitions[2 * i + 1].RelativePosition = new Position(0.0, (i + 2) * inputSpacing);
                _pinDefinitions[2 * i + 2].RelativePosition = new Position(1.0, (i + 1) * outputSpacing);
                pinChangedEventArgs.UpdatedPins.Add(_pinDefinitions[2 * i + 1]);
                pinChangedEventArgs.UpdatedPins.Add(_pinDefinitions[2 * i + 2]);
            }

            // Pairs beyond the old count are appended with the same layout and names as in
            // CreatePins, numbered on from the old count, for example elements #3 and #4 when
            // growing from 3 to 5.
            for (var j = pairCount; j < _channelCount; j++)
            {
                pinChangedEventArgs.NewPins.Add(new PinDefinition
                {
                    Name = "Multiply Element #" + j.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0.0, (j + 2) * inputSpacing),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });

                pinChangedEventArgs.NewPins.Add(new PinDefinition
                {
                    Name = "Product" + j.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1.0, (j + 1) * outputSpacing),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }

            // Shrinking lists pairs from the top down, output before input, so going from 7 pins
            // to 1 channel lists indices 6, 5, 4 and 3; no pin is removed from _pinDefinitions in
            // this method.
            for (; pairCount > _channelCount; pairCount--)
            {
                // Pair pairCount sits at indices 2*pairCount-1 and 2*pairCount. Starting at the old
                // count, this reaches 2*count, which is one past the last index of a list built
                // with 2*count+1 pins.
                pinChangedEventArgs.DeletedPins.Add(_pinDefinitions[2 * pairCount]);
                pinChangedEventArgs.DeletedPins.Add(_pinDefinitions[2 * pairCount - 1]);
            }

            Configure(this, pinChangedEventArgs);
            return pinChangedEventArgs;
        }

        private bool IsOwnNewProperty(PluginProperty t)
        {
            return t.OwnerUid == Uid;
        }

        private bool IsOwnUpdatedProperty(PluginProperty t)
        {
            return t.OwnerUid == Uid;
        }
    }
}
