/*
 * Links an interface-read control in the plugin framework to its WPF view model, keeping the
 * selected IR channel in step in both directions. Configure takes host changes, keeps only
 * properties whose OwnerUid matches this control's Uid, and pushes them into the view model.
 * ReceiveIntraPluginMessage rebuilds the channel list. User edits go back to the host through
 * HandleViewModelPropertyChanged as an updated property. Apart from deletion, each host-to-view
 * path detaches that handler and reattaches it afterwards, so values coming from the host are not
 * echoed back as user changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IO.InterfaceRead
{
    public sealed class InterfaceReadUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// The single view instance that GetView returns for every theme; its view model is the one
        /// the constructor subscribes to.
        /// </summary>
        private Minimized _minimized;
        private string _uid;

        public InterfaceReadUI()
        {
            _minimized = new Minimized();
            // Subscribed once here; other methods detach and reattach this same handler around
            // their own changes, so it must be attached between calls.
            _minimized.ViewModel.PropertyChanged += HandleViewModelPropertyChanged;
        }

        public override void FinishUpdates()
        {
            NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs(InterfaceReadConstants.UpdatesFinished, true));
        }

        public override object GetView(string theme)
        {
            return _minimized;
        }

        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        public override string Name { get { return InterfaceReadConstants.ControlName; } }

        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Each handler is called inside a loop over its own list, so it runs only when that
            // list is non-empty, and then once per entry, each time over the whole args.
            foreach (var p in args.NewProperties)
            {
                ConfigureNewProperties(args);
            }

            foreach (var p in args.UpdatedProperties)
            {
                ConfigureUpdatedProperties(args);
            }

            foreach (var p in args.DeletedProperties)
            {
                ConfigureDeletedProperties(args);
            }
        }

        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            // Only the IRChannelParameters message is handled; other message keys are ignored.
            if (args.Messages.Any(t => t.Key == InterfaceReadConstants.IRChannelParameters))
            {
                var updatedIrChannelParameters = args.Messages[InterfaceReadConstants.IRChannelParameters] as ICollection<PluginProperty>;
                if (updatedIrChannelParameters != null)
                {
                    // The current selection is captured before the list is cleared so it can be
                    // restored; when it is empty, the list is left as it is.
                    var selectedItem = _minimized.ViewModel.SelectedIRChannel.ToString();
                    if (!string.IsNullOrEmpty(selectedItem))
                    {
                        // Detached while the list is rebuilt and the selection restored, so these
                        // programmatic changes send no update back to the host.
                        _minimized.ViewModel.PropertyChanged -= HandleViewModelPropertyChanged;
                        _minimized.ViewModel.IRChannels.Clear();
                        // The previous selection is kept as the first entry, so it stays a valid
                        // choice even if no parameter enables it.
                        _minimized.ViewModel.IRChannels.Add(selectedItem);

                        foreach (var irParameter in updatedIrChannelParameters)
                        {
                            // Adds each parameter whose boolean Value is true and skips names
                            // already present. For a selection of A and parameters A true, B true
                            // and C false, the list becomes A, B.
                            if ((bool)irParameter.Value && !_minimized.ViewModel.IRChannels.Any(t=> t == irParameter.Name))
                            {
                                _minimized.ViewModel.IRChannels.Add(irParameter.Name);
                            }
                        }
                        
                        _minimized.ViewModel.SelectedIRChannel = selectedItem;
                        _minimized.ViewModel.PropertyChanged += HandleViewModelPropertyChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Runs for any view model property change, because e.PropertyName is not checked. It first
        /// writes the selection into _pluginProperties, where Single requires exactly one entry
        /// with that name. It then reports the selection to the host as an updated property owned
        /// by this Uid.
        /// </summary>
        private void HandleViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            _pluginProperties.Single(a => a.Name == InterfaceReadConstants.SelectedIRChannel).Value = _minimized.ViewModel.SelectedIRChannel;

            var property = new PluginProperty
            {
                Name = InterfaceReadConstants.SelectedIRChannel,
                Value = _minimized.ViewModel.SelectedIRChannel,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None | EPropertyUsage.UserSetting | EPropertyUsage.UserSetting
            };

            var eventArgs = new PluginPropertyChangedEventArgs();
            eventArgs.UpdatedProperties.Add(property);

            NotifyPropertyChanged(eventArgs);
        }

        private void ConfigureNewProperties(PluginPropertyChangedEventArgs args)
        {
            var ownedProperties = GetOwnedNewProperties(args.NewProperties);
            // Restores a saved selection. The list is seeded with it only when the list is empty,
            // which is not the case after construction because the view model starts with the
            // default channel, and only when the value is not an empty string.
            if (ownedProperties.NewProperties.Any(t => t.Name == InterfaceReadConstants.SelectedIRChannel))
            {
                _minimized.ViewModel.PropertyChanged -= HandleViewModelPropertyChanged;

                var irChannel = ownedProperties.NewProperties.Single(t => t.Name == InterfaceReadConstants.SelectedIRChannel).Value as string;

                if (_minimized.ViewModel.IRChannels.Count == 0 && irChannel != string.Empty)
                {
                    _minimized.ViewModel.IRChannels.Add(irChannel);
                }

                _minimized.ViewModel.SelectedIRChannel = irChannel;

                _minimized.ViewModel.PropertyChanged += HandleViewModelPropertyChanged;
            }

            // Each owned property is also copied by reflection onto the view model property of the
            // same name; names with no such property are ignored.
            foreach (var property in ownedProperties.NewProperties)
            {
                _minimized.ViewModel.PropertyChanged -= HandleViewModelPropertyChanged;
                _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                _minimized.ViewModel.PropertyChanged += HandleViewModelPropertyChanged;
            }
        }

        /// <summary>
        /// Returns new args whose NewProperties holds only the entries this control owns, in input
        /// order; the updated and deleted variants below do the same for their lists.
        /// </summary>
        private PluginPropertyChangedEventArgs GetOwnedNewProperties(ICollection<PluginProperty> args)
        {
            var localPluginProperties = new PluginPropertyChangedEventArgs();

            foreach (var property in args)
            {
                if (property.OwnerUid == Uid)
                {
                    localPluginProperties.NewProperties.Add(property);
                }
            }

            return localPluginProperties;
        }

        private void ConfigureUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            var ownedProperties = GetOwnedUpdatedProperties(args.UpdatedProperties);
            if (ownedProperties.UpdatedProperties.Any(t => t.Name == InterfaceReadConstants.SelectedIRChannel))
            {
                _minimized.ViewModel.PropertyChanged -= HandleViewModelPropertyChanged;

                // Any guarantees a match, so FirstOrDefault does not return null here; a value
                // that is not a string sets the selection to null.
                _minimized.ViewModel.SelectedIRChannel = ownedProperties.UpdatedProperties.FirstOrDefault(t => t.Name == InterfaceReadConstants.SelectedIRChannel).Value as string;

                _minimized.ViewModel.PropertyChanged += HandleViewModelPropertyChanged;
            }

            foreach (var property in ownedProperties.UpdatedProperties)
            {
                _minimized.ViewModel.PropertyChanged -= HandleViewModelPropertyChanged;
                _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                _minimized.ViewModel.PropertyChanged += HandleViewModelPropertyChanged;
            }
        }

        private PluginPropertyChangedEventArgs GetOwnedUpdatedProperties(ICollection<PluginProperty> args)
        {
            var localPluginProperties = new PluginPropertyChangedEventArgs();

            foreach (var property in args)
            {
                if (property.OwnerUid == Uid)
                {
                    localPluginProperties.UpdatedProperties.Add(property);
                }
            }

            return localPluginProperties;
        }

        private void ConfigureDeletedProperties(PluginPropertyChangedEventArgs args)
        {
            var ownedProperties = GetOwnedDeletedProperties(args.DeletedProperties);
            
            // The handler stays attached here, so clearing a non-empty selection is reported back
            // to the host through HandleViewModelPropertyChanged.
            if (ownedProperties.DeletedProperties.Any(t => t.Name == InterfaceReadConstants.SelectedIRChannel))
            {
                _minimized.ViewModel.SelectedIRChannel = string.Empty;
            }

            // Deleting the parameter set empties the channel list, including the default entry.
            if (ownedProperties.DeletedProperties.Any(t => t.Name == InterfaceReadConstants.IRChannelParameters))
            {
                _minimized.ViewModel.IRChannels.Clear();
            }
        }

        private PluginPropertyChangedEventArgs GetOwnedDeletedProperties(ICollection<PluginProperty> args)
        {
            var localPluginProperties = new PluginPropertyChangedEventArgs();

            foreach (var property in args)
            {
                if (property.OwnerUid == Uid)
                {
                    localPluginProperties.DeletedProperties.Add(property);
                }
            }

            return localPluginProperties;
        }
    }
}
