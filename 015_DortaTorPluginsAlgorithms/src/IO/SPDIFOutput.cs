using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Channels;

namespace DortaTor.Plugins.Algorithms.IO
{
    /// <summary>
    /// This class is the base for implementing a Channel based output - that is, an output that consumes a
    /// channel from the shared channel pool.
    /// </summary>
    public abstract class SPDIFOutput : BaseAlgorithm
    {
        #region fields

        /// <summary>
        /// Name of the first pick-list entry whose value was true. While it is empty,
        /// GetPropertiesToBeUpdated reports nothing.
        /// </summary>
        private string _boolString = string.Empty;
        private string _selectedChannel = string.Empty;
        private string _releasedChannel = string.Empty;
        /// <summary>
        /// Last pick list received from another block. It stays null until one arrives, and replies
        /// to PicList requests are suppressed while it is null.
        /// </summary>
        private ICollection<PluginProperty> _plugInMessagePlugInProps;

        #endregion

        #region properties

        /// <summary>
        /// Holds the channel name taken from the pool. It is empty until a consumption property is
        /// applied, and it is what HandleDelete releases.
        /// </summary>
        protected virtual string SelectedChannel
        {
            get { return _selectedChannel; }

            set { _selectedChannel = value; }
        }

        //store the channel released on pin change
        protected virtual string ReleasedChannel
        {
            get { return _releasedChannel; }

            set { _releasedChannel = value; }
        }

        #endregion


        #region Constructor

        /// <summary>
        /// This is the default constructor.
        /// </summary>
        public SPDIFOutput()
        {
            _boolString = string.Empty;
            _selectedChannel = string.Empty;
            _releasedChannel = string.Empty;
            PinChangedEventArgs pinChanged = new PinChangedEventArgs();

            PinDefinition targetPin =
                                        new PinDefinition
                                        { PinType = EPinType.Analog,
                                                        DataType = EDataType.Audio,
                                                        IsSource = false,
                                                        IsTarget = true,
                                                        Name = "Out",
                                                        IsEnabled = true,
                                                        RelativePosition =
                                                                new Position (0.0, 0.5),
                                                        ChannelName = PluginHelper.RegisterName (
                                                                new AudioChannel ()),
                                                        type = typeof (IChannel)
                                                    };
            pinChanged.NewPins.Add (targetPin);

            // The pin must be configured before the property is added, and the property is then
            // pushed through this block's own Configure override. Because it is created with
            // OwnerUid = Uid, ApplyNewProperties sees it as this block's own: it records the empty
            // ReleasedChannel, selects "", and sends an incoming update during construction.
            Configure (this, pinChanged);

            PluginPropertyChangedEventArgs propertyChanged = new PluginPropertyChangedEventArgs ();
            // Uid is read here inside the constructor, so it must already be assigned by
            // BaseAlgorithm before this point.
            PluginProperty chan = new PluginProperty { OwnerUid = Uid,
                                                                    Name = "AD2ChannelConsumptionOut",
                                                                    Value = string.Empty,
                                                                    PropertyType =
                                                                            EPluginPropertyType.PluginSpecific,
                                                                    UpdateDirection =
                                                                            EPropertyUpdateDirection
                                                                                    .SamelevelOutput,
                                                                    PropertyUsage =
                                                                            EPropertyUsage
                                                                                    .UserSetting
                                                                };
            propertyChanged.NewProperties.Add (chan);

            Configure (this, propertyChanged);
        }

        #endregion


        #region Public Interface

        #region BasePlugin Implementation

        /// <summary>
        /// This function parses the configuration properties and pin connections
        /// assigns appropriate variables used in child classes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure (sender, args);

            // New properties are handled before updated ones. When one args carries both, the
            // update is compared against the selection the new property just set.
            ApplyNewProperties (args);
            ApplyUpdatedProperties (args);
        }

        /// <summary>
        /// Inform the host software that any updates that need to be sent to it are complete.
        /// </summary>
        /// <remarks>
        /// It is possible that the host software will ask plugin for all updates at any time and not just
        /// at the completion of all updates. That is, the host software might re-initialize.
        /// </remarks>
        public override void FinishUpdates()
        {
            PluginPropertyChangedEventArgs updateProperties = new PluginPropertyChangedEventArgs ();
            updateProperties.UpdatedProperties.Add (
                    new PluginProperty { OwnerUid = Uid,
                                                   Name = "UpdateDAC",
                                                   Value = true,
                                                   PropertyType = EPluginPropertyType.PluginSpecific,
                                                   UpdateDirection =
                                                           EPropertyUpdateDirection.Samelevel
                                               });
            // Sent on every call, with no condition on whether anything changed.
            NotifyPropertyChanged (updateProperties);
        }

