/*
 * Holds the state that the Data control binds to: a channel count, a dither flag and the fixed
 * range of counts offered for selection. Property setters raise PropertyChanged so that bound
 * controls refresh. Plugin values arrive as untyped objects through
 * ConfigureUIPropertiesFromPluginPropertiesOnLoad. That method finds the target property by name
 * through reflection, converts the value and assigns it through the setter, so the change
 * notification fires there too.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IO.Data
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private int _numChannels;
        /// <summary>
        /// _minChannels and _maxChannels are inclusive bounds for ChannelList; with 2 and 14 the
        /// list holds 13 entries, 2 through 14.
        /// </summary>
        private readonly int _minChannels = 2; //minimum number of channels
        private readonly int _maxChannels = 14;
        private bool _dither;
        #region Constructor
        public MinimizedViewModel()
        {
            
        }
        #endregion
        #region Properties
        /// <summary>
        /// User specified value for the number of channels to decode
        /// </summary>
        public int NumChannels
        {
            get { return _numChannels; }
            set
            {
                // Notifies only on a real change, so assigning the same count twice raises the
                // event once.
                if (_numChannels != value)
                {
                    _numChannels = value;
                    OnPropertyChanged("NumChannels");
                }
            }
        }

        /// <summary>
        /// A range of possible values for number of channels to decode
        /// </summary>
        public List<int> ChannelList
        {
            get
            {
                // A new list is built on every read, so changes a caller makes to it never affect
                // later reads.
                var channelList = new List<int>();
                for (int i = _minChannels; i <= _maxChannels; i++)
                {
                    channelList.Add(i);
                }
                return channelList;
            }
        }

        public bool Dither
        {
            get { return _dither; }
            set
            {
                // Unlike NumChannels, this notifies on every assignment, even when the value is
                // unchanged.
                _dither = value;
                OnPropertyChanged("Dither");
            }
        }
        #endregion

        #region OnPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
        #region Misc methods
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // An unknown name yields null from SingleOrDefault and the call does nothing; matching
            // is case-sensitive.
            var propertyInfo = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (propertyInfo != null)
            {
                if (propertyInfo.Name.Equals("NumChannels", StringComparison.CurrentCulture))
                {
                    // Convert.ToInt32 accepts strings and other numeric types, for example "8"
                    // becomes 8.
                    propertyInfo.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else if (propertyInfo.Name.Equals("Dither", StringComparison.CurrentCulture))
                {
                    propertyInfo.SetValue(this, Convert.ToBoolean(pluginPropertyValue));
                }
                else
                {
                    // Any other property takes the value as is, and SetValue throws if its type
                    // does not match the property.
                    propertyInfo.SetValue(this, pluginPropertyValue);
                }
            }
        }
        #endregion
    }
}
