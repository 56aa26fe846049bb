/*
 * Connects a device picker to the host's plugin messages and to the saved "SelectedDevice" plugin
 * property. Incoming messages set the connection flag and merge the reported device IDs into the
 * view model's list, then choose which ID is selected. When the selection changes in the view
 * model, _OnChange writes it back to the property list and raises a property-changed notification.
 * _deviceID holds the ID that FinishUpdates broadcasts; it stays 0 until a device list message or
 * a handled selection change sets it.
 */
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.SigmaStudioControls.Communication.AardvarkInternals;
using System;
using System.Linq;
using System.Numerics;

namespace DortaTor.Plugins.SigmaStudioControls.Communication.AardvarkInternals
{
    public sealed class Aardvark : BaseSigmaStudioControl
    {
        private Minimized _minimized;
        private uint _deviceID;

        public Aardvark()
        {
            _minimized = new Minimized();
            // Subscribed before any message arrives, so every later change to SelectedDevice,
            // whether from the user, Configure or ReceiveIntraPluginMessage, is pushed back
            // through _OnChange.
            _minimized.ViewModel.PropertyChanged += _OnChange;
        }

        public override string Name
        {
            get
            {
                return "Aardvark Configuration";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        public override void FinishUpdates()
        {
            NotifyIntraPlugInMessage(new DortaTor.TypeDefinitions.Events.IntraPluginMessageEventArgs("AUTOSAFE_EVENT_GENERAL", true));
            // Broadcasts the current device ID under the Aardvark key; this is 0 if no device has
            // been chosen yet.
            NotifyIntraPlugInMessage(new DortaTor.TypeDefinitions.Events.IntraPluginMessageEventArgs(ControlConstants.AARDVARK_UID, _deviceID));
        }

        public override void ReceiveIntraPluginMessage(DortaTor.TypeDefinitions.Events.IntraPluginMessageEventArgs args)
        {
            foreach (var pair in args.Messages)
            {
                if (pair.Key == "IsConnected")
                {
                    _minimized.ViewModel.IsConnected = Convert.ToBoolean(pair.Value, System.Globalization.CultureInfo.CurrentCulture);
                }
                else if (pair.Key == ControlConstants.AARDVARK_VALUE)
                {
                    // The saved selection is read again on each device list message; a null value
                    // converts to 0, which means no device is selected.
                    _deviceID = Convert.ToUInt32(_pluginProperties.FirstOrDefault(t => t.Name == "SelectedDevice").Value);
                    var ids = pair.Value as System.Collections.Generic.IList<UInt32>;
                    foreach (var id in ids)
                    {
                        // ID 0 is never listed because 0 means "no device", and IDs already in the
                        // list are not added twice.
                        if ((id != 0) && (!_minimized.ViewModel.AvailableDeviceIDs.Contains(id)))
                        {
                            _minimized.ViewModel.AvailableDeviceIDs.Add(id);
                        }
                    }
                    // ToList takes a snapshot first, because removing items while still
                    // enumerating the ObservableCollection would throw. The selected ID is kept
                    // even when it is no longer reported.
                    var items = _minimized.ViewModel.AvailableDeviceIDs.Where(t => t != _deviceID && !ids.Contains(t)).ToList();
                    items.ForEach(a => { _minimized.ViewModel.AvailableDeviceIDs.Remove(a); } );

                    // For example, with a saved ID of 0 and reported IDs {5, 7}, 5 is selected.
                    // With a saved ID of 9 and the same list, 9 is added back so the saved choice
                    // stays visible.
                    if ((_deviceID == 0) && (_minimized.ViewModel.AvailableDeviceIDs.Any()))
                    {
                        _deviceID = _minimized.ViewModel.AvailableDeviceIDs.First();
                    }
                    else if (!_minimized.ViewModel.AvailableDeviceIDs.Contains(_deviceID))
                    {
                         _minimized.ViewModel.AvailableDeviceIDs.Add(_deviceID);
                    }
                    // If this value differs from the current one, the view model raises a change,
                    // and _OnChange then stores it as a plugin property.
                    _minimized.ViewModel.SelectedDevice = _deviceID;
                }
            }
        }

        public override void Configure(object sender, DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // New properties are applied before updated ones, so an updated SelectedDevice wins
            // over a new one in the same event.
            foreach(PluginProperty p in args.NewProperties)
            {
                if(p.Name == "SelectedDevice")
                {
                    _minimized.ViewModel.SelectedDevice = Convert.ToUInt32(p.Value, System.Globalization.CultureInfo.CurrentCulture);
                }
            }
            foreach(PluginProperty p in args.UpdatedProperties)
            {
                if(p.Name == "SelectedDevice")
                {
                    _minimized.ViewModel.SelectedDevice = Convert.ToUInt32(p.Value, System.Globalization.CultureInfo.CurrentCulture);
                }
            }
        }

        public override object GetView(string theme)
        {
            return _minimized;
        }

        private void _OnChange(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SelectedDevice")
            {
                // Single throws if the "SelectedDevice" property is missing or appears twice.
                var prop = _pluginProperties.Single(t => t.Name == "SelectedDevice");
                prop.Value = _minimized.ViewModel.SelectedDevice;
                DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs args = new DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs();
                // Notifies others of the new selection as a same-level, plugin-specific property
                // owned by this control.
                args.UpdatedProperties.Add(new DortaTor.TypeDefinitions.Plugins.PluginProperty { Name = "SelectedDevice", Value = _minimized.ViewModel.SelectedDevice, OwnerUid = Uid, PropertyType = DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel});
                NotifyPropertyChanged(args);
            }
        }
    }
}
