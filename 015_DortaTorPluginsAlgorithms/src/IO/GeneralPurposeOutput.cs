/*
 * An abstract routing plugin that takes one audio input and lets the user pick a general purpose
 * output channel by name. The constructor registers the input pin and the "GpoOutputSelect"
 * property through Configure. Every later property change then passes through SelectedMenuProperty
 * for new properties and UpdateMenuProperty for updated ones. A selection change keeps the
 * previous name in ReleasedChannel and announces both names as same-level output properties. A
 * channel list received from another plugin as "GpoIntraMessage" is cached, picks
 * ActiveChannelName and is sent again whenever a "GpoExistenceMessage" asks for it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;


namespace DortaTor.Plugins.Algorithms.IO
{
    /// <summary>
    /// Routes an input signal to a selectable general purpose output
    /// </summary>
    public abstract class GeneralPurposeOutput : BaseAlgorithm
    {
        #region internal members

        /// <summary>
        /// The selected option of the enumerator property for gpo selection
        /// </summary>
        protected virtual string SelectedChannel { get; set; }

        /// <summary>
        /// The current selected gpo channel name
        /// </summary>
        private string ActiveChannelName { get; set; }

        /// <summary>
        /// The previous selected gpo channel name
        /// </summary>
        protected virtual string ReleasedChannel { get; set; }

        /// <summary>
        /// List of gpo properties communicated to intra plugin
        /// </summary>
        private ICollection<PluginProperty> _gpoProperties;

        #endregion

        #region base class

        public GeneralPurposeOutput()
        {
            // Starting from empty strings lets the selection comparison in UpdateMenuProperty run
            // without null checks. It also keeps GetPropertiesToBeUpdated returning null until a
            // channel list has marked a channel active.
            SelectedChannel = String.Empty;
            ActiveChannelName = String.Empty;
            ReleasedChannel = String.Empty;
           
            PinChangedEventArgs pinChangeArgs = new PinChangedEventArgs();

            // This is the only pin: a target and not a source, so the plugin receives audio but
            // exposes no outgoing pin.
            pinChangeArgs.NewPins.Add(new PinDefinition()
            {
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsSource = false,
                IsTarget = true,
                Name = "IN",
                IsEnabled = true,
                RelativePosition = new Position(0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            Configure(this, pinChangeArgs);

            PluginPropertyChangedEventArgs propertyUpdateArgs = new PluginPropertyChangedEventArgs();

            propertyUpdateArgs.NewProperties.Add(new PluginProperty()
            {
                OwnerUid = this.Uid,
                Name = "GpoOutputSelect",
                Value = string.Empty,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting
            });

            // This call goes through the override below. Because OwnerUid already equals Uid,
            // SelectedMenuProperty handles this new property at once: SelectedChannel is set to ""
            // and a GpoOutputSelect notification with an empty value is raised during
            // construction.
            Configure(this, propertyUpdateArgs);
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base handling runs first, then new properties and then updated properties are
            // handled. So a single args object holding both kinds applies the new selection before
            // any update is compared against it.
            base.Configure(sender, args);
            SelectedMenuProperty(args);
            UpdateMenuProperty(args);
        }

        public override void FinishUpdates()
        {
            // A GpoRuntimeUpdate flag set to true is sent as a same-level output on every call,
            // whatever the current selection is.
            PluginPropertyChangedEventArgs pluginPropertyUpdate = new PluginPropertyChangedEventArgs();

            pluginPropertyUpdate.UpdatedProperties.Add
                (new PluginProperty
                {
                    OwnerUid = this.Uid,
                    Name = "GpoRuntimeUpdate",
                    Value = true,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.SamelevelOutput
                });

            NotifyPropertyChanged(pluginPropertyUpdate);
        }

        public override PluginPropertyChangedEventArgs GetPropertiesToBeUpdated()
        {
            PluginPropertyChangedEventArgs propertyUpdateArgs = null;

            // The null-conditional check treats both null and "" as "no active channel". The
            // method then returns null instead of an empty args object.
            if (ActiveChannelName?.Length > 0)
            {
                propertyUpdateArgs = new PluginPropertyChangedEventArgs();

                propertyUpdateArgs.UpdatedProperties.Add
                    (new PluginProperty
                        {
                            Name = "GpoOutputSelect",
                            OwnerUid = this.Uid,
                            Value = ActiveChannelName,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyType = EPluginPropertyType.PluginSpecific
                        });
            }

            return propertyUpdateArgs;
        }

        public override void HandleDelete()
        {
            // On removal, the current selection is announced as a released channel. If nothing was
            // ever selected, the value sent is the empty string.
            PluginPropertyChangedEventArgs pluginPropertyUpdateArgs = new PluginPropertyChangedEventArgs();

            pluginPropertyUpdateArgs.UpdatedProperties.Add
                (new PluginProperty
                    {
                        OwnerUid = this.Uid,
                        Name = "GpoReleaseChannel",
                        Value = SelectedChannel,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.SamelevelOutput
                    });

            NotifyPropertyChanged(pluginPropertyUpdateArgs);
        }

        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            // The request is answered only after a channel list has been cached by
            // UpdateMenuProperty. Until then, existence messages are ignored.
            if (args.Messages.Any(t => t.Key == "GpoExistenceMessage") && _gpoProperties != null)
            {
                NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs("GpoIntraMessage", _gpoProperties));
            }
        }


        public override string Caption => "General Purpose Output";

        public override string UiReference => "DeviceConfiguration.BaseAlgorithms.DeviceConfiguration.BaseAlgorithms.DortaTor.Plugins.Algorithms.IO.GeneralPurposeOutput";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => "Routing\\Outputs";

        public override string Documentation => "https://docs.example/studio-utilities/blob/develop/DeviceConfiguration/BaseAlgorithms/README.md#gpoGPITransceiver.";

        public override string Description => "General Purpose Output";

        public override string ComputeReference => null;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        #endregion

        #region private methods

        /// <summary>
        /// Set the active gpo when the selection is made through context menu
        /// </summary>
        /// <param name="args">Event argument</param>
        private void SelectedMenuProperty(PluginPropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs selectedPluginProperty = new PluginPropertyChangedEventArgs();

            // Names are matched with Contains, so any property whose name includes
            // "GpoOutputSelect" counts, but only if this instance owns it.
            if (args.NewProperties.Any(i => (i.Name.Contains("GpoOutputSelect") && i.OwnerUid == Uid)))
            {
                // Every entry in the inherited _pluginProperties list is reassigned to this
                // instance's Uid before the selection is read.
                foreach (PluginProperty pluginProperty in _pluginProperties)
                {
                    pluginProperty.OwnerUid = Uid;
                }

                // The old selection is saved before it is overwritten. Otherwise the released
                // channel would be lost.
                ReleasedChannel = SelectedChannel;
                // Single has no owner filter here, so exactly one new property of any owner may
                // contain the name, or Single throws. The Value must also be non-null for
                // ToString.
                SelectedChannel = args.NewProperties.Single(t => t.Name.Contains("GpoOutputSelect")).Value.ToString();
 
                selectedPluginProperty.UpdatedProperties.Add
                    (new PluginProperty
                        {
                            Name = "GpoOutputSelect",
                            OwnerUid = Uid,
                            Value = SelectedChannel,
                            UpdateDirection = EPropertyUpdateDirection.SamelevelOutput,
                            PropertyType = EPluginPropertyType.PluginSpecific
                        }
                    );
            }
            // A notification is raised only when the branch above added the selection. Unrelated
            // new properties therefore cause no event.
            if(selectedPluginProperty.UpdatedProperties.Any())
                NotifyPropertyChanged(selectedPluginProperty);
        }

        /// <summary>
        /// Update the active gpo selection
        /// </summary>
        /// <param name="args">Event argument</param>
        private void UpdateMenuProperty(PluginPropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs updatedPluginProperty = new PluginPropertyChangedEventArgs();

            if (args.UpdatedProperties.Any(t => (t.Name.Contains("GpoOutputSelect") && t.OwnerUid == Uid)))
            {
                // Re-sending the same name is a no-op. With SelectedChannel "A", an update to "B"
                // sets ReleasedChannel "A" and SelectedChannel "B" and sends GpoOutputSelect=B and
                // GpoReleaseChannel=A. A second update to "B" sends nothing.
                if (SelectedChannel != args.UpdatedProperties.Single(t => t.Name.Contains("GpoOutputSelect")).Value.ToString())
                {
                    ReleasedChannel = SelectedChannel;

                    SelectedChannel = args.UpdatedProperties.Single
                        (t => t.Name.Contains("GpoOutputSelect")).Value.ToString();

                    updatedPluginProperty.UpdatedProperties.Add
                        (new PluginProperty
                        {
                            Name = "GpoOutputSelect",
                            OwnerUid = Uid,
                            Value = SelectedChannel,
                            UpdateDirection = EPropertyUpdateDirection.SamelevelOutput,
                            PropertyType = EPluginPropertyType.PluginSpecific
                        }
                    );

                    // The released name goes out in the same event as the new selection, so
                    // receivers see both halves of the switch together.
                    updatedPluginProperty.UpdatedProperties.Add
                        (new PluginProperty
                        {
                            Name = "GpoReleaseChannel",
                            OwnerUid = Uid,
                            Value = ReleasedChannel,
                            UpdateDirection = EPropertyUpdateDirection.SamelevelOutput,
                            PropertyType = EPluginPropertyType.PluginSpecific
                        }
                    );
                }

                if (updatedPluginProperty.UpdatedProperties.Any())
                    NotifyPropertyChanged(updatedPluginProperty);
            }

            // Only channel lists from other owners are taken. This instance's own GpoIntraMessage
            // entries never overwrite the cache.
            if (args.UpdatedProperties.Any(t => (t.Name.Contains("GpoIntraMessage") && t.OwnerUid != Uid)))
            {
                // The as-cast yields null when Value is not an ICollection<PluginProperty>. That
                // clears the cache, and the relay and active-channel update below are then
                // skipped.
                _gpoProperties = args.UpdatedProperties.Single(t => (t.Name.Contains("GpoIntraMessage") && t.OwnerUid != Uid)).Value as ICollection<PluginProperty>;

                if (_gpoProperties != null)
                {
                    foreach (PluginProperty pluginProperty in _gpoProperties)
                    {
                        // Each entry's Value is hard-cast to bool, so a non-bool value throws. The
                        // first true entry names the active channel. If none is true,
                        // ActiveChannelName keeps its previous value.
                        if ((bool) pluginProperty.Value)
                        {
                            ActiveChannelName = pluginProperty.Name;
                            break;
                        }
                    }

                    // The received list is relayed as an intra-plugin message. This is the same
                    // payload later returned for GpoExistenceMessage requests.
                    NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs("GpoIntraMessage", _gpoProperties));
                }
            }
        }

        #endregion
    }
}
