/*
 * Tracks which hardware channel this input block holds and keeps the rest of the diagram in step
 * with it. The constructor adds one analog source pin and a user-set channel property, then sends
 * that property through Configure, so setup follows the same path as later edits. Configure passes
 * new properties to InterplugInMessageConfigure and updated ones to HandleOfflineProperties; both
 * move the held channel into ReleasedChannel before taking the new one, and both announce the
 * result through NotifyPropertyChanged. A dropdown-state collection received from another owner is
 * cached, and its first true entry becomes the key that GetPropertiesToBeUpdated reports. That
 * collection is forwarded on arrival and again whenever a selected-channel message comes in, and
 * HandleDelete announces the held channel as released.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.IO
{
    /// <summary>
    /// This algorithm allows for dynamic re-mapping of hardware channels at runtime.
    /// It advertises input channels that this plug-in is configured for. The 
    /// advertised output channel may be re-mapped by intra-plugin messages sent to this
    /// plugin.
    /// </summary>
    public abstract class AuxilaryADCInput : BaseAlgorithm
    {
        /// <summary>
        /// Name of the channel currently held; it is empty until a select-channel property is
        /// applied.
        /// </summary>
        private string m_SelectedChannel;
        /// <summary>
        /// Name of the first entry whose value is true in the last dropdown-state collection; while
        /// it is empty, GetPropertiesToBeUpdated reports nothing.
        /// </summary>
        private string m_SelectedChannelKey;
        /// <summary>
        /// Channel held just before the latest change of SelectedChannel; it is published as
        /// ReleasedChannelName when the selection changes through an updated property.
        /// </summary>
        private string m_ReleasedChannel;

        /// <summary>
        /// Dropdown-state collection last received from another owner; it is null until one
        /// arrives, and while it is null ReceiveIntraPluginMessage forwards nothing.
        /// </summary>
        private ICollection<PluginProperty> m_MessageToSendToADCAlgorithm;

        private readonly EProcessingType m_ProcessingType;

        /// <summary>
        /// Virtual so a derived class can intercept the channel swap, because every method here
        /// reads and writes the channel through this property rather than through the field.
        /// </summary>
        protected virtual string SelectedChannel
        {
            get
            {
                return m_SelectedChannel;
            }
            set
            {
                m_SelectedChannel = value;
            }
        }
        private string SelectedChannelKey
        {
            get
            {
                return m_SelectedChannelKey;
            }
            set
            {
                m_SelectedChannelKey = value;
            }
        }
        protected virtual string ReleasedChannel
        {
            get
            {
                return m_ReleasedChannel;
            }
            set
            {
                m_ReleasedChannel = value;
            }
        }

        public AuxilaryADCInput()
        {
            // initialize all fields
            m_SelectedChannel = string.Empty;
            m_SelectedChannelKey = string.Empty;
            m_ReleasedChannel = string.Empty;

            // initialize all pins
            var pinChanges = new PinChangedEventArgs();

            // The single pin is a source but not a target, sits at relative position (1, .5), and
            // carries an IChannel whose channel name is registered from an AudioChannel.
            var pin = new PinDefinition()
            {
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsSource = true,
                IsTarget = false,
                Name = LanguageResource.MustBeNotNull,
                IsEnabled = true,
                RelativePosition = new Position(1, .5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            };

            pinChanges.NewPins.Add(pin);


            this.Configure(this, pinChanges);

            // initialize all properties
            var propertyChanges = new PluginPropertyChangedEventArgs();

            var selectedChannelsProperty = new PluginProperty
            {
                OwnerUid = this.Uid,
                Name = LanguageResource.SelectChannel,
                Value = string.Empty,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
            };

            propertyChanges.NewProperties.Add(selectedChannelsProperty);
            // This call reaches the override below, so InterplugInMessageConfigure treats the
            // property as new and owned by this block: SelectedChannel and ReleasedChannel both
            // stay empty, and a select-channel update with an empty value is published.
            this.Configure(this, propertyChanges);
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Base handling runs first, then new properties are handled, then updated ones.
            base.Configure(sender, args);

            InterplugInMessageConfigure(args);

            HandleOfflineProperties(args);
        }

        /// <summary>
        /// Publishes a PropertiesChanged flag set to true on every call; the update carries no
        /// channel data.
        /// </summary>
        public override void FinishUpdates()
        {
            var propertyChanges = new PluginPropertyChangedEventArgs();
            var isSelectedPropertiesChanged = new PluginProperty
            {
                OwnerUid = this.Uid,
                Name = LanguageResource.PropertiesChanged,
                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
            };

            propertyChanges.UpdatedProperties.Add(isSelectedPropertiesChanged);
            NotifyPropertyChanged(propertyChanges);
        }

        /// <summary>
        /// Returns null when no dropdown key has been chosen; otherwise it returns one
        /// select-channel update whose value is the chosen key, not the channel name in
        /// SelectedChannel.
        /// </summary>
        public override PluginPropertyChangedEventArgs GetPropertiesToBeUpdated()
        {
            PluginPropertyChangedEventArgs propertyChanged = null;

            if (!string.IsNullOrEmpty(SelectedChannelKey))
            {
                propertyChanged = new PluginPropertyChangedEventArgs();
                var updatedChannelList = new PluginProperty
                {
                    Name = LanguageResource.SelectChannel,
                    OwnerUid = this.Uid,
                    Value = SelectedChannelKey,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                };

                propertyChanged.UpdatedProperties.Add(updatedChannelList);
            }

            return propertyChanged;
        }

        /// <summary>
        /// Hands the held channel back by publishing whatever SelectedChannel holds as
        /// ReleasedChannelName.
        /// </summary>
        public override void HandleDelete()
        {
            var propertyChanges = new PluginPropertyChangedEventArgs();
            var releasedChannelNameProperty = new PluginProperty
            {
                OwnerUid = this.Uid,
                Name = LanguageResource.ReleasedChannelName,
                Value = SelectedChannel,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
            };

            propertyChanges.UpdatedProperties.Add(releasedChannelNameProperty);

            NotifyPropertyChanged(propertyChanges);
        }

        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            // Only the message key is checked, not the message contents, and the cached collection
            // is re-sent unchanged under the dropdown key.
            if (args.Messages.Any(t => t.Key == LanguageResource.SelectedChannelMessage) && m_MessageToSendToADCAlgorithm != null )
            {
                    this.NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs(LanguageResource.DropdownsToAlternateStatesIPMKey, m_MessageToSendToADCAlgorithm));
            }
        }

        private void InterplugInMessageConfigure(PluginPropertyChangedEventArgs args)
        {
            var propertyChanges = new PluginPropertyChangedEventArgs();

            // Names are matched by substring, and only new properties owned by this block trigger
            // a change.
            if (args.NewProperties.Any(i => i.Name.Contains(LanguageResource.SelectChannel) && i.OwnerUid == this.Uid))
            {
                // Sets the owner of each entry in the base _pluginProperties collection to this
                // block's Uid.
                foreach (var i in _pluginProperties)
                {
                    i.OwnerUid = this.Uid;
                }

                // The old channel must be saved before SelectedChannel is overwritten. Unlike
                // HandleOfflineProperties, this path does not compare the old and new values and
                // does not publish ReleasedChannelName.
                ReleasedChannel = SelectedChannel;
                // Single does not filter by owner, so it throws if more than one new property name
                // contains the select-channel name; ToString throws if the value is null.
                SelectedChannel = args.NewProperties.Single(t => t.Name.Contains(LanguageResource.SelectChannel)).Value.ToString();

                var selectChannelProperty = new PluginProperty
                {
                    Name = LanguageResource.SelectChannel,
                    OwnerUid = this.Uid,
                    Value = SelectedChannel,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyType = EPluginPropertyType.PluginSpecific
                };

                propertyChanges.UpdatedProperties.Add(selectChannelProperty);
            }

            if (propertyChanges.UpdatedProperties.Any())
            {
                NotifyPropertyChanged(propertyChanges);
            }
        }


        private void HandleOfflineProperties(PluginPropertyChangedEventArgs args)
        {
            var propertyChanges = new PluginPropertyChangedEventArgs();

            // An updated select-channel property owned by this block swaps channels when its value
            // differs and does nothing when the value is equal.
            if (args.UpdatedProperties.Any(i => i.Name.Contains(LanguageResource.SelectChannel) && i.OwnerUid == this.Uid))
            {
                if (SelectedChannel != args.UpdatedProperties.Single(t => t.Name.Contains(LanguageResource.SelectChannel)).Value.ToString())
                {
                    ReleasedChannel = SelectedChannel;
                    SelectedChannel = args.UpdatedProperties.Single(t => t.Name.Contains(LanguageResource.SelectChannel)).Value.ToString();

                    // Example: with Ch1 held and an update to Ch2, ReleasedChannel becomes Ch1 and
                    // SelectedChannel becomes Ch2, and both are published together in one
                    // notification.
                    propertyChanges.UpdatedProperties.Add(new PluginProperty { Name = LanguageResource.SelectChannel, OwnerUid = this.Uid, Value = SelectedChannel, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyType = EPluginPropertyType.PluginSpecific });
                    propertyChanges.UpdatedProperties.Add(new PluginProperty { Name = LanguageResource.ReleasedChannelName, OwnerUid = this.Uid, Value = ReleasedChannel, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyType = EPluginPropertyType.PluginSpecific });
                }

                if (propertyChanges.UpdatedProperties.Any())
                {
                    NotifyPropertyChanged(propertyChanges);
                }
            }

            // Dropdown states are taken only from another owner; an entry owned by this block is
            // ignored here.
            if (args.UpdatedProperties.Any(i => i.Name.Contains(LanguageResource.DropdownsToAlternateStatesIPMKey) && i.OwnerUid != this.Uid))
            {
                // The collection is kept by reference and reused later by
                // ReceiveIntraPluginMessage.
                m_MessageToSendToADCAlgorithm = (args.UpdatedProperties.Single(t => t.Name.Contains(LanguageResource.DropdownsToAlternateStatesIPMKey) && t.OwnerUid != this.Uid).Value as ICollection<PluginProperty>);

                // Each value is unboxed as bool, so every entry checked must hold a bool. Example:
                // entries A=false, B=true, C=true give the key B; if no entry is true, the
                // previous key is kept.
                foreach (var i in m_MessageToSendToADCAlgorithm)
                {
                    if ((bool)(i.Value))
                    {
                        SelectedChannelKey = i.Name;
                        break;
                    }
                }

                // The collection is forwarded on every such update, even when the chosen key did
                // not change.
                this.NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs(LanguageResource.DropdownsToAlternateStatesIPMKey, m_MessageToSendToADCAlgorithm));
            }
        }

        #region IDiagramComponent Members

        /// <summary>
        /// Caption, UI references, tree position, documentation and description text all come from
        /// LanguageResource.
        /// </summary>
        public override string Caption => LanguageResource.AuxADCInputCaption;

        public override string UiReference => LanguageResource.DataAcquisitionReference;

        /// <summary>
        /// Overridden becuase Algorithm won't be expandable, unless there is a plotter that can be expanded
        /// and this plotter is explicity plugged into the Algorithm, so as such this won't get invoked.
        /// </summary>
        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => LanguageResource.AuxiliaryADCInputTreeHierarchy;

        public override string Documentation => LanguageResource.AuxilaryADCInputDocs;
        #endregion

        #region IHelpUri Members

        public override string Description => LanguageResource.AuxiliaryADCInputDescription;

        #endregion

        #region IComputeUriPluginPart Members

        public override string ComputeReference
        {
            get
            {
                // No compute reference is supplied for this block.
                return null;
            }
        }
        #endregion

        #region IInPinAlgorithmPlugin<IReadOnlyList<double>,IReadOnlyList<double>> Members
        
        public override EProcessingType ProcessingType => m_ProcessingType;

        /// <summary>
        /// The block is reported in the processing shape category.
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        #endregion
    }
}
