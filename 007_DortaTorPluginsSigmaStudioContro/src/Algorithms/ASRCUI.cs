using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Threading;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.IO.ASRC;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class ASRCUI: BaseSigmaStudioControl
    {
        private Minimized _control;
        private string _uid;

        public ASRCUI()
        {
            _control = new Minimized();

            _control.ViewModel.PropertyChanged += ViewModelOnPropertyChanged;
        }

        public override string Name
        {
            get { return "SRC"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Each handler takes the whole args and filters it itself, so a handler runs once per
            // property in its list, not once per call; with three new properties
            // NewPropertiesHandler runs three times over the same data.
            foreach (PluginProperty plugInProperty in args.NewProperties)
            {
                NewPropertiesHandler(args);
            }
            foreach (PluginProperty plugInProperty in args.UpdatedProperties)
            {
                UpdatedPropertiesHandler(args);
            }
            foreach (PluginProperty plugInProperty in args.DeletedProperties)
            {
                DeletePropertiesHandler(args);
            }
        }

        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            if (args.Messages.Any(t => t.Key == Constants.PDC_CHANNELS))
            {
                var channels =
                    args.Messages[Constants.PDC_CHANNELS] as ICollection<PluginProperty>;
                if (channels != null)
                {
                    var selectedChannel = _control.ViewModel.SelectedChannel;
                    // With no selection yet, the list is left untouched, so channel reports that
                    // arrive before a selection exists are ignored.
                    if (!string.IsNullOrEmpty(selectedChannel))
                    {
                        // Unsubscribing first keeps the rebuild from echoing back to the host:
                        // clearing the list and reassigning SelectedChannel would otherwise fire
                        // ViewModelOnPropertyChanged and send a property update that the host did
                        // not cause.
                        _control.ViewModel.PropertyChanged -= ViewModelOnPropertyChanged;

                        // The current selection is put back first so it stays in the list even
                        // when its channel is no longer reported as enabled; a channel is only
                        // listed once because duplicates are skipped below.
                        _control.ViewModel.Channels.Clear();
                        _control.ViewModel.Channels.Add(selectedChannel);
                        
                        foreach (var property in channels)
                        {
                            // Each channel property's Value is cast directly to bool, so every
                            // entry in the channel collection must carry a boolean; only entries
                            // that are true become choices.
                            if ((bool)property.Value
                                && !_control.ViewModel.Channels.Any(t => t == property.Name))
                            {
                                _control.ViewModel.Channels.Add(property.Name);
                            }
                        }

                        // Reassigning restores the selection after Clear, which may have reset it
                        // in the bound list.
                        _control.ViewModel.SelectedChannel = selectedChannel;

                        _control.ViewModel.PropertyChanged += ViewModelOnPropertyChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Asking for channels once updates are finished lets the channel owner answer through
        /// ReceiveIntraPluginMessage after the selection has been restored, so the restored
        /// selection is kept at the head of the rebuilt list.
        /// </summary>
        public override void FinishUpdates()
        {
            //Send message for channel configuration
            NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs(
                Constants.PDC_REQUEST_CHANNELS, true
            ));
        }

        public override object GetView(string theme)
        {
            return _control;
        }

        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        private void ViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // Single requires exactly one SELECTED_MIXER_INPUT entry in _pluginProperties; with
            // none or more than one it throws, so this handler relies on that property having been
            // created before the user can change the selection.
            _pluginProperties.Single(a => a.Name == Constants.SELECTED_MIXER_INPUT).Value =
                _control.ViewModel.SelectedChannel;

            // The change goes to the host as an update marked for display and cache restore, which
            // is how the selection comes back when the design loads.
            var p = new PluginProperty
            {
                Name = Constants.SELECTED_MIXER_INPUT,
                Value = _control.ViewModel.SelectedChannel,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting | 
                EPropertyUsage.UserSetting
            };

            var args = new PluginPropertyChangedEventArgs();
            args.UpdatedProperties.Add(p);
            NotifyPropertyChanged(args);
        }

        private void NewPropertiesHandler(PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs)
        {
            var pluginPropertyChangedEventArgs1 = FilterForComponentNewProperties(
                pluginPropertyChangedEventArgs.NewProperties
            );
            if (pluginPropertyChangedEventArgs1.NewProperties
                .Any(a => a.Name == Constants.SELECTED_MIXER_INPUT))
            {
                //recall the properties that we care about

                //do not jump into a loop with the ViewModel notify property changed
                _control.ViewModel.PropertyChanged -= ViewModelOnPropertyChanged;

                var p = pluginPropertyChangedEventArgs1.NewProperties
                    .Single(a => a.Name == Constants.SELECTED_MIXER_INPUT)
                    .Value as string;

                // When no channel report has arrived yet, the stored value is added as the only
                // choice so the list can show it; an empty string is not added, although a null
                // from a non-string Value gets past this check.
                if (_control.ViewModel.Channels.Count == 0
                    && p != string.Empty)
                {
                    _control.ViewModel.Channels.Add(p);
                }

                // This is set even when p is null or empty, so loading an empty stored value
                // clears the selection.
                _control.ViewModel.SelectedChannel = p;

                _control.ViewModel.PropertyChanged += ViewModelOnPropertyChanged;
            }
        }

        /// <summary>
        /// Keeps only properties whose OwnerUid matches this block's Uid, so until Uid is set only
        /// properties with a null owner pass.
        /// </summary>
        private PluginPropertyChangedEventArgs FilterForComponentNewProperties(ICollection<PluginProperty> couldBeFromDifferentComponent)
        {
            //we have recieved a message with a bunch of properties
            //some of these properties may have been updated due to
            // a load or a change that occured within another part of
            // the system|we cannot directly filter for the
            // the eppt and the id because we need what may be
            // all parts of the system
            var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            foreach (PluginProperty plugInProperty in couldBeFromDifferentComponent
                .Where(plugInProperty => plugInProperty.OwnerUid == Uid))
            {
                pluginPropertyChangedEventArgs.NewProperties.Add(plugInProperty);
            }
            return pluginPropertyChangedEventArgs;
        }

        private void UpdatedPropertiesHandler(PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs)
        {
            var pluginPropertyChangedEventArgs1 = FilterForComponentUpdatedProperties(
                pluginPropertyChangedEventArgs.UpdatedProperties
            );
            if (pluginPropertyChangedEventArgs1.UpdatedProperties
                .Any(a => a.Name == Constants.SELECTED_MIXER_INPUT))
            {
                //recall the properties that we care about

                //do not jump into a loop with the ViewModel notify property changed
                _control.ViewModel.PropertyChanged -= ViewModelOnPropertyChanged;

                // FirstOrDefault cannot return null here because the Any check above already found
                // a match.
                _control.ViewModel.SelectedChannel = pluginPropertyChangedEventArgs1.UpdatedProperties
                    .FirstOrDefault(a => a.Name == Constants.SELECTED_MIXER_INPUT)
                    .Value as string;

                _control.ViewModel.PropertyChanged += ViewModelOnPropertyChanged;
            }

            // Properties owned by other blocks are looked at separately; that is where a channel
            // report sent in place of an intra-plugin message shows up.
            var pluginPropertyChangedEventArgs2 = RemoteFilterForComponentUpdatedProperties(
                pluginPropertyChangedEventArgs.UpdatedProperties
            );

            // remote update
            if (pluginPropertyChangedEventArgs2.UpdatedProperties
                .Any(a => a.Name == Constants.PDC_CHANNELS))
            {
                var newChannelPPArgs = new PluginPropertyChangedEventArgs();

                // Single throws if more than one foreign PDC_CHANNELS entry arrives in the same
                // update.
                var channels = 
                    pluginPropertyChangedEventArgs2
                        .UpdatedProperties
                        .Single(a => a.Name == Constants.PDC_CHANNELS)
                        .Value as ICollection<PluginProperty>;

                if (channels != null)
                {
                    var selectedChannel =_control.ViewModel.SelectedChannel;
                    if (!string.IsNullOrEmpty(selectedChannel))
                    {
                        foreach (var property in channels)
                        {
                            // The channels are copied into a fresh args object so the loop below
                            // iterates a List; the "as List<PluginProperty>" cast relies on
                            // UpdatedProperties being a List, otherwise the foreach gets null and
                            // throws.
                            newChannelPPArgs
                                .UpdatedProperties
                                .Add(property);
                        }

                        _control.ViewModel.PropertyChanged -= ViewModelOnPropertyChanged;

                        _control.ViewModel.Channels.Clear();
                        _control.ViewModel.Channels.Add(selectedChannel);

                        foreach (var property in newChannelPPArgs.UpdatedProperties as List<PluginProperty>)
                        {
                            if ((bool)property.Value
                                && !_control.ViewModel.Channels.Any(t => t == property.Name))
                            {
                                _control.ViewModel.Channels.Add(property.Name);
                            }
                        }

                        _control.ViewModel.SelectedChannel = selectedChannel;

                        _control.ViewModel.PropertyChanged += ViewModelOnPropertyChanged;
                    }
                }
            }
        }

        private PluginPropertyChangedEventArgs FilterForComponentUpdatedProperties(ICollection<PluginProperty> couldBeFromDifferentComponent)
        {
            //we have recieved a message with a bunch of properties
            //some of these properties may have been updated due to
            // a load or a change that occured within another part of
            // the system|we cannot directly filter for the
            // the eppt and the id because we need what may be
            // all parts of the system
            var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            foreach (PluginProperty plugInProperty in couldBeFromDifferentComponent
                .Where(plugInProperty => plugInProperty.OwnerUid == Uid))
            {
                pluginPropertyChangedEventArgs.UpdatedProperties.Add(plugInProperty);
            }
            return pluginPropertyChangedEventArgs;
        }

        /// <summary>
        /// Unlike the other filters, this keeps properties owned by other blocks.
        /// </summary>
        private PluginPropertyChangedEventArgs RemoteFilterForComponentUpdatedProperties(ICollection<PluginProperty> couldBeFromDifferentComponent)
        {
            //we have recieved a message with a bunch of properties
            //some of these properties may have been updated due to
            // a load or a change that occured within another part of
            // the system|we cannot directly filter for the
            // the eppt and the id because we need what may be
            // all parts of the system
            var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            foreach (PluginProperty plugInProperty in couldBeFromDifferentComponent
                .Where(plugInProperty => plugInProperty.OwnerUid != Uid))
            {
                pluginPropertyChangedEventArgs.UpdatedProperties.Add(plugInProperty);
            }
            return pluginPropertyChangedEventArgs;
        }

        private void DeletePropertiesHandler(PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs)
        {
            var pluginPropertyChangedEventArgs1 = FilterForComponentDeletedProperties(
                pluginPropertyChangedEventArgs.DeletedProperties
            );

            if (pluginPropertyChangedEventArgs1
                .DeletedProperties
                .Any(a => a.Name == Constants.SELECTED_MIXER_INPUT))
            {
                // Detached first, so clearing the selection sends no update for the removed
                // SELECTED_MIXER_INPUT.
                _control.ViewModel.PropertyChanged -= ViewModelOnPropertyChanged;
                _control.ViewModel.SelectedChannel = string.Empty;
            }

            if (pluginPropertyChangedEventArgs1
                .DeletedProperties
                .Any(a => a.Name == Constants.PDC_CHANNELS))
            {
                // Clearing the list does not unsubscribe either, so any selection change it
                // triggers is reported to the host.
                _control.ViewModel.Channels.Clear();
            }
        }

        private PluginPropertyChangedEventArgs FilterForComponentDeletedProperties(ICollection<PluginProperty> couldBeFromDifferentComponent)
        {
            //we have recieved a message with a bunch of properties
            //some of these properties may have been updated due to
            // a load or a change that occured within another part of
            // the system|we cannot directly filter for the
            // the eppt and the id because we need what may be
            // all parts of the system
            var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            foreach (PluginProperty plugInProperty in couldBeFromDifferentComponent
                .Where(plugInProperty => plugInProperty.OwnerUid == Uid))
            {
                pluginPropertyChangedEventArgs.DeletedProperties.Add(plugInProperty);
            }
            return pluginPropertyChangedEventArgs;
        }
    }
}
