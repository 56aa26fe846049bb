/*
 * Holds a channel count, a slew rate and a selected slew type as bindable properties, each raising
 * PropertyChanged when set. Saved plugin properties come in as name/value pairs. The load method
 * finds the matching public property by reflection and sets it through its setter, converting the
 * value to that property's type. ChannelList offers the fixed channel choices 1 to 16.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.SingleSlewExtVolInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        #region Property Changed Handling
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        private int _numChannels;
        private int lowerLimit;
        private int upperLimit;

        private double _slewRate;
        private ObservableCollection<string> _slewType;
        /// <summary>
        /// Backing field for SlewType, holding the selected item as a string.
        /// </summary>
        private string _slewTypeSelectedItem;

        public MinimizedViewModel()
        {
            lowerLimit = 1;
            upperLimit = 16;
            _slewType = new ObservableCollection<string>();
        }

        public int NumChannels
        {
            get
            {
                return _numChannels;
            }
            set
            {
                // An equal count returns early without notifying.
                if (_numChannels != value)
                {
                    _numChannels = value;
                    _notifyPropertyChange("NumChannels");
                }
            }
        }

        public double SlewRate
        {
            get
            {
                return _slewRate;
            }
            set
            {
                // This is an exact double comparison, so any different value, however small,
                // notifies.
                if (_slewRate != value)
                {
                    _slewRate = value;
                    _notifyPropertyChange("SlewRate");
                }
            }
        }

        public string SlewType
        {
            get
            {
                return _slewTypeSelectedItem;
            }
            set
            {
                // There is no equality check, so every assignment, even of the same string, raises
                // a notification.
                _slewTypeSelectedItem = value;
                _notifyPropertyChange("SlewType");
            }
        }

        public List<int> ChannelList
        {
            get
            {
                // Rebuilt on each read, holding 1 through 16 with the limits set in the
                // constructor.
                List<int> lst = new List<int>();
                for (int i = lowerLimit; i <= upperLimit; i++)
                {
                    lst.Add(i);
                }
                return lst;
            }
        }

        public void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Retrieving the property by name
            PropertyInfo p = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (p != null)
            {
                // Each known property gets the value converted to its own type, so a stored "2"
                // becomes the int 2 for NumChannels; setting through the property raises the
                // notification.
                if (p.Name.Equals("NumChannels", StringComparison.CurrentCulture))
                {
                    p.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else if (p.Name.Equals("SlewRate", StringComparison.CurrentCulture))
                {
                    p.SetValue(this, Convert.ToDouble(pluginPropertyValue));
                }
                else if (p.Name.Equals("SlewType", StringComparison.CurrentCulture))
                {
                    p.SetValue(this, Convert.ToString(pluginPropertyValue));
                }
                else
                {
                    p.SetValue(this, pluginPropertyValue);
                }
            }            
        }
    }
}
