/*
 * Keeps the lookup table of the up/down control as a list of doubles whose length follows
 * NoOfTableValues, along with the values 800 and 2 kept in NoOfTableValues_Max and
 * NoOfTableValues_Min, the bypass flag and its tooltip text. The TableValues and NoOfTableValues
 * setters call each other: a longer list raises the count, a new count trims or zero-pads the
 * list, and each step raises PropertyChanged. Host values arrive by name through
 * ConfigureUIPropertiesFromPluginPropertiesOnLoad, which runs these same setters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Data;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GPIOConditioning.UpDownControlLUT
{
    /// <summary>
    /// ViewModel for the minimized view of this UI.
    /// </summary>
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private double _noOfTableValues;
        private double _noOfTableValues_Max;
        private double _noOfTableValues_Min;
        private List<double> _tableValues;
        /// <summary>
        /// Lock registered with WPF in the constructor for the first TableValues list.
        /// </summary>
        private readonly object _syncLock = new object();
        private string _toolTip;
        private bool _buttonStatus;
        #region Properties

        public List<double> TableValues
        {
            get { return _tableValues; }
            set
            {
                _tableValues = value;
                // A list longer than the current count raises the count to its length; that setter
                // reassigns TableValues, which then takes the else branch. For example, 5 items
                // with a count of 3 set the count to 5, store the 5 items, and TableValues is
                // announced twice.
                if (_tableValues.Count > _noOfTableValues)
                {
                    NoOfTableValues = _tableValues.Count;
                }
                else
                {
                    // Otherwise the list is cut or zero-padded to the count: with a count of 4,
                    // [1, 2] is stored as [1, 2, 0, 0]. Convert.ToInt32 rounds a fractional count
                    // to the nearest integer, with halves going to even.
                    var minTableList =
                        _tableValues.Take(Convert.ToInt32(_noOfTableValues)).ToList();
                    if (minTableList.Count() < _noOfTableValues)
                    {
                        for (int i = minTableList.Count(); i <= _noOfTableValues - 1; i++)
                        {
                            minTableList.Add(Convert.ToDouble(0));
                        }
                    }
                    _tableValues = minTableList;
                }
                _notifyPropertyChange(nameof(TableValues));

            }
        }

        /// <summary>
        /// No of options in the LUT
        /// </summary>
        public double NoOfTableValues
        {
            get { return _noOfTableValues; }
            set
            {
                // Only a real change goes on; the existing list is then fitted to the new count,
                // e.g. dropping from 5 to 3 keeps the first three items, and assigning it through
                // TableValues raises a second notification.
                if (_noOfTableValues != value)
                {
                    _noOfTableValues = value;
                    _notifyPropertyChange("NoOfTableValues");
                        if (_tableValues != null)
                    {
                        var minTableList = _tableValues.Take(Convert.ToInt32(_noOfTableValues)).ToList();
                        if(minTableList.Count() < _noOfTableValues)
                        {
                            for(int i = minTableList.Count(); i <= _noOfTableValues-1; i++)
                            {
                                minTableList.Add(Convert.ToDouble(0));
                            }
                        }
                        TableValues = minTableList;
                    }

                }
            }
        }

        public double NoOfTableValues_Max
        {
            get
            {
                return _noOfTableValues_Max;
            }
            set
            {
                if(_noOfTableValues_Max != value)
                {
                    _noOfTableValues_Max = value;
                    _notifyPropertyChange(nameof(NoOfTableValues_Max));
                }
            }
        }

        public double NoOfTableValues_Min
        {
            get
            {
                return _noOfTableValues_Min;
            }
            set
            {
                if (_noOfTableValues_Min != value)
                {
                    _noOfTableValues_Min = value;
                    _notifyPropertyChange(nameof(NoOfTableValues_Min));
                }
            }
        }
        public string ToolTipString
        {
            get { return _toolTip; }
            set
            {
                // Unlike the other setters, this one notifies even when the text is unchanged.
                _toolTip = value;
                _notifyPropertyChange(nameof(ToolTipString));
            }
        }
        public bool ByPassEnable
        {
            get { return _buttonStatus; }
            set
            {
                if(_buttonStatus != value)
                {
                    _buttonStatus = value;
                    _notifyPropertyChange(nameof(ByPassEnable));
                }
            }
        }
        #region constructor
        public MinimizedViewModel()
        {
            _noOfTableValues_Max = 800;
            _noOfTableValues_Min = 2;
            _toolTip = Properties.Resources.UCBypassFalseToolTip;
            // The count is still 0 here, so the empty list passes through the else branch
            // unchanged, and no listener is attached yet.
            TableValues = new List<double>();
            // Synchronization is registered for this first list instance; later TableValues
            // assignments store new list objects.
            BindingOperations.EnableCollectionSynchronization(TableValues, _syncLock);
        }
        #endregion

        #endregion

        #region INotifyPropertyChanged implementation

        public event PropertyChangedEventHandler PropertyChanged;
        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
        /// <summary>
        /// Configures values on the minimized UI
        /// </summary>
        /// <param name="objectNameToUpdate"></param>
        /// <param name="pluginPropertyValue">A parameter value used to update UI. This is passed in from the plug-in code.</param>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Unknown names are ignored; for a matching property the value is written through its
            // setter, so resizing and notifications run just as for an edit in the view.
            var propertyToUpdate =
                GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (propertyToUpdate != null)
            {
                // TableValues is cast with as and assigned directly; every other property takes
                // the value through PropertyInfo.SetValue with no conversion here.
                if (propertyToUpdate.Name == nameof(TableValues))
                {
                    TableValues = pluginPropertyValue as List<double>;
                    
                }
                else
                {
                    propertyToUpdate.SetValue(this, pluginPropertyValue);
                }
            }
        }

    }
}
