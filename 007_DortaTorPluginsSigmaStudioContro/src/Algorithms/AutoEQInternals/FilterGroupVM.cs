/*
 * A view-model for an automatic-EQ filter group: it holds the axis ranges for a
 * frequency/magnitude chart, several point series shown on that chart, and an observable list of
 * target filters whose length follows NumFilters. Setting NumFilters grows or shrinks
 * TargetFilters through AddOrRemoveFilter, while assigning TargetFilters goes the other way and
 * copies its count back into numFilters. Every setter raises PropertyChanged so bound views
 * refresh. ProcessVM only fires the ProcessViewModel event, so any processing is done by whoever
 * subscribes.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using LiveCharts;
using Newtonsoft.Json;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    public class FilterGroupVM : INotifyPropertyChanged
    {
        /// <summary>
        /// Default chart bounds: magnitude -20 to 20 and frequency 20 to 20000; the axis setters
        /// below keep each min below its max.
        /// </summary>
        double magnitudeMax = 20;
        double magnitudeMin = -20;
        double frequencyMax = 20000;
        double frequencyMin = 20;
        /// <summary>
        /// The base used by FormatterX, so the X axis works on log10 of frequency.
        /// </summary>
        readonly double logBase = 10;
        int numFilters;
        ObservableCollection<FilterVM> targetFilters;
        ChartValues<AutoEQPoint> coordinatesCollection;
        ChartValues<AutoEQPoint> coordinatesCollectionRef;
        ChartValues<AutoEQPoint> sourceCollection;
        ChartValues<AutoEQPoint> targetCollection;
        ChartValues<AutoEQPoint> equalizedCollection;
        string filterPopupElementVisibility;

        /// <summary>
        /// Raised by ProcessVM; this class never subscribes to it itself.
        /// </summary>
        public event EventHandler ProcessViewModel;

        public event PropertyChangedEventHandler PropertyChanged;

        public string FilterPopupElementVisibility
        {
            get { return filterPopupElementVisibility; }
            set
            {
                filterPopupElementVisibility = value;
                OnPropertyChanged("FilterPopupElementVisibility");
            }
        }

        public ChartValues<AutoEQPoint> CoordinatesCollection
        {
            get { return coordinatesCollection; }
            set 
            {
                // PropertyChanged is raised even when the same instance is assigned again, so
                // re-assigning a series forces bound charts to re-read it; the other series
                // setters behave the same way.
                if (this.coordinatesCollection != value)
                {
                    this.coordinatesCollection = value; 
                }
                OnPropertyChanged("CoordinatesCollection");
            }
        }

        public ChartValues<AutoEQPoint> CoordinatesCollectionRef
        {
            get { return coordinatesCollectionRef; }
            set 
            {
                if (this.coordinatesCollectionRef != value)
                {
                    this.coordinatesCollectionRef = value;
                }
                OnPropertyChanged("CoordinatesCollectionRef");
            }
        }

        public ChartValues<AutoEQPoint> SourceCollection
        {
            get { return sourceCollection; }
            set 
            { 
                if(this.sourceCollection != value)
                {
                    this.sourceCollection = value;
                }
                OnPropertyChanged("SourceCollection");
            }
        }

        public ChartValues<AutoEQPoint> TargetCollection
        {
            get { return targetCollection; }
            set
            {
                if (this.targetCollection != value)
                {
                    this.targetCollection = value;
                }
                OnPropertyChanged("TargetCollection");
            }
        }
    
        public ChartValues<AutoEQPoint> EqualizedCollection
        {
            get { return equalizedCollection; }
            set 
            {
                if (this.equalizedCollection != value)
                {
                    this.equalizedCollection = value;
                }
                OnPropertyChanged("EqualizedCollection");
            }
        }

        public double FrequencyMin
        {
            get { return frequencyMin; }
            set 
            {
                // Ensure axis min is less than axis max
                if (value > this.frequencyMax)
                {
                    // Only values strictly above the max are adjusted. For example, with max
                    // 20000, setting 25000 stores 19999.
                    value = this.frequencyMax - 1;
                }
                this.frequencyMin = value; OnPropertyChanged("FrequencyMin");
            }
        }

        public double FrequencyMax
        {
            get { return frequencyMax; }
            set
            {
                // Ensure axis max is greater than axis min
                if (value < this.frequencyMin)
                {
                    // With min 20, setting 10 stores 21.
                    value = this.frequencyMin + 1;
                }
                this.frequencyMax = value;
                OnPropertyChanged("FrequencyMax");
            }
        }

        public double MagnitudeMin
        {
            get { return magnitudeMin; }
            set 
            {
                // Ensure axis min is less than axis max
                if (value > this.magnitudeMax)
                {
                    // With max 20, setting 30 stores 19.
                    value = this.magnitudeMax - 1;
                }
                this.magnitudeMin = value;
                OnPropertyChanged("MagnitudeMin");
            }
        }

        public double MagnitudeMax
        {
            get { return magnitudeMax; }
            set 
            {
                // Ensure axis max is greater than axis min
                if (value < this.magnitudeMin)
                {
                    // With min -20, setting -30 stores -19.
                    value = this.magnitudeMin + 1;
                }
                this.magnitudeMax = value;
                OnPropertyChanged("MagnitudeMax");
            }
        }

        /// <summary>
        /// The number of Target Filters requested to be implemented by the user.
        /// </summary>
        [JsonIgnore]
        public int NumFilters
        {
            get { return numFilters; }
            set 
            {
                // Values above 15 are ignored without notification. Zero or a negative value makes
                // AddOrRemoveFilter remove every filter. JsonIgnore keeps this out of JSON, so a
                // loaded count comes from the TargetFilters setter instead.
                if (numFilters != value && value <= 15)
                {
                    numFilters = value;
                    AddOrRemoveFilter();
                    OnPropertyChanged("NumFilters");
                }
            }
        }

        public ObservableCollection<FilterVM> TargetFilters
        {
            get { return targetFilters; }
            set 
            {
                // Make NumFilters match Target Filter collection size
                targetFilters = value;
                // The assigned collection must be non-null, because Count is read here. This path
                // skips the 15 limit and raises no NumFilters notification.
                numFilters = targetFilters.Count;
                OnPropertyChanged("TargetFilters");
            }

        }

        [JsonIgnore]
        public Func<double, string> FormatterX 
        { 
            get 
            { 
                // Turns a log-scale axis value back into hertz with no decimals; 3 shows as 1,000
                // (grouping depends on culture) and 1.3 shows as 20.
                return value => (Math.Pow(logBase, value)).ToString("N0"); 
            } 
        }

        [JsonIgnore]
        public Func<double, string> FormatterY
        {
            get
            {
                return value => value.ToString("N0");
            }
        }

        /// <summary>
        /// If nothing is subscribed to ProcessViewModel, this does nothing.
        /// </summary>
        public void ProcessVM()
        {
            ProcessViewModel?.Invoke(this, new EventArgs());
        }

        void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Starts with no target filters and numFilters 0.
        /// </summary>
        public FilterGroupVM()
        {
            targetFilters = new ObservableCollection<FilterVM>();
            coordinatesCollection = new ChartValues<AutoEQPoint>() { };
            coordinatesCollectionRef = new ChartValues<AutoEQPoint>() { };
            sourceCollection = new ChartValues<AutoEQPoint>() { };
            targetCollection = new ChartValues<AutoEQPoint>() { };
            equalizedCollection = new ChartValues<AutoEQPoint>() { };
            FilterPopupElementVisibility = "Hidden";
        }

        /// <summary>
        /// Passing true adds one default filter; passing false matches the parameterless
        /// constructor.
        /// </summary>
        public FilterGroupVM(bool initialize)
        {
            targetFilters = new ObservableCollection<FilterVM>();
            coordinatesCollection = new ChartValues<AutoEQPoint>() { };
            coordinatesCollectionRef = new ChartValues<AutoEQPoint>() { };
            sourceCollection = new ChartValues<AutoEQPoint>() { };
            targetCollection = new ChartValues<AutoEQPoint>() { };
            equalizedCollection = new ChartValues<AutoEQPoint>() { };
            FilterPopupElementVisibility = "Hidden";

            // Add and initialize the first filter
            if (initialize)
            {
                InitFilters();
            }
        }

        void InitFilters()
        {
            targetFilters.Add(new FilterVM());
            // Writing the field directly skips the NumFilters setter, so AddOrRemoveFilter and its
            // notification do not run here.
            numFilters = targetFilters.Count;
        }

        void AddOrRemoveFilter()
        {
            if (numFilters > targetFilters.Count)
            {
                // Grows the list from its current size. Going from 1 to 3 filters adds i=1 and i=2
                // with Frequency 200 and 300, FilterCounter 2 and 3, and Color entries 1 and 2, so
                // existing filters keep their settings.
                for(int i = targetFilters.Count; i < numFilters; i++)
                {
                    FilterVM f = new FilterVM()
                    {
                        Frequency = (i + 1) * 100,
                        FilterCounter = i + 1,
                        Color = FilterColor.Color[i]
                    };
                    targetFilters.Add(f);
                }
            }
            else if(numFilters < targetFilters.Count)
            {
                // Removes from the end backwards, so indexes still to be visited stay valid and
                // the lower-numbered filters survive; going from 5 to 2 removes indexes 4, 3 and
                // 2.
                for (int i = targetFilters.Count - 1; i > numFilters - 1; i--)
                {
                    targetFilters.RemoveAt(i);
                }
            }
        }
    }
}
