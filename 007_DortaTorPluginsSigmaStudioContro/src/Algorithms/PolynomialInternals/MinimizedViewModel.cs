using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.PolynomialInternals
{
    /// <summary>
    ///     View Model implementation of Mininmized view.
    /// </summary>
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        #region private members
        /// <summary>
        ///     Table values displayed in control.
        /// </summary>
        private List<double> _tableValues;

        /// <summary>
        ///     Total number of values being displayed by the control.
        /// </summary>
        private double _numberOfTableValues;

        /// <summary>
        ///     Maximum value of number of table values.
        /// </summary>
        private double _noOfTableValuesMax;

        /// <summary>
        ///     Minimum value of number of table values.
        /// </summary>
        private double _noOfTableValuesMin;

        /// <summary>
        /// Lock for the table values.
        /// </summary>
        private readonly object _tableValuesLock;
        #endregion
        #region public members
        /// <summary>
        ///     Table Values displayed in control
        /// </summary>
        public List<double> TableValues
        {
            get => _tableValues;
            set
            {
                // A null value, such as a failed cast at load, is taken as an empty table.
                _tableValues = value ?? new List<double>();

                // The list is cut or zero-padded to exactly NoOfTableValues items, for example 5
                // values with a length of 3 keep the first 3, and 2 values with a length of 4 get
                // two zeros.
                if (_tableValues.Count > _numberOfTableValues)
                {
                    // A fractional length is truncated by the int cast, yet the padding loop below
                    // counts against the double, so 2.5 pads up to 3 items.
                    List<double> tableValue = _tableValues.Take((int)_numberOfTableValues).ToList();
                    _tableValues = tableValue;
                }
                else
                {
                    List<double> tableValue = _tableValues.Take((int)_numberOfTableValues).ToList();

                    if (tableValue.Count <= _numberOfTableValues)
                    {
                        for (int count = tableValue.Count; count <= _numberOfTableValues - 1; count++)
                        {
                            tableValue.Add(Convert.ToDouble("0"));
                        }
                    }

                    _tableValues = tableValue;
                }
                _notifyPropertyChange(nameof(TableValues));
            }
        }

        /// <summary>
        ///     Gets or sets number of index.
        /// </summary>
        public double NoOfTableValues
        {
            get => _numberOfTableValues;
            set
            {
                if (_numberOfTableValues != value)
                {
                    // The new length is stored before the table is rebuilt, because the
                    // TableValues setter reads it to cut or pad.
                    _numberOfTableValues = value;
                    _notifyPropertyChange(nameof(NoOfTableValues));
                    // Before a table exists only the length is stored; the table takes it when it
                    // is first set.
                    if (_tableValues != null)
                    {
                        List<double> tableValue = _tableValues.Take((int)_numberOfTableValues).ToList();
                        if (tableValue.Count < _numberOfTableValues)
                        {
                            for (int count = tableValue.Count; count <= _numberOfTableValues - 1; count++)
                            {
                                tableValue.Add(Convert.ToDouble("0"));
                            }
                        }

                        // Goes through the setter so the fitted table is raised as a new list
                        // instead of being changed in place.
                        TableValues = tableValue;
                    }
                }
            }
        }

        /// <summary>
        ///     Gets or sets maximum value of number of table values.
        /// </summary>
        public double NoOfTableValues_Max
        {
            get => _noOfTableValuesMax;
            set
            {
                if (_noOfTableValuesMax != value)
                {
                    _noOfTableValuesMax = value;
                    _notifyPropertyChange(nameof(NoOfTableValues_Max));
                }
            }
        }

        /// <summary>
        ///     Gets or sets minimum value of number of table values.
        /// </summary>
        public double NoOfTableValues_Min
        {
            get => _noOfTableValuesMin;
            set
            {
                if (_noOfTableValuesMin != value)
                {
                    _noOfTableValuesMin = value;
                    _notifyPropertyChange(nameof(NoOfTableValues_Min));
                }
            }
        }
        #endregion

        #region contructor(s)

        /// <summary>
        /// Constructor.
        /// </summary>
        public MinimizedViewModel()
        {
            _tableValuesLock = new object();
            // At this point the length is 0, so the setter leaves an empty list.
            TableValues = new List<double>();
            // Sync is turned on only for this first list; each later set replaces it with a new
            // list that has no sync.
            BindingOperations.EnableCollectionSynchronization(TableValues, _tableValuesLock);
        }

        #endregion

        #region public members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        ///     Fires the property changed event.
        /// </summary>
        /// <param name="propertyName">
        ///     Equals the passed property Name.
        /// </param>
        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        ///     Configures UI properties from Plugin Properties on load
        /// </summary>
        /// <param name="objectNameToUpdate">
        ///     Object Name To Update.
        /// </param>
        /// <param name="pluginPropertyValue">
        ///     Property Value From Plugin.
        /// </param>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            PropertyInfo propertyToUpdate =
                GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);

            if (propertyToUpdate != null)
            {
                // The table is given as a List of double so the setter can fit it; a value of any
                // other type becomes null.
                if (propertyToUpdate.Name == nameof(TableValues))
                {
                    TableValues = pluginPropertyValue as List<double>;
                }
                else
                {
                    // Other values must already have the property's exact type; no conversion
                    // happens here.
                    propertyToUpdate.SetValue(this, pluginPropertyValue);
                }
            }
        }
        #endregion
    }
}
