/*
 * View model behind the clickless-slew mute view, exposing channel count, channel choices, slew
 * settings and the mute flag as notifying properties for WPF binding. Values from the plugin side
 * enter through ConfigureUIPropertiesFromPluginPropertiesOnLoad. It finds a property by name
 * through reflection, converts the raw value to that property's type and sets it. The normal
 * setters then raise PropertyChanged for the view and for any other listener.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControls.Mute.ClicklessSWSlew
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        int _numChannels;

        int _firstChannel = 1;
        public int NumChannels
        {
            get { return _numChannels; }
            set { if (_numChannels != value) { _numChannels = value; _notifyPropertyChange("NumChannels"); } }
        }

        int _lastChannel = 16;
        /// <summary>
        /// Builds a new list on every read, from _firstChannel to _lastChannel inclusive; with 1
        /// and 16 that gives the sixteen values 1 through 16.
        /// </summary>
        public List<int> ChannelList { get { List<int> channelList = new List<int>(); for (int i = _firstChannel; i <= _lastChannel; i++) { channelList.Add(i); } return channelList; } }

        ObservableCollection<string> _slewUnits;

        public event PropertyChangedEventHandler PropertyChanged;

        public MinimizedViewModel()
        {
            _lastChannel = 16;
            _slewUnits = new ObservableCollection<string>();
        }

        string _slewType;
        public string SlewType { get { return _slewType; } set { _slewType = value; _notifyPropertyChange("SlewType"); } }

        double _slewRate;
        /// <summary>
        /// SlewRate notifies only when the value differs, while SlewMax, SlewMin, SlewResolution,
        /// SlewType and Mute notify on every set.
        /// </summary>
        public double SlewRate { get { return _slewRate; } set { if (_slewRate != value) { _slewRate = value; _notifyPropertyChange("SlewRate"); } } }

        double _slewMax;
        public double SlewMax { get { return _slewMax; } set { _slewMax = value; _notifyPropertyChange("SlewMax"); } }

        double _slewMin;
        public double SlewMin { get { return _slewMin; } set { _slewMin = value; _notifyPropertyChange("SlewMin"); } }

        double _slewResolution;
        public double SlewResolution { get { return _slewResolution; } set { _slewResolution = value; _notifyPropertyChange("SlewResolution"); } }

        bool _mute;
        public bool Mute { get { return _mute; } set { _mute = value; _notifyPropertyChange("Mute"); } }

        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Matches public property names exactly and case-sensitively; an unknown name leaves
            // the view model untouched.
            PropertyInfo foundProperty = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (foundProperty != null)
            {
                // Convert accepts boxed or string input, so "4" becomes 4; a string for Mute must
                // read "True" or "False", and a null becomes 0, 0.0 or false.
                if (foundProperty.Name.Equals("NumChannels"))
                {
                    foundProperty.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else if (foundProperty.Name.Equals("SlewRate") || foundProperty.Name.Equals("SlewMax") || foundProperty.Name.Equals("SlewMin") || foundProperty.Name.Equals("SlewResolution"))
                {
                    foundProperty.SetValue(this, Convert.ToDouble(pluginPropertyValue));
                }
                else if (foundProperty.Name.Equals("Mute"))
                {
                    foundProperty.SetValue(this, Convert.ToBoolean(pluginPropertyValue));
                }
                else if (foundProperty.Name.Equals("SlewType"))
                {
                    foundProperty.SetValue(this, Convert.ToString(pluginPropertyValue));
                }
                else
                {
                    // Any other property receives the value unconverted, so it must already fit
                    // that property's type.
                    foundProperty.SetValue(this, pluginPropertyValue);
                }
            }
        }
    }
}
