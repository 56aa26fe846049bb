/*
 * Holds the state that a scalar multiplication view binds to, and raises PropertyChanged for each
 * change so bindings and the plugin adapter can react. TableValues is kept exactly NoOfTableValues
 * long: longer lists are cut to their first entries and shorter ones are padded with zeros.
 * Changing the count reshapes the existing table and raises TableValues after NoOfTableValues.
 * ConfigureUIPropertiesFromPluginPropertiesOnLoad writes host values onto properties matched by
 * name through reflection, so host property names must equal these property names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ArithmeticAndLogic.ScalarMultiplication
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The target table length. It is a double, cast to int wherever it sizes the list, so any
        /// fractional part is dropped.
        /// </summary>
        private double _noOfTableValues;
        private readonly object objectLockTableValues;
        private List<double> _tableValues;
        public List<double> TableValues
        {
            get { return _tableValues; }
            // Each assignment stores a new list, not the one passed in, and raises TableValues
            // even when nothing differs. Example with a count of 64: a 70-item list keeps its
            // first 64 items, and a 3-item list gets 61 zeros appended.
            set
            {
                _tableValues = value;
                if (_tableValues.Count > _noOfTableValues)
                {
                    var temp = _tableValues.Take((int)_noOfTableValues).ToList();
                    _tableValues = temp;
                }
                else
                {
                    var temp = _tableValues.Take((int)NoOfTableValues).ToList();
                    for (int i = temp.Count(); i <= (int)NoOfTableValues - 1; i++)
                    {
                        temp.Add(Convert.ToDouble(0));
                    }
                    _tableValues = temp;
                }
                _notifyPropertyChange(nameof(TableValues));
            }
        }
        public double NoOfTableValues
        {
            get { return _noOfTableValues; }
            set
            {
                // Only a real change reshapes the table. NoOfTableValues is raised before the
                // table is resized, so listeners see the new count first.
                if (_noOfTableValues != value)
                {
                    _noOfTableValues = value;
                    _notifyPropertyChange(nameof(NoOfTableValues));
                    // Skipped while no table has been assigned yet. The TableValues setter called
                    // below repeats this trimming and padding.
                    if (_tableValues != null)
                    {
                        var temp = _tableValues.Take((int)_noOfTableValues).ToList();
                        if (temp.Count() < NoOfTableValues)
                        {
                            for (int i = temp.Count(); i <= (int)NoOfTableValues - 1; i++)
                            {
                                temp.Add(Convert.ToDouble(0));
                            }
                        } 
                        TableValues = temp;
                    }
                }
            }
        }

        private bool _byPassEnable;
        public bool ByPassEnable
        {
            get { return _byPassEnable; }
            set
            {
                if (_byPassEnable != value)
                {
                    _byPassEnable = value;
                    _notifyPropertyChange(nameof(ByPassEnable));
                }
            }
        }

        private uint _numChannels;
        public uint NumChannels
        {
            get { return _numChannels; }
            set
            {
                if (_numChannels != value)
                {
                    _numChannels = value;
                    _notifyPropertyChange(nameof(NumChannels));
                }
            }
        }

        

        private string _toolTipString;
        public string ToolTipString
        {
            get { return _toolTipString; }
            set
            {
                _toolTipString = value;
                _notifyPropertyChange(nameof(ToolTipString));
            }
        }

        private string _controlTitle;
        public string ControlTitle
        {
            get { return _controlTitle; }
            set
            {
                if (_controlTitle != value)
                {
                    _controlTitle = value;
                    _notifyPropertyChange(nameof(ControlTitle));
                }
            }
        }
        public MinimizedViewModel()
        {
            // The backing field is set before TableValues, so the setter pads the new empty list
            // to 64 zeros without raising NoOfTableValues.
            _noOfTableValues = 64;
            objectLockTableValues = new object();
            _controlTitle = "Scaled value";
            TableValues = new List<double>();
           
            // The lock is registered for the 64-item list the setter just built, not for the empty
            // list passed in.
            BindingOperations.EnableCollectionSynchronization(TableValues, objectLockTableValues);
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void _notifyPropertyChange(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            var isParameterExists = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            // A name containing "NumChannels" is never written from the host, so that property
            // keeps its own value. Unknown names are ignored.
            if (isParameterExists != null && !objectNameToUpdate.Contains("NumChannels"))//to avoid feature to control No of channels in UI
            {
                if (isParameterExists.Name == nameof(TableValues))
                {
                    // Routed through the setter so the host list is trimmed or padded to
                    // NoOfTableValues. The cast yields null for any value that is not a
                    // List<double>.
                    TableValues = pluginPropertyValue as List<double>;
                }
                else
                {
                    // Reflection calls the property's setter, so its change checks and
                    // notifications still run. The value must already have the property's type,
                    // because SetValue does not convert it.
                    isParameterExists.SetValue(this, pluginPropertyValue);
                }
            }
        }
    }
}
