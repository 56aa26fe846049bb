/*
 * Keeps a stage count and an ObservableCollection of FirstOrderFilter objects sized to match it.
 * Each filter's PropertyChanged is passed on through this view model's own event. Setting
 * NumStages grows or shrinks the collection. ConfigureUIPropertiesFromPluginPropertiesOnLoad sets
 * top-level properties by name; for names containing "_Filter_" it adds filters up to the index in
 * the name and sets the filter property named by the text before the first underscore.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.GeneralFirstOrder
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private int numstages;
        ObservableCollection<FirstOrderFilter> myArray;

        public MinimizedViewModel()
        {
            myArray = new ObservableCollection<FirstOrderFilter>();
        }

        public int NumStages
        {
            get { return numstages; }
            set
            {
                if(numstages != value)
                {
                    numstages = value;
                    _notifyPropertyChange("NumStages");
                    // populate runs after the notification, so listeners see the new count before
                    // the collection changes.
                    populate();
                }
            }
        }

        public ObservableCollection<FirstOrderFilter> Filters
        {
            get
            {
                return myArray;
            }
            set
            {
                // Assigning a new collection raises no PropertyChanged and does not subscribe to
                // its filters.
                myArray = value;
            }
        }

        private void populate()
        {
            while (NumStages > Filters.Count())
            {
                FirstOrderFilter f = new FirstOrderFilter(100.0, 0.0, 0, true, true);
                f.PropertyChanged += _viewModel_PropertyChanged;
                Filters.Add(f);
            }
            // Stages are removed from the end, so filters with lower indexes keep their settings.
            while (NumStages < Filters.Count())
            {
                Filters.Remove(Filters.Last());
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The original sender is kept, so a listener receives the FirstOrderFilter, not this view
        /// model, as sender.
        /// </summary>
        void _viewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(sender, e);
            }
        }

        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(String objectNameToUpdate, Object pluginPropertyValue)
        {
            // This finds the objects that needs to be configured from the name given as a parameter.
            PropertyInfo oPropInfo = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);

            if (oPropInfo != null)
            {
                // Matches NumStages, so Convert.ToInt32 accepts any convertible value; setting it
                // also runs populate.
                if (oPropInfo.PropertyType == typeof(Int32))
                {
                    oPropInfo.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    oPropInfo.SetValue(this, pluginPropertyValue);
                }
            }

            //we need to make sure we have enough filters built
            if (objectNameToUpdate.Contains("_Filter_") == true)
            {
                // Takes the first run of digits anywhere in the name, e.g. "X_Filter_2" gives 2.
                Int32 number = Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(objectNameToUpdate, @"\d+").Value, System.Globalization.CultureInfo.CurrentCulture);
                // Grows the list to number + 1 entries without changing NumStages: index 2 on an
                // empty list adds three filters.
                while (number >= Filters.Count)
                {
                    FirstOrderFilter f = new FirstOrderFilter(100.0, 0.0, 0, true, true);
                    f.PropertyChanged += _viewModel_PropertyChanged;
                    Filters.Add(f);
                }

                // The filter property is the text before the first underscore, "X" for
                // "X_Filter_2"; if no property has that name, nothing is set.
                PropertyInfo info = Filters[number].GetType().GetProperties().SingleOrDefault(t => t.Name == objectNameToUpdate.Split('_').First());
                if (info != null)
                {
                    if (info.PropertyType == typeof(Int32))
                    {
                        info.SetValue(Filters[number], Convert.ToInt32(pluginPropertyValue));
                    }
                    else
                    {
                        info.SetValue(Filters[number], pluginPropertyValue);
                    }
                }

            }
        }
    }
}
