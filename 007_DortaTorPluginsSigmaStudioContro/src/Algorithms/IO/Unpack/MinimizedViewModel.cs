/*
 * Holds the channel count that the Unpack control binds to, along with the fixed range of counts
 * offered for selection. The setter raises PropertyChanged so that bound controls refresh. Plugin
 * values arrive as untyped objects through ConfigureUIPropertiesFromPluginPropertiesOnLoad, which
 * finds the target property by reflection and assigns it through the setter, so the notification
 * fires as well.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IO.Unpack
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private int _numChannels;
        /// <summary>
        /// Inclusive bounds for ChannelList: 2 and 14 give the 13 choices 2 through 14.
        /// </summary>
        private readonly int _minChannels = 2; //minimum number of channels
        private readonly int _maxChannels = 14;
        #region Constructor
        public MinimizedViewModel()
        {
            
        }
        #endregion
        #region Properties
        /// <summary>
        /// User specified value for the number of channels to unpack
        /// </summary>
        public int NumChannels
        {
            get { return _numChannels; }
            set
            {
                // Assigning the current value again raises no notification.
                if (_numChannels != value)
                {
                    _numChannels = value;
                    OnPropertyChanged("NumChannels");
                }
            }
        }

        /// <summary>
        /// A range of possible values for number of channels to unpack
        /// </summary>
        public List<int> ChannelList
        {
            get
            {
                // A new list is built on every read, so callers cannot change the range kept here.
                var channelList = new List<int>();
                for (int i = _minChannels; i <= _maxChannels; i++)
                {
                    channelList.Add(i);
                }
                return channelList;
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
            // An unknown or differently cased name gives null, and the call then does nothing.
            var propertyInfo = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (propertyInfo != null)
            {
                if (propertyInfo.Name.Equals("NumChannels", StringComparison.CurrentCulture))
                {
                    // Convert.ToInt32 turns a string such as "4" or another numeric type into the
                    // int the property needs.
                    propertyInfo.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    // Any other property receives the object unconverted, and SetValue throws if
                    // its type does not fit.
                    propertyInfo.SetValue(this, pluginPropertyValue);
                }
            }
        }
        #endregion
    }
}
