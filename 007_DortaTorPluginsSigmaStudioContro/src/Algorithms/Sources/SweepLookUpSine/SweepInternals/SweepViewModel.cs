/*
 * Bindable state for a frequency sweep: start and end frequency, slew step, slope and a sweep
 * flag, with start values set in the constructor. Each setter stores the value and raises
 * PropertyChanged only on a real change. Lowering EndFrequency to or below InitialFrequency also
 * pulls InitialFrequency down to match it. The host pushes stored values in by property name
 * through ConfigureUIPropertiesFromPluginPropertiesOnLoad, which goes through the same setters and
 * so raises the same events.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.SweepLookUpSine.SweepInternals
{
    public class SweepViewModel : INotifyPropertyChanged
    {
        #region Fields
        private double _initialFrequency;
        private double _endFrequency;
        private double _slewStep;
        private double _slope;
        private double _sweep;
        #endregion

        #region Constructor
        public SweepViewModel()
        {
            _initialFrequency = 150;
            _endFrequency = 10000;
            _slewStep = 16;
            _slope = 1;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Looks up a public property by its exact, case-sensitive name and ignores unknown names.
        /// Int-typed targets get Convert.ToInt32. All other properties, which are double here,
        /// receive the object unchanged, so it must already be of the property's type.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            var propToUpdate = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (propToUpdate != null)
            {
                //datatype mismatch fixes for the designer
                if (propToUpdate.PropertyType == typeof(int))
                {
                    propToUpdate.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    propToUpdate.SetValue(this, pluginPropertyValue);
                }
            }
        }

        #endregion

        #region Properties
        public double InitialFrequency
        {
            get { return _initialFrequency; }
            set
            {
                if (_initialFrequency != value)
                {
                    _initialFrequency = value;
                    _notifyPropertyChange(nameof(InitialFrequency));
                }
            }
        }

        /// <summary>
        /// The pane's up and down buttons set this to 1 and 0; it starts at 0 from the field
        /// default.
        /// </summary>
        public double Sweep
        {
            get { return _sweep; }
            set
            {
                if (_sweep != value)
                {
                    _sweep = value;
                    _notifyPropertyChange(nameof(Sweep));
                }
            }
        }

        public double EndFrequency
        {
            get { return _endFrequency; }
            set
            {
                if (_endFrequency != value)
                {
                    _endFrequency = value;
                    // Example: with InitialFrequency at 150, setting EndFrequency to 100 sets
                    // InitialFrequency to 100 first. Its PropertyChanged therefore fires before
                    // the one for EndFrequency.
                    if (_endFrequency <= InitialFrequency)
                    {
                        InitialFrequency = _endFrequency;
                    }
                    _notifyPropertyChange(nameof(EndFrequency));
                }
            }
        }

        public double SlewStep
        {
            get { return _slewStep; }
            set
            {
                if (_slewStep != value)
                {
                    _slewStep = value;
                    _notifyPropertyChange(nameof(SlewStep));
                }
            }
        }

        public double Slope
        {
            get { return _slope; }
            set
            {
                if (_slope != value)
                {
                    _slope = value;
                    _notifyPropertyChange(nameof(Slope));
                }
            }
        }

        #endregion

        #region Interface Members
        public event PropertyChangedEventHandler PropertyChanged;

        private void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
