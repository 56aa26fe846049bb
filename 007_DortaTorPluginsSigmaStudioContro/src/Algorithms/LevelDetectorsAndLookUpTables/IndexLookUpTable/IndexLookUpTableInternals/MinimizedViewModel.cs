using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.LevelDetectorsAndLookUpTables.IndexLookUpTable.IndexLookUpTableInternals
{
    /// <summary>
    /// This class has the definition for all the properties that the plugin uses.
    /// The Model part of MVVM pattern.
    /// </summary>
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Attribute holding the maximum number of table values.
        /// </summary>
        private double numericUpDownMax;

        /// <summary>
        /// Attribute holding the minimum number of table values.
        /// </summary>
        private double numericUpDownMin;

        /// <summary>
        /// Attribute holding the number of table values.
        /// </summary>
        private double noOfTableValues;

        /// <summary>
        /// Attribute holding the table values.
        /// </summary>
        private List<double> _tableValues;

        /// <summary>
        /// Attribute of type bool - true for DB tableValues and false for nonDB tableValues.
        /// </summary>
        private bool isDb;

        /// <summary>
        /// Attribute for enabling the decibel check box.
        /// </summary>
        private bool isDBEnabled;

        /// <summary>
        /// Attribute for enabling the table values.
        /// </summary>
        private bool isTableValuesEnabled;

        /// <summary>
        /// Attribute for for changing the DropDown title.
        /// </summary>
        private string title;

        /// <summary>
        /// Lock object used for synchronizing the table values collection.
        /// </summary>
        private readonly object _lock;

        /// <summary>
        /// Initializes a new instance of the <see cref="MinimizedViewModel"/> class.
        /// </summary>
        public MinimizedViewModel()
        {
            numericUpDownMax = 800;
            numericUpDownMin = 2;
            isDBEnabled = true;
            isTableValuesEnabled = true;
            title = "NUMBER OF INDEXES";
            _lock = new object();
            // The setter pads to noOfTableValues, which is 0 here, so the list starts empty.
            TableValues = new List<double>();
            // This registers the first list only; lists assigned later through TableValues are not
            // registered.
            BindingOperations.EnableCollectionSynchronization(TableValues, _lock);
        }

        /// <summary>
        /// Gets or sets the list of TableValues values.
        /// </summary>
        public List<double> TableValues
        {
            get => _tableValues;

            set
            {
                _tableValues = value;
                // A longer list is cut to noOfTableValues, e.g. 10 values with a count of 8 keep
                // the first 8.
                if (_tableValues.Count > noOfTableValues)
                {
                    var t = _tableValues.Take((int)noOfTableValues).ToList();
                    _tableValues = t;
                }
                else
                {
                    var tempTableValues = _tableValues.Take((int)noOfTableValues).ToList();
                    var totalTableValuesCount = tempTableValues.Count();
                    var noOfValuesToadd = noOfTableValues - 1;

                    // A shorter list is padded up to the count, with -127.99 in decibel mode or
                    // -8000 otherwise.
                    for (int i = totalTableValuesCount; i <= noOfValuesToadd; i++)
                    {
                        if (IsDB)
                        {
                            tempTableValues.Add(Convert.ToDouble("-127.99"));
                        }
                        else
                        {
                            tempTableValues.Add(Convert.ToDouble("-8000"));
                        }
                    }

                    _tableValues = tempTableValues;
                }

                // Raised on every assignment, even when the contents did not change.
                _notifyPropertyChange("TableValues");
            }
        }

        /// <summary>
        /// Gets or sets the NoOfTableValues value.
        /// </summary>
        public double NoOfTableValues
        {
            get => noOfTableValues;

            set
            {
                // The count is stored before trimming so the TableValues setter uses the new size.
                if (noOfTableValues != value)
                {
                    noOfTableValues = value;
                    // The event name is "NumberOfIndexes", matching the host property, not the C#
                    // name; the UI maps that name back through reflection.
                    _notifyPropertyChange("NumberOfIndexes");
                    if (_tableValues != null)
                    {
                        // Growing from 4 to 6 keeps 4 values and adds 2 padding values; shrinking
                        // keeps the first entries.
                        var tempTableValues = _tableValues.Take((int)noOfTableValues).ToList();
                        var totalTableValuesCount = tempTableValues.Count();

                        if (totalTableValuesCount < noOfTableValues)
                        {
                            var noOfValuesToadd = noOfTableValues - 1;

                            for (int i = totalTableValuesCount; i <= noOfValuesToadd; i++)
                            {
                                if (IsDB)
                                {
                                    tempTableValues.Add(Convert.ToDouble("-127.99"));
                                }
                                else
                                {
                                    tempTableValues.Add(Convert.ToDouble("-8000"));
                                }
                            }
                        }

                        TableValues = tempTableValues;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of maximum number of tableValues.
        /// </summary>
        public double NumericUpDownMax
        {
            get => numericUpDownMax;

            set
            {
                if (numericUpDownMax != value)
                {
                    numericUpDownMax = value;
                    _notifyPropertyChange("NumericUpDownMax");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value IsDB attribute.
        /// </summary>
        public bool IsDB
        {
            get => isDb;

            set
            {
                if (value != isDb)
                {
                    isDb = value;
                    // The event name "IsInDecibels" matches the host property rather than the C#
                    // name.
                    _notifyPropertyChange("IsInDecibels");
                }
            }
        }

        /// <summary>
        /// Converts the table in place after IsDB changes: to dB gives 20*log10(x), so 0.5 becomes
        /// about -6.02; from dB gives 10^(x/20), so -6 becomes about 0.501.
        /// </summary>
        public void ChangeTabVal()
        {
            double incomingVal;
            // The copy is cut to the count, yet the loops use the full TableValues count, so the
            // two sizes must agree.
            var tempTableValues = _tableValues.Take((int)noOfTableValues).ToList();
            if (IsDB == true)
            {
                for (int i = 0; i < TableValues.Count; i++)
                {
                    incomingVal = Convert.ToDouble(TableValues[i], System.Globalization.CultureInfo.CurrentCulture);
                    // Zero gives negative infinity; a negative value is converted by its magnitude.
                    tempTableValues[i] = 20 * Math.Log10(Math.Abs(incomingVal));
                }
            }
            else
            {
                for (int i = 0; i < TableValues.Count; i++)
                {
                    incomingVal = Convert.ToDouble(TableValues[i], System.Globalization.CultureInfo.CurrentCulture);
                    tempTableValues[i] = Math.Pow(10, incomingVal / 20);
                }
            }

            // Assigning through the setter pads the table to the count and raises "TableValues".
            TableValues = tempTableValues;
        }

        
        /// <summary>
        /// Gets or sets the value of minimum number of tableValues(hard coded).
        /// </summary>
        public double NumericUpDownMin
        {
            get => numericUpDownMin;

            set
            {
                if (numericUpDownMin != value)
                {
                    numericUpDownMin = value;
                    _notifyPropertyChange("NumericUpDownMin");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of inbuilt decibel check box.
        /// </summary>
        public bool IsDBEnabled
        {
            get => isDBEnabled;

            set
            {
                // Notifies on every set, even when the value is the same.
                isDBEnabled = value;
                _notifyPropertyChange("IsDBEnabled");
            }
        }

        /// <summary>
        /// Gets or sets the value for Text view of table values.
        /// </summary>
        public bool IsTableValuesEnabled
        {
            get => isTableValuesEnabled;

            set
            {
                // Notifies on every set, even when the value is the same.
                isTableValuesEnabled = value;
                _notifyPropertyChange("IsTableValuesEnabled");
            }
        }

        /// <summary>
        /// Gets or sets the value for Text view of dropdown title.
        /// </summary>
        public string Title
        {
            get => title;

            set
            {
                if (title != value)
                {
                    title = value;
                    _notifyPropertyChange("Title");
                }
            }
        }

        /// <summary>
        /// Event to be invoked if a property changes value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notifies the change in property with the property name passed.
        /// </summary>
        /// <param name="propertyName">The name of the property to notify.</param>
        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
