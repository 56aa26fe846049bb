/*
 * Drives a small real-time plot. Each value written to CurrentValue goes onto the front of a
 * single line series, and the oldest points are dropped once the line holds more than TimeSpan
 * seconds of samples at one sample per globaldelay milliseconds. The start, stop, reset and
 * continuous-read flags are bound properties, and their setters all call
 * doStatementsForChangedVariables, which looks at the current mix of flags to start or stop
 * plotting and to enable or disable the buttons. StartPlotting creates a dispatcher timer and a
 * fresh line. While plotting runs, the timer's ticks keep raising ReadData notifications. The Y
 * range comes either from the bit Format or from YMin and YMax, as LinkFormat chooses.
 */
using System.Windows.Media;
using System.Windows.Media.Imaging;
using LiveCharts;
using LiveCharts.Wpf;
using LiveCharts.Configurations;
using Newtonsoft.Json;
using System.Windows.Threading;
using System.Windows;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.DSPFunctions.RealTimeDisplayInternals
{
    /// <summary>
    /// Most setters act only when the value really changes. doStatementsForChangedVariables writes
    /// the same flags whose setters call it, so this check is what lets those nested calls end.
    /// </summary>
    public class MinimizedViewModel : BaseViewModel
    {
        private double _plotymin;
        private double _plotymax;
        private double _plotxmin;
        private double _plotxmax;
        private int _format;
        private int _timespan;
        /// <summary>
        /// The line that receives samples. It is replaced on each StartPlotting call, and
        /// Update_Plot and Update_Multiply write to it directly.
        /// </summary>
        private LineSeries _wave;
        private static int _pointsperread = 20;
        private double _yMin;
        private double _yMax;
        private bool _linkFormat;
        private bool _contRadBtn;
        private bool _readData;
        private bool _startEnabled;
        private bool _stopBtnClicked;
        private bool _startBtnClicked;
        private bool _resetBtnClicked;
        private bool _resetEnabled;
        /// <summary>
        /// One-shot timer created by ResetBtnClicked. ResetTimerClicked uses it to restart plotting
        /// one second after a reset.
        /// </summary>
        private DispatcherTimer _resetTimer;
        private int _multiplier;
        /// <summary>
        /// Ticks every globaldelay milliseconds while plotting runs, and each tick is handled by
        /// Timeevents.
        /// </summary>
        private DispatcherTimer _dataTimer;

        private double _currentVal;
        /// <summary>
        /// Tick period in milliseconds, fixed at 10 in the constructor. It is also the divisor that
        /// turns TimeSpan seconds into a point count: TimeSpan 1 gives 1 * 1000 / 10 = 100 points.
        /// </summary>
        private readonly int globaldelay;
        private string _startStopText;
        private ImageSource _startImage;
        private double _contRadioButtonOpacity;
        private double _resetOpacity;
        /// <summary>
        /// Lock object that the constructor registers with WPF for Series.
        /// </summary>
        private readonly object _lcLock;
        private System.Func<double, string> _xformatter;
        private System.Func<double, string> _yformatter;
        private SeriesCollection _series;
        /// <summary>
        /// YFormatter, XFormatter and Series raise no change notification, so a view already bound
        /// does not learn that one of them was replaced.
        /// </summary>
        public System.Func<double, string> YFormatter
        {
            get
            {
                return _yformatter;
            }
            set
            {
                _yformatter = value;
            }
        }
        public System.Func<double, string> XFormatter
        {
            get
            {
                return _xformatter;
            }
            set
            {
                _xformatter = value;
            }
        }
        public SeriesCollection Series
        {
            get
            {
                return _series;
            }
            set
            {

                _series = value;

            }
        }
        public string StartStopText
        {
            get { return _startStopText; }
            set
            {
                _startStopText = value;
                _notifyPropertyChange("StartStopText");
            }
        }
        public ImageSource StartImage
        {
            get { return _startImage; }
            set
            {
                _startImage = value;
                _notifyPropertyChange("StartImage");
            }
        }

        public double ContinuousReadOpacity
        {
            get { return _contRadioButtonOpacity; }
            set
            {
                _contRadioButtonOpacity = value;
                _notifyPropertyChange("ContinuousReadOpacity");
            }
        }

        public double ResetOpacity
        {
            get { return _resetOpacity; }
            set
            {
                _resetOpacity = value;
                _notifyPropertyChange("ResetOpacity");
            }
        }

        /// <summary>
        /// PlotYMin and PlotYMax are the axis bounds actually shown; formattingRules writes them
        /// whenever Format, LinkFormat, YMin or YMax changes.
        /// </summary>
        public double PlotYMin
        {
            get
            {
                return this._plotymin;
            }
            set
            {
                if (this._plotymin != value)
                {
                    this._plotymin = value;
                    this._notifyPropertyChange("PlotYMin");
                }
            }
        }

        public double PlotYMax
        {
            get
            {
                return this._plotymax;
            }
            set
            {
                if (this._plotymax != value)
                {
                    this._plotymax = value;
                    this._notifyPropertyChange("PlotYMax");
                }
            }
        }

        public double YMin
        {
            get
            {
                return this._yMin;
            }
            set
            {
                if (this._yMin != value)
                {
                    this._yMin = value;

                    this._notifyPropertyChange("YMin");
                    // Re-applies the Y range. This changes the plot only when LinkFormat is off,
                    // since linked mode takes the range from Format.
                    this.formattingRules(null, null);
                }
            }
        }

        public double YMax
        {
            get
            {
                return this._yMax;
            }
            set
            {
                if (this._yMax != value)
                {
                    this._yMax = value;
                    this._notifyPropertyChange("YMax");
                    this.formattingRules(null, null);
                }
            }
        }

        public double PlotXMin
        {
            get
            {
                return this._plotxmin;
            }
            set
            {
                if (this._plotxmin != value)
                {
                    this._plotxmin = value;
                    this._notifyPropertyChange("PlotXMin");
                }
            }
        }

        public double PlotXMax
        {
            get
            {
                return this._plotxmax;
            }
            set
            {
                if (this._plotxmax != value)
                {
                    this._plotxmax = value;
                    this._notifyPropertyChange("PlotXMax");
                }
            }
        }

        public int Format
        {
            get
            {
                return this._format;
            }
            set
            {
                if (this._format != value)
                {
                    this._format = value;
                    this._notifyPropertyChange("Format");
                    // A new Format changes the linked Y range right away through formattingRules.
                    this.formattingRules(null, null);
                }
            }
        }

        public int TimeSpan
        {
            get
            {
                return this._timespan;
            }
            set
            {
                if (this._timespan != value)
                {
                    this._timespan = value;
                    this._notifyPropertyChange("TimeSpan");
                    // The x axis ends at the number of points Update_Plot keeps for this
                    // TimeSpan.
                    this.PlotXMax = TimeSpan * 1000 / globaldelay;
                }
            }
        }

        public bool LinkFormat
        {
            get
            {
                return _linkFormat;
            }
            set
            {
                if (_linkFormat != value)
                {
                    this._linkFormat = value;
                    this._notifyPropertyChange("LinkFormat");
                    // Switching LinkFormat at once swaps where the Y range comes from.
                    this.formattingRules(null, null);
                }
            }
        }

        public bool ContinuousRead
        {
            get
            {
                return _contRadBtn;
            }
            set
            {
                if (this._contRadBtn != value)
                {
                    _contRadBtn = value;
                    this._notifyPropertyChange("ContinuousRead");
                    // Turning continuous mode on while nothing is reading makes the flag logic
                    // start a read.
                    this.doStatementsForChangedVariables();
                }
            }
        }
        public bool ReadData
        {
            get
            {
                return this._readData;
            }
            set
            {
                if (this._readData != value)
                {
                    this._readData = value;
                    this._notifyPropertyChange("ReadData");
                    this.doStatementsForChangedVariables();
                }
                else
                {
                    // An unchanged true still raises the notification. This is how every
                    // Timeevents tick reaches listeners while ReadData stays true.
                    if (value)
                    {
                        this._notifyPropertyChange("ReadData");
                    }
                }
                
            }
        }
        public bool StartEnabled
        {
            get
            {
                return this._startEnabled;
            }
            set
            {
                if (this._startEnabled != value)
                {
                    this._startEnabled = value;
                    this._notifyPropertyChange("StartEnabled");
                }
            }
        }

        public bool StopClicked
        {
            get
            {
                return this._stopBtnClicked;
            }
            set
            {
                if (this._stopBtnClicked != value)
                {
                    this._stopBtnClicked = value;
                    this._notifyPropertyChange("StopClicked");
                    // Setting StopClicked also runs the flag logic, which may clear StopClicked
                    // again, so a stop acts as a one-shot request.
                    this.doStatementsForChangedVariables();
                }

                
            }
        }

        public bool StartClicked
        {
            get
            {
                return this._startBtnClicked;
            }


            set
            {
                if (this._startBtnClicked != value)
                {
                    this._startBtnClicked = value;
                    this._notifyPropertyChange("StartClicked");
                    this.doStatementsForChangedVariables();
                }
                
            }
        }
        public bool ResetClicked
        {
            get
            {
                return this._resetBtnClicked;
            }
            set
            {
                if (this._resetBtnClicked != value)
                {
                    this._resetBtnClicked = value;
                    this._notifyPropertyChange("ResetClicked");
                    this.doStatementsForChangedVariables();
                }
            }
        }
        public bool ResetEnabled
        {
            get
            {
                return this._resetEnabled;
            }
            set
            {
                if (this._resetEnabled != value)
                {
                    this._resetEnabled = value;
                    // The opacity is updated before ResetEnabled is announced: 1 when enabled, 0.5
                    // when disabled.
                    if (ResetEnabled)
                    {
                        ResetOpacity = 1;
                    }
                    else
                    {
                        ResetOpacity = 0.5;
                    }
                    this._notifyPropertyChange("ResetEnabled");

                }
            }
        }
        public int Multiplier
        {
            get
            {
                return _multiplier;
            }
            set
            {
                if (_multiplier != value)
                {
                    _multiplier = value;
                    this._notifyPropertyChange("Multiplier");
                    // Rewrites the newest sample with the new factor; see Update_Multiply.
                    this.Update_Multiply();
                }
            }
        }

        public double CurrentValue
        {
            get { return _currentVal; }
            set 
            { 
                _currentVal = value;
                // Every write adds a point, even when the value is the same as before. No
                // notification is raised for CurrentValue itself.
                this.Update_Plot(_currentVal);
            }
        }

        
        //Updating the Plot
        private void Update_Plot(double a)
        {
            // Samples that arrive while Series is empty are dropped, for example before
            // StartPlotting or after a reset cleared it. Values are inserted at index 0, so the
            // newest point is first and the oldest is last.
            if (Series.Count > 0)
            {
                foreach (var series in Series)
                {
                    var serie = (LineSeries)series;
                    // The cap is recomputed for each sample, so a smaller TimeSpan trims only one
                    // old point per new sample until the line reaches the new cap.
                    int maxDataPointCount = TimeSpan * 1000 / globaldelay;

                    // The trim happens before the insert, so the line settles at one point over
                    // the cap. With a cap of 100 the count goes 100, then 101, then stays at 101
                    // as each sample removes one point and adds one.
                    if (_wave.Values.Count > maxDataPointCount)
                    {
                        _wave.Values.RemoveAt(_wave.Values.Count - 1);
                    }

                    if (_wave.Values.Count >= 0)
                    {
                        _wave.Values.Insert(0, a);
                    }
                }
            }
        }
        //updating the plot when ccf has been changed
        private void Update_Multiply()
        {
            if (Series.Count > 0)
            {
                foreach (var series in Series)
                {
                    var serie = (LineSeries)series;
                    // Drops the oldest point and puts CurrentValue times the new Multiplier at the
                    // front. The count stays the same and only the newest sample shows the new
                    // factor. An empty line is left alone.
                    if (_wave.Values.Count > 0)
                    {
                        _wave.Values.RemoveAt(_wave.Values.Count - 1);
                        _wave.Values.Insert(0, (CurrentValue*Multiplier));
                    }
                }
            }
        }

        //Do those statement when the boolean variables have been changed
        private void doStatementsForChangedVariables()
        {
            // Start wins over a stop that arrives at the same time. Clearing StopClicked here runs
            // this method again inside itself before the checks below.
            if (StartClicked && StopClicked)
            {
                StopClicked = false;
            }
            // A stop during a read ends continuous mode, turns both buttons back on and discards
            // the data timer. Because StopClicked is cleared here, the stop branch at the end does
            // not run for this stop.
            if (StopClicked && ReadData)
            {
                if (ContinuousRead)
                {
                    this.ContinuousRead = false;
                    this.ContinuousReadOpacity=1;
                }
                this.ResetEnabled = true;
                this.StartEnabled = true;
                StopClicked = false;
                if (this._dataTimer != null) this._dataTimer.Stop();
                this._dataTimer = null;
            }
            if (ReadData && !ContinuousRead && !StartClicked && StopClicked)
            {
                this._dataTimer = null;
                Series.Clear();
                ReadData = false;
                ResetEnabled = true;
            }
            // Starting continuous mode while idle sets ReadData, which runs this method again, and
            // starts a new line. It then disables Start and Reset and clears any pending
            // StartClicked.
            if (ContinuousRead && !ReadData)
            {
                if (!ReadData)
                {
                    ReadData = true;
                    this.StartPlotting();
                }
                this.ResetEnabled = false;
                this.StartEnabled = false;
                if (StartClicked)
                {
                    StartClicked = false;
                }

            }
            else if (!StartClicked && StopClicked)//stop the plotting on click of stop and reinitiallizing values
            {
                // Reached when a stop arrives while ReadData is already false. StopPlotting clears
                // continuous mode and ReadData, and then both buttons are enabled again.
                StopPlotting();
                this.ResetEnabled = true;
                this.StartEnabled = true;
                this.ReadData = false;

            }
        }

        //timer for start and reetButton click
        private void Timeevents(object sender, System.EventArgs e)
        {
            // While a start or continuous read is active and Start is disabled, each tick sets
            // ReadData to true. The setter raises its notification again even when ReadData is
            // already true.
            if (StartClicked || ContinuousRead)
            {
                if (StartEnabled == false)
                {
                    ReadData = true;
                    return;
                }
            }

            // In any other state the tick stops and discards its own timer, so the tick cycle ends
            // without changing any flag.
            if (_dataTimer != null)
            {
                _dataTimer.Stop();
                _dataTimer = null;
            }

        }

        //Formatting the rules for ploting the graph
        private void formattingRules(object sender, System.EventArgs e)
        {
            // Linked mode sets the Y axis to plus or minus 2^Format / 2: Format 2 gives -2 to 2,
            // and Format 16 gives -32768 to 32768. Otherwise YMin and YMax are copied as they
            // stand.
            if (this.LinkFormat)
            {
                this.PlotYMax = (float)((System.Math.Pow(2, this.Format)) / 2);
                this.PlotYMin = (-1) * (float)((System.Math.Pow(2, this.Format)) / 2);
            }
            else
            {
                this.PlotYMax = this.YMax;
                this.PlotYMin = this.YMin;
            }

        }
        
        internal void ResetBtnClicked()
        {
            // Empties the chart at once and schedules ResetTimerClicked one second later.
            // Attaching the handler after Start still works, because the first tick cannot come
            // before the interval has passed.
            Series.Clear();
            _resetTimer = new DispatcherTimer();
            _resetTimer.Interval = new System.TimeSpan(0, 0, 0, 0, 1000);
            _resetTimer.Start();
            _resetTimer.Tick += new System.EventHandler(ResetTimerClicked);
        }

        private void ResetTimerClicked(object sender, System.EventArgs e)
        {
            // The reset timer fires once because it is stopped first. Plotting restarts with a
            // fresh line only if a read was running (Start disabled or continuous mode on);
            // otherwise the chart stays empty.
            if (_resetTimer != null)
            {
                _resetTimer.Stop();
            }
            if (StartEnabled == false || ContinuousRead)
            {

                if (_resetTimer != null)
                {
                    _resetTimer = null;
                    this.StartPlotting();
                }
            }
        }
       
        /// <summary>
        /// Clears ContinuousRead before ReadData, so the follow-up call from the ReadData
        /// setter finds continuous mode off and cannot restart a read.
        /// </summary>
        internal void StopPlotting()
        {
            if (_dataTimer != null)
            {
                // The timer is only stopped here, not set to null. The next StartPlotting stops it
                // again before replacing it.
                _dataTimer.Stop();
            }
            ContinuousRead = false;
            ReadData = false;

        }

        public MinimizedViewModel()
        {
            // Backing fields are set directly, so no notifications or flag logic run during
            // construction. These defaults give a linked Y range of -2 to 2 for Format 2.
            this._plotymin = -2;
            this._plotymax = 2;
            this._plotxmax = 4;
            this._format = 2;
            this._timespan = 1;
            this._yMin = -2;
            this._yMax = 2;
            this._linkFormat = true;
            this._startEnabled = true;
            this._resetEnabled = true;
            this._multiplier = 1;
            globaldelay = 10;
            _startStopText = "Start";
            _startImage = new System.Windows.Media.Imaging.BitmapImage(new System.Uri("/Images/Start.png", System.UriKind.RelativeOrAbsolute));
            _lcLock = new object();
            _series = new LiveCharts.SeriesCollection();
            Series = new SeriesCollection();
            this.XFormatter = val => { return val.ToString() + "[n]"; };
            this.YFormatter = val => { return val.ToString(); };
            _pointsperread = TimeSpan * 1000 / globaldelay;
            // Must run after the last assignment to Series, because synchronization is registered
            // for that one collection instance.
            BindingOperations.EnableCollectionSynchronization(Series, _lcLock);
        }

        /// <summary>
        /// Each call builds a new timer and a new line. Series is cleared first so only the latest
        /// line is drawn, and any timer started earlier is stopped first.
        /// </summary>
        public void StartPlotting()
        {
            // Does nothing unless a read, a start or continuous mode has been requested.
            if (ReadData || StartClicked || ContinuousRead)
            {
                if (_dataTimer != null) _dataTimer.Stop();
                _dataTimer = new DispatcherTimer();
                // Tick interval of globaldelay, which is 10 milliseconds.
                _dataTimer.Interval = new System.TimeSpan(0, 0, 0, 0, globaldelay);
                _dataTimer.Start();
                _dataTimer.Tick += new System.EventHandler(Timeevents);

                // No point markers, no labels and a transparent fill, so only the cyan stroke is
                // drawn.
                this._wave = new LiveCharts.Wpf.LineSeries
                {
                    Values = new LiveCharts.ChartValues<double> { },
                    DataLabels = false,
                    PointGeometry = System.Windows.Media.Geometry.Empty,
                    Fill = System.Windows.Media.Brushes.Transparent
                };
                this._wave.Stroke = System.Windows.Media.Brushes.Cyan;
                this._wave.StrokeThickness = 3;
                LiveCharts.ChartValues<double> signal1 = new LiveCharts.ChartValues<double>();
                this.Series.Clear();
                // Update_Plot and Update_Multiply let samples through only while Series holds at
                // least one line, so adding _wave here is what makes later CurrentValue writes
                // appear.
                this.Series.Add(_wave);
            }
        }
    }
}
