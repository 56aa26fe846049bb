/*
 * Builds a processing block whose pin layout follows a channel count, where each packed channel
 * owns two audio input pins and one audio output pin. The constructor registers a channel-count
 * property and a dither flag and passes them through Configure. Whenever the channel count arrives
 * as a new or updated property, Configure records it and calls CreatePinChanges. That method moves
 * the remaining pins to even spacing down the left and right edges, adds missing pin triples and
 * lists surplus pins from the end for deletion. The result then goes out through NotifyPinChange,
 * while RepCount and Dither read stored property values back on demand.
 */
using System;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.IO
{
    public abstract class Pack16bitAudioAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Current packed channel count, starting at 1; CreatePinChanges derives its target pin
        /// counts from it.
        /// </summary>
        private int _noChannels;

        public Pack16bitAudioAlgorithm()
        {
            _noChannels = 1;
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Number of channels packed",
                Value = _noChannels,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = "dither_on",
                Value = false,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // Configure runs after both properties are built so UpdateNewProperties can read the
            // channel count; with no pins yet, a count of 1 yields Input 0, Input 1 and Output 0.
            Configure(this, args);
        }

        #region abstract property implementations

        public override string ComputeReference => null;

        public override int RepCount
        {
            get
            {
                // Returns 0 until the channel-count property is stored; otherwise its value is
                // converted with the invariant culture, so three packed channels give 3.
                var updateProperty = _pluginProperties.Any(t => t.Name == "Number of channels packed");
                return updateProperty == false ? 0 : System.Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "Number of channels packed")?.Value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Gets the Shape of this algorithm in the VisualStudio Diagram
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "Pack16Bits";

        public override string UiReference => "";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string Documentation => "This algorithm allows for the packing of up to 8 16 bit audio streams into a single audio stream." +
                                                "When creating a diagram, each input audio stream can be packed into consecutive 16 bits of an word in the output " +
                                                "buffer. The order from LSB to MSB is first to last input. Each input is expected to produce values in a 16 bit range of values otherwise the " +
                                                "outputs might result in cross-channel data. If used with the Unpack16bits a multi-channel stream can be transmitted over an interface that " +
                                                "supports fewer channels. A choice to dither the input to 16 bits is provided at the price of added complexity. If the data is to come from the " +
                                                "range of -1 to 1, Enable the Dither option. However if the original input supports less than 16 bits, then the data needs not be dithered. For " +
                                                "legacy HRA boards, direct and CCLK mode require 13 bit packing for compatibility, please enable dithering.";

        public override string TreeHierarchy => "Generic IO";

        public override string Description => "Pack16Bits";

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Only properties owned by this instance are handled. The Single lookups below require
            // exactly one stored property with the channel-count name, and throw if there is none
            // or more than one.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                UpdateNewProperties(args);
                _pluginProperties.Single(i => i.Name == "Number of channels packed").Description =
                    "Cannot be updated by user";
                _pluginProperties.Single(i => i.Name == "Number of channels packed").ItemSource =
                    GenerateUIntCollection(1, 7);
            }
            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                UpdateProperties(args);
            }
        }

        public override void ClearProperties()
        {
            base.ClearProperties();
            // Besides the base clearing, both parameter collections are emptied so no entries from
            // an earlier configuration remain.
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        #endregion abstract property implementations

        /// <summary>
        /// Looks up dither_on ignoring case; Single throws if it is absent or duplicated, and the
        /// value is converted with the current culture.
        /// </summary>
        protected bool Dither => Convert.ToBoolean(
            PluginProperties.ToList().Single(i => i.Name.Equals("dither_on", StringComparison.InvariantCultureIgnoreCase)).Value,
            CultureInfo.CurrentCulture
        );

        private void UpdateNewProperties(PluginPropertyChangedEventArgs i)
        {
            foreach (PluginProperty j in i.NewProperties)
            {
                // This name match ignores case, unlike the exact match in RepCount. Each matching
                // property replaces the count and immediately rebuilds and announces the pin
                // layout.
                if (j.Name.Equals("Number of channels packed", StringComparison.CurrentCultureIgnoreCase))
                {
                    _noChannels = Convert.ToInt32(j.Value, CultureInfo.CurrentCulture);
                    PinChangedEventArgs pinArgs = CreatePinChanges();
                    NotifyPinChange(pinArgs);
                }
            }
        }

        private void UpdateProperties(PluginPropertyChangedEventArgs i)
        {
            // update first to make sure that name is known by the correct number
            foreach (PluginProperty property in i.UpdatedProperties)
            {
                // Copies the new value onto the stored property only on an exact, case-sensitive
                // name match; unknown names are skipped, not added.
                if (_pluginProperties.Any(t => t.Name == property.Name))
                {
                    _pluginProperties.SingleOrDefault(t => t.Name == property.Name).Value = property.Value;
                }

                // The channel check ignores case and runs even when no stored property matched, so
                // the pin layout still follows the incoming value.
                if (property.Name.Equals("Number of channels packed", StringComparison.CurrentCultureIgnoreCase))
                {
                    _noChannels = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    PinChangedEventArgs pinArgs = CreatePinChanges();
                    NotifyPinChange(pinArgs);
                }
            }
        }

        private PinChangedEventArgs CreatePinChanges()
        {
            PinChangedEventArgs args = new PinChangedEventArgs();
            int inputPins = 0;
            int outputPins = 0;
            // Target counts are two inputs and one output per channel.
            int relativeInputs = _noChannels * 2;
            int relativeOutputs = _noChannels;
            foreach (PinDefinition pin in _pinDefinitions)
            {
                if (pin.IsTarget)
                {
                    inputPins++;
                }
                else
                {
                    outputPins++;
                }
            }
            // Pins sit at even fractions of the block height, so with 3 channels the inputs step
            // by 1/7 and the outputs by 1/4.
            double relativeInputSpacing = (1.0 / (relativeInputs + 1));
            double relativeOuputSpacing = (1.0 / (relativeOutputs + 1));
            // poi advances to the next input pin in list order, skipping interleaved outputs, so
            // the first min(target, existing) inputs are placed on the left edge (x = 0) in the
            // order they appear.
            int poi = -1;
            for (int pinNumber = 0; pinNumber < Math.Min(relativeInputs, inputPins); pinNumber++)
            {
                for (int c = poi + 1; c < _pinDefinitions.Count; c++)
                {
                    if (_pinDefinitions[c].IsTarget)
                    {
                        poi = c;
                        break;
                    }
                }
                _pinDefinitions[poi].RelativePosition = new Position(0, (pinNumber + 1) * relativeInputSpacing);
                args.UpdatedPins.Add(_pinDefinitions[poi]);
            }
            poi = -1;
            // Same forward walk for outputs, placed on the right edge (x = 1).
            for (int pinNumber = 0; pinNumber < Math.Min(relativeOutputs, outputPins); pinNumber++)
            {
                for (int c = poi + 1; c < _pinDefinitions.Count; c++)
                {
                    if (!_pinDefinitions[c].IsTarget)
                    {
                        poi = c;
                        break;
                    }
                }
                _pinDefinitions[poi].RelativePosition = new Position(1, (pinNumber + 1) * relativeOuputSpacing);
                args.UpdatedPins.Add(_pinDefinitions[poi]);
            }
            // Existing channels are counted by output pins, one per channel. Growing from 1 to 3
            // channels handles index 1 and then index 2. Index 1 adds Inputs 2 and 3 at 3/7 and
            // 4/7 and Output 1 at 2/4. Index 2 adds Inputs 4 and 5 at 5/7 and 6/7 and Output 2 at
            // 3/4. When shrinking, this loop does not run.
            for (int index = outputPins; index < _noChannels; index++)
            {
                args.NewPins.Add(new PinDefinition
                {
                    Name = "Input " + (index * 2).ToString(),
                    PinType = EPinType.Digital,
                    DataType = EDataType.Audio,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, (index * 2 + 1) * relativeInputSpacing),
                    ChannelName = PluginHelper.RegisterName(new DortaTor.Plugins.Channels.AudioChannel()),
                    type = typeof(IChannel)
                });
                args.NewPins.Add(new PinDefinition
                {
                    Name = "Input " + (index * 2 + 1).ToString(),
                    PinType = EPinType.Digital,
                    DataType = EDataType.Audio,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, (index * 2 + 2) * relativeInputSpacing),
                    ChannelName = PluginHelper.RegisterName(new DortaTor.Plugins.Channels.AudioChannel()),
                    type = typeof(IChannel)
                });
                args.NewPins.Add(new PinDefinition
                {
                    Name = "Output " + index.ToString(),
                    PinType = EPinType.Digital,
                    DataType = EDataType.Audio,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1, (index + 1) * relativeOuputSpacing),
                    ChannelName = PluginHelper.RegisterName(new DortaTor.Plugins.Channels.AudioChannel()),
                    type = typeof(IChannel)
                });
            }
            // Surplus inputs are chosen from the end of the list; each backward scan starts before
            // the last index found, so every pass picks a different input pin. Shrinking from 3
            // channels to 1 marks the last four inputs as deleted.
            int parameter = _pinDefinitions.Count;
            for (; inputPins > relativeInputs; inputPins--)
            {
                for (int c = parameter - 1; c >= 0; c--)
                {
                    if (_pinDefinitions[c].IsTarget)
                    {
                        parameter = c;
                        break;
                    }
                }
                args.DeletedPins.Add(_pinDefinitions[parameter]);
            }
            parameter = _pinDefinitions.Count;
            // Same backward scan for surplus outputs, so going from 3 channels to 1 marks the last
            // two outputs.
            for (; outputPins > relativeOutputs; outputPins--)
            {
                for (int c = parameter - 1; c >= 0; c--)
                {
                    if (!_pinDefinitions[c].IsTarget)
                    {
                        parameter = c;
                        break;
                    }
                }
                args.DeletedPins.Add(_pinDefinitions[parameter]);
            }
            // The collected changes pass through Configure before they are returned, and the
            // caller then hands the same args to NotifyPinChange.
            Configure(this, args);
            return args;
        }
    }
}
