/*
 * Holds the settings of a two- or three-band crossover for a chart view: frequency, gain, filter
 * type, enable and show flags for each band, plus polarity for the outer bands. Frequency and gain
 * setters move points in two chart series. Series A holds the low band and the mid band's lower
 * edge, and series B holds the high band and the mid band's upper edge. Whoever handles
 * ProcessViewModel does the computing and returns results through UpdateEqualizedGraph. On load,
 * plugin values are written to properties by name, and JsonIgnore members stay out of Newtonsoft
 * serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;
using MathNet.Numerics.LinearAlgebra;
using DortaTor.TypeDefinitions.Data;
using LiveCharts;
using LiveCharts.Wpf;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    public class CrossoverVM : INotifyPropertyChanged
    {
        #region events
        /// <summary>
        /// Raised by ProcessVM with empty arguments; this class holds no processing of its own, so
        /// the subscriber does the work.
        /// </summary>
        public event EventHandler ProcessViewModel;

        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
        #endregion

        #region UI variables

        #region Low Band properties
        private double _LowFrequency;
        private double _LowGain;
        private string _LowFilterType;
        private bool _InvertPolarityLow;
        private bool _LowEnabled;

        private bool _ShowLow;
        /// <summary>
        /// Flag setters notify on every assignment with no equality check, unlike the frequency,
        /// gain and filter-type setters.
        /// </summary>
        public bool ShowLow
        {
            get { return _ShowLow; }
            set { _ShowLow = value; NotifyPropertyChanged(nameof(ShowLow)); }
        }
        public bool LowEnabled
        {
            get { return _LowEnabled; }
            set { _LowEnabled = value; NotifyPropertyChanged(nameof(LowEnabled)); }
        }
        public bool LowInvertPolarity
        {
            get { return _InvertPolarityLow; }
            set { _InvertPolarityLow = value; NotifyPropertyChanged(nameof(LowInvertPolarity)); }
        }
        /// <summary>
        /// Only a real change notifies and moves point A[0], whose X follows the low frequency. The
        /// Count guard skips the chart while series A is empty, so a value set before the points
        /// exist only reaches the field.
        /// </summary>
        public double LowFrequency
        {
            get { return _LowFrequency; }
            set
            {
                if (_LowFrequency != value)
                {
                    _LowFrequency = value;
                    NotifyPropertyChanged(nameof(LowFrequency));
                    if (this.SeriesFrequencyPointsA != null && this.SeriesFrequencyPointsA.Count > 0)
                        this.SeriesFrequencyPointsA[0].X = value;
                }
            }
        }
        /// <summary>
        /// Moves the same low-band point as LowFrequency, on the Y axis.
        /// </summary>
        public double LowGain
        {
            get { return _LowGain; }
            set
            {
                if (_LowGain != value)
                {
                    _LowGain = value;
                    NotifyPropertyChanged(nameof(LowGain));
                    if (this.SeriesFrequencyPointsA != null && this.SeriesFrequencyPointsA.Count > 0)
                        this.SeriesFrequencyPointsA[0].Y = value;
                }
            }
        }
        /// <summary>
        /// String != compares contents, so assigning an equal string raises nothing.
        /// </summary>
        public string LowFilterType
        {
            get { return _LowFilterType; }
            set
            {
                if (_LowFilterType != value)
                {
                    _LowFilterType = value;
                    NotifyPropertyChanged(nameof(LowFilterType));
                }
            }
        }
        /// <summary>
        /// The private setter is used only by UpdateEqualizedGraph with index 0.
        /// </summary>
        [JsonIgnore]
        public ComplexArray EqualizedWooferResponse { get; private set; }
        #endregion

        #region Mid Band properties
        private double _MidLowFrequency;
        private double _MidHighFrequency;
        private double _MidGain;
        private string _MidLowFilterType;
        private string _MidHighFilterType;
        private bool _MidEnabled;
        private bool _LinkLowMidFilters;
        private bool _LinkMidHighFilters;

        private bool _ShowMid;
        public bool ShowMid
        {
            get { return _ShowMid; }
            set { _ShowMid = value; NotifyPropertyChanged(nameof(ShowMid)); }
        }
        public bool MidEnabled
        {
            get { return _MidEnabled; }
            set { _MidEnabled = value; NotifyPropertyChanged(nameof(MidEnabled)); }
        }
        public bool LinkLowMidFilters
        {
            get { return _LinkLowMidFilters; }
            set { _LinkLowMidFilters = value; NotifyPropertyChanged(nameof(LinkLowMidFilters)); }
        }
        public bool LinkMidHighFilters
        {
            get { return _LinkMidHighFilters; }
            set { _LinkMidHighFilters = value; NotifyPropertyChanged(nameof(LinkMidHighFilters)); }
        }
        /// <summary>
        /// Drives A[1], the second point of series A. It needs at least two points there; with one
        /// point only the field changes.
        /// </summary>
        public double MidLowFrequency
        {
            get { return _MidLowFrequency; }
            set
            {
                if (_MidLowFrequency != value)
                {
                    _MidLowFrequency = value;
                    NotifyPropertyChanged(nameof(MidLowFrequency));
                    if (this.SeriesFrequencyPointsA != null && this.SeriesFrequencyPointsA.Count > 1)
                        this.SeriesFrequencyPointsA[1].X = value;
                }
            }
        }
        /// <summary>
        /// Drives B[1], the mid band's upper edge, under the same two-point rule as
        /// MidLowFrequency.
        /// </summary>
        public double MidHighFrequency
        {
            get { return _MidHighFrequency; }
            set
            {
                if (_MidHighFrequency != value)
                {
                    _MidHighFrequency = value;
                    NotifyPropertyChanged(nameof(MidHighFrequency));
                    if (this.SeriesFrequencyPointsB != null && this.SeriesFrequencyPointsB.Count > 1)
                        this.SeriesFrequencyPointsB[1].X = value;
                }
            }
        }
        /// <summary>
        /// One mid gain serves both edges, so Y is set on A[1] and B[1], each guarded separately.
        /// If A has two points and B only one, only A[1] moves.
        /// </summary>
        public double MidGain
        {
            get { return _MidGain; }
            set
            {
                if (_MidGain != value)
                {
                    _MidGain = value;
                    NotifyPropertyChanged(nameof(MidGain));
                    if (this.SeriesFrequencyPointsA != null && this.SeriesFrequencyPointsA.Count > 1)
                        this.SeriesFrequencyPointsA[1].Y = value;
                    if (this.SeriesFrequencyPointsB != null && this.SeriesFrequencyPointsB.Count > 1)
                        this.SeriesFrequencyPointsB[1].Y = value;
                }
            }
        }
        public string MidLowFilterType
        {
            get { return _MidLowFilterType; }
            set
            {
                if (_MidLowFilterType != value)
                {
                    _MidLowFilterType = value;
                    NotifyPropertyChanged(nameof(MidLowFilterType));
                }
            }
        }
        public string MidHighFilterType
        {
            get { return _MidHighFilterType; }
            set
            {
                if (_MidHighFilterType != value)
                {
                    _MidHighFilterType = value;
                    NotifyPropertyChanged(nameof(MidHighFilterType));
                }
            }
        }
        /// <summary>
        /// Set only for index 1 when NumBands is above 2.
        /// </summary>
        [JsonIgnore]
        public ComplexArray EqualizedMidResponse { get; private set; }
        #endregion

        #region High Band properties
        private double _HighFrequency;
        private double _HighGain;
        private string _HighFilterType;
        private bool _InvertPolarityHigh;
        private bool _HighEnabled;

        private bool _ShowHigh;
        public bool ShowHigh
        {
            get { return _ShowHigh; }
            set { _ShowHigh = value; NotifyPropertyChanged(nameof(ShowHigh)); }
        }
        public bool HighEnabled
        {
            get { return _HighEnabled; }
            set { _HighEnabled = value; NotifyPropertyChanged(nameof(HighEnabled)); }
        }
        public bool HighInvertPolarity
        {
            get { return _InvertPolarityHigh; }
            set { _InvertPolarityHigh = value; NotifyPropertyChanged(nameof(HighInvertPolarity)); }
        }
        /// <summary>
        /// Drives B[0]. Its X follows the high frequency while series B has at least one point.
        /// </summary>
        public double HighFrequency
        {
            get { return _HighFrequency; }
            set
            {
                if (_HighFrequency != value)
                {
                    _HighFrequency = value;
                    NotifyPropertyChanged(nameof(HighFrequency));
                    if (this.SeriesFrequencyPointsB != null && this.SeriesFrequencyPointsB.Count > 0)
                        this.SeriesFrequencyPointsB[0].X = value;
                }
            }
        }
        public double HighGain
        {
            get { return _HighGain; }
            set
            {
                if (_HighGain != value)
                {
                    _HighGain = value;
                    NotifyPropertyChanged(nameof(HighGain));
                    if (this.SeriesFrequencyPointsB != null && this.SeriesFrequencyPointsB.Count > 0)
                        this.SeriesFrequencyPointsB[0].Y = value;
                }
            }
        }
        public string HighFilterType
        {
            get { return _HighFilterType; }
            set
            {
                if (_HighFilterType != value)
                {
                    _HighFilterType = value;
                    NotifyPropertyChanged(nameof(HighFilterType));
                }
            }
        }
        /// <summary>
        /// Filled by index 2, or by index 1 when NumBands is 2 or less.
        /// </summary>
        [JsonIgnore]
        public ComplexArray EqualizedTweeterResponse { get; private set; }
        #endregion

        #region Graph description properties
        /// <summary>
        /// Read by UpdateEqualizedGraph to route index 1; the setter accepts any int without a
        /// range check.
        /// </summary>
        private int _NumBands;

        private ChartValues<AutoEQPoint> _Point4;
        private ChartValues<AutoEQPoint> _Point5;
        public int NumBands
        {
            get { return _NumBands; }
            set
            {
                _NumBands = value;
                NotifyPropertyChanged(nameof(NumBands));
            }
        }
        /// <summary>
        /// Maps a base-10 exponent back to a whole-number label. For example, 2 gives 10^2 = 100,
        /// shown as "100", and 3.5 gives 3162.28, shown as "3162".
        /// </summary>
        [JsonIgnore]
        public Func<double, string> Formatter
        {
            get { return value => Math.Pow(10, value).ToString("F0"); }
        }
        
        /// <summary>
        /// The list is created once in the constructor and the field is readonly, so the reference
        /// never changes, though callers can change its contents through IList.
        /// </summary>
        [JsonIgnore]
        public IList<ComplexArray> CrossoverResponse
        {
            get { return _CrossoverResponse; }
        }
        /// <summary>
        /// Replacing the collection notifies bindings, and the band setters always index the
        /// current collection: 0 is the low band, 1 the mid band's lower edge.
        /// </summary>
        [JsonIgnore]
        public ChartValues<AutoEQPoint> SeriesFrequencyPointsA
        {
            get { return _Point4; }
            set
            {
                _Point4 = value;
                NotifyPropertyChanged(nameof(SeriesFrequencyPointsA));
            }
        }
        /// <summary>
        /// Index 0 is the high band and 1 the mid band's upper edge; replacing the collection
        /// notifies bindings.
        /// </summary>
        [JsonIgnore]
        public ChartValues<AutoEQPoint> SeriesFrequencyPointsB
        {
            get { return _Point5; }
            set
            {
                _Point5 = value;
                NotifyPropertyChanged(nameof(SeriesFrequencyPointsB));
            }
        }

        private readonly IList<ComplexArray> _CrossoverResponse;
        #endregion
        #endregion
      
        /// <summary>
        /// Fields are assigned directly, bypassing the setters, so no notification fires and the
        /// empty series are not touched. Defaults are low frequency 20000, mid edges 100 and 10000,
        /// high frequency 20, every filter type "BW18", three bands, and every band enabled and
        /// shown.
        /// </summary>
        public CrossoverVM()
        {
            _LowFrequency = 20000;
            _MidLowFrequency = 100.0;
            _MidHighFrequency = 10000;
            _HighFrequency = 20;
            this._LowFilterType = _MidLowFilterType = _MidHighFilterType = _HighFilterType = "BW18";
            this._NumBands = 3;
            _LowEnabled = true; _MidEnabled = true; _HighEnabled = true;
            _ShowLow = true; _ShowMid = true; _ShowHigh = true;
            this._Point4 = new ChartValues<AutoEQPoint>();
            this._Point5 = new ChartValues<AutoEQPoint>();
            this._CrossoverResponse = new List<ComplexArray>();
        }

        /// <summary>
        /// Sets the same defaults first, then assigns NumBands through its property. That raises a
        /// notification, which has no listeners yet during construction.
        /// </summary>
        public CrossoverVM(int numBands)
        {
            _LowFrequency = 20000;
            _MidLowFrequency = 100.0;
            _MidHighFrequency = 10000;
            _HighFrequency = 20;
            this._LowFilterType = _MidLowFilterType = _MidHighFilterType = _HighFilterType = "BW18";
            this._NumBands = 3;
            _LowEnabled = true; _MidEnabled = true; _HighEnabled = true;
            _ShowLow = true; _ShowMid = true; _ShowHigh = true;
            this._Point4 = new ChartValues<AutoEQPoint>();
            this._Point5 = new ChartValues<AutoEQPoint>();
            this._CrossoverResponse = new List<ComplexArray>();
            this.NumBands = numBands;
        }

        /// <summary>
        /// Runs any attached handlers synchronously; with none attached it does nothing.
        /// </summary>
        public void ProcessVM()
        {
            ProcessViewModel?.Invoke(this, new EventArgs()); 
        }

        /// <summary>
        /// The index is the band's position in the active layout. 0 is always the woofer. With more
        /// than two bands, 1 is mid and 2 is tweeter, but with two bands, index 1 is the tweeter:
        /// NumBands 2 with index 1 sets EqualizedTweeterResponse. Any other index is ignored, and
        /// storing a response raises no notification.
        /// </summary>
        public void UpdateEqualizedGraph(ComplexArray graph, int index)
        {
            if (index == 0)
                EqualizedWooferResponse = graph;
            else if (index == 1)
            {
                if (NumBands > 2)
                    EqualizedMidResponse = graph;
                else
                    EqualizedTweeterResponse = graph;
            }
            else if (index == 2)
                EqualizedTweeterResponse = graph;
        }

        /// <summary>
        /// Unknown names are ignored. Int properties such as NumBands go through Convert.ToInt32,
        /// so a boxed long or double fits: 3.0 becomes 3, and 2.5 rounds to even, giving 2. Other
        /// types are assigned as given, so the value must already match or SetValue throws.
        /// Assignment runs the real setter, so notifications and chart updates apply.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Matches public property names exactly and case-sensitively against this object's
            // runtime type.
            System.Reflection.PropertyInfo uiProperty = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);

            if (uiProperty != null)
            {
                if (uiProperty.PropertyType == typeof(System.Int32))
                    uiProperty.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                else
                    uiProperty.SetValue(this, pluginPropertyValue);
            }
        }
    }
}
