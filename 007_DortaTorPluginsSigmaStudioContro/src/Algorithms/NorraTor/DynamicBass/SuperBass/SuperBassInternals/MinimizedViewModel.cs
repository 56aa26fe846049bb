/*
 * Bindable settings for a compact bass panel: an intensity, a bass gain and a crossover frequency,
 * each with a minimum and maximum, plus a bypass flag. Each setter stores the new value and raises
 * a change notification through BaseViewModel's _notifyPropertyChange only when the value differs,
 * so writing the same value again does nothing. No setter checks a value against its min/max pair,
 * so a value outside the range is stored as given. The defaults place each value inside its range:
 * intensity 1.3 in 0.1..3, bass gain 1.2 in 0.1..3, and crossover 90 in 20..500.
 */
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.NorraTor.DynamicBass.SuperBass.SuperBassInternals
{
    public class MinimizedViewModel : BaseViewModel
    {
        private double _Intensity = 1.3;

        public double Intensity
        {
            get { return _Intensity; }
            set
            {
                if (_Intensity != value)
                {
                    _Intensity = value;
                    _notifyPropertyChange(nameof(Intensity));
                }
            }
        }

        /// <summary>
        /// Backing field for XoverFreq, not for a property named Freq; its limits are _Freq_Min and
        /// _Freq_Max.
        /// </summary>
        private double _Freq = 90;

        private double _Intensity_Min = 0.1;

        public double Intensity_Min
        {
            get { return _Intensity_Min; }
            set
            {
                if (_Intensity_Min != value)
                {
                    _Intensity_Min = value;
                    _notifyPropertyChange(nameof(Intensity_Min));
                }
            }
        }


        private double _Intensity_Max = 3;

        public double Intensity_Max
        {
            get { return _Intensity_Max; }
            set
            {
                if (_Intensity_Max != value)
                {
                    _Intensity_Max = value;
                    _notifyPropertyChange(nameof(Intensity_Max));
                }
            }
        }

        /// <summary>
        /// Starts true, so the panel comes up with Bypass_ON set until a binding or caller writes
        /// false.
        /// </summary>
        private bool _Bypass_ON = true;

        public bool Bypass_ON
        {
            get { return _Bypass_ON; }
            set
            {
                if (_Bypass_ON != value)
                {
                    _Bypass_ON = value;
                    _notifyPropertyChange(nameof(Bypass_ON));
                }
            }
        }

        private double _BassGain = 1.2;

        public double BassGain
        {
            get { return _BassGain; }
            set
            {
                if (_BassGain != value)
                {
                    _BassGain = value;
                    _notifyPropertyChange(nameof(BassGain));
                }
            }
        }
        private double _BassGain_Max = 3;

        public double BassGain_Max
        {
            get { return _BassGain_Max; }
            set
            {
                if (_BassGain_Max != value)
                {
                    _BassGain_Max = value;
                    _notifyPropertyChange(nameof(BassGain_Max));
                }
            }
        }
        private double _BassGain_Min = 0.1;

        public double BassGain_Min
        {
            get { return _BassGain_Min; }
            set
            {
                if (_BassGain_Min != value)
                {
                    _BassGain_Min = value;
                    _notifyPropertyChange(nameof(BassGain_Min));
                }
            }
        }

        /// <summary>
        /// Publicly exposed under the XoverFreq names, while the three fields keep the _Freq
        /// prefix.
        /// </summary>
        public double XoverFreq
        {
            get { return _Freq; }
            set
            {
                if (_Freq != value)
                {
                    _Freq = value;
                    _notifyPropertyChange(nameof(XoverFreq));
                }
            }
        }
        public double XoverFreq_Max
        {
            get { return _Freq_Max; }
            set
            {
                if (_Freq_Max != value)
                {
                    _Freq_Max = value;
                    _notifyPropertyChange(nameof(XoverFreq_Max));
                }
            }
        }
        private double _Freq_Min = 20;

        public double XoverFreq_Min
        {
            get { return _Freq_Min; }
            set
            {
                if (_Freq_Min != value)
                {
                    _Freq_Min = value;
                    _notifyPropertyChange(nameof(XoverFreq_Min));
                }
            }
        }

        /// <summary>
        /// Declared last but used by XoverFreq_Max above; C# field order does not affect this, and
        /// the initializer gives 500 before any getter runs.
        /// </summary>
        private double _Freq_Max = 500;
    }
}
