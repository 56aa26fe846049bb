/*
 * Holds the one editable value of the debounce view, CountMax, which starts at 20, and raises
 * PropertyChanged only when the value really changes so the owning control can report it. Plug-in
 * values arrive by name through ConfigureUIPropertiesFromPluginPropertiesOnLoad, which sets the
 * matching public property by reflection and so runs the same setter and notification.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GPIOConditioning.SoftwareDebounce
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private double _countMax;
        public MinimizedViewModel()
        {
            _countMax = 20;
        }
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // SingleOrDefault matches the exact, case-sensitive property name; an unknown name
            // gives null and the value is dropped.
            var propertyToUpdate =
                GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (propertyToUpdate != null)
            {
                // Only Int32 properties are converted first; CountMax is a double, so its value
                // goes to the else branch unchanged.
                if (propertyToUpdate.PropertyType == typeof(Int32))
                {
                    propertyToUpdate.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    propertyToUpdate.SetValue(this, pluginPropertyValue);
                }
            }
        }
        public double CountMax
        {
            get
            {
                return _countMax;
            }
            set
            {
                if (_countMax != value)
                {
                    _countMax = value;
                    NotifyPropertyChanged(nameof(CountMax));
                }
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(string info)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
        }
    }
}
