/*
 * Holds the settings for one AutoEQ design as a bindable view model: filter count, frequency band,
 * iteration and variation limits for the design and optimization stages, Q and gain bounds, band
 * weights, and the chart series shown for the result. Almost every setter stores its value and
 * then raises PropertyChanged with the property's own name; FirstDesignCompleted is the one that
 * raises nothing. The constructor fills in defaults, mostly by writing fields directly, so no
 * notifications fire for them. ProcessVM only raises ProcessViewModel, leaving the work to whoever
 * subscribes. The chart series and axis formatters carry JsonIgnore, so Newtonsoft.Json output
 * keeps the settings but none of the curve data.
 */
using DortaTor.TypeDefinitions.Operations;
using LiveCharts;
using LiveCharts.Defaults;
using MathNet.Numerics;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    ///-----------------------------------------------------------------
    /// class:        DesignSettingVM
    ///
    /// <summary>
    /// Holds the settings of an AutoEQ design.
    /// </summary>
    ///-----------------------------------------------------------------

    public class DesignSettingVM : System.ComponentModel.INotifyPropertyChanged
    {
        #region Private_Fields

        /// <summary>
        /// Exponent base used by FormatterX to turn log-scaled axis positions back into plain
        /// values; readonly, so it can be set only in the constructor, where it becomes 10.
        /// </summary>
        private readonly double logBase;
        private string _strName;
        private int _numFilters;
        private double _lowCut;
        private double _highCut;
        private FilterGroupVM _initialFilters;
        private bool _IncludeCrossoverEnable;
        private bool _IncludeCrossoverChecked;
        private bool _MatchSourceResponseFromTarget;
        /// <summary>
        /// Backs DesignedResponseCurve; the constructor does not assign it, so it stays null until
        /// a caller sets the property.
        /// </summary>
        private ChartValues<AutoEQPoint> frString;
        private ChartValues<AutoEQPoint> _lineSeriesBase;
        private ChartValues<AutoEQPoint> _lineSeriesTarget;
        private ChartValues<AutoEQPoint> _lineSeriesFilter;
        private ChartValues<AutoEQPoint> _lineSeriesEqualized;
        private bool _showAdvancedSettings;
        private bool _designCompleted;
        private List<EQFilter> _filters;
        private bool _designAll;
        /// <summary>
        /// Backs DAutoEQ and stays null until assigned from outside.
        /// </summary>
        private AutoEQ autoEQ;
        private int _postOptimizationIterations;
        private double _defaultQ;
        private double _peakEmphasis;
        private double _dipEmphasis;
        private int _tuningIterationsDesign;
        private double _maxFreqVariationDesign;
        private double _maxGainVariationDesign;
        private double _maxQVariationDesign;
        private int _tuningIterationsOptimization;
        private double _maxFreqVariationOptimization;
        private double _maxGainVariationOptimization;
        private double _maxQVariationOptimization;
        /// <summary>
        /// Q bounds, which default to 0.2 and 12; no setter checks that qMin stays below qMax.
        /// </summary>
        private double qMin;
        private double qMax;
        /// <summary>
        /// Gain bounds are held as whole numbers and default to -40 and 15.
        /// </summary>
        private int gainMin;
        private int gainMax;
        private int sampleRate;
        private ObservableCollection<BandWeight> weights;
        /// <summary>
        /// Backs FirstDesignCompleted, whose setter raises no change notification.
        /// </summary>
        private bool _firstDesignCompleted;

        #endregion

        ///-----------------------------------------------------------------
        /// Constructors:
        ///-----------------------------------------------------------------

        #region Ctor_Dtor
        public DesignSettingVM(string name)
        {
            // Default sample rate; callers can change it through SampleRate.
            sampleRate = 48000;

            weights = new ObservableCollection<BandWeight>();

            // These go through the property setters and so raise PropertyChanged, but no handler
            // can be attached while the constructor is still running, so nothing receives those
            // events.
            LineSeriesBase = new ChartValues<AutoEQPoint>();
            LineSeriesTarget = new ChartValues<AutoEQPoint>();
            LineSeriesFilter = new ChartValues<AutoEQPoint>();
            LineSeriesEqualized = new ChartValues<AutoEQPoint>();

            // Assigned here because the field is readonly.
            logBase = 10;
            _filters = new List<EQFilter>();

            // Defaults below are written to the fields directly, so they raise no PropertyChanged.
            _numFilters = 5;
            _lowCut = 20;
            _highCut = 17039;
            // Starts every design with a fresh FilterGroupVM; the constructor argument is passed
            // as given.
            _initialFilters = new FilterGroupVM(true);
            _postOptimizationIterations = 2;
            _defaultQ = 2;
            _peakEmphasis = 0.1;
            _dipEmphasis = 0.1;
            // The design stage defaults to 40 iterations with a maximum variation of 5 for
            // frequency, gain and Q; the optimization stage also uses 40 iterations but a tighter
            // maximum of 2.
            _tuningIterationsDesign = 40;
            _maxFreqVariationDesign = 5;
            _maxGainVariationDesign = 5;
            _maxQVariationDesign = 5;
            _tuningIterationsOptimization = 40;
            _maxFreqVariationOptimization = 2;
            _maxGainVariationOptimization = 2;
            _maxQVariationOptimization = 2;
            qMin = 0.2;
            qMax = 12;
            gainMin = -40;
            gainMax = 15;

            // Name is set last and through its property, so it is the one constructor step that
            // raises a notification ("Name").
            Name = name;
        }

        #endregion

        ///-----------------------------------------------------------------
        /// Events:
        ///-----------------------------------------------------------------

        #region Events

        public event EventHandler ProcessViewModel;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null-conditional call makes this a no-op when nothing is subscribed; the string must
        /// match the property name exactly, because bindings match on it.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        #endregion

        ///-----------------------------------------------------------------
        /// Public Methods:
        ///-----------------------------------------------------------------

        #region Public_Methods

        public void ProcessVM()
        {

            // Passes this instance as the sender; if no handler is attached, nothing happens.
            ProcessViewModel?.Invoke(this, new EventArgs());

        }

        #endregion

        ///-----------------------------------------------------------------
        /// Public Properties:
        ///-----------------------------------------------------------------

        #region Public_Properties

        public ObservableCollection<BandWeight> Weights
        {
            // The setter replaces the whole collection; additions and removals inside it are
            // reported by ObservableCollection itself, not by this property.
            get { return weights; }
            set
            {
                weights = value;
                OnPropertyChanged("Weights");
            }
        }

        public int SampleRate
        {
            get { return sampleRate; }
            set
            {
                sampleRate = value;
                OnPropertyChanged("SampleRate");
            }
        }

        public AutoEQ DAutoEQ
        {
            get { return autoEQ; }
            set
            {
                autoEQ = value;
                OnPropertyChanged("DAutoEQ");
            }
        }

        /// <summary>
        /// Gets or sets the filter list.
        /// </summary>

        public List<EQFilter> DFilters
        {
            // Returns the stored list itself, so adding to or removing from it raises no
            // PropertyChanged; only assigning a new list notifies.
            get { return this._filters; }
            set
            {
                _filters = value;
                OnPropertyChanged("DFilters");
            }
        }

        /// <summary>
        /// Unlike the other settings, this setter raises no PropertyChanged, so bound views do not
        /// refresh when it changes.
        /// </summary>
        public bool FirstDesignCompleted
        {
            get { return _firstDesignCompleted; }
            set
            {
                _firstDesignCompleted = value;
            }
        }

        public bool DesignCompleted
        {
            get { return _designCompleted; }
            set
            {
                _designCompleted = value;
                OnPropertyChanged("DesignCompleted");
            }
        }

        public bool DesignAll
        {
            get { return _designAll; }
            set
            {
                _designAll = value;
                OnPropertyChanged("DesignAll");
            }
        }

        public string Name
        {
            get { return _strName; }
            set
            {
                _strName = value;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Accepts any value; there is no range check on the filter count.
        /// </summary>
        public int NumFilters
        {
            get { return _numFilters; }
            set
            {
                _numFilters = value;
                OnPropertyChanged("NumFilters");
            }
        }

        /// <summary>
        /// LowCut and HighCut are not checked against each other, so a low edge above the high edge
        /// is stored as given.
        /// </summary>
        public double LowCut
        {
            get { return _lowCut; }
            set
            {
                _lowCut = value;
                OnPropertyChanged("LowCut");
            }
        }

        public double HighCut
        {
            get { return _highCut; }
            set
            {
                _highCut = value;
                OnPropertyChanged("HighCut");
            }
        }

        public FilterGroupVM InitialFilters
        {
            get { return _initialFilters; }
            set
            {
                _initialFilters = value;
                OnPropertyChanged("InitialFilters");
            }
        }

        /// <summary>
        /// The enabled flag and the checked flag are kept as two independent values; setting one
        /// does not change the other.
        /// </summary>
        public bool IncludeCrossoverEnabled
        {
            get { return _IncludeCrossoverEnable; }
            set
            {
                _IncludeCrossoverEnable = value;
                OnPropertyChanged("IncludeCrossoverEnabled");
            }
        }

        public bool IncludeCrossoverChecked
        {
            get { return _IncludeCrossoverChecked; }
            set
            {
                _IncludeCrossoverChecked = value;
                OnPropertyChanged("IncludeCrossoverChecked");
            }
        }

        public bool MatchSourceResponseFromTarget
        {
            get { return _MatchSourceResponseFromTarget; }
            set
            {
                _MatchSourceResponseFromTarget = value;
                OnPropertyChanged("MatchSourceResponseFromTarget");
            }
        }

        ///-----------------------------------------------------------------
        /// Chart Series Components:
        ///-----------------------------------------------------------------

        [JsonIgnore]
        public ChartValues<AutoEQPoint> DesignedResponseCurve
        {
            get { return frString; }
            set
            {
                frString = value;
                OnPropertyChanged("DesignedResponseCurve");
            }
        }

        /// <summary>
        /// Chart series are left out of JSON, so a deserialized instance gets its series only from
        /// the constructor.
        /// </summary>
        [JsonIgnore]
        public ChartValues<AutoEQPoint> LineSeriesBase
        {
            get { return _lineSeriesBase; }
            set
            {
                _lineSeriesBase = value;
                OnPropertyChanged("LineSeriesBase");
            }
        }

        [JsonIgnore]
        public ChartValues<AutoEQPoint> LineSeriesTarget
        {
            get { return _lineSeriesTarget; }
            set
            {
                _lineSeriesTarget = value;
                OnPropertyChanged("LineSeriesTarget");
            }
        }

        [JsonIgnore]
        public ChartValues<AutoEQPoint> LineSeriesFilter
        {
            get { return _lineSeriesFilter; }
            set
            {
                _lineSeriesFilter = value;
                OnPropertyChanged("LineSeriesFilter");
            }
        }

        [JsonIgnore]
        public ChartValues<AutoEQPoint> LineSeriesEqualized
        {
            get { return _lineSeriesEqualized; }
            set
            {
                _lineSeriesEqualized = value;
                OnPropertyChanged("LineSeriesEqualized");
            }
        }

        public bool ShowAdvancedSettings
        {
            get { return _showAdvancedSettings; }
            set
            {
                _showAdvancedSettings = value;
                OnPropertyChanged("ShowAdvancedSettings");
            }
        }

        public int PostOptimizationIterations
        {
            get { return _postOptimizationIterations; }
            set
            {
                _postOptimizationIterations = value;
                OnPropertyChanged("PostOptimizationIterations");
            }
        }

        /// <summary>
        /// The notification string matches the property name as spelled, which bindings rely on.
        /// </summary>
        public double DefaultFiterQ
        {
            get { return _defaultQ; }
            set
            {
                _defaultQ = value;
                OnPropertyChanged("DefaultFiterQ");
            }
        }

        public double PeakEmphasis
        {
            get { return _peakEmphasis; }
            set
            {
                _peakEmphasis = value;
                OnPropertyChanged("PeakEmphasis");
            }
        }

        public double DipEmphasis
        {
            get { return _dipEmphasis; }
            set
            {
                _dipEmphasis = value;
                OnPropertyChanged("DipEmphasis");
            }
        }

        /// <summary>
        /// Design-stage parameters (defaults 40, 5, 5, 5); the optimization-stage group below uses
        /// the same pattern with its own values.
        /// </summary>
        public int TuningIterationsDesign
        {
            get { return _tuningIterationsDesign; }
            set
            {
                _tuningIterationsDesign = value;
                OnPropertyChanged("TuningIterationsDesign");
            }
        }

        public double MaxFreqVariationDesign
        {
            get { return _maxFreqVariationDesign; }
            set
            {
                _maxFreqVariationDesign = value;
                OnPropertyChanged("MaxFreqVariationDesign");
            }
        }

        public double MaxGainVariationDesign
        {
            get { return _maxGainVariationDesign; }
            set
            {
                _maxGainVariationDesign = value;
                OnPropertyChanged("MaxGainVariationDesign");
            }
        }

        public double MaxQVariationDesign
        {
            get { return _maxQVariationDesign; }
            set
            {
                _maxQVariationDesign = value;
                OnPropertyChanged("MaxQVariationDesign");
            }
        }

        public int TuningIterationsOptimization
        {
            get { return _tuningIterationsOptimization; }
            set
            {
                _tuningIterationsOptimization = value;
                OnPropertyChanged("TuningIterationsOptimization");
            }
        }

        public double MaxFreqVariationOptimization
        {
            get { return _maxFreqVariationOptimization; }
            set
            {
                _maxFreqVariationOptimization = value;
                OnPropertyChanged("MaxFreqVariationOptimization");
            }
        }

        public double MaxGainVariationOptimization
        {
            get { return _maxGainVariationOptimization; }
            set
            {
                _maxGainVariationOptimization = value;
                OnPropertyChanged("MaxGainVariationOptimization");
            }
        }

        public double MaxQVariationOptimization
        {
            get { return _maxQVariationOptimization; }
            set
            {
                _maxQVariationOptimization = value;
                OnPropertyChanged("MaxQVariationOptimization");
            }
        }

        ///<summary>
        /// Q Variation Bounds
        /// </summary>
        public double QMin
        {
            // Setters store any value; no clamping to a range is done here.
            get { return qMin; }
            set
            {
                qMin = value;
                OnPropertyChanged("QMin");
            }
        }
        public double QMax
        {
            get { return qMax; }
            set
            {
                qMax = value;
                OnPropertyChanged("QMax");
            }
        }

        ///<summary>
        /// Gain Variation Bounds
        /// </summary>
        public int GainMin
        {
            get { return gainMin; }
            set
            {
                gainMin = value;
                OnPropertyChanged("GainMin");
            }
        }
        public int GainMax
        {
            get { return gainMax; }
            set
            {
                gainMax = value;
                OnPropertyChanged("GainMax");
            }
        }

        /// <summary>
        /// Formats the log-scaled axis values (log base 10).
        /// </summary>
        ///
        [JsonIgnore]
        public Func<double, string> FormatterX
        {
            // A new delegate is returned on every get; its input is an exponent, so 2 gives
            // Math.Pow(10, 2) = 100 and shows as "100", and 3 gives "1000"; ToString uses the
            // current culture.
            get
            {
                return value =>
                {
                    return Math.Pow(logBase, value).ToString();
                };
            }
        }

        [JsonIgnore]
        public Func<double, string> FormatterY
        {
            // Prints the axis value unchanged through ToString.
            get
            {
                return value => value.ToString();
            }
        }
        #endregion
    }
}
