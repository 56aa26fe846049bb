/*
 * Holds the look-up table view state and raises PropertyChanged under host property names such as
 * tableSizeM1, uiShowAsdB and tableValues rather than its own property names. Each TableValues
 * assignment clamps every entry to the range -128 to 127.9, then trims or pads the list to
 * NoOfTableValues entries. Padding uses 0.0 in dB mode and 1.0 otherwise. Changing NoOfTableValues
 * reassigns TableValues so the length follows. ChangeTabVal converts the whole table after IsDB
 * has already been flipped. The size starts at 0, so the table built in the constructor is empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Globalization;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.IndexLookUpTableStandard
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Reported as IncDecMax and IncDecMin; their setters only store the value and notify.
        /// </summary>
        private double _numericUpDownMax = 800;
        private double _numericUpDownMin = 2;
        /// <summary>
        /// Clamp bounds apply in both linear and dB mode; for example 200.0 becomes 127.9 and -300
        /// becomes -128.
        /// </summary>
        private double _max = 127.9;
        private double _dbmin = -128;

        private List<double> _tableValues;
        private double _noOfTableValues;
        private bool _isDB = false;
        private bool _integerInput = true;
        private bool _integerOutput = false;

        private readonly object _tabValLock = new object();

        public MinimizedViewModel()
        {
            TableValues = new List<double>();
            // Only this first list instance is registered with WPF; every later assignment to
            // TableValues stores a newly built list.
            BindingOperations.EnableCollectionSynchronization(TableValues, _tabValLock);
        }

        public List<double> TableValues
        {
            get { return _tableValues; }
            // The value must not be null, because foreach throws otherwise. With size 3 in linear
            // mode, [200, 5] is clamped to [127.9, 5] and padded to [127.9, 5, 1.0]. A five-item
            // input is cut to its first three entries.
            set
            {
                List<double> TabVal = new List<double>();

                foreach (var item in value)
                {
                    double newValue = item;
                    if (item > _max)
                    {
                        newValue = _max;
                    }
                    else if (item < _dbmin)
                    {
                        newValue = _dbmin;
                    }
                    TabVal.Add(newValue);
                }

                _tableValues = TabVal;

                if (_tableValues.Count > _noOfTableValues)
                {
                    var newTabList = _tableValues.Take((int)_noOfTableValues).ToList<double>();
                    _tableValues = newTabList;
                }
                else
                {
                    var list = _tableValues.Take((int)_noOfTableValues).ToList<double>();

                    // The size is truncated by the cast and compared as a double. For a size of
                    // 2.5, Take keeps 2 entries and the loop stops because 2 is greater than 1.5,
                    // so the table has two entries.
                    for (int i = list.Count(); i <= _noOfTableValues - 1; i++)
                    {
                        if (IsDB == true)
                        {
                            list.Add(Convert.ToDouble("0.0"));
                        }
                        else
                        {
                            list.Add(Convert.ToDouble("1.0"));
                        }
                    }
                    _tableValues = list;
                }

                // Raised on every assignment, even when the contents are unchanged.
                _notifyPropertyChange("tableValues");
            }
        }

        public double NoOfTableValues
        {
            get { return _noOfTableValues; }
            set
            {
                if (_noOfTableValues != value)
                {
                    _noOfTableValues = value;
                    // Raised before the table is resized, so a size change produces tableSizeM1
                    // and then tableValues.
                    _notifyPropertyChange("tableSizeM1");

                    if (TableValues != null)
                    {
                        var ss = TableValues.Take((int)_noOfTableValues).ToList<double>();

                        if (ss.Count() < _noOfTableValues)
                        {
                            for (int i = ss.Count(); i <= _noOfTableValues - 1; i++)
                            {
                                if (IsDB == true)
                                {
                                    ss.Add(Convert.ToDouble("0.0"));
                                }
                                else
                                {
                                    ss.Add(Convert.ToDouble("1.0"));
                                }
                            }
                        }

                        // The list already has the target length, so the setter only clamps it and
                        // adds no padding.
                        TableValues = ss;
                    }
                }
            }
        }

        public double NumericUpDownMax
        {
            get { return _numericUpDownMax; }
            set
            {
                if (_numericUpDownMax != value)
                {
                    _numericUpDownMax = value;
                    _notifyPropertyChange("IncDecMax");
                }
            }
        }

        public bool IsDB
        {
            get { return _isDB; }
            set
            {
                // Only the flag changes here; the table is converted later, when
                // IndexLookUpTableStandard calls ChangeTabVal after this change is reported.
                if (value != _isDB)
                {
                    _isDB = value;
                    _notifyPropertyChange("uiShowAsdB");
                }
            }
        }

        public bool IntegerInput
        {
            get { return _integerInput; }
            set
            {
                // There is no equality check, unlike IsDB, so every assignment raises
                // inputInTeger.
                _integerInput = value;
                _notifyPropertyChange("inputInTeger");
            }
        }

        public bool IntegerOutput
        {
            get { return _integerOutput; }
            set
            {
                _integerOutput = value;
                _notifyPropertyChange("outputInTeger");
            }
        }

        /// <summary>
        /// IsDB must already hold the target mode. In dB mode each entry becomes 20·log10|x|, so
        /// 0.5 becomes about -6.02 and 10 becomes 20. In linear mode each entry becomes 10^(x/20),
        /// so 20 becomes 10. The result passes through the TableValues setter, so a dB value of 60
        /// becomes 1000 and is clamped to 127.9. Because of that clamping, converting back and
        /// forth does not always return the original values.
        /// </summary>
        public void ChangeTabVal()
        {
            double valueStr;            
            // Its length matches TableValues, because the setter already kept the table at
            // NoOfTableValues entries.
            var listTabDB = _tableValues.Take((int)_noOfTableValues).ToList<double>();

            if (_isDB == true)
            {
                for (int i = 0; i < TableValues.Count; i++)
                {
                    // Converting a double to double returns it unchanged, so the culture has no
                    // effect.
                    valueStr = System.Convert.ToDouble(TableValues[i], CultureInfo.CurrentCulture);
                    // A zero gives -Infinity, which the setter then clamps to -128; a negative
                    // value is converted by its magnitude.
                    listTabDB[i] = 20 * Math.Log10(Math.Abs(valueStr));
                }
            }
            else
            {
                for (int i = 0; i < TableValues.Count; i++)
                {
                    valueStr = System.Convert.ToDouble(TableValues[i], CultureInfo.CurrentCulture);
                    listTabDB[i] = (Math.Pow(10, valueStr / 20));
                }
            }
            TableValues = listTabDB;
        }

        public double NumericUpDownMin
        {
            get { return _numericUpDownMin; }
            set
            {
                if (_numericUpDownMin != value)
                {
                    _numericUpDownMin = value;
                    _notifyPropertyChange("IncDecMin");
                }
            }
        }

        /// <summary>
        /// Public, so callers can raise a notification under any name.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
