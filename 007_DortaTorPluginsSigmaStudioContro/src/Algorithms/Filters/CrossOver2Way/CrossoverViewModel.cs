/*
 * Holds the settings of a two-way crossover and raises change notification for binding: a low and
 * a high band, each with frequency, gain and filter type, plus polarity and link flags. The
 * frequency and gain setters also move the first point of series A (low band) or series B (high
 * band), so a chart drawn from those series follows the values; while a series is empty, only the
 * field changes. ConfigureUIPropertiesFromPluginPropertiesOnLoad finds a public property by name
 * through reflection and converts the incoming plugin value to that property's type, choosing
 * filter-type strings by index into FilterTypes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Data;
using LiveCharts;
using LiveCharts.Wpf.Charts.Base;
using System.Windows;
using System.Windows.Controls;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.CrossOver3Way;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.CrossOver2Way
{
    public class CrossoverViewModel : INotifyPropertyChanged
    {
        private double _lowFrequency;
        /// <summary>
        /// Raises change notification on every set, even when the value is unchanged, unlike the
        /// other settings.
        /// </summary>
        public bool LowInvertPolarity
        {
            get { return _lowInvertPolarity; }
            set { _lowInvertPolarity = value; NotifyPropertyChange(nameof(LowInvertPolarity)); }
        }
        public double LowFrequency
        {
            get { return _lowFrequency; }
            set
            {
                // Equal values return early, so repeated sets raise no event and leave the chart
                // point untouched.
                if (_lowFrequency != value)
                {
                    _lowFrequency = value;
                    // Only point 0 is moved; e.g. setting 400 while series A holds three points
                    // sets the first point's X to 400 and leaves the other two where they are.
                    if (SeriesFrequencyPointsA.Count > 0)
                    {
                        SeriesFrequencyPointsA[0].X = value;
                    }
                    NotifyPropertyChange(nameof(LowFrequency));
                }
            }
        }

        private bool _lowInvertPolarity;
        private double _highFrequency;
        public double HighFrequency
        {
            get { return _highFrequency; }
            set
            {
                if (_highFrequency != value)
                {
                    _highFrequency = value;
                    if (SeriesFrequencyPointsB.Count > 0)
                    {
                        SeriesFrequencyPointsB[0].X = value;
                    }
                    NotifyPropertyChange(nameof(HighFrequency));
                }
            }
        }

        private double _lowGain;
        public double LowGain
        {
            get { return _lowGain; }
            set
            {
                if (_lowGain != value)
                {
                    _lowGain = value;
                    if (SeriesFrequencyPointsA.Count > 0)
                    {
                        SeriesFrequencyPointsA[0].Y = value;
                    }
                    NotifyPropertyChange(nameof(LowGain));
                }
            }
        }

        private double _highGain;
        public double HighGain
        {
            get { return _highGain; }
            set
            {
                if (_highGain != value)
                {
                    _highGain = value;
                    if (SeriesFrequencyPointsB.Count > 0)
                    {
                        SeriesFrequencyPointsB[0].Y = value;
                    }
                    NotifyPropertyChange(nameof(HighGain));
                }
            }
        }

        private string _lowFilterType;
        public string LowFilterType
        {
            get { return _lowFilterType; }
            set 
            { 
                if (_lowFilterType != value) 
                {
                    _lowFilterType = value;
                    NotifyPropertyChange(nameof(LowFilterType)); 
                }
            }
        }

        private string _highFilterType;
        public string HighFilterType
        {
            get { return _highFilterType; }
            set 
            { 
                if (_highFilterType != value) 
                {
                    _highFilterType = value;
                    NotifyPropertyChange(nameof(HighFilterType));
                }
            }
        }

        private bool _linkState;
        public bool LinkLowHighFilters
        {
            get { return _linkState; }
            set 
            { 
                if (_linkState != value) 
                {
                    _linkState = value;
                    NotifyPropertyChange(nameof(LinkLowHighFilters));
                }
            }
        }

        /// <summary>
        /// One lock object per collection, passed to EnableCollectionSynchronization below; code
        /// that changes a collection off the UI thread must lock the matching object.
        /// </summary>
        private readonly object _lock1;
        private readonly object _lock2;
        private readonly object _lock3;
        private ChartValues<XPoint> _seriesFrequencyPointsA;
        private ChartValues<XPoint> _seriesFrequencyPointsB;
        private readonly List<string> _filterTypes;
        private Func<double, string> _formatter;

        public CrossoverViewModel()
        {
            // Backing fields are set directly, so no notification is raised and no chart point is
            // moved; both series start empty, and LowGain and HighGain start at 0.
            _lowFrequency = 250;
            _highFrequency = 3000;
            _lowFilterType = "Linkwitz-Riley 2nd Order";
            _highFilterType = "Linkwitz-Riley 2nd Order";
            _lock1 = new object();
            _lock2 = new object();
            _lock3 = new object();
            _seriesFrequencyPointsA = new ChartValues<XPoint>();
            _seriesFrequencyPointsB = new ChartValues<XPoint>();
            _filterTypes = new List<string>()
            {
                "Bypass",
                "Linkwitz-Riley 2nd Order",
                "Linkwitz-Riley 4th Order",
                "Linkwitz-Riley 8th Order",
                "Butterworth 2nd Order",
                "Butterworth 4th Order",
                "Butterworth 8th Order",
                "Chebyshev 2nd Order",
                "Chebyshev 4th Order",
                "All-Pass 1st Order"
            };
            // Base raises no change notification, so a later change will not reach bound views.
            Base = 10;

            // Lets WPF read these collections while other threads change them, as long as every
            // writer holds the same lock.
            BindingOperations.EnableCollectionSynchronization(SeriesFrequencyPointsA, _lock1);
            BindingOperations.EnableCollectionSynchronization(SeriesFrequencyPointsB, _lock2);
            BindingOperations.EnableCollectionSynchronization(FilterTypes, _lock3);
        }

        public List<string> FilterTypes
        {
            get { return _filterTypes; }
        }

        public Func<double, string> Formatter
        {
            get { return _formatter; }
            set { _formatter = value; }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public ChartValues<XPoint> SeriesFrequencyPointsA
        {
            get { return _seriesFrequencyPointsA; }
            set
            {
                // Replacing the collection notifies listeners; after that, the frequency and gain
                // setters move points in the new collection.
                _seriesFrequencyPointsA = value;
                NotifyPropertyChange(nameof(SeriesFrequencyPointsA));
            }
        }

        public ChartValues<XPoint> SeriesFrequencyPointsB
        {
            get { return _seriesFrequencyPointsB; }
            set
            {
                _seriesFrequencyPointsB = value;
                NotifyPropertyChange(nameof(SeriesFrequencyPointsB));
            }
        }

        private double _chartBase;
        public double Base
        {
            get { return _chartBase; }
            set { _chartBase = value; }
        }

        private void NotifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Matches the name exactly, case included, among public properties; an unknown name
            // leaves prop null and the call does nothing.
            var prop = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);

            if (prop != null)
            {
                // Any string property whose name contains "Filter" takes an index into FilterTypes, e.g.
                // 2 gives "Linkwitz-Riley 4th Order"; an index outside 0 to 9 throws.
                if (objectNameToUpdate.Contains("Filter") && prop.PropertyType == typeof(string))
                {
                    prop.SetValue(this, FilterTypes.ElementAt(Convert.ToInt32(pluginPropertyValue)));
                }
                else if (prop.PropertyType == typeof(Double))
                {
                    // The value is converted to double and boxed as double before being set on a double
                    // property.
                    prop.SetValue(this, Convert.ToDouble(pluginPropertyValue));
                }
                else
                {
                    // Booleans and the series collections land here, including LinkLowHighFilters,
                    // whose name contains "Filter" but whose type is bool; the value must already
                    // be of the property's type, or SetValue throws.
                    prop.SetValue(this, pluginPropertyValue);
                }
            }
        }
    }
}
