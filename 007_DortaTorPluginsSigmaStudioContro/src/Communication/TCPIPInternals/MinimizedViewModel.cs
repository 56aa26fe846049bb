using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Input;

namespace DortaTor.Plugins.SigmaStudioControls.Communication.TCPIPInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private ICommand _openConnection;
        private ICommand _closeConnection;
        private ICommand _regASAPConnection;

        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #region Open Connection

        /// <summary>
        /// OpenConnection is the ICommand the view binds to
        /// </summary>
        public ICommand OpenConnection
        {
            get
            {
                // The command is built once and reused, so every binding sees the same instance;
                // it can always execute.
                if (_openConnection == null)
                {
                    // ReSharper disable once ExceptionNotDocumented
                    _openConnection = new RelayCommand(param => OpenUSBiConnection(), param => true);
                }
                return _openConnection;
            }
        }


        /// <summary>
        /// Executed by OpenConnection 
        /// </summary>
        /// <remarks>
        /// This is invoked when UI button is clicked.
        /// </remarks>
        private void OpenUSBiConnection()
        {
            // Nothing is executed here; the change notification under this key is the only signal
            // that the button was pressed.
            _notifyPropertyChange("OpenConnetion");
        }

        #endregion
                
        #region Close Connection

        /// <summary>
        /// CloseConnection is the ICommand the view binds to
        /// </summary>
        public ICommand CloseConnection
        {
            get
            {
                if (_closeConnection == null)
                {
                    // ReSharper disable once ExceptionNotDocumented
                    _closeConnection = new RelayCommand(param => CloseUSBiConnection(), param => true);
                }
                return _closeConnection;
            }
        }


        /// <summary>
        /// Executed by CloseConnection 
        /// </summary>
        /// <remarks>
        /// This is invoked when UI button is clicked.
        /// </remarks>
        private void CloseUSBiConnection()
        {
            // As with opening, the notification key is the whole effect, and it must match the key
            // excluded in ConfigureUIPropertiesFromPluginPropertiesOnLoad.
            _notifyPropertyChange("CloseConnetion");
        }

        #endregion

        #region Reg ASAP Command

        /// <summary>
        /// RegASAPConnection is the ICommand the view binds to
        /// </summary>
        public ICommand RegASAPConnection
        {
            get
            {
                if (_regASAPConnection == null)
                {
                    // ReSharper disable once ExceptionNotDocumented
                    _regASAPConnection = new RelayCommand(param => CaptureRegASAP(), param => true);
                }
                return _regASAPConnection;
            }
        }


        /// <summary>
        /// Executed by RegASAPConnection 
        /// </summary>
        /// <remarks>
        /// This is invoked when UI button is clicked.
        /// </remarks>
        private void CaptureRegASAP()
        {
            // This key is also excluded from startup updates, so a stored value cannot trigger it.
            _notifyPropertyChange("RegASAPConnetion");
        }
        #endregion
                
        #region Update View Model on Startup
                
        /// <summary>
        /// Use Reflection for Pattern Matching objectNameToUpdate with ViewModel Property so as to update View.
        /// </summary>
        /// <param name="objectNameToUpdate"></param>
        /// <param name="pluginPropertyValue"></param>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // The lookup matches only public properties of this type by exact, case-sensitive
            // name; a name with no match is ignored.
            var properties = this.GetType().GetProperties();
            // SingleOrDefault throws if more than one public property has this name.
            var propertyToUpdate = properties.SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (propertyToUpdate != null)
            {
                // UInt32 properties get the value converted first, so a host value of another
                // numeric or string type can still be assigned.
                bool isTypeUInt32 = propertyToUpdate.PropertyType == typeof(UInt32);
                if (isTypeUInt32)
                {
                    // Convert.ToInt32 throws on values it cannot parse or that fall outside the
                    // Int32 range.
                    propertyToUpdate.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else if (objectNameToUpdate != "OpenConnetion" && 
                         objectNameToUpdate != "CloseConnetion" && 
                         objectNameToUpdate != "RegASAPConnetion")
                {
                     propertyToUpdate.SetValue(this, pluginPropertyValue);
                }
            }
        }
        #endregion
    }
}
