/*
 * Holds the delay block's display state and converts the current and maximum delay between samples
 * and milliseconds when the unit flag flips. TimeConstant, the milliseconds per sample taken from
 * FS, drives every conversion, so FS must be set before a switch, since it starts at 0. Setters
 * raise PropertyChanged with their own event strings such as "Max_DelayValueChange" rather than
 * property names, so listeners must match those strings. Setting UpdateFlag beforehand makes a
 * unit switch change only the flag and the minimum, leaving values unconverted.
 */
using System;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DelayInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private uint _numChannels;

        /// <summary>
        /// True means values are in samples, matching the initial display label.
        /// </summary>
        private bool _isSample = true;

        public static readonly string dataInMili = "Data in milliSeconds";

        public static readonly string dataInSamples = "Data in Samples";

        private int _max_Delay = 1;

        /// <summary>
        /// This and the next field keep the maximum last requested in samples and in milliseconds,
        /// before the 32 ms cap is applied to _max_Delay.
        /// </summary>
        private int _max_DelayWithins = 1;

        private int _max_DelayWithinms = 1;

        private double _min_Delay = 1;

        private string _dataType_Display = dataInSamples;

        private double _FS;

        private double _set_Resolution = 1;

        private double _sampleResolution = 1;

        private double _milliSecResolution = 0.1;

        private double _current_value = 1;

        public event PropertyChangedEventHandler PropertyChanged;

        public MinimizedViewModel()
        {
            _numChannels = 1;
        }

        public bool IsSample
        {
            get => _isSample;
            set
            {
                if (_isSample != value)
                {
                    _isSample = value;
                    _notifyPropertyChange("IsSampleChange");

                    // The flag is stored before converting, so the Current_value and
                    // Max_DelayValue setters below already take the new unit's branch.
                    if (_isSample == true)
                    {
                        Min_DelayValue = 1;
                        if (!UpdateFlag)
                        {
                            // Milliseconds to samples, capped at 1500: with FS 48000 a 32 ms
                            // maximum gives 32 / 0.0208 = 1536, stored as 1500, and a current 10
                            // ms becomes 480 samples.
                            int maxDelayCount = (Convert.ToInt32(Max_DelayValue / TimeConstant));
                            Current_value = (_current_value / TimeConstant);
                            Max_DelayValue = maxDelayCount > 1500 ? 1500 : maxDelayCount;
                            Set_Resolution = _sampleResolution;
                        }
                    }
                    else
                    {
                        Min_DelayValue = 0.1;
                        if (!UpdateFlag)
                        {
                            // Samples to milliseconds, rounded up to a whole ms and capped: at FS
                            // 48000, 1500 samples is 31.25 ms, Convert.ToInt32 gives 31, which is
                            // below 31.25, so 32 is stored; 2000 samples is 41.67 ms, clamped to
                            // 32, then 33 is passed and the setter stores 32.
                            double maxDelay_numSample = Max_DelayValue * TimeConstant;
                            double maxDelayCount = (maxDelay_numSample < 32 ? Convert.ToInt32(maxDelay_numSample) : 32);
                            Current_value = (_current_value * TimeConstant);
                            Max_DelayValue = maxDelayCount < maxDelay_numSample ? Convert.ToInt32(maxDelayCount + 1) : Convert.ToInt32(maxDelayCount);
                            Set_Resolution = _milliSecResolution;
                        }
                    }
                }
            }
        }

        public double FS
        {
            get => _FS;
            set
            {
                _FS = value;
            }
        }

        public bool UpdateFlag { get; set; }
        
        public double TimeConstant
        {
            get
            {
                return 1000 / FS;
            }
            
        }

        public double Min_DelayValue
        {
            get { return _min_Delay; }
            set
            {
                if (_min_Delay != value)
                {
                    _min_Delay = value;
                }
                // Raised on every assignment, changed or not.
                _notifyPropertyChange("Min_DelayChange");
            }
        }

        public int Max_DelayValue
        {
            get { return _max_Delay; }
            set
            {
                if (_max_Delay != value)
                {
                    // The previous stored maximum is compared with the new value converted to the
                    // other unit, and the in-range event fires when they differ.
                    double temp = _max_Delay;

                    if (_isSample)
                    {
                        _max_Delay = value;
                        _max_DelayWithins = value;
                    }
                    else
                    {
                        // Milliseconds are capped at 32 here as well, so a caller passing more
                        // still reads 32 from the getter.
                        _max_Delay = value > 32 ? 32 : value;
                        _max_DelayWithinms = value;
                    }

                    double tempd;

                    if (_isSample)
                        tempd = value * TimeConstant;
                    else
                        tempd = value/TimeConstant;

                    if (temp != tempd)
                    {
                        _notifyPropertyChange("Max_DelayValueWithinRange");
                    }

                    _notifyPropertyChange("Max_DelayValueChange");

                }
            }
        }

        public bool MaxDelayFlag { get; set; }
        
        public double Current_value
        {
            get { return _current_value; }
            set
            {
                // Sample values are rounded to whole samples; both branches reset the resolution
                // step to match the unit, and the change event fires even when the value is
                // unchanged.
                if (_current_value != value)
                {
                    if (_isSample)
                    {
                        _current_value = Convert.ToInt32(value);
                        Set_Resolution = _sampleResolution;
                    }
                    else
                    {
                        Set_Resolution = _milliSecResolution;
                        _current_value = value;
                    }

                }

                _notifyPropertyChange("Current_valueChange");
            }
        }

        public double Set_Resolution
        {
            get { return _set_Resolution; }
            set
            {
                if (_set_Resolution != value)
                {
                    _set_Resolution = value;
                    _notifyPropertyChange("ResoluttionChange");
                }
            }
        }

        public string DataType_Display
        {
            get => _dataType_Display;
            set {
                if (_dataType_Display != value)
                {
                    _dataType_Display = value;
                    _notifyPropertyChange("Display_TypeChange");
                }
            }
        }

        public uint NumChannels {
            get { return _numChannels; }
            set
            {
                if (_numChannels != value)
                {
                    _numChannels = value;
                    // A channel-count change is announced as "MemorySizeChange".
                    _notifyPropertyChange("MemorySizeChange");
                }
            }
        }

        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        } 
    }
}
