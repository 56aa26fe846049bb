/*
 * Defines an abstract audio block whose user settings (channel count, channel function, bypass,
 * tune-off and mute) are published as plugin properties when it is built and turned into parameter
 * entries. Configure sends new and updated properties to handlers that fill or refresh the
 * abstracted and module parameter lists, then calls ComputeAndTuneNotify. Only the channel count
 * affects pins: Pin lays out one input per channel on the left edge and one output per channel on
 * the right, spaced evenly. It adds or deletes pins to reach that count. The shared _channels
 * field must be set before Pin runs, because Pin reads it.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System.Globalization;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes
{
    /// <summary>
    /// Concrete blocks derive from this class; it supplies the property set, the parameter
    /// bookkeeping and the pin layout.
    /// </summary>
    public abstract class Solo : BaseAlgorithm
    {
        #region Fields
        /// <summary>
        /// Channel count that Pin lays out; it starts at 2, but the constructor's channels property
        /// (value 1) overwrites it during the first Configure.
        /// </summary>
        private int _channels;
        /// <summary>
        /// Choices offered for the channel-function property; the first entry is used as the
        /// default value.
        /// </summary>
        private IList<string> _channelsPropertyValues;
        #endregion

        #region Constructors
        /// <summary>
        /// Builds one batch of five properties owned by this plugin and runs it through Configure,
        /// so parameters and pins exist before the object is used.
        /// </summary>
        public Solo()
        {
            _channels = 2;
            _channelsPropertyValues = new List<string> {"M", "S"};

            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // Default of 1 with choices from GenerateUIntCollection(1, 20); because it arrives as
            // a new property, it sets _channels to 1 and drives the first Pin call.
            args.NewProperties.Add(new PluginProperty
            {
                Name = Resources._PLUGIN_PROTOTYPE_PROPERTY_CHANNELS,
                Value = 1,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                ItemSource = GenerateUIntCollection(1, 20),
                Description = Resources._PLUGIN_PROTOTYPE_PROPERTY_CHANNELS_DESCRIPTION
            });
            // Defaults to "M", the first choice; no handler branch matches this name, so it
            // produces no parameter entry.
            args.NewProperties.Add(new PluginProperty
            {
                Name = Resources._PLUGIN_SOLO_PROPERTY_CHANNEL_FUNCTION,
                Value = _channelsPropertyValues.First().ToString(CultureInfo.CurrentCulture),
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                ItemSource = _channelsPropertyValues.ToList<object>(),
                Description = Resources._PLUGIN_SOLO_PROPERTY_CHANNEL_FUNCTION_DESCRIPTION
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = Resources._PLUGIN_PROTOTYPE_PROPERTY_BYPASS,
                Value = true,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // The value 10 becomes a double parameter and a module parameter at offset 2.
            args.NewProperties.Add(new PluginProperty
            {
                Name = Resources._PLUGIN_GAINAMPLIFIER__PROPERTY_TUNE_OFF,
                Value = 10,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = Resources._PLUGIN_VOLUMECONTROL_PROPERTY_MUTE,
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // Handing the batch to Configure is what turns these properties into parameters.
            Configure(this, args);
        }
        #endregion

        #region Properties
        public override string ComputeReference => Resources._ALGORITHM_SOLO_COMPUTE_REFERENCE;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Reports the channel count from the property list, or 0 when no channels property is
        /// present.
        /// </summary>
        public override int RepCount
        {
            get
            {
                if (_pluginProperties.Any(t => t.Name == Resources._PLUGIN_PROTOTYPE_PROPERTY_CHANNELS))
                {
                    // FirstOrDefault cannot return null here because the Any check above found a
                    // match.
                    return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == Resources._PLUGIN_PROTOTYPE_PROPERTY_CHANNELS).Value, CultureInfo.InvariantCulture);
                }
                return 0;
            }
        }

        /// <summary>
        /// Caption of the Prototype
        /// </summary>
        public override string Caption => Resources._ALGORITHM_SOLO_CAPTION;

        /// <summary>
        /// UiReference of a prototype.
        /// </summary>
        public override string UiReference => Resources._ALGORITHM_SOLO_UIREFERENCE;

        /// <summary>
        /// Default expanded UiReference.
        /// </summary>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        /// Location of the plugin in the treeview of the block repository panel.
        /// </summary>
        public override string TreeHierarchy => Resources._ALGORITHM_SOLO_TREEHIERARCHY;

        public override string Documentation => Resources._ALGORITHM_SOLO_DOCUMENTATION;

        public override string Description => Resources._ALGORITHM_SOLO_DESCRIPTION;

        #endregion

        #region Methods
        /// <summary>
        /// Runs new-property handling before updated-property handling, so a batch can create
        /// parameters that the update handler's lookups then find.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // The owner check only triggers the handler; the handler then matches every new
            // property in the batch by name, whoever owns it.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                OnNewProperties(args);
            }

            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                OnUpdatedProperties(args);
            }

            // Runs on every call, including calls where no property belonged to this plugin.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Empties the three lists as well, so later new properties re-create their parameters
        /// instead of being skipped by the duplicate checks.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
            _pinDefinitions.Clear();
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Turns each recognised new property into an abstracted parameter and, for bypass, mute
        /// and tune-off, also into a module parameter; names are matched ignoring case in the
        /// current culture.
        /// </summary>
        private void OnNewProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (PluginProperty property in args.NewProperties)
            {
                if (property.Name.Equals(Resources._PLUGIN_PROTOTYPE_PROPERTY_CHANNELS, StringComparison.CurrentCultureIgnoreCase))
                {
                    // Must be assigned before Pin below, which reads _channels to size and space
                    // the pins.
                    _channels = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    // Unlike the other branches, this one adds the entry without first checking
                    // for one with the same name.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = property.Name,
                        Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                    PinChangedEventArgs pinArgs = Pin();
                    NotifyPinChange(pinArgs);
                }
                else if (property.Name.Equals(Resources._PLUGIN_VOLUMECONTROL_PROPERTY_MUTE, StringComparison.CurrentCultureIgnoreCase))
                {
                    // Skips properties that already have an abstracted parameter, so repeated
                    // batches do not add duplicates.
                    if (!_abstractedParameters.Any(x => x.Name == property.Name))
                    {
                        _abstractedParameters.Add(new NumericParameter
                        {
                            Name = property.Name,
                            Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid
                        });
                        // The module entry for mute always starts at 0 with offset 1, whatever
                        // value the property carries.
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = property.Name,
                            Value = 0,
                            ModuleId = Uid,
                            Offset = 1
                        });
                    }
                }
                else if (property.Name.Equals(Resources._PLUGIN_PROTOTYPE_PROPERTY_BYPASS, StringComparison.CurrentCultureIgnoreCase))
                {
                    if (!_abstractedParameters.Any(x => x.Name == property.Name))
                    {
                        _abstractedParameters.Add(new BooleanParameter
                        {
                            Name = property.Name,
                            Value = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid
                        });
                        // The module entry for bypass always starts at 1 with offset 0, even
                        // though the abstracted entry takes the property's boolean.
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = property.Name,
                            Value = 1,
                            ModuleId = Uid,
                            Offset = 0
                        });
                    }
                }
                else if (property.Name.Equals(Resources._PLUGIN_GAINAMPLIFIER__PROPERTY_TUNE_OFF, StringComparison.CurrentCultureIgnoreCase))
                {
                    if (!_abstractedParameters.Any(x => x.Name == property.Name))
                    {
                        _abstractedParameters.Add(new NumericParameter
                        {
                            Name = property.Name,
                            Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid
                        });
                        // Tune-off is the only module entry that copies the property value; it
                        // sits at offset 2.
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = property.Name,
                            Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid,
                            Offset = 2
                        });
                    }
                }
            }
        }
        /// <summary>
        /// Applies changed values to existing abstracted parameters; Single throws
        /// InvalidOperationException unless exactly one entry has the name, so an update must
        /// follow the matching new property. Module parameters are not changed here.
        /// </summary>
        private void OnUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (PluginProperty property in args.UpdatedProperties)
            {
                if (property.Name.Equals(Resources._PLUGIN_PROTOTYPE_PROPERTY_CHANNELS, StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(x => x.Name == property.Name) as NumericParameter).Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(x => x.Name == property.Name) as NumericParameter).ModuleId = Uid;
                    // Updated before Pin runs so the new layout uses the new count.
                    _channels = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    PinChangedEventArgs pinArgs = Pin();
                    NotifyPinChange(pinArgs);
                    // After the pins are rebuilt, the channel change is raised again on its own as
                    // a property change.
                    PluginPropertyChangedEventArgs channelvalueChangedEvent = new PluginPropertyChangedEventArgs();
                    channelvalueChangedEvent.UpdatedProperties.Add(property);
                    NotifyPropertyChanged(channelvalueChangedEvent);
                }
                else if (property.Name.Equals(Resources._PLUGIN_VOLUMECONTROL_PROPERTY_MUTE, StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(x => x.Name == property.Name) as NumericParameter).Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(x => x.Name == property.Name) as NumericParameter).ModuleId = Uid;
                }
                else if (property.Name.Equals(Resources._PLUGIN_GAINAMPLIFIER__PROPERTY_TUNE_OFF, StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(x => x.Name == property.Name) as NumericParameter).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(x => x.Name == property.Name) as NumericParameter).ModuleId = Uid;
                }
                else if (property.Name.Equals(Resources._PLUGIN_PROTOTYPE_PROPERTY_BYPASS, StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(x => x.Name == property.Name) as BooleanParameter).Value = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(x => x.Name == property.Name) as BooleanParameter).ModuleId = Uid;
                }
                
            }
        }
        #endregion

        #region Utilities
        /// <summary>
        /// Lays out pins for _channels channels, collecting repositioned, added and deleted pins
        /// into one change set that it returns.
        /// </summary>
        private PinChangedEventArgs Pin()
        {
            PinChangedEventArgs args = new PinChangedEventArgs();

            int targets = 0;
            int sources = 0;

            // Every pin that is not a target is counted as a source.
            foreach (PinDefinition pinDefinition in _pinDefinitions)
            {
                if (pinDefinition.IsTarget)
                {
                    targets++;
                }
                else
                {
                    sources++;
                }
            }

            // Spacing divides the edge into _channels + 1 gaps, so channels sit strictly inside
            // it; with 3 channels delta is 0.25 and pins land at 0.25, 0.5 and 0.75. Both sides
            // use the same spacing.
            double delta = 1.0 / (_channels + 1);
            double deltadeMultiplexeur = 1.0 / (_channels + 1);


            // Holds the index of the last pin handled; each inner scan resumes after it, so the
            // i-th target in list order gets slot i.
            int firsttargettobemodified = -1;
            for (int i = 0; i < Math.Min(_channels, targets); i++)
            {
                for (int j = firsttargettobemodified + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        firsttargettobemodified = j;
                        break;
                    }
                }
                // Inputs go on the left edge (x = 0).
                _pinDefinitions[firsttargettobemodified].RelativePosition = new Position(0, (i + 1) * delta);
                args.UpdatedPins.Add(_pinDefinitions[firsttargettobemodified]);
            }

            firsttargettobemodified = -1;
            // Same pass for sources, which go on the right edge (x = 1).
            for (int i = 0; i < Math.Min(_channels, sources); i++)
            {
                for (int j = firsttargettobemodified + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        firsttargettobemodified = j;
                        break;
                    }
                }
                _pinDefinitions[firsttargettobemodified].RelativePosition = new Position(1, (i + 1) * deltadeMultiplexeur);
                args.UpdatedPins.Add(_pinDefinitions[firsttargettobemodified]);
            }

            // New pins are created only when input and output counts match, and always in
            // Input/Output pairs, each registering a fresh audio channel name. With 1 pair and 3
            // channels, pairs 1 and 2 are added at 0.5 and 0.75.
            if (targets == sources)
            {
                for (int i = targets; i < _channels; i++)
                {
                    args.NewPins.Add(new PinDefinition
                    {
                        Name = Resources._PLUGIN_PROTOTYPE_PIN_INPUT + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * delta),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                    args.NewPins.Add(new PinDefinition
                    {
                        Name = Resources._PLUGIN_PROTOTYPE_PIN_OUTPUT + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, (i + 1) * deltadeMultiplexeur),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

                }
            }

            // Starts past the end and scans backward, so the last targets in the list are the ones
            // deleted; with 4 targets and 2 channels, the final two targets are listed.
            firsttargettobemodified = _pinDefinitions.Count;
            for (; targets > _channels; targets--)
            {
                for (int j = firsttargettobemodified - 1; j >= 0; j--)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        firsttargettobemodified = j;
                        break;
                    }
                }
                // Pins are only listed for deletion here; _pinDefinitions itself is not changed in
                // this method.
                args.DeletedPins.Add(_pinDefinitions[firsttargettobemodified]);
            }

            // Same backward removal for surplus sources.
            firsttargettobemodified = _pinDefinitions.Count;
            for (; sources > _channels; sources--)
            {
                for (int j = firsttargettobemodified - 1; j >= 0; j--)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        firsttargettobemodified = j;
                        break;
                    }
                }
                args.DeletedPins.Add(_pinDefinitions[firsttargettobemodified]);
            }

            // Passes the change set to Configure before returning it, so callers such as the
            // property handlers can then send it to NotifyPinChange.
            Configure(this, args);

            return args;
        }
        #endregion
    }
}
