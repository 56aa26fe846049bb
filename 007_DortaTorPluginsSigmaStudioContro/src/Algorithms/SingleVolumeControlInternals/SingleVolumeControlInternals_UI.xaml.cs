/*
 * Holds the state of a minimized volume control as change-notifying properties: gain with its
 * maximum, minimum and resolution, slew rate with its own limits and resolution, and two flags for
 * the dB choice and whether that choice is enabled. Each setter raises PropertyChanged through
 * _notifyPropertyChange with the property's own name, so bindings and other subscribers see the
 * new value. ConfigureUIPropertiesFromPluginPropertiesOnLoad lets a caller set a property by name
 * from a loosely typed value. It converts the value to the property's type first, and the
 * assignment goes through the same setters, so it raises the same notifications.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.SingleVolumeControlInternals
{
    /************************************************************ FUNCTIONING CLASS OF THE UI *************************************************/

    public class MinimizedViewModel : INotifyPropertyChanged
    {
        public MinimizedViewModel()
        {
            // The dB/linear choice starts enabled, while IsDBChosen stays false and every numeric
            // field stays 0 until configured.
            IsDBLinEnabled = true;
        }

        #region Members
        public event PropertyChangedEventHandler PropertyChanged;

        private double _gain;
        private double _slewRate;
        private double _SlewMax;
        private double _SlewMin;
        private double _SlewResolution;
        private double _gainMax;
        private double _gainMin;
        private double _gainResolution;
        private bool _isDBChosen;
        private bool _isDbLinEnabled;

        public double Gain
        {
            get { return _gain; }
            set
            {
                // Gain and the other Gain* setters notify only when the value differs, so
                // assigning the current value again is silent. The Slew limits and the two flags
                // notify on every assignment, even of the same value.
                if (_gain != value)
                {
                    _gain = value;
                    _notifyPropertyChange("Gain");
                }
            }
        }

        /* SlewRate  && relevant members */
        public double SlewRate
        {
            get { return _slewRate; }
            set
            {
                if (_slewRate != value)
                {
                    _slewRate = value;
                    _notifyPropertyChange("SlewRate");
                }
            }
        }

        public double SlewMax
        {
            get
            {
                return _SlewMax;
            }
            set
            {
                _SlewMax = value;
                _notifyPropertyChange("SlewMax");
            }
        }

        public double SlewMin
        {
            get
            {
                return _SlewMin;
            }
            set
            {
                _SlewMin = value;
                _notifyPropertyChange("SlewMin");
            }
        }

        public double SlewResolution
        {
            get
            {
                return _SlewResolution;
            }
            set
            {
                _SlewResolution = value;
                _notifyPropertyChange("SlewResolution");
            }
        }

        /* GainMax*/
        public double GainMax
        {
            get { return _gainMax; }
            set
            {
                if (_gainMax != value)
                {
                    _gainMax = value;
                    _notifyPropertyChange("GainMax");
                }
            }
        }

        /* GainMin*/
        public double GainMin
        {
            get { return _gainMin; }
            set
            {
                if (_gainMin != value)
                {
                    _gainMin = value;
                    _notifyPropertyChange("GainMin");
                }
            }
        }

        /* GainResolution*/
        public double GainResolution
        {
            get { return _gainResolution; }
            set
            {
                if (_gainResolution != value)
                {
                    _gainResolution = value;
                    _notifyPropertyChange("GainResolution");
                }
            }
        }

        public bool IsDBChosen
        {
            get { return _isDBChosen; }
            set
            {
                _isDBChosen = value;
                _notifyPropertyChange("IsDBChosen");
            }
        }

        public bool IsDBLinEnabled
        {
            get { return _isDbLinEnabled; }
            set
            {
                _isDbLinEnabled = value;
                _notifyPropertyChange("IsDBLinEnabled");
            }
        }

        #endregion // Members


        /// <summary>
        /// Callers pass the property name as a string literal, so renaming a property means
        /// changing that string too, or listeners for the new name are never told.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            PropertyInfo member = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (member != null)
            {

                if (member.Name.Equals("Shade", StringComparison.CurrentCulture))
                {
                    member.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else if (member.Name.Equals("Gain", StringComparison.CurrentCulture) ||
                    member.Name.Equals("GainMax", StringComparison.CurrentCulture) ||
                    member.Name.Equals("GainMin", StringComparison.CurrentCulture) ||
                    member.Name.Equals("GainResolution", StringComparison.CurrentCulture) ||
                    member.Name.Equals("SlewRate", StringComparison.CurrentCulture) ||
                    member.Name.Equals("SlewMax", StringComparison.CurrentCulture) ||
                    member.Name.Equals("SlewMin", StringComparison.CurrentCulture) ||
                    member.Name.Equals("SlewResolution", StringComparison.CurrentCulture))
                {
                    member.SetValue(this, Convert.ToDouble(pluginPropertyValue));
                }
                else if (member.Name.Equals("IsDBChosen", StringComparison.CurrentCulture) ||
                    member.Name.Equals("IsDBLinEnabled", StringComparison.CurrentCulture))
                {
                    member.SetValue(this, Convert.ToBoolean(pluginPropertyValue));
                }

                else if (member.Name.Equals("Name", StringComparison.CurrentCulture))
                {
                    member.SetValue(this, Convert.ToString(pluginPropertyValue));
                }
                else
                {
                    // Any other matching property receives the value unconverted, so SetValue
                    // throws if the value's type does not fit the property.
                    member.SetValue(this, pluginPropertyValue);
                }
            }
        }
    }

}
