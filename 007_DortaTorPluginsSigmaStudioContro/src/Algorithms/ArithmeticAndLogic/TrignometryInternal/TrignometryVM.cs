/*
 * Holds the settings of a waveform block for binding: the selected operation name plus input gain,
 * output gain, offset and phase. Each setter raises PropertyChanged only when the value differs. A
 * host can push stored values in by property name through the reflection-based load method.
 * Because that method goes through the normal setters, loaded values notify bindings like user
 * edits.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ArithmeticAndLogic.TrignometryInternal
{
    public class TrignometryVM : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The defaults are "SIN Wave", unity input and output gain, and zero offset and phase.
        /// </summary>
        private string _operation = "SIN Wave";
        private double _inputGainValue = 1;
        private double _outputGainValue = 1;
        private double _offsetValue;
        private double _phaseValue;

        /// <summary>
        /// A new list is built on every get, so edits to a returned list are not kept. Operation is
        /// not checked against this list.
        /// </summary>
        public System.Collections.Generic.IList<string> OperationList
        {
            get
            {
                return new List<string>() {
                    "SIN Wave",
                    "COS Wave",
                    "Sawtooth (Internal)",
                    "Sawtooth",
                    "Square Wave",
                    "Square Wave (Internal)"
                    };
            }
        }
        public string Operation
        {
            get => _operation;
            set
            {
                if (_operation != value)
                {
                    _operation = value;
                    _notifyPropertyChange("Operation");
                }
            }
        }

        public double OutputGain
        {
            get
            {
                return _outputGainValue;
            }

            set
            {
                if (value != _outputGainValue)
                {
                    _outputGainValue = value;
                    _notifyPropertyChange("OutputGain");
                }
            }
        }

        public double InputGain
        {
            get
            {
                return _inputGainValue;
            }

            set
            {
                if (value != _inputGainValue)
                {
                    _inputGainValue = value;
                    _notifyPropertyChange("InputGain");
                }
            }
        }

        public double Offset
        {
            get
            {
                return _offsetValue;
            }

            set
            {
                if (_offsetValue != value)
                {
                    _offsetValue = value;
                    _notifyPropertyChange("Offset");
                }
            }
        }

        public double Phase
        {
            get
            {
                return _phaseValue;
            }

            set
            {
                if (_phaseValue != value)
                {
                    _phaseValue = value;
                    _notifyPropertyChange("Phase");
                }
            }
        }

        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // The property name must match exactly, including case. An unknown name makes the call
            // do nothing.
            var propertyInfo = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (propertyInfo != null)
            {
                // Int32 properties get Convert.ToInt32, so a stored long or a numeric string still
                // fits. None of the properties shown is Int32, so doubles and strings take the
                // other branch.
                if (propertyInfo.PropertyType == typeof(Int32))
                {
                    propertyInfo.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    // The value must already have the property's exact type, or SetValue throws
                    // ArgumentException. For example, a boxed int 1 cannot set InputGain.
                    // OperationList has no setter, so naming it also throws.
                    propertyInfo.SetValue(this, pluginPropertyValue);
                }
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }

}
