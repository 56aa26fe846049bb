/*
 * Keeps a channel dropdown in sync with plugin properties in both directions. Configure picks out
 * the properties whose OwnerUid matches this control's Uid and applies new, updated or deleted
 * SelectedChannel and Channels values to the view model. A user change goes the other way through
 * ChannelSelectionChanged, which stores the value and reports it as one updated property.
 * FinishUpdates sends an intra-plugin message, and an incoming message keyed by
 * MsgSigmaStudioPropertiesByTag rebuilds the channel list. Each change this class makes to the
 * view model is done with ChannelSelectionChanged unhooked, so only user edits are reported back.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.OutputInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class Output : BaseSigmaStudioControl
    {
        /// <summary>
        /// The view returned by GetView; its view model's PropertyChanged event is what drives
        /// outgoing selection updates.
        /// </summary>
        private Minimized _minimized;
        private string _uid;

        public Output()
        {
            _minimized = new Minimized();
            // Hooked once here; the other methods unhook and rehook it around their own writes, so
            // it ends up attached once after each of them.
            _minimized.ViewModel.PropertyChanged += ChannelSelectionChanged;
        }

        public override string Name => "DortaTor.Plugins.SigmaStudioControls.Algorithms.Output";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Each handler runs once per entry in its list and works on the whole batch, so an
            // empty list skips it entirely.
            foreach(PluginProperty pp in args.NewProperties)
            {
                NewPropertiesConfigure(args);
            }

            foreach(PluginProperty pp in args.UpdatedProperties)
            {
                UpdatedPropertiesConfigure(args);
            }

            foreach(PluginProperty pp in args.DeletedProperties)
            {
                DeletedPropertiesConfigure(args);
            }
        }

        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            // Only messages carrying the MsgSigmaStudioPropertiesByTag key are handled, and only
            // when that value is a collection of PluginProperty; anything else is ignored.
            if(args.Messages.Any(x => x.Key == MsgSigmaStudioPropertiesByTag))
            {
                if(args.Messages[MsgSigmaStudioPropertiesByTag] is ICollection<PluginProperty> msgProperties)
                {
                    //Transfer the current dropdown selection to a local string
                    string selectedCell = _minimized.ViewModel.SelectedChannel;
                    // With no current selection the dropdown is left unchanged. Example: selection
                    // "A" and message properties A=true, B=true, C=false give the list A, B with A
                    // still selected.
                    if(!string.IsNullOrEmpty(selectedCell))
                    {
                        //Disable property changed events from UI to update dropdown
                        _minimized.ViewModel.PropertyChanged -= ChannelSelectionChanged;

                        //Repopulate dropdown of ones specific to this algorithm
                        _minimized.ViewModel.Channels.Clear();
                        //Always add the initial selected dropdown item back in first
                        _minimized.ViewModel.Channels.Add(selectedCell);
                        //Add back the other dropdown values
                        foreach(PluginProperty property in msgProperties)
                        {
                            // Each value is unboxed to bool, so a value of any other type throws;
                            // the Any check keeps names unique, including the selection that was
                            // added first.
                            if((bool) property.Value == true && _minimized.ViewModel.Channels.Any(t => t == property.Name) == false)
                                _minimized.ViewModel.Channels.Add(property.Name);
                        }

                        //Restore initial dropdown selection (that was just erased)
                        _minimized.ViewModel.SelectedChannel = selectedCell;

                        //Enable property changed events to update plugin properties
                        _minimized.ViewModel.PropertyChanged += ChannelSelectionChanged;
                    }
                }
            }
        }

        public override void FinishUpdates()
        {
            // Sends a message keyed by MsgSigmaStudioPropertiesByOwnerName with the value true
            // once a batch of updates has been applied.
            NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs(MsgSigmaStudioPropertiesByOwnerName, true));
        }

        public override object GetView(string theme)
        {
            // The theme is not used; every call returns the same Minimized instance.
            return _minimized;
        }

        public override string Uid
        {
            // The filters compare each property's OwnerUid with this value, so it has to be set
            // before Configure for any property to match.
            get { return _uid; }
            set { _uid = value; }
        }

        #region Events

        void ChannelSelectionChanged(object sender, PropertyChangedEventArgs e)
        {
            // Single needs exactly one stored property named SelectedChannel and throws otherwise;
            // the stored copy is updated in place before the change is reported.
            _pluginProperties.Single(a => a.Name == SelectedChannel).Value = _minimized.ViewModel.SelectedChannel;

            PluginProperty pluginProperty = new PluginProperty();
            pluginProperty.Name = SelectedChannel;
            pluginProperty.Value = _minimized.ViewModel.SelectedChannel;
            pluginProperty.OwnerUid = Uid;
            // The outgoing property is a new object owned by this Uid and marked as a
            // plugin-specific user setting at the same level.
            pluginProperty.PropertyType = EPluginPropertyType.PluginSpecific;
            pluginProperty.UpdateDirection = EPropertyUpdateDirection.Samelevel;
            pluginProperty.PropertyUsage = EPropertyUsage.UserSetting;

            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.UpdatedProperties.Add(pluginProperty); // send only a "UpdatedProperties" = "UIPropertyChanges", not the entire list.

            NotifyPropertyChanged(args);
        }

        #endregion

        #region Methods

        void NewPropertiesConfigure(PluginPropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs properties = FilterOutNonMatchingNewUids(args.NewProperties);
            // Only properties owned by this Uid count here; the Single below throws if the batch
            // holds more than one SelectedChannel for it.
            if(properties.NewProperties.Any(a => a.Name == SelectedChannel))
            {
                _minimized.ViewModel.PropertyChanged -= ChannelSelectionChanged;
                string selectedChannel = properties.NewProperties.Single(a => a.Name == SelectedChannel).Value as string;
                // An empty dropdown is seeded with the loaded selection so that it has an item to
                // show; an empty-string selection is not added.
                if(_minimized.ViewModel.Channels.Count == 0 && selectedChannel != string.Empty)
                {
                    _minimized.ViewModel.Channels.Add(selectedChannel);
                }

                _minimized.ViewModel.SelectedChannel = selectedChannel;
                _minimized.ViewModel.PropertyChanged += ChannelSelectionChanged;
            }
        }

        PluginPropertyChangedEventArgs FilterOutNonMatchingNewUids(ICollection<PluginProperty> properties)
        {
            PluginPropertyChangedEventArgs result = new PluginPropertyChangedEventArgs();
            foreach(PluginProperty pp in properties)
            {
                // Matches go into NewProperties of a new args object, and its other lists stay
                // empty.
                if(pp.OwnerUid == Uid)
                {
                    result.NewProperties.Add(pp);
                }
            }
            return result;
        }

        void UpdatedPropertiesConfigure(PluginPropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs properties = FilterOutNonMatchingUpdatedUids(args.UpdatedProperties);
            if(properties.UpdatedProperties.Any(a => a.Name == SelectedChannel))
            {
                _minimized.ViewModel.PropertyChanged -= ChannelSelectionChanged;
                // FirstOrDefault takes the first match, and a value that is not a string becomes
                // null through the as cast.
                _minimized.ViewModel.SelectedChannel = properties.UpdatedProperties.FirstOrDefault(a => a.Name == SelectedChannel).Value as string;
                _minimized.ViewModel.PropertyChanged += ChannelSelectionChanged;
            }
        }

        PluginPropertyChangedEventArgs FilterOutNonMatchingUpdatedUids(ICollection<PluginProperty> properties)
        {
            PluginPropertyChangedEventArgs result = new PluginPropertyChangedEventArgs();
            foreach(PluginProperty pp in properties)
            {
                if(pp.OwnerUid == Uid)
                {
                    result.UpdatedProperties.Add(pp);
                }
            }
            return result;
        }

        void DeletedPropertiesConfigure(PluginPropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs properties = FilterOutNonMatchingDeletedUids(args.DeletedProperties);
            // Deleting the selection or the channel list only resets the UI; nothing is reported,
            // and the handler is unhooked while the selection is reset.
            if(properties.DeletedProperties.Any(a => a.Name == SelectedChannel))
            {
                _minimized.ViewModel.PropertyChanged -= ChannelSelectionChanged;
                _minimized.ViewModel.SelectedChannel = string.Empty;
                _minimized.ViewModel.PropertyChanged += ChannelSelectionChanged;
            }
            if(properties.DeletedProperties.Any(a => a.Name == Channels))
                _minimized.ViewModel.Channels.Clear();
        }

        /// <summary>
        /// Same filter as the two above, but it fills DeletedProperties.
        /// </summary>
        PluginPropertyChangedEventArgs FilterOutNonMatchingDeletedUids(ICollection<PluginProperty> properties)
        {
            PluginPropertyChangedEventArgs result = new PluginPropertyChangedEventArgs();
            foreach(PluginProperty pp in properties)
            {
                if(pp.OwnerUid == Uid)
                {
                    result.DeletedProperties.Add(pp);
                }
            }
            return result;
        }

        #endregion
    }
}
