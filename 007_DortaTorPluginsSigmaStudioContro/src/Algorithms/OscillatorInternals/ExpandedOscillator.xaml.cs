/*
 * A view model for an oscillator control that holds on/off state, frequency, gain, phase, a
 * phase/gain enable flag and a label, and raises PropertyChanged so bound WPF elements refresh. At
 * load, ConfigureUIPropertiesFromPluginPropertiesOnLoad looks up a public property by name through
 * reflection, converts the incoming value where needed and sets it, so the property's own setter
 * fires the notification. Gain, Phase, Frequency and Label notify only when the value really
 * changes, while OnOff and PhaseGainEnable notify on every assignment.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.OscillatorInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private bool _OnOff;
        private double _frequency;
        private double _gain;
        private double _phase;
        private bool _phaseGainEnable;
        private string _label;
        public double Gain
        {
            get
            {
                return _gain;
            }
            set
            {
                if (_gain != value)
                {
                    _gain = value;
                    _notifyPropertyChange("Gain");
                }
            }
        }
        public double Phase
        {
            get
            {
                return _phase;
            }
            set
            {
                if (_phase != value)
                {
                    _phase = value;
                    _notifyPropertyChange("Phase");
                }
            }
        }
        public double Frequency
        {
            get
            {
                return _frequency;
            }
            set
            {
                if (_frequency != value)
                {
                    _frequency = value;
                    _notifyPropertyChange("Frequency");
                }
            }
        }
        /// <summary>
        /// The setter has no equality check, so assigning the current value still raises
        /// PropertyChanged.
        /// </summary>
        public bool OnOff
        {
            get
            {
                return _OnOff;
            }
            set
            {
                _OnOff = value;
                _notifyPropertyChange("OnOff");
            }
        }
        public bool PhaseGainEnable
        {
            get
            {
                return _phaseGainEnable;
            }
            set
            {
                _phaseGainEnable = value;
                _notifyPropertyChange("PhaseGainEnable");
            }
        }
        public string Label
        {
            get
            {
                return _label;
            }
            set
            {
                if (_label != value)
                {
                    _label = value;
                    _notifyPropertyChange("Label");
                }
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        public MinimizedViewModel()
        {
        }

        /// <summary>
        /// Raises PropertyChanged only when a handler is attached, using the name passed in, which
        /// must match the property name exactly for bindings to refresh.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // The name match is exact and case-sensitive, and an unknown name gives null, so it is
            // ignored.
            var propertyToUpdate = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (propertyToUpdate != null)
            {
                // Frequency is converted to double, and OnOff and PhaseGainEnable to bool (the
                // string "True" becomes true); any other property gets the raw value, so it must
                // already have that property's type or SetValue throws.
                if (propertyToUpdate.Name.Equals("Frequency", StringComparison.CurrentCulture))
                    propertyToUpdate.SetValue(this, Convert.ToDouble(pluginPropertyValue));
                else if (propertyToUpdate.Name.Equals("OnOff", StringComparison.CurrentCulture) ||
                    propertyToUpdate.Name.Equals("PhaseGainEnable", StringComparison.CurrentCulture))
                    propertyToUpdate.SetValue(this, Convert.ToBoolean(pluginPropertyValue));
                else
                    propertyToUpdate.SetValue(this, pluginPropertyValue);
            }
        }
    }
}
