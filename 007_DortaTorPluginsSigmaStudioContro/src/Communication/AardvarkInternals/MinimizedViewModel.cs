/*
 * Holds the picker's state, the connection flag, the selected device ID and the list of available
 * IDs, and raises PropertyChanged only when a scalar value really changes.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Communication.AardvarkInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private bool _isConnected;

        private UInt32 _selectedDevice;

        /// <summary>
        /// This lock object is registered with WPF so that bindings synchronise on it when they
        /// read the device list.
        /// </summary>
        private readonly object _availableDeviceIDsLock;
        private readonly ObservableCollection<uint> _availableDeviceIDs;

        public MinimizedViewModel()
        {
            _availableDeviceIDsLock = new object();
            _availableDeviceIDs = new ObservableCollection<uint>();
            // This lets the ObservableCollection be changed off the UI thread without a
            // cross-thread error in WPF bindings, provided writers take the same lock.
            BindingOperations.EnableCollectionSynchronization(AvailableDeviceIDs, _availableDeviceIDsLock);
        }

        public ObservableCollection<uint> AvailableDeviceIDs
        {
            get
            {
                return _availableDeviceIDs;
            }
        }

        public UInt32 SelectedDevice
        {
            get { return _selectedDevice; }
            set 
            {
                // Assigning the same ID raises no event, so Aardvark's write-back to the plugin
                // properties happens only for an actual change.
                if (_selectedDevice != value)
                {
                    _selectedDevice = value;
                    _notifyPropertyChange("SelectedDevice");
                }
            }
        }

        public bool IsConnected
        {
            get { return _isConnected; }
            set 
            {
                // Minimized recolours its icon only in response to this event, so skipping equal
                // values also avoids needless redraws.
                if (_isConnected != value)
                {
                    _isConnected = value;
                    _notifyPropertyChange("IsConnected");
                }
            }
        }
    }
}
