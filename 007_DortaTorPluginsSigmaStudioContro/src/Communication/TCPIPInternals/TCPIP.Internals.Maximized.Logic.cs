using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ComponentModel;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Communication.TCPIPInternals
{
    /// <summary>
    /// This class implements a ViewModelBase which is used by WPF ICommand to raise the binded properties
    /// </summary>
    public class MaximizedViewModel : INotifyPropertyChanged
    {
        private ICommand _openConnection;
        private ICommand _closeConnection;
        private ICommand _regAsapConnection;
        private List<int> _maxBufferSizeList;

        private int _maxBufferSize;
        private int _port;
        private int _port_min;
        private int _port_max;
        private int _ipAddressA;
        private int _ipAddressB;
        private int _ipAddressC;
        private int _ipAddressD;
        private int _ipAddress;

        /// <summary>
        /// Sets up the default buffer sizes, port and address.
        /// </summary>
        public MaximizedViewModel()
        {
            // Buffer size choices offered to the view. The default of 1500 is the last entry.
            _maxBufferSizeList = new List<int> { 20, 40, 60, 80, 120, 200, 400, 800, 1500 };
            _maxBufferSize = 1500;
            _port = 8086;
            // _port_min and _ipAddressC are not set, so they start at 0, giving a port range of 0
            // to 10000.
            _port_max = 10000;
            _ipAddressA = 191;
            _ipAddressB = 168;
            _ipAddressD = 101;
        }

        /// <summary>
        /// This method is used to Raise Property Change for the bound properties
        /// </summary>
        /// <param name="propertyName">This parameter holds the Property Name</param>
        public void _notifyPropertyChange(string propertyName)
        {
            // Both properties and commands are announced through this event, and both TCPIP
            // controls forward whatever name is raised.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// A WPF command that is bound from the view
        /// </summary>
        public ICommand OpenConnection
        {
            get
            {
                // Created on first use and then reused. It can always execute.
                return _openConnection ?? (_openConnection = new RelayCommand(param => OnOpenConnectionClick(), param => true));
            }
        }

        private void OnOpenConnectionClick()
        {
            // A click is reported as a change named after the command, which is how the host
            // learns that the button was pressed.
            _notifyPropertyChange("OpenConnection");
        }

        /// <summary>
        /// A WPF command that is bound from the view
        /// </summary>
        public ICommand CloseConnection
        {
            get
            {
                return _closeConnection ?? (_closeConnection = new RelayCommand(param => OnCloseConnectionClick(), param => true));
            }
        }

        private void OnCloseConnectionClick()
        {
            _notifyPropertyChange("CloseConnection");
        }
        /// <summary>
        /// A WPF command that is bound from the view
        /// </summary>
        public ICommand RegASAPConnection
        {
            get
            {
                return _regAsapConnection ?? (_regAsapConnection = new RelayCommand(param => OnRegAsapConnectionClick(), param => true));
            }
        }

        private void OnRegAsapConnectionClick()
        {
            _notifyPropertyChange("RegAsapConnection");
        }

        /// <summary>
        /// Exposes the possible sizes to which we can assign to _maxBuffer property.
        /// </summary>
        public List<int> MaxBufferSizeList
        {
            get => _maxBufferSizeList;
            set
            {
                // This compares references, so changing the same list in place raises no notice.
                if (value == _maxBufferSizeList) return;
                _maxBufferSizeList = value;
                _notifyPropertyChange("MaxBufferSizeList");
            }
        }

        /// <summary>
        /// Exposes the values for the _maxBufferSize property.
        /// </summary>
        public int MaxBufferSize
        {
            get => _maxBufferSize;
            set
            {
                // Setting the same value again raises nothing. This stops host values that are
                // echoed back from causing repeat updates.
                if (value == _maxBufferSize) return;

                _maxBufferSize = value;
                _notifyPropertyChange("MaxBufferSize");
            }
        }

        /// <summary>
        /// Exposes the _port property.
        /// </summary>
        public int Port
        {
            get => _port;
            set
            {
                if (value == _port) return;

                _port = value;
                _notifyPropertyChange("Port");
            }
        }

        /// <summary>
        /// Raises no notice and is not tied to the octets. The loader needs a property with this
        /// name so that "IPAddress" is found and handled.
        /// </summary>
        public int IPAddress
        {
            get => _ipAddress;
            set => _ipAddress = value;
        }

        /// <summary>
        /// Exposes the _ipAddressA property.
        /// </summary>
        public int IPAddressA
        {
            get => _ipAddressA;
            set
            {
                if (value == _ipAddressA) return;

                _ipAddressA = value;
                // Every octet raises "IPAddress", so the host always receives the whole dotted
                // address. Loading an address can raise up to four notices.
                _notifyPropertyChange("IPAddress");
            }
        }

        /// <summary>
        /// Exposes the _ipAddressB property.
        /// </summary>
        public int IPAddressB
        {
            get => _ipAddressB;
            set
            {
                if (value == _ipAddressB) return;

                _ipAddressB = value;
                _notifyPropertyChange("IPAddress");
            }
        }

        /// <summary>
        /// Exposes the _ipAddressC property.
        /// </summary>
        public int IPAddressC
        {
            get => _ipAddressC;
            set
            {
                if (value == _ipAddressC) return;

                _ipAddressC = value;
                _notifyPropertyChange("IPAddress");
            }
        }

        /// <summary>
        /// Exposes the _ipAddressD property.
        /// </summary>
        public int IPAddressD
        {
            get => _ipAddressD;
            set
            {
                if (value == _ipAddressD) return;

                _ipAddressD = value;
                _notifyPropertyChange("IPAddress");
            }
        }

        /// <summary>
        /// Exposes the _port_max property.
        /// </summary>
        public int Port_Max
        {
            get { return _port_max; }
            set
            {
                if (value == _port_max) return;
                _port_max = value;
                _notifyPropertyChange("Port_Max");
            }
        }

        /// <summary>
        /// Exposes the _port_min property.
        /// </summary>
        public int Port_Min
        {
            get { return _port_min; }
            set
            {
                if (value == _port_min) return;
                _port_min = value;
                _notifyPropertyChange("Port_Min");
            }
        }

        /// <summary>
        /// Updates a property value to a new property value
        /// </summary>
        /// <param name="objectNameToUpdate">The Name of the object to update</param>
        /// <param name="pluginPropertyValue">The new/updated property value</param>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            //specify current class and get the properties
            PropertyInfo pi = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);

            if (pi != null)
            {
                //special handling
                if (objectNameToUpdate == "IPAddress")
                {
                    // The value needs at least four dot-separated numbers. Fewer parts throw
                    // IndexOutOfRangeException, extra parts are ignored, and non-numeric text or
                    // null throws FormatException.
                    var ipAddress = System.Convert.ToString(pluginPropertyValue).Split('.');
                    IPAddressA = System.Convert.ToInt32(ipAddress[0]);
                    IPAddressB = System.Convert.ToInt32(ipAddress[1]);
                    IPAddressC = System.Convert.ToInt32(ipAddress[2]);
                    IPAddressD = System.Convert.ToInt32(ipAddress[3]);
                    return;
                }
                if (pi.PropertyType == typeof(int))
                {
                    // Converts host values such as strings or longs to int before setting. Text
                    // that is not a number throws.
                    pi.SetValue(this, System.Convert.ToInt32(pluginPropertyValue));
                }

                else if (objectNameToUpdate != "OpenConnection" && objectNameToUpdate != "CloseConnection" &&
                         objectNameToUpdate != "RegAsapConnection")
                {
                    //default handling
                    pi.SetValue(this, pluginPropertyValue);
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
