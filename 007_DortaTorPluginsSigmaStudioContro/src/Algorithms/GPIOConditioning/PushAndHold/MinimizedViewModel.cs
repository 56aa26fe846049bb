/*
 * Holds two timing values, Repeat and Hold, that raise PropertyChanged only when they actually
 * change, and lets a caller set any public property by name through reflection. The owning plugin
 * uses the by-name setter to load host values and listens to PropertyChanged to push edits back
 * out.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GPIOConditioning.PushAndHold
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        public MinimizedViewModel()
        {
            // These defaults apply until the plugin's Configure overwrites them; both setters
            // raise PropertyChanged here, but no listener is attached yet.
            Repeat = 250;
            Hold = 500;
        }

        #region Update UI

        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // An unknown name leaves pi null and the call does nothing.
            var pi = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (pi != null)
            {
                // Neither property here is int, so values reach SetValue as given and must already
                // be a boxed double, otherwise SetValue throws.
                if (pi.PropertyType == typeof(int))
                {
                    pi.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    pi.SetValue(this, pluginPropertyValue);
                }
            }
        }

        #endregion

        #region Public properties

        public double Hold
        {
            get => _Hold;
            set
            {
                if (_Hold != value)
                {
                    _Hold = value;
                    _notifyPropertyChange("Hold");
                }
            }
        }

        public double Repeat
        {
            get => _Repeat;
            set
            {
                if (_Repeat != value)
                {
                    _Repeat = value;
                    _notifyPropertyChange("Repeat");
                }
            }
        }

        #region Notification properties

        public event PropertyChangedEventHandler PropertyChanged;

        private void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #endregion
        #region private variable
        private double _Repeat;
        private double _Hold;
        #endregion
    }
}
