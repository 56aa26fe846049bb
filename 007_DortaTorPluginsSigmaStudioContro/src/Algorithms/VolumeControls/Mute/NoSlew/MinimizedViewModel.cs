/*
 * View model behind the no-slew mute view, exposing channel count, channel choices, the mute flag,
 * a custom value and the slew type as notifying properties. Plugin values arrive through
 * ConfigureUIPropertiesFromPluginPropertiesOnLoad, which finds the property by name with
 * reflection, converts the value and sets it so the setters raise PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControls.Mute.NoSlew
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        int _numChannels;

        int _firstChannel = 1;
        public int NumChannels
        {
            get { return _numChannels; }
            set { if (_numChannels != value) { _numChannels = value; NotifyPropertyChanged("NumChannels"); } }
        }

        int _lastChannel = 16;
        /// <summary>
        /// Rebuilt on each read: 1 through 16 inclusive, sixteen entries.
        /// </summary>
        public List<int> ChannelList { get { List<int> channelList = new List<int>(); for (int i = _firstChannel; i <= _lastChannel; i++) { channelList.Add(i); } return channelList; } }

        bool _mute;
        public bool Mute { get { return _mute; } set { _mute = value; NotifyPropertyChanged("Mute"); } }

        double _customVal = 8330;
        /// <summary>
        /// Only CustomVal and NumChannels skip notification when the value is unchanged; Mute and
        /// SlewType notify on every set.
        /// </summary>
        public double CustomVal { get { return _customVal; } set { if (_customVal != value) { _customVal = value; NotifyPropertyChanged("CustomVal"); } } }

        string _slewType = "FastSoftMute";
        public string SlewType { get { return _slewType; } set { _slewType = value; NotifyPropertyChanged("SlewType"); } }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string info)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
        }

        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // A name that is not a public property of this class is ignored.
            PropertyInfo foundProperty = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (foundProperty != null)
            {
                if (foundProperty.Name.Equals("NumChannels"))
                {
                    foundProperty.SetValue(this, Convert.ToInt32(pluginPropertyValue));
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
                    // CustomVal and any other unlisted property receive the value unconverted, so
                    // it must already fit that property's type.
                    foundProperty.SetValue(this, pluginPropertyValue);
                }
            }
        }
    }
}
