/*
 * Holds three numeric settings and a bool flag for a WPF view, raising PropertyChanged through
 * NotifyPropertyChange. Setting IsDataCtrl also drives IsEn, a Visibility: true collapses it and
 * false makes it visible. Values loaded by name through
 * ConfigureUIPropertiesFromPluginPropertiesOnLoad go through the same setters, so they notify too.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.PitchModification
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private double _delay;
        private double _frequency;
        private double _multiplier;
        /// <summary>
        /// Starts at the enum default, Visibility.Visible, so elements bound to IsEn show until
        /// IsDataCtrl is set.
        /// </summary>
        private Visibility _dataCtrlIsEn;
        private bool _isDataCtrl;
        public event PropertyChangedEventHandler PropertyChanged;
        public bool IsDataCtrl
        {
            get { return _isDataCtrl; }
            set
            {
                _isDataCtrl = value;
                // IsEn is updated and notified before IsDataCtrl, so a listener reacting to
                // IsDataCtrl already sees the matching visibility.
                if (!_isDataCtrl)
                {
                    IsEn = Visibility.Visible;
                }
                else
                {
                    IsEn = Visibility.Collapsed;
                }
                this.NotifyPropertyChange("IsDataCtrl");
            }
        }
        public Visibility IsEn
        {
            get { return _dataCtrlIsEn; }
            set
            {
                // IsEn notifies only on a real change. Setting IsDataCtrl to the same value twice
                // raises IsDataCtrl again but not IsEn.
                if (_dataCtrlIsEn != value)
                {
                    _dataCtrlIsEn = value;
                    this.NotifyPropertyChange("IsEn");
                }
            }
        }

        public double Frequency
        {
            get { return this._frequency; }
            set
            {
                this._frequency = value;
                this.NotifyPropertyChange("Frequency");
            }
        }
        public double Delay
        {
            get { return this._delay; }
            set
            {
                this._delay = value;
                this.NotifyPropertyChange("Delay");
            }
        }
        public double Multiplier
        {
            get { return this._multiplier; }
            set
            {
                this._multiplier = value;
                this.NotifyPropertyChange("Multiplier");
            }
        }
        public MinimizedViewModel()
        {
            // The fields are set directly, so no PropertyChanged fires during construction.
            this._delay = 300;
            this._frequency = 100;
            this._multiplier = 1;
        }
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            //get all exposed properties on current object type
            PropertyInfo[] allProperties = this.GetType().GetProperties();

            //has the property the same name as the plugin property?
            PropertyInfo matchingProperty = allProperties.SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (matchingProperty != null)
            {
                if (matchingProperty.PropertyType == typeof(Int32))
                {
                    matchingProperty.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else if (matchingProperty.PropertyType == typeof(Boolean))
                {
                    // Convert.ToBoolean reads any nonzero number as true and 0 as false, and
                    // accepts the text "True" or "False" in any case. Other text throws
                    // FormatException.
                    matchingProperty.SetValue(this, Convert.ToBoolean(pluginPropertyValue));
                }
                else
                {
                    // Delay, Frequency and Multiplier take the object as it is. Text such as "300"
                    // throws ArgumentException.
                    matchingProperty.SetValue(this, pluginPropertyValue);
                }
            }
        }
        #region INotifyPropertyChanged implementation

        public void NotifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
