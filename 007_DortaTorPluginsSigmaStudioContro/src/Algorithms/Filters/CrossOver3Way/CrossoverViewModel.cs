/*
 * Holds the editable state of a three-way crossover view: four crossover frequencies, three band
 * gains, four filter-type names, link and polarity flags, and two chart point series. Each
 * frequency and gain setter writes its value into a fixed slot of a series and then raises
 * PropertyChanged, so bound controls and the chart follow one another. Series A holds the low and
 * mid-low points; series B holds the mid-high and high points. The constructor creates both series
 * before any series-touching setter can run. ConfigureUIPropertiesFromPluginPropertiesOnLoad
 * assigns stored plugin values to these properties by name through reflection.
 */
using LiveCharts;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.CrossOver3Way
{
    public class CrossoverViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Band edges, kept as plain values and mirrored as X coordinates in the chart series by
        /// the setters below.
        /// </summary>
        private double _lowFrequency;
        private double _midLowFrequency;
        private double _midHighFrequency;
        private double _highFrequency;
        /// <summary>
        /// Band levels, mirrored as Y coordinates; the constructor leaves them at 0.
        /// </summary>
        private double _lowGain;
        private double _midGain;
        private double _highGain;

        /// <summary>
        /// Display names taken from FilterTypes; a loaded plugin index is mapped to one of these
        /// names.
        /// </summary>
        private string _lowFilterType;
        private string _midLowFilterType;
        private string _midHighFilterType;
        private string _highFilterType;

        /// <summary>
        /// Only stored and announced here; nothing in this class reads them to tie two bands
        /// together.
        /// </summary>
        private bool _linkLowMidFilters;
        private bool _linkMidHighFilters;

        private bool _lowInvertPolarity;
        private bool _highInvertPolarity;



        /// <summary>
        /// Point layout: A[0] is (LowFrequency, LowGain), A[1] is (MidLowFrequency, MidGain), B[0]
        /// is (MidHighFrequency, MidGain), B[1] is (HighFrequency, HighGain).
        /// </summary>
        private ChartValues<XPoint> _seriesFrequencyPointsA;
        private ChartValues<XPoint> _seriesFrequencyPointsB;
        /// <summary>
        /// Each series lock is handed to BindingOperations.EnableCollectionSynchronization, so any
        /// code that changes these collections off the UI thread must hold the same lock.
        /// </summary>
        private readonly object _seriesFrequencyPointsALock;
        private readonly object _seriesFrequencyPointsBLock;
        private readonly object _filterTypesLock;
        private readonly List<string> _filterTypes;
        private Func<double, string> _formatter;
        private double _base;

        /// <summary>
        /// Low Invert Polarity
        /// </summary>
        public bool LowInvertPolarity
        {
            get { return _lowInvertPolarity; }
            // No equality check, so every assignment raises PropertyChanged, even one that repeats
            // the current value.
            set
            {
                _lowInvertPolarity = value;
                OnPropertyChanged(nameof(LowInvertPolarity));
            }
        }

        /// <summary>
        /// High Invert Polarity
        /// </summary>
        public bool HighInvertPolarity
        {
            get { return _highInvertPolarity; }
            set
            {
                _highInvertPolarity = value;
                OnPropertyChanged(nameof(HighInvertPolarity));
            }
        }
        
        /// <summary>
        /// Low Frequency
        /// </summary>
        public double LowFrequency
        {
            get { return _lowFrequency; }
            set
            {
                // Assigning the current value does nothing, so no notification loops with bound
                // controls; a NaN still passes this check on every assignment, because NaN never
                // equals itself.
                if (_lowFrequency != value)
                {
                    _lowFrequency = value;

                    // Points are not added in this class, so the chart update is skipped until the
                    // series holds the low point.
                    if (this.SeriesFrequencyPointsA.Count > 0)
                    {
                        this.SeriesFrequencyPointsA[0].X = value;
                    }

                    OnPropertyChanged(nameof(LowFrequency));
                }
            }
        }

        /// <summary>
        ///Mid Low Frequency
        /// </summary>
        public double MidLowFrequency
        {
            
            get { return _midLowFrequency; }
            set
            {
                if (_midLowFrequency != value)
                {
                    _midLowFrequency = value;

                    // Index 1 needs at least two points; with fewer, only the field and the
                    // notification change.
                    if (this.SeriesFrequencyPointsA.Count > 1)
                    {
                        this.SeriesFrequencyPointsA[1].X = value;
                    }

                    OnPropertyChanged(nameof(MidLowFrequency));
                }
            }
        }

        /// <summary>
        /// Mid High Frequency
        /// </summary>
        public double MidHighFrequency
        {
            get { return _midHighFrequency; }
            set
            {
                if (_midHighFrequency != value)
                {
                    _midHighFrequency = value;

                    // The mid-high edge is the first point of series B, not of A.
                    if (this.SeriesFrequencyPointsB.Count > 0)
                    {
                        this.SeriesFrequencyPointsB[0].X = value;
                    }

                    OnPropertyChanged(nameof(MidHighFrequency));
                }
            }
        }

        /// <summary>
        ///High Frequency
        /// </summary>
        public double HighFrequency
        {
            get { return _highFrequency; }
            set
            {
                if (_highFrequency != value)
                {
                    _highFrequency = value;

                    if (this.SeriesFrequencyPointsB.Count > 1)
                    {
                        this.SeriesFrequencyPointsB[1].X = value;
                    }

                    OnPropertyChanged(nameof(HighFrequency));
                }
            }
        }

        /// <summary>
        ///Low Gain
        /// </summary>
        public double LowGain
        {
            get { return _lowGain; }
            set
            {
                if (_lowGain != value)
                {
                    _lowGain = value;
                    // Gain moves the point vertically at the same index its frequency moves
                    // horizontally.
                    if (this.SeriesFrequencyPointsA.Count > 0)
                    {
                        this.SeriesFrequencyPointsA[0].Y = value;
                    }

                    OnPropertyChanged(nameof(LowGain));
                }
            }
        }

        /// <summary>
        ///Mid Gain
        /// </summary>
        public double MidGain
        {
            get { return _midGain; }
            set
            {
                if (_midGain != value)
                {
                    _midGain = value;
                    // The mid band appears in both series, so both points move together; if either
                    // series is too short, neither point is moved.
                    if (this.SeriesFrequencyPointsA.Count > 1 && this.SeriesFrequencyPointsB.Count > 0)
                    {
                        this.SeriesFrequencyPointsA[1].Y = value;
                        this.SeriesFrequencyPointsB[0].Y = value;
                    }

                    OnPropertyChanged(nameof(MidGain));
                }
            }
        }

        /// <summary>
        ///High Gain
        /// </summary>
        public double HighGain
        {
            get { return _highGain; }
            set
            {
                if (_highGain != value)
                {
                    _highGain = value;

                    if (this.SeriesFrequencyPointsB.Count > 1)
                    {
                        this.SeriesFrequencyPointsB[1].Y = value;
                    }

                    OnPropertyChanged(nameof(HighGain));
                }
            }
        }

        /// <summary>
        ///Low Filter Type
        /// </summary>
        public string LowFilterType
        {
            get { return _lowFilterType; }
            set
            {
                // String comparison by value: setting an equal name raises no notification.
                if (_lowFilterType != value)
                {
                    _lowFilterType = value;
                    OnPropertyChanged(nameof(LowFilterType));
                }
            }

        }

        /// <summary>
        ///Mid Low Filter Type
        /// </summary>
        public string MidLowFilterType
        {
            get { return _midLowFilterType; }
            set
            {
                if (_midLowFilterType != value)
                {
                    _midLowFilterType = value;
                    OnPropertyChanged(nameof(MidLowFilterType));
                }
            }
        }

        /// <summary>
        ///Mid High Filter Type
        /// </summary>
        public string MidHighFilterType
        {
            get { return _midHighFilterType; }
            set
            {
                if (_midHighFilterType != value)
                {
                    _midHighFilterType = value;
                    OnPropertyChanged(nameof(MidHighFilterType));
                }
            }
        }

        /// <summary>
        ///High Filter Type
        /// </summary>
        public string HighFilterType
        {
            get { return _highFilterType; }
            set
            {
                if (_highFilterType != value)
                {
                    _highFilterType = value;
                    OnPropertyChanged(nameof(HighFilterType));
                }
            }
        }

        /// <summary>
        ///LinkLowMidFilters
        /// </summary>
        public bool LinkLowMidFilters
        {
            get { return _linkLowMidFilters; }
            set
            {
                if (_linkLowMidFilters != value)
                {
                    _linkLowMidFilters = value;
                    OnPropertyChanged(nameof(LinkLowMidFilters));
                }
            }
        }

        /// <summary>
        ///LinkMidHighFilters
        /// </summary>
        public bool LinkMidHighFilters
        {
            get { return _linkMidHighFilters; }
            // Unlike LinkLowMidFilters, this setter raises PropertyChanged on every assignment.
            set 
            { 
                _linkMidHighFilters = value;
               OnPropertyChanged(nameof(LinkMidHighFilters));
            }
        }

        /// <summary>
        ///FilterTypes
        /// </summary>
        public List<string> FilterTypes
        {
            // Read-only reference; the list itself stays mutable, and its order defines the
            // index-to-name mapping used when loading.
            get { return _filterTypes; }
        }


        /// <summary>
        /// Not assigned anywhere in this class and raises no notification, so a new formatter must
        /// be set before bindings read it.
        /// </summary>
        public Func<double, string> Formatter
        {
            get { return _formatter; }
            set { _formatter = value; }
        }

        /// <summary>
        ///SeriesFrequencyPointsA
        /// </summary>
        public ChartValues<XPoint> SeriesFrequencyPointsA
        {
            get { return _seriesFrequencyPointsA; }
            // The replacement collection is not passed to EnableCollectionSynchronization here;
            // only the ones built in the constructor are registered.
            set
            {
                _seriesFrequencyPointsA = value;
                OnPropertyChanged("UI_LowFrequency");
            }
        }



        /// <summary>
        ///SeriesFrequencyPointsB
        /// </summary>
        public ChartValues<XPoint> SeriesFrequencyPointsB
        {
            get { return _seriesFrequencyPointsB; }
            set
            {
                _seriesFrequencyPointsB = value;
                OnPropertyChanged("UI_LowFrequency");
            }
        }

        /// <summary>
        ///Base
        /// </summary>
        public double Base
        {
            get { return _base; }
            // Set to 10 in the constructor; no change notification is raised, so bindings only see
            // the value read at bind time.
            set
            {

                _base = value;
                
            }
        }
 

        public CrossoverViewModel()
        {
            // Backing fields are set directly because the series do not exist yet and the setters
            // would dereference them. Low and mid-low share 250, and mid-high and high share 3000.
            _lowFrequency = 250;
            _midLowFrequency = 250;
            _midHighFrequency = 3000;
            _highFrequency = 3000;
            
            // The filter-type setters do not touch the series, so calling them before the series
            // exist is fine.
            LowFilterType = Strings.LinkwitzRiley;
            MidLowFilterType = Strings.LinkwitzRiley;
            MidHighFilterType = Strings.LinkwitzRiley;
            HighFilterType = Strings.LinkwitzRiley;

             _seriesFrequencyPointsA = new ChartValues<XPoint>();
            _seriesFrequencyPointsB = new ChartValues<XPoint>();

            _seriesFrequencyPointsALock = new object();
            _seriesFrequencyPointsBLock = new object();
            _filterTypesLock = new object();

            // Index order matters: a loaded index of 0 gives Butterworth, 1 gives LinkwitzRiley, 9
            // gives Chebychev7dB.
            _filterTypes = new List<string>() { Strings.Butterworth, Strings.LinkwitzRiley, Strings.Bessel, Strings.Chebychev1dB, Strings.Chebychev2dB, Strings.Chebychev3dB, Strings.Chebychev4dB, Strings.Chebychev5dB, Strings.Chebychev6dB, Strings.Chebychev7dB };
            Base = 10;

            // Lets WPF take these locks while reading the collections, so they can be changed from
            // a worker thread under the same lock.
            BindingOperations.EnableCollectionSynchronization(this.SeriesFrequencyPointsA, _seriesFrequencyPointsALock);
            BindingOperations.EnableCollectionSynchronization(this.SeriesFrequencyPointsB, _seriesFrequencyPointsBLock);
            BindingOperations.EnableCollectionSynchronization(this.FilterTypes, _filterTypesLock);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            // Copies the handler with ?. so a call with no subscribers does nothing.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Interface designed to allow for automated backwards compatible loading of plugin properties
        /// to UI
        /// </summary>
        /// <param name="objectNameToUpdate"></param>
        /// <param name="pluginPropertyValue"></param>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Matches the exact public property name; an unknown name yields null and the value is
            // silently ignored. SetValue runs the normal setters, so loaded frequencies and gains
            // also move the chart points and raise notifications.
            PropertyInfo UI_PropertyInfo = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (UI_PropertyInfo != null)
            {
                // Checked before the type test because filter-type properties are strings while
                // the plugin stores an index; for example, a stored 2 becomes Strings.Bessel.
                // ElementAt throws for an index below 0 or above 9.
                if (objectNameToUpdate.Contains(PluginPropertyNames.FilterTypeIndex))
                {
                    UI_PropertyInfo.SetValue(this, this.FilterTypes.ElementAt(System.Convert.ToInt32(pluginPropertyValue)));
                }
                //case: all element index items should be set an int value and require this cast
                else if (UI_PropertyInfo.PropertyType == typeof(System.Int32))
                {
                    // Convert.ToInt32 accepts boxed doubles, strings and other convertible values;
                    // doubles are rounded to the nearest integer, with ties going to the even one.
                    UI_PropertyInfo.SetValue(this, System.Convert.ToInt32(pluginPropertyValue));
                }
                //case: all 'double' UI_FloatValue proporties are set by this case
                else
                {
                    // The value is passed as is, so its runtime type must already fit the property
                    // type or SetValue throws.
                    UI_PropertyInfo.SetValue(this, pluginPropertyValue);
                }
            }


        }

    }
}
