/*
 * Lets the user pick one GPIO channel on a block and keeps that choice in step with the host's
 * plugin properties. The channel list and selection live in MinimizedViewModel. Configure sends
 * new, updated and deleted properties to separate handlers, and each handler keeps only the
 * properties it is interested in. The list of available channels arrives as a
 * gpio_interface_message, either as an intra-plugin message or as an updated property owned by
 * another block. Either way, the list is rebuilt with the current selection first. A user's change
 * of selection goes back to the host as a selectedChannel update. The PropertyChanged handler is
 * detached during every programmatic change so those changes are not echoed back.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IO.GPIOInterfaceWrite
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using DortaTor.TypeDefinitions.Controls;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// This is the class, containing the UI, that is shown when the block is non-minimized.
    /// </summary>
    public sealed class GPIOInterfaceWriteUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// Holds the view and its view model for the whole life of the control; GetView always
        /// returns this same instance.
        /// </summary>
        private Minimized minimizedView;

        /// <summary>
        /// Initializes a new instance of the <see cref="GPIOInterfaceWriteUI" /> class.
        /// </summary>
        public GPIOInterfaceWriteUI()
        {
            this.minimizedView = new Minimized();
            // Subscribed for as long as the control lives. It is only detached briefly around
            // changes made by code.
            this.minimizedView.ViewModel.PropertyChanged += new PropertyChangedEventHandler(this.ViewModel_PropertyChanged);
        }

        #region BaseSigmaStudioControl Methods
        /// <summary>
        /// The name displayed on the block in SigmaStudio.
        /// </summary>
        public override string Name
        {
            get
            {
                return "GPIOInterfaceWrite";
            }
        }

        /// <summary>
        /// The version of this SigmaStudio control.
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version("1.0.0.0");
            }
        }

        /// <summary>
        /// Configures the block using the properties provided.
        /// </summary>
        /// <param name="sender">The type of update to configure control with.</param>
        /// <param name="args">The new properties to configure the control with.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Each handler runs only when its collection is non-empty. It runs once per entry, and
            // each time it is passed the whole args.
            foreach (var prop in args.NewProperties)
            {
                this.PluginsNewProperties(args);
            }

            foreach (var prop in args.UpdatedProperties)
            {
                this.PluginsUpdatedProperties(args);
            }

            foreach (var prop in args.DeletedProperties)
            {
                this.PluginsDeletedProperties(args);
            }
        }

        /// <summary>
        /// Receives messages from other instances of this UI.
        /// </summary>
        /// <param name="args">The Id/message pair.</param>
        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            if (args.Messages.Any(t => t.Key == "gpio_interface_message"))
            {
                // A message that is not a collection of PluginProperty gives null and is ignored.
                ICollection<PluginProperty> intraPluginSetting = args.Messages["gpio_interface_message"] as ICollection<PluginProperty>;
                if (intraPluginSetting != null)
                {
                    string selected = this.minimizedView.ViewModel.SelectedChannel;
                    // Without a current selection the list is left unchanged.
                    if (!string.IsNullOrEmpty(selected))
                    {
                        this.minimizedView.ViewModel.PropertyChanged -= new PropertyChangedEventHandler(this.ViewModel_PropertyChanged);
                        // The list is rebuilt starting with the current selection. This keeps the
                        // selection valid even if the message leaves it out.
                        this.minimizedView.ViewModel.Channels.Clear();
                        this.minimizedView.ViewModel.Channels.Add(selected);
                        foreach (PluginProperty prop in intraPluginSetting)
                        {
                            // Each property's Value must be a bool. A channel is added when it is
                            // true and not already listed. For example, with "GPIO2" selected and
                            // {GPIO1: true, GPIO2: true, GPIO3: false}, the list becomes [GPIO2,
                            // GPIO1].
                            if ((bool)prop.Value && !this.minimizedView.ViewModel.Channels.Any(t => t == prop.Name))
                            { 
                                this.minimizedView.ViewModel.Channels.Add(prop.Name);
                            }
                        }
                        // Writing selected back makes SelectedChannel end as it was before the
                        // list was rebuilt, whatever the list changes did to it.
                        this.minimizedView.ViewModel.SelectedChannel = selected;
                        this.minimizedView.ViewModel.PropertyChanged += new PropertyChangedEventHandler(this.ViewModel_PropertyChanged);
                    }
                }
            }
        }

        /// <summary>
        /// Once updates finish, asks through an intra-plugin message for the available channels.
        /// The replies come back through ReceiveIntraPluginMessage.
        /// </summary>
        public override void FinishUpdates()
        {
            this.NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs("get_gpio_available_channels", true));
        }

        /// <summary>
        /// The UI object shown when the SigmaStudio block is not minimized. This can be a subclass of UIElement or a path to a XAML file.
        /// </summary>
        /// <returns>An object that can be used to show the UI of the control.</returns>
        public override object GetView(string theme)
        {
            return this.minimizedView;
        }
        #endregion BaseSigmaStudioControl Methods
        
        /// <summary>
        /// Every view model change, whatever the property name, sends the current SelectedChannel.
        /// _pluginProperties must hold exactly one selectedChannel, or Single throws.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this._pluginProperties.Single(p => p.Name == "selectedChannel").Value = this.minimizedView.ViewModel.SelectedChannel;
            // The update is marked PluginSpecific, Samelevel and UserSetting.
            PluginProperty pluginProperty = new PluginProperty
            {
                Name = "selectedChannel",
                Value = this.minimizedView.ViewModel.SelectedChannel,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            };
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.UpdatedProperties.Add(pluginProperty);
            this.NotifyPropertyChanged(args);
        }
        
        /// <summary>
        /// Update a new plugin property.
        /// </summary>
        /// <param name="args">The argument containing the updated property.</param>
        private void PluginsNewProperties(PluginPropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs newProperties = this.BuildArgsForMyPropNew(args.NewProperties);
            if (newProperties.NewProperties.Any<PluginProperty>(t => t.Name == "selectedChannel"))
            {
                this.minimizedView.ViewModel.PropertyChanged -= new PropertyChangedEventHandler(this.ViewModel_PropertyChanged);
                // A value that is not a string becomes null.
                string selected = newProperties.NewProperties.Single<PluginProperty>(t => t.Name == "selectedChannel").Value as string;
                // When no list has arrived yet, the saved selection is added as the only entry so
                // it has something to match. An empty selection adds nothing.
                if (this.minimizedView.ViewModel.Channels.Count == 0 && selected != string.Empty)
                {
                    this.minimizedView.ViewModel.Channels.Add(selected);
                }
                this.minimizedView.ViewModel.SelectedChannel = selected;
                this.minimizedView.ViewModel.PropertyChanged += new PropertyChangedEventHandler(this.ViewModel_PropertyChanged);
            }
        }

        /// <summary>
        /// Keeps only this block's properties and puts them in NewProperties.
        /// BuildArgsForMyPropUpdated and BuildArgsForMyPropDeleted do the same for the other two
        /// collections.
        /// </summary>
        private PluginPropertyChangedEventArgs BuildArgsForMyPropNew(ICollection<PluginProperty> properties)
        {
            PluginPropertyChangedEventArgs ret = new PluginPropertyChangedEventArgs();
            foreach (PluginProperty prop in properties)
            {
                if (prop.OwnerUid == this.Uid)
                {
                    ret.NewProperties.Add(prop);
                }
            }

            return ret;
        }
        
        /// <summary>
        /// Update some plugin properties.
        /// </summary>
        /// <param name="args">The argument containing the updated properties.</param>
        private void PluginsUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            // Update SelectedChannel
            PluginPropertyChangedEventArgs myUpdatedProperties = this.BuildArgsForMyPropUpdated(args.UpdatedProperties);
            if (myUpdatedProperties.UpdatedProperties.Any<PluginProperty>(p => p.Name == "selectedChannel"))
            {
                this.minimizedView.ViewModel.PropertyChanged -= new PropertyChangedEventHandler(this.ViewModel_PropertyChanged);
                // The Any check above guarantees FirstOrDefault finds a property here.
                this.minimizedView.ViewModel.SelectedChannel = myUpdatedProperties.UpdatedProperties.FirstOrDefault<PluginProperty>(p => p.Name == "selectedChannel").Value as string;
                this.minimizedView.ViewModel.PropertyChanged += new PropertyChangedEventHandler(this.ViewModel_PropertyChanged);
            }

            // The available channels come from properties owned by other blocks. This block's own
            // properties were handled just above.
            PluginPropertyChangedEventArgs otherProperties = this.BuildArgsForOthers(args.UpdatedProperties);
            if (otherProperties.UpdatedProperties.Any<PluginProperty>(p => p.Name == "gpio_interface_message"))
            {
                PluginPropertyChangedEventArgs args2 = new PluginPropertyChangedEventArgs();
                // Single throws if more than one gpio_interface_message is in the same update.
                ICollection<PluginProperty> intraPluginSetting = otherProperties.UpdatedProperties.Single<PluginProperty>(t => t.Name == "gpio_interface_message").Value as ICollection<PluginProperty>;
                if (intraPluginSetting != null)
                {
                    string selected = this.minimizedView.ViewModel.SelectedChannel;
                    if (!string.IsNullOrEmpty(selected))
                    {
                        foreach (PluginProperty prop in intraPluginSetting)
                        {
                            args2.UpdatedProperties.Add(prop);
                        }
                        this.minimizedView.ViewModel.PropertyChanged -= new PropertyChangedEventHandler(this.ViewModel_PropertyChanged);
                        // Same rebuild as in ReceiveIntraPluginMessage: the selection first, then
                        // each channel whose value is true, with no duplicates.
                        this.minimizedView.ViewModel.Channels.Clear();
                        this.minimizedView.ViewModel.Channels.Add(selected);
                        foreach (PluginProperty prop in args2.UpdatedProperties as List<PluginProperty>)
                        {
                            if ((bool)prop.Value && !this.minimizedView.ViewModel.Channels.Any(t => t == prop.Name))
                            {
                                this.minimizedView.ViewModel.Channels.Add(prop.Name);
                            }
                        }
                        this.minimizedView.ViewModel.SelectedChannel = selected;
                        this.minimizedView.ViewModel.PropertyChanged += new PropertyChangedEventHandler(this.ViewModel_PropertyChanged);
                    }
                }
            }
        }

        /// <summary>
        /// The inverse of BuildArgsForMyPropUpdated: keeps properties whose owner is not this
        /// block.
        /// </summary>
        private PluginPropertyChangedEventArgs BuildArgsForOthers(ICollection<PluginProperty> properties)
        {
            PluginPropertyChangedEventArgs ret = new PluginPropertyChangedEventArgs();
            foreach (PluginProperty prop in properties)
            {
                if (prop.OwnerUid != this.Uid)
                {
                    ret.UpdatedProperties.Add(prop);
                }
            }
            return ret;
        }

        private PluginPropertyChangedEventArgs BuildArgsForMyPropUpdated(ICollection<PluginProperty> properties)
        {
            PluginPropertyChangedEventArgs ret = new PluginPropertyChangedEventArgs();
            foreach (PluginProperty prop in properties)
            {
                if (prop.OwnerUid == this.Uid)
                {
                    ret.UpdatedProperties.Add(prop);
                }
            }

            return ret;
        }


        /// <summary>
        /// Deleting selectedChannel clears the selection, and deleting gpio_interface_message
        /// empties the list. The handler stays attached here, so clearing the selection can send an
        /// update.
        /// </summary>
        private void PluginsDeletedProperties(PluginPropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs deletedProperties = this.BuildArgsForMyPropDeleted(args.DeletedProperties);
            if (deletedProperties.DeletedProperties.Any<PluginProperty>(p => p.Name == "selectedChannel"))
            {
                this.minimizedView.ViewModel.SelectedChannel = string.Empty;
            }

            if (deletedProperties.DeletedProperties.Any<PluginProperty>(p => p.Name == "gpio_interface_message"))
            {
                this.minimizedView.ViewModel.Channels.Clear();
            }
        }

        private PluginPropertyChangedEventArgs BuildArgsForMyPropDeleted(ICollection<PluginProperty> properties)
        {
            PluginPropertyChangedEventArgs ret = new PluginPropertyChangedEventArgs();
            foreach (PluginProperty prop in properties)
            {
                if (prop.OwnerUid == this.Uid)
                {
                    ret.DeletedProperties.Add(prop);
                }
            }

            return ret;
        }
    }
}
