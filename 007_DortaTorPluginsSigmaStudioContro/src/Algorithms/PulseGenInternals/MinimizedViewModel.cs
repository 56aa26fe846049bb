/*
 * Holds pulse-generator settings for binding: an on flag, a coefficient-rounding flag, a duty
 * cycle with minimum, maximum and step size, and a frequency with minimum and maximum. Each setter
 * raises a notification through the base class's _notifyPropertyChange only when the value
 * actually changes. The constructor seeds defaults by writing the fields directly, so building the
 * object raises no notifications. The setters do not clamp DutyCycle or Frequency to their Min and
 * Max values; those are separate values exposed for the view.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.PulseGenInternals
{
    public class MinimizedViewModel : BaseViewModel
    {
        private bool _round_coeff;
        /// <summary>
        /// The string passed to _notifyPropertyChange must equal the property name, or bound
        /// controls will not refresh.
        /// </summary>
        public bool RoundCoeff
        {
            get
            {
                return _round_coeff;
            }
            set
            {
                if (_round_coeff != value)
                {
                    _round_coeff = value;
                    _notifyPropertyChange("RoundCoeff");
                }
            }
        }

        private bool _on;
        public bool ON
        {
            get
            {
                return _on;
            }
            set
            {
                if (_on != value)
                {
                    _on = value;
                    _notifyPropertyChange("ON");
                }
            }
        }

        private double _dutyCycle;
        public double DutyCycle
        {
            get
            {
                return _dutyCycle;
            }
            set
            {
                if (_dutyCycle != value)
                {
                    _dutyCycle = value;
                    _notifyPropertyChange("DutyCycle");
                }
            }
        }

        /// <summary>
        /// Unlike the other range values, this one is a decimal rather than a double, so mixing it
        /// with them in arithmetic needs an explicit conversion.
        /// </summary>
        private decimal _dutyCycle_Resolution;
        public decimal DutyCycle_Resolution
        {
            get
            {
                return _dutyCycle_Resolution;
            }
            set
            {
                if (_dutyCycle_Resolution != value)
                {
                    _dutyCycle_Resolution = value;
                    _notifyPropertyChange("DutyCycle_Resolution");
                }
            }
        }

        private double _dutyCycle_Max;
        public double DutyCycle_Max
        {
            get
            {
                return _dutyCycle_Max;
            }
            set
            {
                if (_dutyCycle_Max != value)
                {
                    _dutyCycle_Max = value;
                    _notifyPropertyChange("DutyCycle_Max");
                }
            }
        }

        /// <summary>
        /// The constructor never sets this field, so it keeps its default of 0.
        /// </summary>
        private double _dutyCycle_Min;
        public double DutyCycle_Min
        {
            get
            {
                return _dutyCycle_Min;
            }
            set
            {
                if (_dutyCycle_Min != value)
                {
                    _dutyCycle_Min = value;
                    _notifyPropertyChange("DutyCycle_Min");
                }
            }
        }

        private double _frequency;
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

        private double _frequency_Max;
        public double Frequency_Max
        {
            get
            {
                return _frequency_Max;
            }
            set
            {
                if (_frequency_Max != value)
                {
                    _frequency_Max = value;
                    _notifyPropertyChange("Frequency_Max");
                }
            }
        }

        private double _frequency_Min;
        public double Frequency_Min
        {
            get
            {
                return _frequency_Min;
            }
            set
            {
                if (_frequency_Min != value)
                {
                    _frequency_Min = value;
                    _notifyPropertyChange("Frequency_Min");
                }
            }
        }

        /// <summary>
        /// The defaults put the duty cycle at 2.08 inside 0 to 100 and the frequency at 500 inside
        /// 0.5 to 24000, with a step size of 1. Because fields are written directly, the setters
        /// and their notifications are skipped, and RoundCoeff stays false.
        /// </summary>
        public MinimizedViewModel()
        {
            _on = true;
            _dutyCycle = 2.08;
            _dutyCycle_Max = 100;
            _dutyCycle_Resolution = 1;
            _frequency = 500;
            _frequency_Max = 24000;
            _frequency_Min = 0.5;
        }

    }
}