        /// <summary>
        /// This function is called by the fabric on calls to
        /// <see cref="DortaTor.Plugins.IOutputPlugin.GetPropertiesToBeUpdated" />
        /// </summary>
        /// <returns>Any updated <see cref="PluginProperty"/>s that need to be sent back to the host software.</returns>
        public override PluginPropertyChangedEventArgs GetPropertiesToBeUpdated()
        {
            PluginPropertyChangedEventArgs updates = null;
            // Returns null rather than an empty args until a pick list has marked some entry true.
            // Callers must accept null as meaning nothing to send.
            if (!string.IsNullOrEmpty (_boolString))
            {
                updates = new PluginPropertyChangedEventArgs ();
                updates.UpdatedProperties.Add (new PluginProperty
                                                       { Name = "AD2ChannelConsumptionOut",
                                                               OwnerUid = Uid,
                                                               Value = _boolString,
                                                               UpdateDirection =
                                                                       EPropertyUpdateDirection.
                                                                               SamelevelOutput,
                                                               PropertyType =
                                                                       EPluginPropertyType.PluginSpecific
                                                           });
            }

            return updates;
        }

        /// <summary>
        /// Called by the host software to de-initialize the plugin.
        /// </summary>
        public override void HandleDelete()
        {
            PluginPropertyChangedEventArgs updateProperties = new PluginPropertyChangedEventArgs ();
            // Hands the currently selected channel back to the shared pool on deletion. If nothing
            // was ever selected, the value sent is the empty string.
            updateProperties.UpdatedProperties.Add (
                    new PluginProperty { OwnerUid = Uid,
                                                   Name = "ChannelToRelease",
                                                   Value = SelectedChannel,
                                                   PropertyType = EPluginPropertyType.PluginSpecific,
                                                   UpdateDirection =
                                                           EPropertyUpdateDirection.Samelevel
                                               });
            NotifyPropertyChanged (updateProperties);
        }

        #endregion

        #region IIntraPluginMessageReceiver Implementation

