/*
 * View model for the rotary-volume control that holds a table of double values sized by
 * NoOfTableValues, limits for that size, two integer settings, a bypass flag and a tooltip. The
 * TableValues setter trims or pads the list to NoOfTableValues entries, padding with the MUTE
 * constant, and NoOfTableValues re-runs that sizing when it changes. Each setter raises
 * PropertyChanged when it stores a value. ConfigureUIPropertiesFromPluginPropertiesOnLoad writes
 * properties by name for the plugin that owns this instance.
 */
using DortaTor.TypeDefinitions.Plugins;
using MathNet.Numerics;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GPIOConditioning.RotaryVolume
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        public MinimizedViewModel()
        {
            // NoOfTableValues itself is left at 0 here, so the list assigned below is sized to
            // zero and starts empty.
            NoOfTableValues_Max = 800;
            NoOfTableValues_Min = 2;

            this.lockObject = new object();
            this.toolTipString = TypeDefinitions.Constants.GPIOConsts.BYPASS_DISABLED;
            this.CountMax = 22;
            this.SWSlew = 12;

            TableValues = new List<double>();

            // The list instance passed here is registered with WPF together with lockObject, so
            // bindings take that lock when they access it from another thread.
            BindingOperations.EnableCollectionSynchronization(TableValues, lockObject);
        }

        #region Public properties

        public List<double> TableValues
        {
            get => _tableValues;
            set
            {
                _tableValues = value;
                // Casting to int truncates the size, so 3.9 means 3 entries. Example with size 4:
                // a 6-item list keeps its first 4, and a 2-item list gains 2 MUTE entries to reach
                // 4. The incoming list must be non-null because Count is read.
                if (_tableValues.Count > _noOfTableValues)
                {
                    var tempList = _tableValues.Take((int)_noOfTableValues).ToList();
                    _tableValues = tempList;
                }
                else
                {
                    var tempList = _tableValues.Take((int)_noOfTableValues).ToList();
                    var count = tempList.Count();
                    for (int i = count; i <= (int)_noOfTableValues - 1; i++)
                    {
                        tempList.Add(Convert.ToDouble(TypeDefinitions.Constants.GPIOConsts.MUTE));
                    }
                    _tableValues = tempList;
                }
                _notifyPropertyChange("TableValues");
            }
        }

        public double NoOfTableValues
        {
            get => _noOfTableValues;
            set
            {
                if (_noOfTableValues != value)
                {
                    _noOfTableValues = value;
                    _notifyPropertyChange("NoOfTableValues");
                    if (_tableValues != null)
                    {
                        // This trimming and padding builds the same list the TableValues setter
                        // would; assigning it below raises TableValues after NoOfTableValues has
                        // already been raised.
                        var result = _tableValues.Take((int)_noOfTableValues).ToList();

                        if (result.Count() < _noOfTableValues)
                        {
                            var count = result.Count();
                            for (int i = count; i <= (int)_noOfTableValues - 1; i++)
                            {
                                result.Add(Convert.ToDouble(TypeDefinitions.Constants.GPIOConsts.MUTE));
                            }
                        }

                        TableValues = result;
                    }
                }
            }
        }

        /// <summary>
        /// These bounds are only stored and announced; nothing in this class clamps NoOfTableValues
        /// to them.
        /// </summary>
        public double NoOfTableValues_Max
        {
            get => _noOfTableValues_Max;
            set
            {
                if (_noOfTableValues_Max != value)
                {
                    _noOfTableValues_Max = value;
                    _notifyPropertyChange("NoOfTableValues_Max");
                }
            }
        }

        public double NoOfTableValues_Min
        {
            get => _noOfTableValues_Min;
            set
            {
                if (_noOfTableValues_Min != value)
                {
                    _noOfTableValues_Min = value;
                    _notifyPropertyChange("NoOfTableValues_Min");
                }
            }
        }

        public int CountMax
        {
            get => countMax;
            set
            {
                if (countMax != value)
                {
                    countMax = value;
                    _notifyPropertyChange("CountMax");
                }
            }
        }

        public int SWSlew
        {
            get => swSlew;
            set
            {
                if (swSlew != value)
                {
                    swSlew = value;
                    _notifyPropertyChange("SWSlew");
                }
            }
        }

        /// <summary>
        /// Unlike the other setters, this one raises PropertyChanged even when the same text is
        /// assigned.
        /// </summary>
        public string ToolTipString
        {
            get => toolTipString;
            set
            {
                toolTipString = value;
                _notifyPropertyChange("ToolTipString");
            }
        }

        public bool ByPassEnable
        {
            get => byPassEnable;
            set
            {
                if (byPassEnable != value)
                {
                    byPassEnable = value;
                    _notifyPropertyChange("ByPassEnable");
                }
            }
        }

        #endregion

        #region Notification properties

        public event PropertyChangedEventHandler PropertyChanged;

        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region private variable
        private readonly object lockObject;
        private string toolTipString;
        private List<double> _tableValues;
        private double _noOfTableValues;
        private double _noOfTableValues_Max;
        private double _noOfTableValues_Min;
        private bool byPassEnable;
        private int countMax;
        private int swSlew;

        #endregion

        #region Update To UI

        /// <summary>
        /// Writes one property chosen by exact, case-sensitive name; an unknown name does nothing.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            var pi = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (pi != null)
            {
                // TableValues goes through its setter, so the loaded list is resized to the
                // current NoOfTableValues, and load order matters. Example: with a size of 2, a
                // 5-item list keeps only 2 entries. If NoOfTableValues then becomes 5, the table
                // holds those 2 values plus 3 MUTE entries.
                if (pi.Name == "TableValues")
                {
                    TableValues = pluginPropertyValue as List<double>;
                }
                else if (pi.PropertyType == typeof(int))
                {
                    // CountMax and SWSlew take this path. Convert.ToInt32 accepts other numeric
                    // boxes or numeric strings and rounds a double to the nearest integer, with
                    // ties going to even, so 12.5 gives 12.
                    pi.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    // Double, bool and string properties get the value as is, so its boxed type
                    // must match or SetValue throws.
                    pi.SetValue(this, pluginPropertyValue);
                }
            }
        }

        #endregion
    }
}
