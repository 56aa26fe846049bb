/*
 * Models an input block whose channels are configured through indexed property triples (active,
 * grounded and type), each active channel getting its own output pin. The constructor seeds the
 * default channels and runs them through the same Configure override that later handles incoming
 * changes. Configure turns property batches into pin additions, updates and deletions, keeps the
 * channel count and the property-browser entries in step, and then re-lays out every pin along the
 * right edge. GetPropertiesToBeUpdated and HandleDelete walk channel indices from zero up to
 * _maxChannels, so they depend on Configure having raised that count first.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.IO
{
    /// <summary>
    /// Concrete plugins derive from this class; the helpers IsChannelActive, GetChannelType and
    /// SizeOutBlock read back the properties managed here.
    /// </summary>
    public abstract class InputAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Upper bound of channel indices seen so far; it only grows, to the highest index plus
        /// one, and it drives every per-channel loop in this class.
        /// </summary>
        private uint _maxChannels = 2;
        /// <summary>
        /// Cleared when a define batch contains an inactive entry and set again at the start of the
        /// next define batch; while it is false, GetPropertiesToBeUpdated returns null.
        /// </summary>
        private bool _updatePins = true;

        /// <summary>
        /// Code in this class reads _maxChannels directly, so overriding this property changes only
        /// what derived code sees.
        /// </summary>
        protected virtual uint MaxChannels => _maxChannels;
        /// <summary>
        /// Returns the buffer-size property, or 0 when none exists; the stored value must be a
        /// boxed uint for the unboxing cast to succeed.
        /// </summary>
        protected uint SizeOutBlock
        {
            get
            {
                foreach (var item in PluginProperties)
                {
                    if (item.Name == Constants.KEY_BUFFER_SIZE)
                    {
                        return (uint) item.Value;
                    }
                }

                return 0;
            }
        }

        /// <summary>
        ///     All algorithms have the option to select the channels they wish to work with
        /// </summary>
        public InputAlgorithm()
        {
            // Properties are applied first and pins second, each through its own Configure
            // overload.
            var dataProcessingAlgorithmPropertyArgs = new PluginPropertyChangedEventArgs();

            for (var i = 0; i < _maxChannels; i++)
            {
                // i < 2 makes channels 0 and 1 active, which with the starting _maxChannels of 2
                // means every default channel.
                dataProcessingAlgorithmPropertyArgs.NewProperties.Add(new PluginProperty
                {
                    Name = Constants.KEY_CHANNEL_ACTIVE + i,
                    Value = i < 2,
                    PropertyUsage = EPropertyUsage.ModuleSettings
                });
                dataProcessingAlgorithmPropertyArgs.NewProperties.Add(new PluginProperty
                {
                    Name = Constants.KEY_CHANNEL_GROUNDED + i,
                    Value = false,
                    PropertyUsage = EPropertyUsage.ModuleSettings
                });
                dataProcessingAlgorithmPropertyArgs.NewProperties.Add(new PluginProperty
                {
                    Name = Constants.KEY_CHANNEL_TYPE + i,
                    Value = Constants.CHANNEL_AUDIO,
                    PropertyUsage = EPropertyUsage.ModuleSettings
                });
            }

            // The channel count that RepCount reads and the active-flag handlers keep up to date.
            dataProcessingAlgorithmPropertyArgs.NewProperties.Add(new PluginProperty { Name = Constants.KEY_NUM_CHANNELS, Value = _maxChannels, PropertyUsage = EPropertyUsage.ModuleSettings });

            // Goes through this class's Configure override, so the seeded properties pass through
            // the same handling as later changes.
            Configure(this, dataProcessingAlgorithmPropertyArgs);

            var baseDiagramPluginPinArgs = new PinChangedEventArgs();

            for (var i = 0; i < _maxChannels; i++)
            {
                // The pin name is the active-property name plus the output suffix; Configure finds
                // pins later by checking that their names contain that text.
                baseDiagramPluginPinArgs.NewPins.Add(new PinDefinition
                {
                    Name = Constants.KEY_CHANNEL_ACTIVE + i + Constants.KEY_CHANNEL_OUTPUT,
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }

            Configure(this, baseDiagramPluginPinArgs);
        }

        public override string ComputeReference => string.Empty;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        /// <summary>
        /// Returns 0 when the channel-count property is absent, otherwise its value converted to
        /// int.
        /// </summary>
        public override int RepCount
        {
            get
            {
                if (!_pluginProperties.Any(t => t.Name == Constants.KEY_NUM_CHANNELS))
                    return 0;

                return Convert.ToInt32(
                    _pluginProperties.FirstOrDefault(t => t.Name == Constants.KEY_NUM_CHANNELS)?.Value,
                    CultureInfo.InvariantCulture);
            }
        }
        public override string Caption => Constants.ALGO_INPUT;
        public override string TreeHierarchy => Constants.TREE_ROOT_SENSORS;
        public override string UiReference => Constants.UI_CAPTURE;
        public override string DefaultExpandedUiReference => string.Empty;
        public override string Documentation => Constants.DOC_CAPTURE;
        public override string Description => Constants.ALGO_INPUT;

        /// <summary>
        /// Handles four kinds of change in turn: define batches from other owners, then this
        /// plugin's own new, updated and deleted properties. The resulting pin changes are applied
        /// together and all pins are repositioned afterwards.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // A define batch comes from another plugin and carries, as its value, the collection
            // of channel entries to mirror.
            if (args.UpdatedProperties.Any(i => i.Name.Contains(Constants.KEY_DEFINE_FUNC) &&
                                                i.OwnerUid != Uid))
            {
                var dataProcessingAlgorithmPropertyArgs = new PluginPropertyChangedEventArgs();
                var diagramPluginPinArgs = new PinChangedEventArgs();
                // Reset for each define batch so that only an inactive entry in the current batch
                // turns the grounded update off.
                _updatePins = true;

                // Single throws if more than one matching define property arrives in the same
                // call.
                foreach (var item in args.UpdatedProperties
                         .Single(i => i.Name.Contains(Constants.KEY_DEFINE_FUNC) &&
                                      i.OwnerUid != Uid).Value as ICollection<PluginProperty>)
                {
                    // An inactive entry is skipped and turns off the grounded update in
                    // GetPropertiesToBeUpdated until the next define batch. The other channels in
                    // this batch are still processed.
                    if (!(bool) item.Value)
                    {
                        _updatePins = false;
                        continue;
                    }

                    // Channels whose entry name is already known are skipped, so repeating a batch
                    // adds nothing twice.
                    if (_pluginProperties.Any(t => t.Name == item.Name))
                        continue;

                    // The channel index is taken from the entry name; a name the regex finds no
                    // match in leaves an empty string, which makes uint.Parse throw.
                    var number = uint.Parse(Regex.Match(item.Name, Constants.NUMBER_REGEX).Value,
                        CultureInfo.CurrentCulture);
                    // Each property is sent out through NewProperties and also added to
                    // _pluginProperties straight away, so the existence check above sees it for
                    // the rest of the batch.
                    dataProcessingAlgorithmPropertyArgs.NewProperties.Add(new PluginProperty
                    {
                        Name = Constants.KEY_CHANNEL_ACTIVE + number,
                        Value = false,
                        OwnerUid = Uid,
                        PropertyUsage = EPropertyUsage.ModuleSettings
                    });
                    _pluginProperties.Add(new PluginProperty
                    {
                        Name = Constants.KEY_CHANNEL_ACTIVE + number,
                        Value = false,
                        OwnerUid = Uid,
                        PropertyUsage = EPropertyUsage.ModuleSettings
                    });
                    dataProcessingAlgorithmPropertyArgs.NewProperties.Add(new PluginProperty
                    {
                        Name = Constants.KEY_CHANNEL_GROUNDED + number,
                        Value = false,
                        OwnerUid = Uid,
                        PropertyUsage = EPropertyUsage.ModuleSettings
                    });
                    _pluginProperties.Add(new PluginProperty
                    {
                        Name = Constants.KEY_CHANNEL_GROUNDED + number,
                        Value = false,
                        OwnerUid = Uid,
                        PropertyUsage = EPropertyUsage.ModuleSettings
                    });
                    dataProcessingAlgorithmPropertyArgs.NewProperties.Add(new PluginProperty
                    {
                        Name = Constants.KEY_CHANNEL_TYPE + number,
                        Value = Constants.CHANNEL_AUDIO,
                        OwnerUid = Uid,
                        PropertyUsage = EPropertyUsage.ModuleSettings
                    });
                    _pluginProperties.Add(new PluginProperty
                    {
                        Name = Constants.KEY_CHANNEL_TYPE + number,
                        Value = Constants.CHANNEL_AUDIO,
                        OwnerUid = Uid,
                        PropertyUsage = EPropertyUsage.ModuleSettings
                    });

                    // Asks the property browser to show the new channel's active flag.
                    dataProcessingAlgorithmPropertyArgs.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = Constants.KEY_BROWSABLE_PROPERTIES,
                        OwnerUid = Uid,
                        Value = Constants.KEY_CHANNEL_ACTIVE + number,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel
                    });

                    // For example, with _maxChannels at 2, an entry for channel 3 raises it to 4,
                    // and the channel-count property is set to 4 as well; this expects the
                    // channel-count property from the constructor to be present.
                    _maxChannels = Math.Max(_maxChannels, number + 1);
                    _pluginProperties.FirstOrDefault(t => t.Name == Constants.KEY_NUM_CHANNELS).Value =
                        _maxChannels;
                    // The pin starts disabled to match the active property, which was just created
                    // as false.
                    diagramPluginPinArgs.NewPins.Add(new PinDefinition
                    {
                        Name = item.Name + Constants.KEY_CHANNEL_OUTPUT,
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = false,
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }

                // Notifications go out only when the batch actually added something.
                if (dataProcessingAlgorithmPropertyArgs.NewProperties.Any())
                    NotifyPropertyChanged(dataProcessingAlgorithmPropertyArgs);

                if (diagramPluginPinArgs.NewPins.Any())
                    Configure(this, diagramPluginPinArgs);
            }

            var pinArgs = new PinChangedEventArgs();
            // The owner check only decides whether this block runs; the loops below then look at
            // every new property in the batch.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                var args1 = new PluginPropertyChangedEventArgs();
                foreach (var item in args.NewProperties)
                {
                    if (!item.Name.StartsWith(Constants.KEY_CHANNEL_ACTIVE,
                        StringComparison.InvariantCultureIgnoreCase))
                        continue;
                    // New active flags also raise _maxChannels, so channels created elsewhere are
                    // included in the later per-channel loops.
                    var number = uint.Parse(
                        Regex.Match(item.Name, Constants.NUMBER_REGEX).Value,
                        CultureInfo.CurrentCulture);
                    _maxChannels = Math.Max(_maxChannels, number + 1);
                    _pluginProperties.FirstOrDefault(t => t.Name == Constants.KEY_NUM_CHANNELS).Value
                        = _maxChannels;
                    // Unlike the define path, the pin's enabled state follows the incoming active
                    // value.
                    pinArgs.NewPins.Add(new PinDefinition
                    {
                        Name = item.Name + Constants.KEY_CHANNEL_OUTPUT,
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = (bool) item.Value,
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }

                foreach (var item in args.NewProperties)
                {
                    if (!item.Name.StartsWith(Constants.KEY_CHANNEL_GROUNDED,
                        StringComparison.InvariantCultureIgnoreCase))
                        continue;
                    // Every new grounded flag is made visible in the property browser.
                    args1.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = Constants.KEY_BROWSABLE_PROPERTIES,
                        OwnerUid = Uid,
                        Value = item.Name,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel
                    });
                }

                // Sent even when no grounded flags were found.
                NotifyPropertyChanged(args1);
            }

            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                var dataProcessingAlgorithmPropertyArgs = new PluginPropertyChangedEventArgs();

                foreach (var item in args.UpdatedProperties)
                {
                    if (!item.Name.StartsWith(Constants.KEY_CHANNEL_ACTIVE,
                        StringComparison.InvariantCultureIgnoreCase))
                        continue;
                    // Exactly one pin must match the name; none or several make Single throw. The
                    // pin is queued as updated and its enabled state follows the new active value.
                    var pin = _pinDefinitions.Single(t => t.Name.Contains(item.Name + Constants.KEY_CHANNEL_OUTPUT));
                    pinArgs.UpdatedPins.Add(pin);
                    pin.IsEnabled = (bool) item.Value;
                }

                foreach (var item in args.UpdatedProperties)
                {
                    if (!item.Name.StartsWith(Constants.KEY_CHANNEL_GROUNDED,
                        StringComparison.InvariantCultureIgnoreCase))
                        continue;
                    // A grounded value of true asks the browser to show the property and false
                    // asks it to hide it.
                    dataProcessingAlgorithmPropertyArgs.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = Convert.ToBoolean(item.Value, CultureInfo.InvariantCulture)
                            ? Constants.KEY_BROWSABLE_PROPERTIES
                            : Constants.KEY_BROWSABLE_PROPERTIES_REMOVE,
                        OwnerUid = Uid,
                        Value = item.Name,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel
                    });
                }

                NotifyPropertyChanged(dataProcessingAlgorithmPropertyArgs);
            }

            if (args.DeletedProperties.Any(i => i.OwnerUid == Uid))
            {
                var dataProcessingAlgorithmPropertyArgs = new PluginPropertyChangedEventArgs();

                foreach (var item in args.DeletedProperties)
                {
                    if (!item.Name.StartsWith(Constants.KEY_CHANNEL_ACTIVE,
                        StringComparison.InvariantCultureIgnoreCase))
                        continue;
                    // The matching pin is queued for deletion; Single throws unless exactly one
                    // pin matches.
                    var pin = _pinDefinitions.Single(t => t.Name.Contains(item.Name + Constants.KEY_CHANNEL_OUTPUT));
                    pinArgs.DeletedPins.Add(pin);
                }

                foreach (var item in args.DeletedProperties)
                {
                    if (!item.Name.StartsWith(Constants.KEY_CHANNEL_GROUNDED,
                        StringComparison.InvariantCultureIgnoreCase))
                        continue;
                    dataProcessingAlgorithmPropertyArgs.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = Constants.KEY_BROWSABLE_PROPERTIES_REMOVE,
                        OwnerUid = Uid,
                        Value = item.Name,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel
                    });
                }

                NotifyPropertyChanged(dataProcessingAlgorithmPropertyArgs);
            }

            // Applies the pin additions, updates and deletions gathered above before the layout
            // pass.
            Configure(this, pinArgs);

            pinArgs = new PinChangedEventArgs();

            // The pins are spread along the right edge starting two slots down; with 2 pins the
            // slot is 0.25 and they sit at heights 0.5 and 0.75.
            var relativeSpace = 1.0 / (_pinDefinitions.Count + 2d);
            var offset = 2 * relativeSpace;
            for (var i = 0; i < _pinDefinitions.Count; i++)
            {
                _pinDefinitions[i].RelativePosition = new Position(1, offset + relativeSpace * i);

                // Each pin is reported as new or deleted when its name contains the name of a new
                // or deleted property in this call, and as updated otherwise, so its new position
                // goes out in every case.
                if (args.NewProperties.Any(t => _pinDefinitions[i].Name.Contains(t.Name)))
                    pinArgs.NewPins.Add(_pinDefinitions[i]);
                else if (args.DeletedProperties.Any(t => _pinDefinitions[i].Name.Contains(t.Name)))
                    pinArgs.DeletedPins.Add(_pinDefinitions[i]);
                else
                    pinArgs.UpdatedPins.Add(_pinDefinitions[i]);
            }

            NotifyPinChange(pinArgs);
        }

        public override void FinishUpdates()
        {
            // Sends a single force-update flag to plugins on the same level.
            var args = new PluginPropertyChangedEventArgs();
            args.UpdatedProperties.Add(new PluginProperty
            {
                OwnerUid = Uid,
                Name = Constants.KEY_FORCE_UPDATE,
                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            NotifyPropertyChanged(args);
        }

        public override PluginPropertyChangedEventArgs GetPropertiesToBeUpdated()
        {
            PluginPropertyChangedEventArgs propertiesToBeUpdated = null;
            // Returns null instead of an empty set while _updatePins is false.
            if (_updatePins)
            {
                propertiesToBeUpdated = new PluginPropertyChangedEventArgs();
                // Produces one grounded=true entry per channel index below _maxChannels, for
                // example 4 entries when it is 4.
                for (var i = 0; i < _maxChannels; i++)
                    propertiesToBeUpdated.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = Constants.KEY_CHANNEL_GROUNDED + i,
                        Value = true,
                        OwnerUid = Uid,
                        UpdateDirection = default(EPropertyUpdateDirection),
                        PropertyType = EPluginPropertyType.PluginSpecific
                    });
            }

            return propertiesToBeUpdated;
        }

        public override void HandleDelete()
        {
            var args = new PluginPropertyChangedEventArgs();

            // Hides the active flag of every channel index below _maxChannels in the property
            // browser.
            for (var i = 0; i < _maxChannels; i++)
                args.UpdatedProperties.Add(new PluginProperty
                {
                    Name = Constants.KEY_BROWSABLE_PROPERTIES_REMOVE,
                    OwnerUid = Uid,
                    Value = Constants.KEY_CHANNEL_ACTIVE +
                            i.ToString(CultureInfo.InvariantCulture),
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyType = EPluginPropertyType.PluginSpecific
                });

            NotifyPropertyChanged(args);
        }

        public override void ClearProperties()
        {
            // Pins and both parameter lists are cleared in addition to whatever the base class
            // clears.
            base.ClearProperties();

            _pinDefinitions.Clear();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Returns the value of the first active property whose parsed index equals chIdx, or false
        /// when there is none, which covers negative indices.
        /// </summary>
        protected bool IsChannelActive(int chIdx)
        {
            foreach (var item in PluginProperties)
            {
                // Every property whose name starts with the active key must contain a parsable
                // index, or uint.Parse throws before any match is reached.
                if (item.Name.StartsWith(Constants.KEY_CHANNEL_ACTIVE,
                    StringComparison.InvariantCultureIgnoreCase) &&
                    uint.Parse(
                        Regex.Match(item.Name, Constants.NUMBER_REGEX).Value,
                        CultureInfo.CurrentCulture)
                    == chIdx)
                    return (bool) item.Value;
            }

            return false;
        }

        /// <summary>
        /// Works like IsChannelActive on the type properties and returns an empty string when no
        /// channel matches.
        /// </summary>
        protected string GetChannelType(int chIdx)
        {
            foreach (var item in PluginProperties)
            {
                if (item.Name.StartsWith(Constants.KEY_CHANNEL_TYPE,
                    StringComparison.InvariantCultureIgnoreCase) &&
                    uint.Parse(
                        Regex.Match(item.Name, Constants.NUMBER_REGEX).Value,
                        CultureInfo.CurrentCulture)
                    == chIdx)
                    return (string) item.Value;
            }

            return string.Empty;
        }
    }
}
