/*
 * Keeps a channel picker view in step with the plugin's properties: the view's selected channel is
 * stored as the "SelectedChannel" property, and its list of choices comes from other owners'
 * "AvailableChannels" data. Incoming property changes go through Configure, are split by owner
 * Uid, and then either set the view's selection or rebuild its channel list. A change made in the
 * view reaches ViewModel_PropertyChanged, which writes the new value into _pluginProperties and
 * sends it out as an updated property. Whenever the code itself changes the view, it first
 * detaches that handler so the change is not reported back out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    using TypeDefinitions.Controls;
    using TypeDefinitions.Events;
    using TypeDefinitions.Plugins;
    using IO.GPIO;

    public sealed class GPIOUI : BaseSigmaStudioControl
    {
        public override string Name => @"GPIO";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// View returned by GetView; its ViewModel holds the Channels list and SelectedChannel
        /// value that every method below reads or changes.
        /// </summary>
        Minimized _minimized;

        public GPIOUI()
        {
            _minimized = new Minimized();
            // Subscribed here so user changes are sent out; handlers below detach and reattach it
            // around their own changes to the view.
            _minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // The handler receives the whole args and does its own owner filtering; it runs once
            // for each entry, so an empty collection skips it.
            foreach (var property in args.NewProperties)
            {
                HandleNewProperties(args);
            }

            foreach (var property in args.UpdatedProperties)
            {
                HandleUpdatedProperties(args);
            }

            foreach (var property in args.DeletedProperties)
            {
                HandleDeletedProperties(args);
            }
        }

        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            // Only a message keyed "AvailableChannels" whose value is a collection of
            // PluginProperty is acted on; any other message is ignored.
            if (args.Messages.Any(t => t.Key == "AvailableChannels"))
            {
                if (args.Messages["AvailableChannels"] is ICollection<PluginProperty> availableChannels)
                {
                    string temp = _minimized.ViewModel.SelectedChannel;

                    // With no current selection (null or empty), the list is left unchanged.
                    if (!string.IsNullOrEmpty(temp))
                    {
                        // Detached so that clearing and refilling the list and resetting the
                        // selection do not raise an outgoing SelectedChannel update.
                        _minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

                        _minimized.ViewModel.Channels.Clear();
                        // The current selection is kept as the first entry. For example, with "B"
                        // selected and entries A=true, B=true, C=false, the list becomes B, A: C
                        // is skipped and the duplicate B is not added again.
                        _minimized.ViewModel.Channels.Add(temp);
                        foreach (var availableChannel in availableChannels)
                        {
                            // Each Value is unboxed to bool, so a non-bool value throws
                            // InvalidCastException.
                            if ((bool) availableChannel.Value)
                            {
                                if (!_minimized.ViewModel.Channels.Any(t => t == availableChannel.Name))
                                {
                                    _minimized.ViewModel.Channels.Add(availableChannel.Name);
                                }
                            }
                        }

                        // Puts the saved selection back after the list has been rebuilt.
                        _minimized.ViewModel.SelectedChannel = temp;

                        _minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
                    }
                }
            }
        }

        public override void FinishUpdates()
        {
            // Called after a batch of configuration; tells the plugin's other controls that this
            // control has received everything.
            NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs("AllControlsReceived", true));
        }
        
        public override object GetView(string theme)
        {
            return _minimized;
        }

        void ViewModel_PropertyChanged(object a, PropertyChangedEventArgs b)
        {
            // Single throws if _pluginProperties has no entry named "SelectedChannel", or more
            // than one.
            _pluginProperties.Single(t => t.Name == "SelectedChannel").Value = _minimized.ViewModel.SelectedChannel;

            // Outgoing update tagged with this control's Uid, so receivers can recognise it as
            // this control's property.
            PluginProperty property = new PluginProperty
            {
                Name = "SelectedChannel",
                Value = _minimized.ViewModel.SelectedChannel,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.SamelevelOutput,
                PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting
            };

            PluginPropertyChangedEventArgs changedArgs = new PluginPropertyChangedEventArgs
            {
                UpdatedProperties =
                {
                    property
                }
            };

            NotifyPropertyChanged(changedArgs);
        }

        void HandleNewProperties(PluginPropertyChangedEventArgs args)
        {
            // Keeps only the properties owned by this control's Uid.
            PluginPropertyChangedEventArgs myProperties = OnlyMyProperties(args.NewProperties);

            if (myProperties.NewProperties.Any(t => t.Name == "SelectedChannel"))
            {
                _minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

                // The "as" cast gives null when the value is not a string.
                string temp = myProperties.NewProperties.Single(t => t.Name == "SelectedChannel").Value as string;

                // Adds the value to an empty list so the selection has a matching entry. An empty
                // string is not added; null passes this test and is added.
                if (_minimized.ViewModel.Channels.Count == 0 && temp != string.Empty)
                {
                    _minimized.ViewModel.Channels.Add(temp);
                }

                _minimized.ViewModel.SelectedChannel = temp;

                _minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            }
        }

        /// <summary>
        /// Copies the entries owned by this Uid into the NewProperties of a fresh args object,
        /// leaving the input collection unchanged.
        /// </summary>
        PluginPropertyChangedEventArgs OnlyMyProperties(ICollection<PluginProperty> args)
        {
            PluginPropertyChangedEventArgs returnValue = new PluginPropertyChangedEventArgs();
            foreach (var property in args)
            {
                if (property.OwnerUid == Uid)
                {
                    returnValue.NewProperties.Add(property);
                }
            }
            return returnValue;
        }

        void HandleUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs myProperties = OnlyMyUpdatedProperties(args.UpdatedProperties);

            // A SelectedChannel update from this control's own owner only sets the view; the
            // handler is detached, so nothing is sent back out.
            if (myProperties.UpdatedProperties.Any(t => t.Name == "SelectedChannel"))
            {
                _minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

                _minimized.ViewModel.SelectedChannel = myProperties.UpdatedProperties.FirstOrDefault(t => t.Name == "SelectedChannel").Value as string;

                _minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            }

            // AvailableChannels comes from other owners, so it is matched only among updates whose
            // OwnerUid differs from this control's Uid.
            PluginPropertyChangedEventArgs otherProperties = OnlyOtherProperties(args.UpdatedProperties);

            if (otherProperties.UpdatedProperties.Any(t => t.Name == "AvailableChannels"))
            {
                PluginPropertyChangedEventArgs availableChannels = new PluginPropertyChangedEventArgs();

                // Single throws if other owners send more than one AvailableChannels update. A
                // value that is not a PluginProperty collection gives null and is ignored.
                ICollection<PluginProperty> channels = otherProperties.UpdatedProperties.Single(t => t.Name == "AvailableChannels").Value as ICollection<PluginProperty>;

                if (channels != null)
                {
                    string temp = _minimized.ViewModel.SelectedChannel;

                    // This follows the same rebuild rule as ReceiveIntraPluginMessage: the
                    // selection is kept first and only enabled, unlisted names are appended.
                    if (!string.IsNullOrEmpty(temp))
                    {
                        foreach (var channel in channels)
                        {
                            availableChannels.UpdatedProperties.Add(channel);
                        }

                        _minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

                        _minimized.ViewModel.Channels.Clear();
                        _minimized.ViewModel.Channels.Add(temp);

                        foreach (var channel in availableChannels.UpdatedProperties as List<PluginProperty>)
                        {
                            if ((bool) channel.Value)
                            {
                                if (!_minimized.ViewModel.Channels.Any(t => t == channel.Name))
                                {
                                    _minimized.ViewModel.Channels.Add(channel.Name);
                                }
                            }
                        }

                        _minimized.ViewModel.SelectedChannel = temp;

                        _minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the updates whose OwnerUid is not this control's Uid.
        /// </summary>
        PluginPropertyChangedEventArgs OnlyOtherProperties(ICollection<PluginProperty> args)
        {
            PluginPropertyChangedEventArgs returnValue = new PluginPropertyChangedEventArgs();
            foreach (var property in args)
            {
                if (property.OwnerUid != Uid)
                {
                    returnValue.UpdatedProperties.Add(property);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Same owner filter as OnlyMyProperties, but the matches go into UpdatedProperties.
        /// </summary>
        PluginPropertyChangedEventArgs OnlyMyUpdatedProperties(ICollection<PluginProperty> args)
        {
            PluginPropertyChangedEventArgs returnValue = new PluginPropertyChangedEventArgs();
            foreach (var property in args)
            {
                if (property.OwnerUid == Uid)
                {
                    returnValue.UpdatedProperties.Add(property);
                }
            }
            return returnValue;
        }

        void HandleDeletedProperties(PluginPropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs myProperties = OnlyMyDeletedProperties(args.DeletedProperties);

            if (myProperties.DeletedProperties.Any(t => t.Name == "SelectedChannel"))
            {
                // Detached first, so clearing the selection is not reported for the deleted
                // property.
                _minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                // Deleting the SelectedChannel property resets the view's selection to an empty
                // string.
                _minimized.ViewModel.SelectedChannel = string.Empty;
            }

            if (myProperties.DeletedProperties.Any(t => t.Name == "AvailableChannels"))
            {
                // Deleting this owner's AvailableChannels empties the list of choices but does not
                // change the selection.
                _minimized.ViewModel.Channels.Clear();
            }
        }

        /// <summary>
        /// Same owner filter, with the matches placed in DeletedProperties.
        /// </summary>
        PluginPropertyChangedEventArgs OnlyMyDeletedProperties(ICollection<PluginProperty> args)
        {
            PluginPropertyChangedEventArgs returnValue = new PluginPropertyChangedEventArgs();
            foreach (var property in args)
            {
                if (property.OwnerUid == Uid)
                {
                    returnValue.DeletedProperties.Add(property);
                }
            }
            return returnValue;
        }
    }
}
