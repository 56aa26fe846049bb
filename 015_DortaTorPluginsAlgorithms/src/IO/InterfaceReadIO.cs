/*
 * Abstract base for IO read plugins that exposes one audio source pin and a user-set
 * SelectedIRChannel property, and tracks which channel is selected, released and reported as used.
 * Every property change goes through Configure, which first handles newly added properties in
 * ConfigureSelectedIRChannel and then updated ones in HandleIntraPluginMessage. A new selection
 * moves the previous value into ReleasedChannel, while an IOChannels collection from another owner
 * sets UsedChannel to the first entry whose value is true. That collection is cached and sent on
 * as an IOChannels intra-plugin message both when it arrives and whenever such a message is
 * received later. FinishUpdates, GetPropertiesToBeUpdated and HandleDelete publish their property
 * changes at the same level.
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
    public abstract class InterfaceReadIO : BaseAlgorithm
    {
        /// <summary>
        /// Stays null until an IOChannels update from another owner arrives, and until then
        /// ReceiveIntraPluginMessage sends nothing.
        /// </summary>
        private ICollection<PluginProperty> _ioChannels;
        private readonly EProcessingType processingType;

        protected abstract uint MaxChannels { get; }

        protected virtual string SelectedIRChannel { get; set; }
        /// <summary>
        /// Empty until an IOChannels collection with a true entry arrives, and while empty
        /// GetPropertiesToBeUpdated returns null.
        /// </summary>
        private string UsedChannel { get; set; }
        protected virtual string ReleasedChannel { get; set; }

        /// <summary>
        /// The three channel strings start empty, so the first selection leaves ReleasedChannel as
        /// an empty string rather than null.
        /// </summary>
        public InterfaceReadIO()
        {
            SelectedIRChannel = string.Empty;
            UsedChannel = string.Empty;
            ReleasedChannel = string.Empty;

            PinChangedEventArgs pinArgs = new PinChangedEventArgs();

            pinArgs.NewPins.Add(new PinDefinition
            {
                PinType = EPinType.Audio,
                DataType = EDataType.Audio,
                IsSource = true,
                IsTarget = false,
                Name = "Channel",
                IsEnabled = true,
                RelativePosition = new Position(1.0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            Configure(this, pinArgs);

            PluginPropertyChangedEventArgs propArgs = new PluginPropertyChangedEventArgs();

            propArgs.NewProperties.Add(new PluginProperty
            {
                OwnerUid = Uid,
                Name = nameof(SelectedIRChannel),
                Value = string.Empty,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // The property just added has this Uid and the SelectedIRChannel name, so
            // ConfigureSelectedIRChannel matches it at once: ReleasedChannel becomes "" and
            // SelectedIRChannel becomes "" (the empty Value's ToString), and an update is
            // published.
            Configure(this, propArgs);
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // New properties are handled before updated ones, so both paths may run and notify for
            // the same call.
            ConfigureSelectedIRChannel(args);
            HandleIntraPluginMessage(args);
        }

        /// <summary>
        /// Publishes a property named FinishUpdates with the value true instead of changing local
        /// state.
        /// </summary>
        public override void FinishUpdates()
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            args.UpdatedProperties.Add(new PluginProperty
            {
                OwnerUid = Uid,
                Name = nameof(FinishUpdates),
                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            NotifyPropertyChanged(args);
        }

        /// <summary>
        /// Returns null when no channel is in use, so callers must handle a null result; otherwise
        /// it reports UsedChannel as the SelectedIRChannel value.
        /// </summary>
        public override PluginPropertyChangedEventArgs GetPropertiesToBeUpdated()
        {
            PluginPropertyChangedEventArgs args = null;

            if (!string.IsNullOrEmpty(UsedChannel))
            {
                args = new PluginPropertyChangedEventArgs();

                args.UpdatedProperties.Add(new PluginProperty
                {
                    Name = nameof(SelectedIRChannel),
                    OwnerUid = Uid,
                    Value = UsedChannel,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyType = EPluginPropertyType.PluginSpecific
                });
            }

            return args;
        }

        /// <summary>
        /// Publishes the current selection under the name ReleasedChannel without clearing
        /// SelectedIRChannel locally.
        /// </summary>
        public override void HandleDelete()
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            args.UpdatedProperties.Add(new PluginProperty
            {
                OwnerUid = Uid,
                Name = nameof(ReleasedChannel),
                Value = SelectedIRChannel,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            NotifyPropertyChanged(args);
        }

        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            // Only the message keys are checked, and the reply carries the cached collection, not
            // anything taken from the incoming message.
            if (args.Messages.Any(i => i.Key == nameof(IntraPluginMessageKey.IOChannels)) && _ioChannels != null)
            {
                NotifyIntraPlugInMessage(
                    new IntraPluginMessageEventArgs(
                        nameof(IntraPluginMessageKey.IOChannels),
                        _ioChannels));
            }
        }

        private void ConfigureSelectedIRChannel(PluginPropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs tempArgs =
                new PluginPropertyChangedEventArgs();

            // The name match uses Contains, so any property whose name includes SelectedIRChannel
            // and whose owner is this Uid qualifies.
            if (args.NewProperties
                .Any(i => i.Name.Contains(nameof(SelectedIRChannel)) && i.OwnerUid == Uid))
            {
                // Rewrites the owner of every property held in _pluginProperties to this plugin's
                // Uid.
                foreach (PluginProperty property in _pluginProperties)
                {
                    property.OwnerUid = Uid;
                }

                // The old selection has to be saved before the overwrite. The Single call on the
                // next line needs exactly one new property whose name contains SelectedIRChannel,
                // whatever its owner, or it throws.
                ReleasedChannel = SelectedIRChannel;
                SelectedIRChannel = args.NewProperties.Single(i => i.Name.Contains(nameof(SelectedIRChannel))).Value.ToString();
                tempArgs.UpdatedProperties.Add(new PluginProperty
                {
                    Name = nameof(SelectedIRChannel),
                    OwnerUid = Uid,
                    Value = SelectedIRChannel,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyType = EPluginPropertyType.PluginSpecific
                });
            }

            if (tempArgs.UpdatedProperties.Any())
            {
                NotifyPropertyChanged(tempArgs);
            }
        }

        private void HandleIntraPluginMessage(PluginPropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs tempArgs =
                new PluginPropertyChangedEventArgs();

            if (args.UpdatedProperties
                .Any(i => i.Name.Contains(nameof(SelectedIRChannel)) && i.OwnerUid == Uid))
            {
                // A repeated update carrying the current value changes nothing and publishes
                // nothing. For example, with "A" selected, an update to "B" sets ReleasedChannel
                // to "A" and SelectedIRChannel to "B", and both are published.
                if (SelectedIRChannel != args.UpdatedProperties.Single(i => i.Name.Contains(nameof(SelectedIRChannel))).Value.ToString())
                {
                    ReleasedChannel = SelectedIRChannel;
                    SelectedIRChannel = args.UpdatedProperties.Single(i => i.Name.Contains(nameof(SelectedIRChannel))).Value.ToString();
                    tempArgs.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = nameof(SelectedIRChannel),
                        OwnerUid = Uid,
                        Value = SelectedIRChannel,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyType = EPluginPropertyType.PluginSpecific
                    });
                    tempArgs.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = nameof(ReleasedChannel),
                        OwnerUid = Uid,
                        Value = ReleasedChannel,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyType = EPluginPropertyType.PluginSpecific
                    });
                }

                if (tempArgs.UpdatedProperties.Any())
                {
                    NotifyPropertyChanged(tempArgs);
                }
            }

            // Only IOChannels updates from a different owner are taken, so this plugin's own
            // updates never replace the cache.
            if (args.UpdatedProperties
                .Any(i => i.Name.Contains(nameof(IntraPluginMessageKey.IOChannels)) && i.OwnerUid != Uid))
            {
                _ioChannels = args.UpdatedProperties
                    .Single(i => i.Name.Contains(nameof(IntraPluginMessageKey.IOChannels)) && i.OwnerUid != Uid).Value as ICollection<PluginProperty>;

                // Each property Value is cast to bool. The first true entry sets UsedChannel to
                // that property's name, and if none is true, UsedChannel keeps its earlier value.
                foreach (PluginProperty property in _ioChannels)
                {
                    if ((bool)property.Value)
                    {
                        UsedChannel = property.Name;
                        break;
                    }
                }

                // The newly cached collection is sent on under the IOChannels key as soon as it is
                // stored.
                NotifyIntraPlugInMessage(
                    new IntraPluginMessageEventArgs(
                        nameof(IntraPluginMessageKey.IOChannels),
                        _ioChannels));
            }
        }

        /// <summary>
        /// Fixed metadata returned to the host; ComputeReference is null and
        /// DefaultExpandedUiReference is empty.
        /// </summary>
        public override string Caption => "InterfaceReadIO";
        public override string UiReference => "AD.Interface.Read.Input.IO.v2.0.0";
        public override string DefaultExpandedUiReference => string.Empty;
        public override string TreeHierarchy => "AD.Interface.IO";
        public override string Documentation => "IO Read Plugin base class";
        public override string Description => "IO Read Plugin base class";
        public override string ComputeReference => null;
        /// <summary>
        /// Returns the readonly processingType field.
        /// </summary>
        public override EProcessingType ProcessingType => processingType;
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
    }
}
