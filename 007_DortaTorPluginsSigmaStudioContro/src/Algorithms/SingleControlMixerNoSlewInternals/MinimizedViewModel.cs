/*
 * Bindable state for a single gain control: channel count, gain value, gain step and user-set gain
 * bounds, each raising PropertyChanged when its setter sees a different value. The step and the
 * bounds are clamped in their setters against fixed limits held in fields. The gain value itself
 * is stored exactly as given.
 */
using System;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.SingleControlMixerNoSlewInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {

        uint _numChannels = 2;
        double _gain_Value = 5.0;
        double _gain_Min = 0.0;
        double _gain_Max = 0.0;

        double _gain_Resolution = 1.0;

        double _gain_Resolution_Max = 5.0;
        /// <summary>
        /// These are the outer limits for the user bounds: Gain_Min is floored at -200 and Gain_Max
        /// is capped at 200.
        /// </summary>
        double _gain_value_Min = -200.0;
        double _gain_value_Max = 200.0;

        /// <summary>
        /// Together with _gain_Resolution_Max, this keeps Gain_Resolution within 0.1 to 5.0.
        /// </summary>
        double _gain_resolution_min = 0.1;
        public MinimizedViewModel()
        {
            _numChannels = 2;
            _gain_Value = 5.0;
            _gain_value_Min = -200.0;
            _gain_value_Max = 200.0;
            _gain_Resolution = 1.0;
            _gain_Resolution_Max = 5.0;
            _gain_resolution_min = 0.1;
        }
        public uint NumChannels
        {
            get
            {
                return _numChannels;
            }

            set
            {
                if (_numChannels != value)
                {
                    _numChannels = value;
                    _notifyPropertyChange(nameof(NumChannels));
                }
            }
        }
        public double Gain_Value
        {
            get
            {
                return _gain_Value;
            }
            set
            {
                // Stored without any range check against Gain_Min or Gain_Max.
                if (_gain_Value != value)
                {
                    _gain_Value = value;
                    _notifyPropertyChange(nameof(Gain_Value));
                }
            }
        }
        public double Gain_Resolution
        {
            get
            {
                return _gain_Resolution;
            }
            set
            {
                if (_gain_Resolution != value)
                {
                    // For example, setting 7 stores 5.0, setting 0.05 stores 0.1, and setting 2
                    // stores 2. The change test compares the raw input, and the stored result is
                    // the clamped one.
                    _gain_Resolution = (value > _gain_Resolution_Max) ? _gain_Resolution_Max :
                                        (value < _gain_resolution_min) ? _gain_resolution_min : value;
                    _notifyPropertyChange(nameof(Gain_Resolution));
                }
            }
        }
        public double Gain_Max
        {
            get
            {
                return _gain_Max;
            }
            set
            {
                if (_gain_Max != value)
                {
                    // For example, 250 becomes 200 while 150 stays 150; only the upper side is
                    // limited.
                    _gain_Max = (value < _gain_value_Max) ? value : _gain_value_Max;
                    _notifyPropertyChange(nameof(Gain_Max));
                }
            }
        }
        public double Gain_Min
        {
            get
            {
                return _gain_Min;
            }
            set
            {
                if (_gain_Min != value)
                {
                    // For example, -300 becomes -200 while -50 stays -50; only the lower side is
                    // limited.
                    _gain_Min = (value > _gain_value_Min) ? value : _gain_value_Min;
                    _notifyPropertyChange(nameof(Gain_Min));
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Calls every subscribed handler in turn with the changed property's name; with no
        /// subscribers nothing happens.
        /// </summary>
        public void _notifyPropertyChange(String propertyName)
        {
            if (PropertyChanged != null)
            {
                Delegate[] delegates = PropertyChanged.GetInvocationList();
                foreach (PropertyChangedEventHandler handler in delegates)
                    handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }
}
