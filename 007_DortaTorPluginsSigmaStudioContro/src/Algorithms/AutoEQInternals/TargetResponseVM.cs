/*
 * View model for one named target response curve, exposing gains, a cutoff band, filters and chart
 * point collections for binding. Most setters raise PropertyChanged under the property's name.
 * TargetResponsePointsAxis is a derived copy of TargetResponsePoints, clipped to the cutoff band,
 * and is rebuilt whenever a cutoff or TargetGain changes or UpdateTargetResponse is called. The
 * constructor must fill TargetResponsePoints before that first rebuild, since the rebuild iterates
 * it. ProcessVM lets the owner react through the ProcessViewModel event.
 */
using LiveCharts;
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    public class TargetResponseVM : INotifyPropertyChanged
    {
        #region PROPERTIES
        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; OnPropertyChanged("Name"); }
        }

        private double _SourceGain;
        public double SourceGain
        {
            get { return _SourceGain; }
            set { _SourceGain = value; OnPropertyChanged("SourceGain"); }
        }

        private double _DiffSourceGain;
        public double DiffSourceGain
        {
            get { return _DiffSourceGain; }
            set {  _DiffSourceGain = value; OnPropertyChanged("DiffSourceGain"); }
        }


        private double _TargetGain;
        public double TargetGain
        {
            get { return _TargetGain; }
            set { _TargetGain = value; OnPropertyChanged("TargetGain"); UpdateTargetResponsePointsAxis(); }
        }


        private bool _MatchSourceResponse;

        public bool MatchSourceResponse
        {
            get { return _MatchSourceResponse; }
            set
            {
                _MatchSourceResponse = value;
                // Low is always set first and to 10, the minimum, so neither assignment is
                // rejected by the cutoff setters' ordering checks. Each accepted cutoff set
                // rebuilds the axis and notifies, so the two notifications below repeat those.
                if (_MatchSourceResponse)
                {
                    FrequencyCutoffLow = 10;
                    FrequencyCutoffHigh = 20000;
                }
                else
                {
                    FrequencyCutoffLow = 10;
                    FrequencyCutoffHigh = 15000;
                }

                OnPropertyChanged("MatchSourceResponse");
                OnPropertyChanged("FrequencyCutoffLow");
                OnPropertyChanged("FrequencyCutoffHigh");
            }
        }


        private FilterGroupVM _TargetFilters;
        public FilterGroupVM TargetFilters
        {
            get { return _TargetFilters; }
            set { _TargetFilters = value; OnPropertyChanged("TargetFilters"); }
        }

        private ChartValues<AutoEQPoint> _TargetResponsePoints;
        public ChartValues<AutoEQPoint> TargetResponsePoints
        {
            get { return _TargetResponsePoints; }
            set { _TargetResponsePoints = value; OnPropertyChanged("TargetResponsePoints"); }
        }

        private ChartValues<AutoEQPoint> _TargetResponsePointsAxis;
        public ChartValues<AutoEQPoint> TargetResponsePointsAxis
        {
            get { return _TargetResponsePointsAxis; }
            set { _TargetResponsePointsAxis = value; OnPropertyChanged("TargetResponsePointsAxis"); }
        }

        private ChartValues<AutoEQPoint> _LineSeriesMatchSource;
        public ChartValues<AutoEQPoint> LineSeriesMatchSource
        {
            get { return _LineSeriesMatchSource; }
            set { _LineSeriesMatchSource = value; OnPropertyChanged("LineSeriesMatchSource"); }
        }

        private double _FrequencyCutoffLow;
        public double FrequencyCutoffLow
        {
            get { return _FrequencyCutoffLow; }
            set {
                // Values outside 10..20000 or above the high cutoff are silently ignored, with no
                // rebuild and no notification. For example, with high at 17039, setting 18000
                // leaves the old value.
                if(value < 10 || value > 20000 || value > FrequencyCutoffHigh)
                {
                    return;
                }
                _FrequencyCutoffLow = value;
                UpdateTargetResponsePointsAxis();
                OnPropertyChanged("FrequencyCutoffLow");
            }
        }

        private double _FrequencyCutoffHigh;
        public double FrequencyCutoffHigh
        {
            get { return _FrequencyCutoffHigh; }
            set
            {
                // Mirror of the low cutoff rule: out-of-range values or values below the low
                // cutoff are dropped without notification.
                if (value < 10 || value > 20000 || value < FrequencyCutoffLow)
                {
                    return;
                }
                _FrequencyCutoffHigh = value;
                UpdateTargetResponsePointsAxis();
                OnPropertyChanged("FrequencyCutoffHigh");
            }
        }

        private double _TargetLevel;
        public double TargetLevel
        {
            get { return _TargetLevel; }
            set { _TargetLevel = value; OnPropertyChanged("TargetLevel"); }
        }
        private readonly double _logBase = 10;
        [JsonIgnore]
        public Func<double, string> FormatterX
        {
            get
            {
                // The axis value is treated as a base-10 exponent, so 3 is labelled "1000".
                return (a) =>
                {
                    var pow = Math.Pow(_logBase, a);
                    return pow.ToString();
                };
            }
        }
        [JsonIgnore]
        public Func<double, string> FormatterY { get; } = (value) =>
        {
            return value.ToString();
        };


        private double _WeighingCurveShift;

        public double WeighingCurveShift
        {
            get { return _WeighingCurveShift; }
            set { _WeighingCurveShift = value; OnPropertyChanged("WeighingCurveShift"); }
        }


        private ChartValues<AutoEQPoint> _WeighingCurve;

        public ChartValues<AutoEQPoint> WeighingCurve
        {
            get { return _WeighingCurve; }
            set { _WeighingCurve = value; OnPropertyChanged("WeighingCurve"); }
        }




        #endregion

        public TargetResponseVM(string name)
        {
            Name = name;
            TargetFilters = new FilterGroupVM(initialize: true);
            TargetResponsePointsAxis = new ChartValues<AutoEQPoint>();
            LineSeriesMatchSource = new ChartValues<AutoEQPoint>();
            WeighingCurve = new ChartValues<AutoEQPoint>();
            // Backing fields are written directly because the setters would reject 100 against a
            // high cutoff still at 0. They would also rebuild the axis while TargetResponsePoints
            // is still null.
            _FrequencyCutoffLow = 100;
            _FrequencyCutoffHigh = 17039;
            // Must run before the rebuild below, which iterates TargetResponsePoints.
            InitTargetResponsePoints();            
            UpdateTargetResponsePointsAxis();
        }
        #region EVENTS
        public event EventHandler ProcessViewModel;
        public void ProcessVM()
        {
            // With no subscriber this is a no-op.
            if (ProcessViewModel is null)
            {
                return;
            }
            ProcessViewModel(this, new EventArgs());
        }
        #endregion

        public void UpdateTargetResponse()
        {
            UpdateTargetResponsePointsAxis();
            // The name is not a property of this class. Listeners watching for it can redraw the
            // graph.
            OnPropertyChanged("UpdateFrequencyResponseGraph");
        }

        private void UpdateTargetResponsePointsAxis()
        {

            // The first point sits at the low cutoff with a placeholder Y of -20. Its Y is
            // replaced only when TargetResponsePoints is non-empty; an empty list yields just this
            // point.
            ChartValues<AutoEQPoint> targetResponsePointsAxis = new ChartValues<AutoEQPoint> { new AutoEQPoint(FrequencyCutoffLow, -20) };
            int lowFrevIndex = 0;
            int highFrevIndex = TargetResponsePoints.Count-1;
            int index = 0;
            foreach (AutoEQPoint selectedPoint in TargetResponsePoints)
            {
                // Get only the points that the user selects
                if (selectedPoint.X <= FrequencyCutoffHigh && selectedPoint.X >= FrequencyCutoffLow)
                {
                    targetResponsePointsAxis.Add(new AutoEQPoint(selectedPoint.X, selectedPoint.Y));
                }
                // Ends as the index of the last point at or below the low cutoff, or 0 if none is.
                if(selectedPoint.X <= FrequencyCutoffLow)
                {
                    lowFrevIndex = index;
                }
                if(selectedPoint.X <= FrequencyCutoffHigh)
                {
                    // One past the last point at or below the high cutoff, clamped to the last
                    // index.
                    highFrevIndex = index+1;
                    if(highFrevIndex> TargetResponsePoints.Count-1)
                    {
                        highFrevIndex = TargetResponsePoints.Count - 1;
                    }
                }
                index++;
            }
            if(TargetResponsePoints.Count>0)
            {
                targetResponsePointsAxis.Add(new AutoEQPoint(FrequencyCutoffHigh, TargetResponsePoints[TargetResponsePoints.Count-1].Y));
                // Boundary Ys are copied from neighbouring points rather than interpolated. With
                // the default points (10,0),(20000,0) and cutoffs 100/17039, lowFrevIndex is 0 and
                // highFrevIndex is 1. That gives (100,0),(17039,0). The Y set just above is
                // overwritten on the next line.
                targetResponsePointsAxis[0].Y = TargetResponsePoints[lowFrevIndex].Y;
                targetResponsePointsAxis[targetResponsePointsAxis.Count-1].Y = TargetResponsePoints[highFrevIndex].Y;
            }
            // Assigning a new collection, rather than editing in place, raises the
            // TargetResponsePointsAxis notification.
            TargetResponsePointsAxis = targetResponsePointsAxis;
        }

        private void InitTargetResponsePoints()
        {
            // Seeds a flat 0 line spanning X 10 to 20000. It also replaces the empty WeighingCurve
            // created earlier in the constructor.
            TargetResponsePoints = new ChartValues<AutoEQPoint>
            {
                new AutoEQPoint(10, 0),
                new AutoEQPoint(20000, 0),
            };
            WeighingCurve = new ChartValues<AutoEQPoint>
            {
                new AutoEQPoint(10, 0),
                new AutoEQPoint(20000, 0),
            };
        }


        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string name)
        {
            // Nothing is raised when no handler is attached.
            if (PropertyChanged is null)
                return;
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
