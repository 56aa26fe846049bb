/*
 * Synchronises plugin properties with the view model of a minimized view for an interface-write
 * control. Configure receives new, updated and deleted properties, keeps only those whose OwnerUid
 * equals this control's Uid, and writes them into the view model. While it writes, the
 * PropertyChanged handler is detached so the writes are not sent back. When the view model itself
 * raises a change, the handler copies the value into the matching stored plugin property and
 * reports it through NotifyPropertyChanged. An "IWChannels" intra-plugin message rebuilds the
 * channel list, keeping the current selection.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.Generic;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IO.InterfaceWrite
{
    public sealed class InterfaceWriteUI : BaseSigmaStudioControl
    {
        #region Private Fields
        /// <summary>
        /// The single view instance, created in the constructor and returned by GetView for every
        /// theme; its view model is the target of all property writes below.
        /// </summary>
        private Minimized minimized = null;

        /// <summary>
        /// Compared with each property's OwnerUid by the three filter methods, so it must be set
        /// before Configure is called or no property will match.
        /// </summary>
        private string _uid = null;
        #endregion Private Fields
        #region Constructor
        public InterfaceWriteUI()
        {
            minimized = new Minimized();
            // Subscribing here lets user edits in the view flow back to the host; the handlers
            // below detach and reattach this same delegate around their own writes.
            minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }
        #endregion Constructor
        #region Overrides
        public override void FinishUpdates()
        {
            this.NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs("FinishLoading", true));
        }

        public override Object GetView(string theme)
        {
            return minimized;
        }

        public override string Uid { get => _uid; set => _uid = value; }
        public override String Name => "Interface Write";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            
            // Each handler receives the whole args, not the loop variable, so it runs once per
            // entry in the list and processes the full filtered list each time; an empty list
            // skips the handler entirely.
            foreach (PluginProperty pluginProperty in args.NewProperties)
            {
                HandleNewProperties(args);
            }
            foreach (PluginProperty pluginProperty in args.UpdatedProperties)
            {
                HandleUpdatedProperties(args);
            }
            foreach (PluginProperty pluginProperty in args.DeletedProperties)
            {
                HandleDeletedProperties(args);
            }
        }

        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            if (args.Messages.Any(t => t.Key == "IWChannels"))
            {
                // If the message value is not a collection of plugin properties, the cast yields
                // null and nothing changes.
                ICollection<PluginProperty> datashuffletxMappings = args.Messages["IWChannels"] as ICollection<PluginProperty>;
                
                if (datashuffletxMappings!= null)
                {
                    string selectedIwChannel = minimized.ViewModel.SelectedIWChannel;
                    // With no current selection the list is left untouched.
                    if(!string.IsNullOrEmpty(selectedIwChannel))
                    {
                        // Detached so Clear, Add and the reassignment of the selection do not push
                        // property updates back to the host.
                        minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                        //Repopulate the channels with latest data
                        minimized.ViewModel.IWChannels.Clear();
                        // The selection is added first so it stays in the list even when the
                        // message marks it false or omits it. For example, selected "A" and a
                        // message holding A=true, B=true, C=false gives the list [A, B]. Selected
                        // "D" with the same message gives [D, A, B].
                        minimized.ViewModel.IWChannels.Add(selectedIwChannel);
                        foreach (var iwChannel in datashuffletxMappings)
                        {
                            // Only entries whose value is true are added, and a name already
                            // present is not added twice.
                            if ((bool)iwChannel.Value && !minimized.ViewModel.IWChannels.Any(t => t == iwChannel.Name))
                            {
                                minimized.ViewModel.IWChannels.Add(iwChannel.Name);
                            }
                        }
                        // Restoring the selection after the list was cleared keeps the view
                        // pointing at the same channel.
                        minimized.ViewModel.SelectedIWChannel = selectedIwChannel;

                        minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
                    }
                }
            }
        }

        #endregion Overrides
        #region EventHandlers
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var viewModel = sender as InterfaceWriteViewModel;
            PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs = null;
            PluginProperty pluginProperty = null;
            if (viewModel != null)
            {
                // Only view-model properties that share a name with a stored plugin property are
                // forwarded; other property changes are ignored.
                pluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (pluginProperty != null)
                {
                    // Reflection reads the current value by the changed property's name, so a
                    // view-model property and its plugin property must use identical names.
                    PropertyInfo propInfo = viewModel.GetType().GetProperty(e.PropertyName);
                    object value = propInfo.GetValue(viewModel);

                    pluginProperty.Value = value;
                    // A new PluginProperty is sent rather than the stored one. It carries the same
                    // name, value, owner and usage.
                    PluginProperty updatedPluginProperty = new PluginProperty() { Name = pluginProperty.Name, Value = pluginProperty.Value, OwnerUid = pluginProperty.OwnerUid, PropertyUsage = pluginProperty.PropertyUsage };
                    pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
                    pluginPropertyChangedEventArgs.UpdatedProperties.Add(updatedPluginProperty);

                    NotifyPropertyChanged(pluginPropertyChangedEventArgs);
                }                
            }
        }
        #endregion EventHandlers
        #region private methods
        private void HandleNewProperties(PluginPropertyChangedEventArgs args)
        {
            var processedProperties = FilterProperties(args.NewProperties);
            if (processedProperties.NewProperties.Any(a => a.Name == "SelectedIWChannel"))
            {
                minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

                var selectedIW = processedProperties.NewProperties.Single(a => a.Name == "SelectedIWChannel");
                var selectedIwChannelInString = selectedIW.Value as string;

                // The loaded selection seeds the channel list only when the list is still empty,
                // so the selection has an entry to point at before channel messages arrive. An
                // empty string is not added.
                if(minimized.ViewModel.IWChannels.Count == 0)
                {
                    if (selectedIwChannelInString != string.Empty)
                    {
                        minimized.ViewModel.IWChannels.Add(selectedIwChannelInString);
                    }
                }

                minimized.ViewModel.SelectedIWChannel = selectedIwChannelInString;


                minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            }

            // Every filtered property, including SelectedIWChannel, is also passed to the view
            // model's load routine, one at a time with the handler detached around each call.
            foreach (var property in processedProperties.NewProperties)
            {
                minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            }
        }

        /// <summary>
        /// The event-args object is used only as a container: just its NewProperties collection is
        /// filled, with the properties this control owns.
        /// </summary>
        private PluginPropertyChangedEventArgs FilterProperties(ICollection<PluginProperty> pluginProperties)
        {
            PluginPropertyChangedEventArgs processedProperties = new PluginPropertyChangedEventArgs();
            foreach (var pluginProperty in pluginProperties)
            {
                if (pluginProperty.OwnerUid == Uid)
                {
                    processedProperties.NewProperties.Add(pluginProperty);
                }
            }
            return processedProperties;
        }
        private void HandleUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            var processedProperties = FilterUpdatedProperties(args.UpdatedProperties);
            if (processedProperties.UpdatedProperties.Any(a => a.Name == "SelectedIWChannel"))
            {
                minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                // The handler is detached around this assignment so the host's own update is not
                // echoed back as a change.
                minimized.ViewModel.SelectedIWChannel = processedProperties.UpdatedProperties.FirstOrDefault(a => a.Name == "SelectedIWChannel").Value as string;
                minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            }
         
            foreach (var property in processedProperties.UpdatedProperties)
            {
                minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            }
        }

        private PluginPropertyChangedEventArgs FilterUpdatedProperties(ICollection<PluginProperty> pluginProperties)
        {
            PluginPropertyChangedEventArgs processedProperties = new PluginPropertyChangedEventArgs();
            foreach (var pluginProperty in pluginProperties)
            {
                if (pluginProperty.OwnerUid == Uid)
                {
                    processedProperties.UpdatedProperties.Add(pluginProperty);
                }
            }
            return processedProperties;
        }
        /// <summary>
        /// Unlike the other handlers, this method does not detach the PropertyChanged handler. If
        /// the view model raises a change when the selection is cleared, the empty value is
        /// forwarded to the host.
        /// </summary>
        private void HandleDeletedProperties(PluginPropertyChangedEventArgs args)
        {
            var processedProperties = FilterDeletedProperties(args.DeletedProperties);
            if (processedProperties.DeletedProperties.Any(a => a.Name == "SelectedIWChannel"))
            {
                minimized.ViewModel.SelectedIWChannel = string.Empty;
            }
            if (processedProperties.DeletedProperties.Any(a => a.Name == "IWChannels"))
            {
               minimized.ViewModel.IWChannels.Clear();
            }
        }

        /// <summary>
        /// Same owner filter as the other two filter methods, but the matches go into
        /// DeletedProperties so HandleDeletedProperties can check them by name.
        /// </summary>
        private PluginPropertyChangedEventArgs FilterDeletedProperties(ICollection<PluginProperty> pluginProperties)
        {
            PluginPropertyChangedEventArgs processedProperties = new PluginPropertyChangedEventArgs();
            foreach (var pluginProperty in pluginProperties)
            {
                if (pluginProperty.OwnerUid == Uid)
                {
                    processedProperties.DeletedProperties.Add(pluginProperty);
                }
            }
            return processedProperties;
        }
        #endregion Private methods
    }
}