        /// <summary>
        /// This function handles intra-plugin communication. Here we're only
        /// concerned about the PicList message, which is answered with the last received list.
        /// </summary>
        /// <param name="args"></param>
        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            // Answers only once a pick list has been received. Before that the request is ignored,
            // so a block that asks early gets no reply.
            if (args.Messages.Any (t => t.Key == "AD2ChannelConsumptionOutPicList") &&
                            _plugInMessagePlugInProps != null)
            {
                NotifyIntraPlugInMessage (
                        new IntraPluginMessageEventArgs (
                                "AD2ChannelConsumptionOutPicList",
                                _plugInMessagePlugInProps));
            }
        }

        #endregion

        #region ISpec Implementation

        /// <summary>
        /// A single word identifier for this plugin.
        /// </summary>
        public override string Caption
        {
            get { return "AD2 SPDIF Output"; }
        }

        /// <summary>
        /// A path relative to this assembly's execution path that points to an xaml file that will be used to render
        /// the property UI..
        /// </summary>
        public override string UiReference
        {
            get
            {
                return
                        "AD2SPDIFOutput_UserInterface.xaml";
            }
        }

        /// <summary>
        /// Not used.
        /// </summary>
        public override string DefaultExpandedUiReference
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// This is the Toolbox category directory that this plugin will appear in.
        /// </summary>
        public override string TreeHierarchy
        {
            get { return
                        "Transmitters"; }
        }

        /// <summary>
        /// A path relative to this assembly's execution path that points to an xml file that will be rendered
        /// as documentation for the plugin.
        /// </summary>
        public override string Documentation
        {
            get { return "AD2SPDIFOutputTransmitters.xml"; }
        }

        /// <summary>
        /// A brief description of the function of this plugin.
        /// </summary>
        public override string Description
        {
            get { return "AD2 SPDIF Output"; }
        }

        /// <summary>
        /// The compute library this plugin uses.
        /// </summary>
        public override string ComputeReference
        {
            get { return null; }
        }

        /// <summary>
        /// The <see cref="EShapeCategory"/> this plugin should be rendered as on a canvas.
        /// </summary>
        public override EShapeCategory ShapeCategory
        {
            get { return EShapeCategory.Source; }
        }

        #endregion

        #endregion


        #region Private Methods

        private void ApplyNewProperties(PluginPropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs updateProperties = new PluginPropertyChangedEventArgs ();

            if (args.NewProperties.Any (
                    i => i.Name.Contains ("AD2ChannelConsumptionOut") && i.OwnerUid == Uid))
            {
                // Stamps every existing plugin property with this block's Uid, so later owner
                // checks compare equal for properties that belong to this block.
                foreach (PluginProperty item in _pluginProperties)
                {
                    item.OwnerUid = Uid;
                }

                // On a new property the previous selection is only recorded, not released. Unlike
                // an update, no "ChannelToRelease" is sent here, and the host is re-notified even
                // if the value is the same.
                ReleasedChannel = SelectedChannel;
                // Single throws if args holds no match or more than one, regardless of owner.
                // Value must be non-null, or ToString throws.
                SelectedChannel =
                        args.NewProperties.Single (i =>
                                i.Name.Contains ("AD2ChannelConsumptionOut")).Value.ToString ();
                updateProperties.UpdatedProperties.Add (
                        new PluginProperty { Name = "AD2ChannelConsumptionOut",
                                                       OwnerUid = Uid,
                                                       Value = SelectedChannel,
                                                       UpdateDirection =
                                                               EPropertyUpdateDirection.Samelevel,
                                                       PropertyType =
                                                               EPluginPropertyType.PluginSpecific
                                                   });
            }

            if (updateProperties.UpdatedProperties.Any ())
            {
                NotifyPropertyChanged (updateProperties);
            }
        }

        private void ApplyUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs updateProperties = new PluginPropertyChangedEventArgs ();

            if (args.UpdatedProperties.Any (
                    i => i.Name.Contains ("AD2ChannelConsumptionOut") && i.OwnerUid == Uid))
            {
                // Single throws if more than one updated property owned by this block has a name
                // containing "AD2ChannelConsumptionOut". Entries from other blocks, such as a
                // pick-list arriving in the same args, are excluded by the OwnerUid filter.
                if (SelectedChannel !=
                        args.UpdatedProperties.Single (i =>
                                i.Name.Contains ("AD2ChannelConsumptionOut") && i.OwnerUid == Uid).Value.ToString ())
                {
                    // The old channel must be saved before it is overwritten, because the release
                    // request below sends ReleasedChannel back to the pool. If the channel goes
                    // from "A" to "B", the host receives B as selected and A to release.
                    ReleasedChannel = SelectedChannel;
                    SelectedChannel =
                            args.UpdatedProperties.Single (i =>
                                    i.Name.Contains ("AD2ChannelConsumptionOut") && i.OwnerUid == Uid).Value.ToString ();
                    updateProperties.UpdatedProperties.Add (
                            new PluginProperty { Name = "AD2ChannelConsumptionOut",
                                                           OwnerUid = Uid,
                                                           Value = SelectedChannel,
                                                           UpdateDirection =
                                                                   EPropertyUpdateDirection.Samelevel,
                                                           PropertyType =
                                                                   EPluginPropertyType.PluginSpecific
                                                       });
                    updateProperties.UpdatedProperties.Add (
                            new PluginProperty { Name = "ChannelToRelease",
                                                           OwnerUid = Uid,
                                                           Value = ReleasedChannel,
                                                           UpdateDirection =
                                                                   EPropertyUpdateDirection.Samelevel,
                                                           PropertyType =
                                                                   EPluginPropertyType.PluginSpecific
                                                       });
                }

                // Sent only when the value actually changed. Re-applying the same channel produces
                // no notification and releases nothing.
                if (updateProperties.UpdatedProperties.Any ())
                {
                    NotifyPropertyChanged (updateProperties);
                }
            }

            // The pick list comes from another block (OwnerUid differs from Uid), never from this
            // one. Contains also matches on this longer name, so the check above for
            // "AD2ChannelConsumptionOut" can be set off by a pick-list entry whose owner is this
            // block.
            if (args.UpdatedProperties.Any (
                    i => i.Name.Contains ("AD2ChannelConsumptionOutPicList") && i.OwnerUid != Uid))
            {
                // Stored as the cached pick list that ReceiveIntraPluginMessage replays. If Value
                // is not an ICollection<PluginProperty>, the "as" cast gives null and the foreach
                // below throws.
                _plugInMessagePlugInProps =
                        args.UpdatedProperties.Single (i =>
                                i.Name.Contains ("AD2ChannelConsumptionOutPicList") && i.OwnerUid != Uid)
                            .Value as ICollection<PluginProperty>;

                // Only the first entry whose Value is true is kept as the reported choice. Every
                // Value must be a bool, or the cast throws. If none is true, _boolString keeps its
                // earlier name, so the last reported choice stays in place.
                foreach (PluginProperty item in _plugInMessagePlugInProps)
                {
                    if ((bool) item.Value)
                    {
                        _boolString = item.Name;
                        break;
                    }
                }

                NotifyIntraPlugInMessage (
                        new IntraPluginMessageEventArgs (
                                "AD2ChannelConsumptionOutPicList",
                                _plugInMessagePlugInProps));
            }
        }

        #endregion
    }

}
