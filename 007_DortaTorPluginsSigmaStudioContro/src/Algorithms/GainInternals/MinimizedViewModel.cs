/*
 * Holds the state behind the compact gain control and raises PropertyChanged so bindings refresh.
 * It keeps a linear range and a dB range, and IsDB picks which pair is copied into CurrentMin and
 * CurrentMax. Gain_Value is clamped to that current pair on each set. MinLinearValue and
 * MaxLinearValue update a linear bound, may replace the matching dB bound, and then reapply the
 * active range. The host can push values in by property name.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GainInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private string _dataTypeToDisplay;
        private bool _isDB;
        private bool _enableLinDB;
        private decimal _gainValue;
        private decimal _minDBValue;
        private decimal _minLinearValue;
        private decimal _maxDBValue;
        private decimal _maxLinearValue;
        private decimal _currentMax;
        private decimal _currentMin;
        private string _slewType;
        private double _customVal;

        public static readonly string DataInLin;
        public static readonly string DataInDB;

        public event PropertyChangedEventHandler PropertyChanged;

        static MinimizedViewModel()
        {
            DataInLin = "";
            DataInDB  = "";
        }

        /// <summary>
        /// Starts in linear mode because IsDB defaults to false, so the current range is the linear
        /// pair 0.000001 to 15.999264, which contains the starting gain of 1.
        /// </summary>
        public MinimizedViewModel()
        {
            _dataTypeToDisplay = DataInLin;
            _enableLinDB       = true;
            _gainValue         = 1m;
            _minDBValue        = -120m;
            _minLinearValue    = 0.000001m;
            _maxDBValue        = 24.082m;
            _maxLinearValue    = 15.999264m;
            _currentMax        = _maxLinearValue;
            _currentMin        = _minLinearValue;
            _slewType          = "";
            _customVal         = 8330d;
        }

        public string SlewType
        {
            get { return _slewType; }
            set
            {
                if (_slewType != value)
                {
                    _slewType = value;
                    _notifyPropertyChange(nameof(SlewType));
                }
            }
        }

        public double CustomVal
        {
            get { return _customVal; }
            set
            {
                if (_customVal != value)
                {
                    _customVal = value;
                    _notifyPropertyChange(nameof(CustomVal));
                }
            }
        }

        public string DataTypeToDisplay
        {
            get { return _dataTypeToDisplay; }
            set
            {
                if (_dataTypeToDisplay != value)
                {
                    _dataTypeToDisplay = value;
                    _notifyPropertyChange(nameof(DataTypeToDisplay));
                }
            }
        }

        /// <summary>
        /// Only a real change does anything. It writes the dB pair (-120 to 24.082 by default) or
        /// the linear pair straight into the backing fields, then notifies IsDB, CurrentMin and
        /// CurrentMax. Gain_Value is left as it is.
        /// </summary>
        public bool IsDB
        {
            get { return _isDB; }
            set
            {
                if (_isDB != value)
                {
                    _isDB = value;
                    if (_isDB)
                    {
                        _currentMin = _minDBValue;
                        _currentMax = _maxDBValue;
                    }
                    else
                    {
                        _currentMax = _maxLinearValue;
                        _currentMin = _minLinearValue;
                    }
                    _notifyPropertyChange(nameof(IsDB));
                    _notifyPropertyChange(nameof(CurrentMin));
                    _notifyPropertyChange(nameof(CurrentMax));
                }
            }
        }

        public decimal Gain_Value
        {
            get { return _gainValue; }
            set
            {
                if (_gainValue != value)
                {
                    // EnableLinDB follows whether the requested value is positive, but only in
                    // linear mode; in dB mode it keeps its last value.
                    if (!IsDB)
                    {
                        EnableLinDB = value > 0m;
                    }

                    // The request is clamped to the current bounds: in linear mode with the
                    // defaults, 20 is stored as 15.999264 and 0 as 0.000001. The equality check
                    // above compares the unclamped request, so repeating an out-of-range value
                    // notifies again.
                    if (value < CurrentMin)
                        _gainValue = CurrentMin;
                    else if (value > CurrentMax)
                        _gainValue = CurrentMax;
                    else
                        _gainValue = value;

                    _notifyPropertyChange(nameof(Gain_Value));
                }
            }
        }

        /// <summary>
        /// Unlike most setters here, CurrentMax and CurrentMin notify on every set, even when the
        /// value is unchanged.
        /// </summary>
        public decimal CurrentMax
        {
            get { return _currentMax; }
            set
            {
                _currentMax = value;
                _notifyPropertyChange(nameof(CurrentMax));
            }
        }

        public decimal CurrentMin
        {
            get { return _currentMin; }
            set
            {
                _currentMin = value;
                _notifyPropertyChange(nameof(CurrentMin));
            }
        }

        public decimal MinLinearValue
        {
            get { return _minLinearValue; }
            set
            {
                if (_minLinearValue != value)
                {
                    _minLinearValue = value;
                    _notifyPropertyChange(nameof(MinLinearValue));
                    // Only exactly -128 replaces the dB minimum, setting it to -144.494; any other
                    // value leaves the dB bound as it was.
                    if (_minLinearValue == -128m)
                    {
                        _minDBValue = -144.494m;
                    }
                    // Whichever mode is active gets its minimum copied into CurrentMin, so in dB
                    // mode a linear change shows only through a replaced dB bound.
                    if (IsDB)
                    {
                        CurrentMin = _minDBValue;
                        return;
                    }
                    CurrentMin = _minLinearValue;
                }
            }
        }

        public decimal MaxLinearValue
        {
            get { return _maxLinearValue; }
            set
            {
                if (_maxLinearValue != value)
                {
                    _maxLinearValue = value;
                    _notifyPropertyChange(nameof(MaxLinearValue));
                    // Works like MinLinearValue: only exactly 127.9999 sets the dB maximum to
                    // 42.144, then the active mode's maximum goes into CurrentMax.
                    if (_maxLinearValue == 127.9999m)
                    {
                        _maxDBValue = 42.144m;
                    }
                    if (IsDB)
                    {
                        CurrentMax = _maxDBValue;
                        return;
                    }
                    CurrentMax = _maxLinearValue;
                }
            }
        }

        public bool EnableLinDB
        {
            get { return _enableLinDB; }
            set
            {
                _enableLinDB = value;
                _notifyPropertyChange(nameof(EnableLinDB));
            }
        }

        public void ConfigureUIPropertiesFromPluginProperties(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Finds a public property by exact, case-sensitive name; an unknown name does nothing.
            // Only int and string targets are converted and set, so of the properties declared
            // here only SlewType and DataTypeToDisplay can change this way.
            PropertyInfo property = GetType().GetProperties().SingleOrDefault(p => p.Name == objectNameToUpdate);
            if (property != null)
            {
                if (property.PropertyType == typeof(int))
                {
                    property.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                    return;
                }
                if (property.PropertyType == typeof(string))
                {
                    property.SetValue(this, Convert.ToString(pluginPropertyValue));
                }
            }
        }

        /// <summary>
        /// With no subscribers, the null-conditional call does nothing.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
