/*
 * View model for a push-button volume control, holding Hold and Repeat values, a row count,
 * bypass, tooltip and slew settings, and one value per row in TabValues. Each setter stores its
 * value and raises PropertyChanged under a name taken from the resource strings, and listeners
 * match plugin properties by that name. NoOfRows and TabValues are coupled: setting the row count
 * pads or trims the list and then reassigns it, so a TabValues notification follows the row-count
 * one. ConfigureUIPropertiesFromPluginPropertiesOnLoad applies a named plugin value to the
 * matching property by reflection. It converts ints, casts lists and passes other values through
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
// ReSharper disable IntroduceOptionalParameters.Global

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControls.PushButtonWithMute
{
    public class GPIOPushButtonVolViewModel : INotifyPropertyChanged
    {
        private bool _invertGPIO;
        private int _hold;
        private int _repeat;
        private int _noOfRows;
        private bool _bypass;
        private string _tooltip;
        private List<double> _tabValues;
        private int _swSlewRate;

        public GPIOPushButtonVolViewModel()
        {
            // Order matters: TabValues must exist before NoOfRows, whose setter reads
            // TabValues.Count; with 33 rows the list starts as 33 entries of 1.
            Hold = 500; Repeat = 250; ToolTipString = Resources.Properties.Resources.RateToolTip; TabValues = new List<double>(); SwSlewRate = 12; NoOfRows = 33;
        }
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, Object pluginPropertyValue)
        {
            // Names with no matching public property are ignored, because SingleOrDefault returns
            // null for them.
            PropertyInfo property = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (property != null)
            {
                if (property.PropertyType == typeof(int))
                {
                    property.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else if (property.PropertyType == typeof(List<double>))
                {
                    // The TabValues setter copies this list, so the caller's instance is not kept.
                    property.SetValue(this, (List<double>)pluginPropertyValue);
                }
                else
                {
                    // Other types, such as bool and string, are set as given, so the value must
                    // already have the property's type.
                    property.SetValue(this, pluginPropertyValue);
                }
            }
        }
        public bool InvertGPIO
        {
            get => _invertGPIO;
            set
            {
                _invertGPIO = value;
                RaisePropertyChanged(Resources.Properties.Resources.InvertGPIO);
            }
        }
        public int Hold
        {
            get => _hold;
            set
            {
                _hold = value;
                RaisePropertyChanged(Resources.Properties.Resources.Hold);
            }
        }
        public int Repeat
        {
            get => _repeat;
            set
            {
                _repeat = value;
                RaisePropertyChanged(Resources.Properties.Resources.Repeat);
            }
        }
        public int NoOfRows
        {
            get => _noOfRows;

            set
            {
                _noOfRows = value;
                RaisePropertyChanged(Resources.Properties.Resources.Rows);
                // Padding appends 1 for each new row; e.g. going from 33 to 35 appends two 1s.
                // Assigning a copy back raises the TabValues notification, which the in-place Add
                // calls alone would not.
                if (value > TabValues.Count)
                {
                    for (int i = TabValues.Count; i < value; i++)
                    {
                        TabValues.Add(1);
                    }

                    List<double> temp = new List<double>(TabValues);
                    TabValues = temp;
                }
                else
                    if (NoOfRows < TabValues.Count)
                {
                    // Removes from the end down to index value, so rows below the new count keep
                    // their values; e.g. going from 35 to 33 drops indices 34 and 33.
                    for (int i = TabValues.Count - 1; i >= value; i--)
                    {
                        TabValues.RemoveAt(i);
                    }

                    List<double> temp = new List<double>(TabValues);
                    TabValues = temp;
                }
            }
        }
        public bool Bypass
        {
            get => _bypass;
            set
            {
                _bypass = value;
                RaisePropertyChanged(Resources.Properties.Resources.Bypass);
            }
        }

        public string ToolTipString
        {
            get => _tooltip;
            set
            {
                _tooltip = value;
                RaisePropertyChanged(Resources.Properties.Resources.ToolTip);
            }
        }
        public int SwSlewRate
        {
            get => _swSlewRate;

            set
            {
                _swSlewRate = value;
                RaisePropertyChanged(Resources.Properties.Resources.SwSlewRate);
            }
        }
        /// <summary>
        /// Stores a copy, so later edits to the passed list do not reach this model, while the
        /// getter hands out the live internal list.
        /// </summary>
        public List<double> TabValues
        {
            get => _tabValues;
            set
            {
                List<double> temp = new List<double>(value);
                _tabValues = temp;
                RaisePropertyChanged(Resources.Properties.Resources.TabValues);
            }
        }

        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
