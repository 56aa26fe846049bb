/*
 * View-model for a minimized view that holds a single connection flag. IsConnected raises
 * PropertyChanged only when its value really changes.
 * ConfigureUIPropertiesFromPluginPropertiesOnLoad lets a caller push a plugin value into any
 * public property, found by name through reflection.
 */
using System;
using System.Linq;
using System.ComponentModel;
using DortaTor.TypeDefinitions.Plugins;


namespace DortaTor.Plugins.SigmaStudioControls.Communication.USBiInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private bool isConnected = false;

        public event PropertyChangedEventHandler PropertyChanged;
        public void _notifyPropertyChange(string propertyName)
        {
            if(PropertyChanged!= null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public bool IsConnected
        {
            get
            {
                return this.isConnected;
            }
            set
            {
                if (this.isConnected != value)
                {
                    this.isConnected = value;
                    this._notifyPropertyChange("IsConnected");
                }
            }
        }
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad
            (string objectNameToUpdate, object pluginPropertyValue)
        {
            // SingleOrDefault throws if more than one public property has the name; a name that
            // matches nothing leaves the model unchanged.
            var objToUpdate = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (objToUpdate != null)
            {
                // Int32 targets are converted first, so a boxed long or a numeric string such as
                // "5" can still set an int property; other types receive the value as given.
                if (objToUpdate.PropertyType == typeof(Int32))
                {
                    objToUpdate.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    objToUpdate.SetValue(this, pluginPropertyValue);
                }
            }
        }
    }
}
