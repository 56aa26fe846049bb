/*
 * Bindable state for a slew control: a label, the current exponent value, and an allowed minimum
 * and maximum. The value and both bounds raise PropertyChanged on change so bound controls update.
 * The label setter stores without notifying.
 */
using System;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DemuxWithSlewInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {

        /// <summary>
        /// Label text for the exponent; its setter replaces it only when the new text differs and
        /// raises no event.
        /// </summary>
        private string _exponent = "Slew (1/2<sup>N</sup>)";
        /// <summary>
        /// Defaults to 0; the setter does not check it against Minimum or Maximum.
        /// </summary>
        private double _exponent_Value;
        /// <summary>
        /// The bounds default to 8 and 16; neither setter checks that Minimum stays at or below
        /// Maximum.
        /// </summary>
        private double _maximum = 16.0;
        private double _minimum = 8.0;

        public string Exponent
        {
            get
            {
                return _exponent;
            }
            set
            {
                if (_exponent != value)
                {
                    _exponent = value;
                }
            }
        }
        public double Exponent_Value
        {
            get
            {
                return _exponent_Value;
            }
            set
            {
                if (_exponent_Value != value)
                {
                    _exponent_Value = value;
                    _notifyPropertyChange(nameof(Exponent_Value));
                }
            }
        }
        public double Maximum
        {
            get
            {
                return _maximum;
            }
            set
            {
                if (_maximum != value)
                {
                    _maximum = value;
                    _notifyPropertyChange(nameof(Maximum));
                }
            }
        }
        public double Minimum
        {
            get
            {
                return _minimum;
            }
            set
            {
                if (_minimum != value)
                {
                    _minimum = value;
                    _notifyPropertyChange(nameof(Minimum));
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each handler receives its own PropertyChangedEventArgs carrying the changed property's
        /// name; with no subscribers the call does nothing.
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
