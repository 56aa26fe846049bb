/*
 * Tracks which channel an ASRC output block holds and reports each change as a plugin property
 * update. The constructor registers an analog control input pin and a SELECTED_CHANNEL user
 * setting, both routed through Configure. Configure handles new properties first and then updated
 * ones, and a channel change records the previous value as the released one. A TDM_INTERFACE
 * collection from another owner is cached and re-sent on SET_COMMUNICATION_CHANNEL, and its first
 * entry whose value is true becomes the target that GetPropertiesToBeUpdated reports. On delete
 * the held channel is announced as released.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.IO
{
    public abstract class ASRCOutput : BaseAlgorithm
    {
        /// <inheritdoc />
        public override string Caption => nameof(ASRCOutput);

        /// <inheritdoc />
        public override string UiReference => "/Algorithms/IO/ASRCOutput.qml";

        /// <inheritdoc />
        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => "/IO/ASRCOutput";

        public override string Documentation => "https://wiki.vendor.example/resources/tools-software/linux-drivers/audio/asrc-input-output";

        public override string Description => "Dummy ASRC output";

        /// <inheritdoc />
        public override string ComputeReference => null;

        /// <inheritdoc />
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        protected virtual string SelectedChannel { get; set; }
        /// <summary>
        /// Name of the first entry with a true value in the last TDM_INTERFACE received from
        /// another owner. It stays empty until then.
        /// </summary>
        private string target { get; set; }

        protected virtual string ReleasedChannel { get; set; }

        /// <summary>
        /// Stays null until a TDM_INTERFACE update from another owner arrives. While it is null,
        /// ReceiveIntraPluginMessage sends nothing.
        /// </summary>
        private ICollection<PluginProperty> tdmInterface;

        public ASRCOutput()
        {
            SelectedChannel = string.Empty;
            target = string.Empty;
            ReleasedChannel = string.Empty;

            var data1 = new PinChangedEventArgs();
            data1.NewPins.Add(new PinDefinition
            {
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsSource = false,
                IsTarget = true,
                Name = "Input",
                IsEnabled = true,
                RelativePosition = new Position(0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            // The pin goes through the PinChangedEventArgs overload of Configure, not the property
            // override below.
            Configure(this, data1);

            var data2 = new PluginPropertyChangedEventArgs();

            data2.NewProperties.Add(new PluginProperty
            {
                OwnerUid = Uid,
                Name = "SELECTED_CHANNEL",
                Value = string.Empty,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // Goes through the override below with OwnerUid equal to Uid, so
            // OnConfigureSelectedChannel takes the empty value as SelectedChannel and passes the
            // old empty value to ReleasedChannel.
            Configure(this, data2);
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base runs first, then new properties, then updated ones. If one batch carries a
            // SELECTED_CHANNEL in both lists, the updated value wins.
            base.Configure(sender, args);
            OnConfigureSelectedChannel(args);

            OnUpdateSelectedChannel(args);
        }

        /// <inheritdoc />
        public override void FinishUpdates()
        {
            var args = new PluginPropertyChangedEventArgs();
            //signals the UI is still loading
            args.UpdatedProperties.Add(new PluginProperty
            {
                OwnerUid = Uid,
                Name = "UI_MANAGER_IGNORES_INCOMING_PPU",
                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.SamelevelOutput
            });

            this.NotifyPropertyChanged(args);
        }

        /// <inheritdoc />
        public override PluginPropertyChangedEventArgs GetPropertiesToBeUpdated()
        {
            // Stays null while no target has been found, so the caller gets nothing to apply.
            PluginPropertyChangedEventArgs args = null;

            if (string.IsNullOrEmpty(target) == false)
            {
                args = new PluginPropertyChangedEventArgs();
                args.UpdatedProperties.Add(
                    new PluginProperty
                    {
                        Name = "SELECTED_CHANNEL",
                        OwnerUid = Uid,
                        Value = target,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyType = EPluginPropertyType.PluginSpecific
                    });
            }

            return args;
        }

        public override void HandleDelete()
        {
            var args = new PluginPropertyChangedEventArgs();
            // Announces the channel this block held so that it can be claimed again. If no channel
            // was ever chosen, the value is the empty string.
            args.UpdatedProperties.Add(new PluginProperty
            {
                OwnerUid = Uid,
                Name = "RELEASED_CHANNEL",
                Value = SelectedChannel,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.SamelevelOutput
            });

            this.NotifyPropertyChanged(args);
        }

        /// <inheritdoc />
        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            // Replies only when a TDM_INTERFACE collection was cached earlier. The cached
            // collection is sent back unchanged.
            if (args.Messages.Any(t => t.Key == "SET_COMMUNICATION_CHANNEL") && this.tdmInterface != null)
            {
                NotifyIntraPlugInMessage(
                    new IntraPluginMessageEventArgs("TDM_INTERFACE", this.tdmInterface));
            }
        }

        private void OnConfigureSelectedChannel(PluginPropertyChangedEventArgs args)
        {
            var notify = new PluginPropertyChangedEventArgs();
            // The match uses Contains, so any name containing SELECTED_CHANNEL counts. The Single
            // call further down also ignores the owner and throws if two such new properties are
            // present.
            if (args.NewProperties.Any(i => i.Name.Contains("SELECTED_CHANNEL") && i.OwnerUid == Uid))
            {
                // Every held property is given this block's Uid as owner before the channel is
                // taken.
                foreach (var property in _pluginProperties)
                {
                    property.OwnerUid = Uid;
                }

                // If "A" is held and "B" arrives, ReleasedChannel becomes "A" and SelectedChannel
                // becomes "B". Unlike the update path, this path makes no equality check and sends
                // no RELEASED_CHANNEL.
                ReleasedChannel = SelectedChannel;
                SelectedChannel = args.NewProperties.Single(i => i.Name.Contains("SELECTED_CHANNEL")).Value.ToString();


                notify.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "SELECTED_CHANNEL",
                    OwnerUid = Uid,
                    Value = SelectedChannel,
                    UpdateDirection = EPropertyUpdateDirection.SamelevelOutput,
                    PropertyType = EPluginPropertyType.PluginSpecific
                });
            }

            if (notify.UpdatedProperties.Any())
            {
                this.NotifyPropertyChanged(notify);
            }
        }

        private void OnUpdateSelectedChannel(PluginPropertyChangedEventArgs args)
        {
            var notify = new PluginPropertyChangedEventArgs();
            if (args.UpdatedProperties.Any(i => i.Name.Contains("SELECTED_CHANNEL") && i.OwnerUid == Uid))
            {
                // If the incoming value equals the held channel, nothing changes and nothing is
                // sent. For example, "A" followed by "A" produces no notification.
                if (SelectedChannel != args.UpdatedProperties
                        .Single(i => i.Name.Contains("SELECTED_CHANNEL")).Value.ToString())
                {
                    ReleasedChannel = SelectedChannel;
                    SelectedChannel = args.UpdatedProperties
                        .Single(i => i.Name.Contains("SELECTED_CHANNEL")).Value.ToString();

                    notify.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = "SELECTED_CHANNEL",
                        OwnerUid = Uid,
                        Value = SelectedChannel,
                        UpdateDirection = EPropertyUpdateDirection.SamelevelOutput,
                        PropertyType = EPluginPropertyType.PluginSpecific
                    });

                    // The released channel goes out in the same notification as the new selection,
                    // so both are seen together.
                    notify.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = "RELEASED_CHANNEL",
                        OwnerUid = Uid,
                        Value = ReleasedChannel,
                        UpdateDirection = EPropertyUpdateDirection.SamelevelOutput,
                        PropertyType = EPluginPropertyType.PluginSpecific
                    });
                }

                if (notify.UpdatedProperties.Any())
                {
                    this.NotifyPropertyChanged(notify);
                }
            }

            // Only a TDM_INTERFACE owned by another block is taken. Its value is expected to be a
            // collection of PluginProperty entries holding booleans.
            if (args.UpdatedProperties.Any(i => i.Name.Contains("TDM_INTERFACE") && i.OwnerUid != Uid))
            {
                this.tdmInterface = args.UpdatedProperties.Single(i => i.Name.Contains("TDM_INTERFACE") && i.OwnerUid != Uid).Value as
                    ICollection<PluginProperty>;

                foreach (var selected in this.tdmInterface)
                {
                    // Each value is cast to bool and the first true entry wins. If none is true,
                    // target keeps its previous value.
                    if ((bool)selected.Value)
                    {
                        target = selected.Name;
                        break;
                    }
                }

                // The collection is passed on to other parts of the same plugin whether or not a
                // target was found.
                NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs("TDM_INTERFACE", this.tdmInterface));
            }
        }
    }
}
