using System;
using System.Collections.Generic;
using System.Linq;

using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.IO
{
    /// <summary>
    ///     Define a output plugin to the analog data in the compute block
    ///     The output plugin do not optain a valid ShapeCategory. Therefore the shape does not show up  in the 
    ///     shape menu in the Diagram. For the output plugins there will be a dedicated sub diagram where all outputs
    ///     have to be connected to.
    /// </summary>
    public abstract class OutputAlgorithm : BaseAlgorithm
    {
        #region Protected

        /// <summary>
        ///     Define the maximum number of input channels available for the output plugin
        /// </summary>
        protected virtual uint MaxChannels { get; } = 64;

        /// <summary>
        ///     Holds the currently selected channel that shall be fed from the analog pin to the plugin.
        /// </summary>
        protected virtual string SelectedChannel
        {
            get { return _selectedChannel; }
            set { _selectedChannel = value; }
        }

        /// <summary>
        ///     Holds the channel that has been released by the last change of the selected channel.
        /// </summary>
        protected virtual string ReleasedChannel
        {
            get { return _releasedChannel; }
            set { _releasedChannel = value; }
        }

        #endregion

        #region Private Fields

        private string _selectedChannel;

        /// <summary>
        /// The channel name that is pushed to the host by GetPropertiesToBeUpdated. It is empty
        /// until a supported-channel list marks a channel true.
        /// </summary>
        private string SelectedChannel_Name { get; set; }

        private string _releasedChannel;

        /// <summary>
        /// Stays null until another plugin sends its SupportedChannels list.
        /// </summary>
        private ICollection<PluginProperty> _supportedChannels;

        #endregion

        #region Constructor

        /// <summary>
        ///     Default Constructor
        /// </summary>
        public OutputAlgorithm()
        {
            // The fields start empty rather than null, so comparisons and notifications never see
            // a null channel before the first selection.
            _selectedChannel = string.Empty;
            SelectedChannel_Name = string.Empty;
            _releasedChannel = string.Empty;
            var update = new PinChangedEventArgs();
            update.NewPins.Add(new PinDefinition
            {
                PinType = EPinType.Analog, DataType = EDataType.Audio, IsSource = false, IsTarget = true, Name = "Data",
                IsEnabled = true, RelativePosition = new Position(0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel)
            });
            // Pins are registered through the same Configure path the host uses, so they pass
            // through the base class handling.
            Configure(this, update);
            var update2 = new PluginPropertyChangedEventArgs();
            // The selection property is hidden and starts empty. Passing it through Configure runs
            // ConfigureFromHostAppObjectChanged, so SelectedChannel is set to empty and a ToUi
            // notification is sent during construction.
            update2.NewProperties.Add(new PluginProperty { OwnerUid = Uid, Name = "SelectedChannel", Value = string.Empty, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.None});
            Configure(this, update2);
        }

        #endregion

        #region Update

        /// <summary>
        ///     Configure the plugin. This method will be called by the host environment if any of the properties provided have been
        ///     updated
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base handles the event first, then host-created properties are processed, then
            // property updates. Both steps below compare against SelectedChannel as it stands at
            // that moment.
            base.Configure(sender, args);
            ConfigureFromHostAppObjectChanged(args);
            ConfigureFromPluginPropertyChanged(args);
        }

        /// <summary>
        ///     Finishes the update of the properties.
        /// </summary>
        public override void FinishUpdates()
        {
            var args = new PluginPropertyChangedEventArgs();
            // Value is the boolean true, although the property type is declared as String.
            args.UpdatedProperties.Add(new PluginProperty { OwnerUid = Uid, Name = "ProcessingFinished", Value = true, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel});
            NotifyPropertyChanged(args);
        }

        /// <summary>
        ///     Request the properties to be updated. This method will be called repeatedly by the host environment.
        ///     By returning null, no update will be performed.
        /// </summary>
        public override PluginPropertyChangedEventArgs GetPropertiesToBeUpdated()
        {
            PluginPropertyChangedEventArgs args = null;
            // Returning null tells the host that no update is needed. This is the case until a
            // supported-channel list has marked a channel true.
            if (!string.IsNullOrEmpty(SelectedChannel_Name))
            {
                args = new PluginPropertyChangedEventArgs();
                args.UpdatedProperties.Add(new PluginProperty { Name = "SelectedChannel", OwnerUid = Uid, Value =SelectedChannel_Name , UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyType = EPluginPropertyType.PluginSpecific});
            }

            return args;
        }

        /// <summary>
        /// Handles the delete by notifying all interested parties of the released channel.
        /// </summary>
        public override void HandleDelete()
        {
            var update = new PluginPropertyChangedEventArgs();
            // The channel freed by the deletion is the one still selected, not ReleasedChannel,
            // which only holds the channel before the last change.
            update.UpdatedProperties.Add(new PluginProperty { OwnerUid = Uid, Name = "ReleasedChannel", Value = SelectedChannel, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel});
            NotifyPropertyChanged(update);
        }

        /// <summary>
        /// Receives the intra plugin message.
        /// </summary>
        /// <param name="args">The argument containing the messages.</param>
        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            // A request that arrives before any supported-channel list has been received is
            // silently ignored.
            if (args.Messages.Any(t => t.Key == "GetSupportedChannels") && _supportedChannels != null)
            {
                NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs("SupportedChannels", _supportedChannels));
            }
        }

        #endregion

        #region Documentation

        /// <summary>
        ///     Caption of the algorithm. Used in the diagram, therefore short and precise
        /// </summary>
        public override string Caption => "";

        /// <summary>
        ///     Gets the browser reference. The reference is used to load the correct UI. The Url is
        ///     'UiReference + Uid'
        /// </summary>
        /// <value>
        ///     The browser reference.
        /// </value>
        public override string UiReference => "{E672D4E7-42B0-4DFD-8323-40BEBA004854}";

        /// <summary>
        ///     Gets the reference used as expanded ui. As the ui of the plugin is not supposed to be bigger than minimized,
        ///     this method returns an empty string.
        /// </summary>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        ///     Location of the Plugin in the treeView. No structure will be constructed if last node doesn't exist.
        /// </summary>
        public override string TreeHierarchy => @"Algorithms\Base\";

        /// <summary>
        ///     Link to online documentation
        /// </summary>
        public override string Documentation => "http://wiki.vendor.example/resources/eval/user-guides/circuits-from-the-lab/cn0370/software/diagnostic_sw";

        /// <summary>
        ///     Description shown at the description-tooltip
        /// </summary>
        public override string Description => "";

        #endregion

        #region Compute

        /// <summary>
        ///     Reference to the compute section of the DTO
        /// </summary>
        public override string ComputeReference => null;

        /// <summary>
        ///     Gets the processing type for the compute block
        /// </summary>
        /// <value>
        ///     The type of the processing.
        /// </value>
        public override EProcessingType ProcessingType { get; } = EProcessingType.Block;


        /// <summary>
        ///     Gets the output type of the plugin. The BaseSoftwarePlugin provides the corresponding enumeration
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Sink;

        #endregion

        #region Update with eventargs

        /// <summary>
        ///     Configures the plugin from host application changed objects.
        /// </summary>
        /// <param name="args">The arguments.</param>
        private void ConfigureFromHostAppObjectChanged(PluginPropertyChangedEventArgs args)
        {
            var notifyArgs = new PluginPropertyChangedEventArgs();

            // Name matching uses Contains, so any property whose name includes SelectedChannel
            // counts as a match.
            if (args.NewProperties.Any(i => i.Name.Contains("SelectedChannel") && i.OwnerUid == Uid))
            {
                // Property owners are re-stamped with the current Uid before the new selection is
                // applied.
                foreach (var pluginProperty in _pluginProperties)
                    pluginProperty.OwnerUid = Uid;

                // The old selection is kept before it is overwritten, so the channel it frees can
                // still be read. Only SelectedChannel is notified on this path, unlike the
                // UpdatedProperties path below.
                ReleasedChannel = SelectedChannel;
                // The owner filter in the check above does not apply here. Single throws if the
                // incoming NewProperties hold more than one entry whose name contains
                // SelectedChannel, including entries of other owners.
                SelectedChannel = args.NewProperties.Single(t => t.Name.Contains("SelectedChannel")).Value.ToString();
                notifyArgs.UpdatedProperties.Add(new PluginProperty { Name = "SelectedChannel", OwnerUid = Uid, Value = SelectedChannel, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyType = EPluginPropertyType.PluginSpecific });
            }

            if (notifyArgs.UpdatedProperties.Any()) NotifyPropertyChanged(notifyArgs);
        }

        /// <summary>
        ///     Configures the specified arguments.
        /// </summary>
        /// <param name="args">The arguments.</param>
        private void ConfigureFromPluginPropertyChanged(PluginPropertyChangedEventArgs args)
        {
            var notifyArgs = new PluginPropertyChangedEventArgs();
            if (args.UpdatedProperties.Any(i => i.Name.Contains("SelectedChannel") && i.OwnerUid == Uid))
            {
                // A change is only reported when the value really differs, so a repeated update
                // never overwrites ReleasedChannel with the still selected channel.
                if (SelectedChannel != args.UpdatedProperties.Single(t => t.Name.Contains("SelectedChannel")).Value.ToString())
                {
                    ReleasedChannel = SelectedChannel;
                    SelectedChannel = args.UpdatedProperties.Single(t => t.Name.Contains("SelectedChannel")).Value.ToString();
                    notifyArgs.UpdatedProperties.Add(new PluginProperty { Name = "SelectedChannel", OwnerUid = Uid, Value = SelectedChannel, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyType = EPluginPropertyType.PluginSpecific });
                    notifyArgs.UpdatedProperties.Add(new PluginProperty { Name = "ReleasedChannel", OwnerUid = Uid, Value = ReleasedChannel, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyType = EPluginPropertyType.PluginSpecific });
                }

                if (notifyArgs.UpdatedProperties.Any()) NotifyPropertyChanged(notifyArgs);
            }
            if (args.UpdatedProperties.Any(i => i.Name.Contains("SupportedChannels") && i.OwnerUid != Uid))
            {
                // Another plugin's list is taken, never this block's own one. Single throws if two
                // foreign SupportedChannels entries arrive together, and a Value that is not an
                // ICollection<PluginProperty> becomes null, making the foreach below throw.
                _supportedChannels = args.UpdatedProperties.Single(t => t.Name.Contains("SupportedChannels") && t.OwnerUid != Uid).Value as ICollection<PluginProperty>;
                foreach (var channel in _supportedChannels)
                {
                    // Every channel value must be a boxed bool, or the cast throws. The first
                    // channel flagged true becomes the name reported by GetPropertiesToBeUpdated,
                    // and channels after it are not checked.
                    if ((bool)channel.Value)
                    {
                        SelectedChannel_Name = channel.Name;
                        break;
                    }
                }
                // The received list is forwarded again, so other output blocks get it without
                // asking. It is also kept so that later GetSupportedChannels requests can be
                // answered.
                NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs("SupportedChannels", _supportedChannels));
            }
        }

        #endregion
    }
}
