/*
 * A view model for a second-order filter panel that holds the filter parameters, the filter type
 * and sub-type lists, axis formatters and a LiveCharts series collection, and raises
 * PropertyChanged on changes. Most numeric setters ignore a value equal to the current one, and
 * the frequency pair is clamped so the minimum stays below the maximum.
 * ConfigureUIPropertiesFromPluginPropertiesOnLoad maps a stored plugin value onto a property by
 * name, treating FilterType and FilterSubType as indices into their lists. Three lock objects are
 * registered with WPF so the bound collections can be changed from other threads.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using DortaTor.Plugins.SigmaStudioUserControls.Numeric;
using System.Runtime.CompilerServices;
using System.Windows.Markup;
using LiveCharts;
using LiveCharts.Wpf;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.GSOwVarParamLookupSlewInternals
{
    using System;
    using System.Windows;
    using System.ComponentModel;
    using System.Windows.Controls;
    using System.Reflection;
    using MathNet.Numerics;
    using LiveCharts;
    using LiveCharts.Wpf;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Defines the ViewModel for the SecondOrder view
    /// </summary>
    public class SecondOrderViewModel : INotifyPropertyChanged
    {

        /// <summary>
        /// Initial values are shown until values are loaded through
        /// ConfigureUIPropertiesFromPluginPropertiesOnLoad or edited.
        /// </summary>
        double numOfCurves = 4;

        double slewStep = 12;
        /// <summary>
        /// freqMin starts below freqMax, and the two frequency setters then keep them in that
        /// order.
        /// </summary>
        double freqMax = 300, freqMin = 100;
        double boostMax = 10, boostMin = -10;
        double gain = -5;
        double q = 0.707;
        /// <summary>
        /// The initial type matches entry 0 of FilterTypeItems.
        /// </summary>
        string filterType = "Peak";
        string filterSubType = "";
        double fsCurrent = 48000;
        double ripple = 0.5;
        /// <summary>
        /// These string flags hold visibility text; their setters raise PropertyChanged even when
        /// the value is unchanged.
        /// </summary>
        string showQDock = "Visible";
        string showRippleDock = "Visible";

        string filterSubTypeVisible = "Visible";

        /// <summary>
        /// Lock objects passed to EnableCollectionSynchronization; code that changes a collection
        /// off the UI thread has to hold the matching lock.
        /// </summary>
        readonly object filterTypeItemsLock = new object();
        readonly object filterSubTypeItemsLock = new object();
        readonly object chartSeries_lock = new object();
        Func<double, string> formatterx;
        Func<double, string> formattery;
        double basex;
        /// <summary>
        /// One SeriesCollection instance is kept for the view model's lifetime unless it is
        /// replaced through ChartSeries.
        /// </summary>
        SeriesCollection chartSeries = new SeriesCollection();

        /// <summary>
        /// Initializes a new instance of the SecondOrderViewModel class
        /// </summary>
        public SecondOrderViewModel()
        {
            // Initialize the object
            this.Base = 10;
            // X labels treat the axis value as an exponent of Base, so with Base 10 a value of 2
            // prints "100"; Base is read on each call, so changing it later changes the labels.
            this.formatterx = value => Math.Pow(this.Base, value).ToString("G");
            this.formattery = value => value.ToString("G");

            var plotPoints = new ObservableCollection<string>();
            plotPoints.Add("Peak");
            plotPoints.Add("Low Pass");
            plotPoints.Add("High Pass");
            plotPoints.Add("Low Shelf");
            plotPoints.Add("High Shelf");
            plotPoints.Add("Notch");

            // This order fixes the indices used elsewhere: 0 Peak, 1 Low Pass, 2 High Pass, 3 Low
            // Shelf, 4 High Shelf, 5 Notch.
            this.FilterTypeItems = plotPoints;

            // Registration uses the instances held at this point, which is why FilterTypeItems is
            // assigned first; a collection assigned later through a setter is not registered by
            // these calls.
            BindingOperations.EnableCollectionSynchronization(_filterTypeItems, filterTypeItemsLock);
            BindingOperations.EnableCollectionSynchronization(_filterSubTypeItems, filterSubTypeItemsLock);
            BindingOperations.EnableCollectionSynchronization(chartSeries, chartSeries_lock);
        }

        /// <summary>
        /// DataBinding for the UserView - "No of Curves"
        /// </summary>
        public double NoOfCurves
        {
            get
            {
                return this.numOfCurves;
            }

            set
            {
                // Equal values return early, so a no-op assignment raises no PropertyChanged; the
                // same pattern repeats in the numeric setters below.
                if (value == this.numOfCurves)
                {
                    return;
                }

                this.numOfCurves = value;

                this.NotifyPropertyChanged("NoOfCurves");
            }
        }


        /// <summary>
        /// DataBinding for the UserView - "Slew Step"
        /// </summary>
        public double SlewStep
        {
            get
            {
                return this.slewStep;
            }

            set
            {
                if (value == this.slewStep)
                {
                    return;
                }

                this.slewStep = value;

                this.NotifyPropertyChanged("SlewStep");
            }
        }
        /// <summary>
        /// DataBinding for the UserView - "frequency Min"
        /// </summary>
        public double FrequencyMin
        {
            get
            {
                return this.freqMin;
            }

            set
            {
                if (value == this.freqMin)
                {
                    return;
                }
                // The equality check runs before the clamp: with max 300, setting 350 stores 299,
                // keeping min strictly below max.
                if (value >= freqMax)
                {
                    value = freqMax - 1;
                }

                this.freqMin = value;

                this.NotifyPropertyChanged("FrequencyMin");
            }
        }

        /// <summary>
        /// DataBinding for the UserView - "frequency Max"
        /// </summary>
        public double FrequencyMax
        {
            get
            {
                return this.freqMax;
            }

            set
            {
                if (value == this.freqMax)
                {
                    return;
                }
                // This mirrors the minimum clamp: with min 100, setting 50 stores 101.
                if (value <= freqMin)
                {
                    value = freqMin + 1;
                }

                this.freqMax = value;

                this.NotifyPropertyChanged("FrequencyMax");
            }
        }

        /// <summary>
        /// DataBinding for the UserView - "Boost Min (dB)"
        /// </summary>
        public double BoostMin
        {
            get
            {
                return this.boostMin;
            }

            set
            {
                if (value == this.boostMin)
                {
                    return;
                }

                this.boostMin = value;

                this.NotifyPropertyChanged("BoostMin");
            }
        }
        /// <summary>
        /// DataBinding for the UserView - "Boost Max (dB)"
        /// </summary>
        public double BoostMax
        {
            get
            {
                return this.boostMax;
            }

            set
            {
                if (value == this.boostMax)
                {
                    return;
                }

                this.boostMax = value;

                this.NotifyPropertyChanged("BoostMax");
            }
        }

        /// <summary>
        /// DataBinding for the UserView - "Gain (dB)"
        /// </summary>
        public double Gain
        {
            get
            {
                return this.gain;
            }

            set
            {
                if (value == this.gain)
                {
                    return;
                }

                this.gain = value;

                this.NotifyPropertyChanged("Gain");
            }
        }

        /// <summary>
        /// DataBinding for the UserView - "Q"
        /// </summary>
        public double Q
        {
            get
            {
                return this.q;
            }

            set
            {
                if (value == this.q)
                {
                    return;
                }


                this.q = value;

                this.NotifyPropertyChanged("Q");
            }
        }

        /// <summary>
        /// DataBinding for the UserView - "Ripple (dB)"
        /// </summary>
        public double Ripple
        {
            get
            {
                return this.ripple;
            }

            set
            {
                if (value == this.ripple)
                {
                    return;
                }

                this.ripple = value;

                this.NotifyPropertyChanged("Ripple");
            }
        }

        /// <summary>
        /// DataBinding for the UserView - "Fs (kHz)"
        /// </summary>
        public double FS
        {
            get
            {
                return this.fsCurrent;
            }

            set
            {
                if (value == this.fsCurrent)
                {
                    return;
                }

                this.fsCurrent = value;

                this.NotifyPropertyChanged("FS");
            }
        }


        /// <summary>
        /// DataBinding for the UserView - "FilterType"
        /// </summary>
        public string FilterType
        {
            get
            {
                return this.filterType;
            }

            set
            {
                // Strings are compared by value, so reselecting the same type raises nothing and
                // the control's handler does not run again.
                if (value == this.filterType)
                {
                    return;
                }


                this.filterType = value;



                // The SecondOrder control listens for this name to refresh its slew graph and the
                // LowFreq_filter enable state.
                this.NotifyPropertyChanged("FilterType");
            }
        }




        /// <summary>
        /// DataBinding for the UserView - "FilterSubType"
        /// </summary>
        public string FilterSubType
        {
            get
            {
                return this.filterSubType;
            }

            set
            {
                if (value == this.filterSubType)
                {
                    return;
                }

                this.filterSubType = value;

                this.NotifyPropertyChanged("FilterSubType");
            }
        }


        /// <summary>
        /// DataBinding for the UserView - FilterSubType Items
        /// </summary>
        ObservableCollection<string> _filterSubTypeItems = new ObservableCollection<string>();
        public ObservableCollection<string> FilterSubTypeItems
        {
            get { return _filterSubTypeItems; }
            // Replacing the list raises a notification, but the new collection gets no
            // synchronization lock, unlike the constructor's instance.
            set { _filterSubTypeItems = value; this.NotifyPropertyChanged("FilterSubTypeItems"); }
        }


        /// <summary>
        /// DataBinding for the UserView - FilterType Items
        /// </summary>
        ObservableCollection<string> _filterTypeItems = new ObservableCollection<string>();
        public ObservableCollection<string> FilterTypeItems
        {
            get { return _filterTypeItems; }
            set { _filterTypeItems = value; this.NotifyPropertyChanged("FilterTypeItems"); }
        }
        /// <summary>
        /// DataBinding for the UserView - "showQDock"
        /// Flag to show Q Dock
        /// </summary>
        public string ShowQDock
        {
            get
            {
                return this.showQDock;
            }

            set
            {
                this.showQDock = value;

                this.NotifyPropertyChanged("ShowQDock");
            }
        }

        /// <summary>
        /// DataBinding for the UserView - "ShowRippleDock"
        /// Flag to show Ripple Dock
        /// </summary>
        public string ShowRippleDock
        {
            get
            {
                return this.showRippleDock;
            }

            set
            {
                this.showRippleDock = value;

                this.NotifyPropertyChanged("ShowRippleDock");
            }
        }

        public System.Func<double, string> FormatterX
        {
            get { return formatterx; }
            set
            {
                formatterx = value;
                NotifyPropertyChanged("FormatterX");
            }
        }
        public System.Func<double, string> FormatterY
        {
            get { return formattery; }
            set
            {
                formattery = value;
                NotifyPropertyChanged("FormatterY");
            }
        }
        public double Base
        {
            get { return basex; }
            set { basex = value; NotifyPropertyChanged("Base"); }
        }

        /// <summary>
        /// Represents chart series data
        /// </summary>
        public SeriesCollection ChartSeries
        {
            get { return chartSeries; }
            set
            {
                // Assigning a different collection stores it without raising PropertyChanged.
                if (value != chartSeries)
                {
                    chartSeries = value;
                }
            }
        }

        #region Property Changed Interface
        /// <summary>
        /// Property changed event member.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notify the property changed event
        /// </summary>
        /// <param name="propertyToNotify">String to notify about.</param>
        private void NotifyPropertyChanged(string propertyToNotify)
        {
            // The handler is copied to a local first, so a subscriber removed between the null
            // check and the call cannot cause a null reference.
            var handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyToNotify));
            }
        }
        #endregion

        public string FilterSubTypeVisibility
        {
            get
            {
                return this.filterSubTypeVisible;
            }

            set
            {
                // Like the dock flags, this setter notifies on every assignment.
                this.filterSubTypeVisible = value;

                this.NotifyPropertyChanged("FilterSubTypeVisibility");
            }

        }

        /// <summary>
        /// Maps one stored plugin value onto the public property whose name matches
        /// objectNameToUpdate exactly; unmatched names are ignored because SingleOrDefault then
        /// yields null.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {

            //Using ObjectNameToUpdate we need to set corresponding changes in UI ViewModel

            PropertyInfo QPropertyFound = GetType().GetProperties().Where(x => x.Name == objectNameToUpdate).SingleOrDefault();

            if (QPropertyFound != null)
            {
                if (objectNameToUpdate == "FilterType")
                {
                    // The FilterType setter triggers handlers that touch UI controls, so the
                    // assignment runs on the application dispatcher: directly when already on it,
                    // through Invoke otherwise.
                    if (Application.Current.Dispatcher.CheckAccess())
                    {
                        // The stored value is an index: 3 selects "Low Shelf", and an index
                        // outside 0 to 5 throws ArgumentOutOfRangeException.
                        this.FilterType = this.FilterTypeItems[Convert.ToInt32(pluginPropertyValue)].ToString();
                    }
                    else
                    {
                        // Invoke waits for the dispatcher to run the lambda, so the property is
                        // set by the time this method returns.
                        Application.Current.Dispatcher.Invoke(() =>
                       this.FilterType = this.FilterTypeItems[Convert.ToInt32(pluginPropertyValue)].ToString());
                    }
                }
                else if (objectNameToUpdate == "FilterSubType")
                {
                    // Sub-type values are applied only when the list has entries; with an empty
                    // list the stored index is dropped, and this branch does not switch to the
                    // dispatcher.
                    if (this.FilterSubTypeItems != null && this.FilterSubTypeItems.Count > 0)
                    {
                        this.FilterSubType = this.FilterSubTypeItems[Convert.ToInt32(pluginPropertyValue)];
                    }
                }
                else
                {
                    // Int properties get an explicit conversion; other properties receive the
                    // object unchanged, so it must already be of the property's type, or SetValue
                    // throws ArgumentException.
                    if (QPropertyFound.PropertyType == typeof(int))
                    {
                        QPropertyFound.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                    }
                    else
                    {
                        QPropertyFound.SetValue(this, pluginPropertyValue);
                    }
                }
            }

        }





    }
}
