/*
 * Holds two editable breakpoint curves over time, frequency and gain, for LiveCharts graphs bound
 * through WPF. Both curves start with six points from Configure and are kept sorted by X when
 * points are added, and the MaximumTime setter pins each curve's last point to the maximum.
 * Frequency Y is clamped to 10..96000 and plotted on a base-10 log scale, and gain Y is clamped to
 * -120..24. Setting a point count grows a curve by inserting points between its last two, or
 * shrinks it from the second-to-last point down to three points. Point and collection events are
 * forwarded as PropertyChanged on the whole collection, and stored plugin values are pushed in by
 * name through ConfigureUIPropertiesFromPluginPropertiesOnLoad.
 */
using LiveCharts;
using LiveCharts.Configurations;
using LiveCharts.Defaults;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.ChimeFreqGain
{
    public class ChimeFreqGainViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Registered with WPF in the constructor, one lock for the gain collection and one for the
        /// frequency collection.
        /// </summary>
        private readonly object _gainLock = new object();
        private readonly object _pointLock = new object();
        /// <summary>
        /// Right edge of the time axis, and also the X of each curve's last initial point.
        /// </summary>
        private double _maximumTime = 1104;
        /// <summary>
        /// Cached counts. FreqPointChangeNotify and GainPointChangeNotify reset them to the real
        /// collection counts, so a request below three reads back as three.
        /// </summary>
        private int _pointCount_Freq = 3;
        private int _pointCount_Gain = 3;
        /// <summary>
        /// Replaced by new collections in Configure before synchronization is enabled.
        /// </summary>
        private ChartValues<ObservablePoint> _gainPoints = new ChartValues<ObservablePoint>();
        private ChartValues<ChimePoint> _points = new ChartValues<ChimePoint>();

        public double MaximumTime
        {
            get { return _maximumTime; }
            // Clamps every X beyond the new maximum down to it, then pins each curve's last point
            // to it, so lowering 1104 to 1000 moves the 1004 points and the last points to 1000.
            // Both curves must be non-empty. The change is announced as MaxTimeNS, the name the
            // plugin loader also uses.
            set
            {
                _maximumTime = value;
                foreach (var point in FrequencyPoints)
                {
                    if (point.X > _maximumTime)
                    {
                        point.X = _maximumTime;
                    }
                }
                foreach (var point in GainPoints)
                {
                    if (point.X > _maximumTime)
                    {
                        point.X = _maximumTime;
                    }
                }
                // This also moves the last point outward when the maximum grows: going from 1104
                // to 1200 changes only the last points.
                FrequencyPoints[FrequencyPoints.Count - 1].X = _maximumTime;
                GainPoints[GainPoints.Count - 1].X = _maximumTime;

                RaisePropertyChange("MaxTimeNS");
            }
        }

        public Func<double, string> FormatterX { get; set; }
        public Func<double, string> FormatterY { get; set; }

        /// <summary>
        /// Logarithm base read by the Y mapper and FormatterY each time they run; Configure sets it
        /// to 10.
        /// </summary>
        public double Base { get; set; }

        public ChartValues<ChimePoint> FrequencyPoints
        {
            get { return _points; }
            set
            {
                _points = value;
                RaisePropertyChange(nameof(FrequencyPoints));
            }
        }
        public int FrequencyPointCount
        {
            get { return _pointCount_Freq; }
            set
            {
                // The stored count changes only on a real change. RunFrequencyCounter then adds or
                // removes points, and the notify it triggers may overwrite the count with the
                // actual one.
                if (_pointCount_Freq != value)
                {
                    _pointCount_Freq = value;
                    RunFrequencyCounter(FrequencyPoints.Count, _pointCount_Freq);
                    RaisePropertyChange(nameof(FrequencyPointCount));
                }
            }
        }

        public ChartValues<ObservablePoint> GainPoints
        {
            get { return _gainPoints; }
            set
            {
                _gainPoints = value;
                RaisePropertyChange(nameof(GainPoints));
            }
        }
        public int GainPointCount
        {
            get { return _pointCount_Gain; }
            set
            {
                // Same flow as FrequencyPointCount, using RunGainCounter.
                if (_pointCount_Gain != value)
                {
                    _pointCount_Gain = value;
                    RunGainCounter(GainPoints.Count, _pointCount_Gain);
                    RaisePropertyChange(nameof(GainPointCount));
                }
            }
        }

        /// <summary>
        /// Adds point to frequency chart, and notifies listeners of the points change
        /// </summary>
        /// <param name="x">x coordinate</param>
        /// <param name="y">y coordinate</param>
        public void AddPoint_FreqChart(double x, double y)
        {
            // The lower bound keeps the base-10 value plotted by the mapper at 1 or above.
            if (y > 96000)
            {
                y = 96000;
            }
            if (y < 10)
            {
                y = 10;
            }
            // Keeps the curve sorted: the point goes before the first point whose X is at least x,
            // so an x equal to an existing X lands before it, and an x past the last point inserts
            // nothing.
            for (int i = 0; i < FrequencyPoints.Count; i++)
            {
                if (x <= FrequencyPoints[i].X)
                {
                    FrequencyPoints.Insert(i, new ChimePoint(x, y));
                    break;
                }
            }
            // Runs even when nothing was inserted, and resyncs the cached count.
            FreqPointChangeNotify();
        }

        /// <summary>
        /// Adds a point to the gain graph, and notifies listeners of the points change
        /// </summary>
        /// <param name="x">x coordinate</param>
        /// <param name="y">y coordinate</param>
        public void AddPoint_GainChart(double x, double y)
        {
            // Gain is clamped to -120..24, then inserted in the same sorted way as frequency.
            if (y > 24)
            {
                y = 24;
            }
            if (y < -120)
            {
                y = -120;
            }
            for (int i = 0; i < GainPoints.Count; i++)
            {
                if (x <= GainPoints[i].X)
                {
                    GainPoints.Insert(i, new ObservablePoint(x, y));
                    break;
                }
            }
            GainPointChangeNotify();
        }

        public void FreqPointChangeNotify()
        {
            // Writes the field, not the property, so the count setter and its counter do not run
            // again.
            _pointCount_Freq = FrequencyPoints.Count;
            RaisePropertyChange(nameof(FrequencyPoints));
            RaisePropertyChange(nameof(FrequencyPointCount));
        }
        public void GainPointChangeNotify()
        {
            _pointCount_Gain = GainPoints.Count;
            RaisePropertyChange(nameof(GainPoints));
            RaisePropertyChange(nameof(GainPointCount));
        }

        public ChimeFreqGainViewModel()
        {
            // Must run first, because it creates the collections that are registered below.
            Configure();

            // Lets the collections Configure created be changed from a non-UI thread while WPF
            // bindings read them.
            BindingOperations.EnableCollectionSynchronization(GainPoints, _gainLock);
            BindingOperations.EnableCollectionSynchronization(FrequencyPoints, _pointLock);
        }

        /// <summary>
        /// Adds or removes frequency points to reach the requested number of points
        /// </summary>
        private void RunFrequencyCounter(int a, int b)
        {
            //if adding more points
            if (b > a)
            {
                // Each new point sits halfway between the current last two and copies the last Y.
                // On the default curve, going from 6 to 8 adds X 1054 (between 1004 and 1104),
                // then X 1079 (between 1054 and 1104), both with Y 20 and each placed before the
                // last point. At least two points are needed.
                for (int i = a; i < b; i++)
                {
                    //halfway b/x the previous 2 points
                    double newx = (FrequencyPoints[a - 1].X + FrequencyPoints[a - 2].X) / 2;
                    double newy = FrequencyPoints[a - 1].Y;
                    AddPoint_FreqChart(newx, newy);
                    //set old count variable to be up to date
                    a = FrequencyPoints.Count;
                }
            }
            //if removing points
            else if (b < a)
            {
                // Removes up to a - b points, always from the second-to-last position, so the
                // first and last points stay. Going from 6 to 4 removes two, and any request below
                // 3 stops at 3.
                for (int i = a - 1; i > b - 1; i--)
                {
                    //minimum set = 3
                    if (FrequencyPoints.Count <= 3) { break; }
                    //remove always from second to last
                    FrequencyPoints.RemoveAt(FrequencyPoints.Count - 2);
                }
                //notify listeners of points change
                FreqPointChangeNotify();
            }
        }
        /// <summary>
        /// Adds or removes gain points to reach the requested number of points
        /// </summary>
        private void RunGainCounter(int a, int b)
        {
            //if adding more points
            if (b > a)
            {
                // Same halfway insertion as the frequency curve. On the default gain curve, going
                // from 6 to 7 adds X 1054 with Y 0.
                for (int i = a; i < b; i++)
                {
                    //halfway b/x the previous 2 points
                    double newx = (GainPoints[a - 1].X + GainPoints[a - 2].X) / 2;
                    double newy = GainPoints[a - 1].Y;
                    AddPoint_GainChart(newx, newy);
                    //set old count variable to be up to date
                    a = GainPoints.Count;
                }
            }
            //if removing points
            else if (b < a)
            {
                // Removes from the second-to-last position and keeps at least three points.
                for (int i = a - 1; i > b - 1; i--)
                {
                    //minimum set = 3
                    if (GainPoints.Count <= 3) { break; }
                    //remove always from second to last
                    GainPoints.RemoveAt(GainPoints.Count - 2);
                }
                //notify listeners of points change
                GainPointChangeNotify();
            }
            
        }

        private void Configure()
        {
            //what data is plotted on each axis
            Charting.For<ChimePoint>(Mappers.Xy<ChimePoint>().X(value => value.X).Y(value => Log(value)));

            Base = 10;
            FormatterY = value => PowTen(value);
            FormatterX = value => value.ToString("N");

            //initialize points
            FrequencyPoints = new ChartValues<ChimePoint>
            {
                new ChimePoint(0, 80),
                new ChimePoint(2, 750),
                new ChimePoint(502, 750),
                new ChimePoint(504, 500),
                new ChimePoint(1004, 500),
                new ChimePoint(MaximumTime, 20)
            };

            // Hooks the collection and each initial point, so edits to a point's X or Y surface as
            // a FrequencyPoints change. Points added later are hooked in
            // FrequencyPoints_CollectionChanged.
            FrequencyPoints.CollectionChanged += FrequencyPoints_CollectionChanged;
            foreach (ChimePoint point in FrequencyPoints)
            {
                point.PropertyChanged += FrequencyPoint_PropertyChanged;
            }

            GainPoints = new ChartValues<ObservablePoint>
            {
                new ObservablePoint(0, -100),
                new ObservablePoint(2, 0),
                new ObservablePoint(502, -100),
                new ObservablePoint(504, 0),
                new ObservablePoint(1004, -70),
                new ObservablePoint(MaximumTime, 0)
            };

            GainPoints.CollectionChanged += GainPoints_CollectionChanged;
            foreach (ObservablePoint point in GainPoints)
            {
                point.PropertyChanged += GainPoint_PropertyChanged;
            }

            // Sets both cached counts to 6 and raises the initial notifications.
            FreqPointChangeNotify();
            GainPointChangeNotify();
        }

        private void FrequencyPoint_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any X or Y change on one point is reported as a change of the whole collection, so
            // bindings redraw.
            RaisePropertyChange(nameof(FrequencyPoints));
        }

        private void GainPoint_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChange(nameof(GainPoints));
        }

        private void GainPoints_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            # region Handle new/deleted gain points
            // Keeps subscriptions matched to membership: removed points are unhooked and added
            // points are hooked. Only the Add and Remove actions are handled.
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove)
            {
                foreach (ObservablePoint point in e.OldItems)
                {
                    point.PropertyChanged -= GainPoint_PropertyChanged;
                }
            }
            else if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                foreach (ObservablePoint point in e.NewItems)
                {
                    point.PropertyChanged += GainPoint_PropertyChanged;
                }
            }
            #endregion
        }

        private void FrequencyPoints_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            #region Handle new/deleted frequency points
            // Same subscription bookkeeping as for the gain points.
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove)
            {
                foreach (ChimePoint point in e.OldItems)
                {
                    point.PropertyChanged -= FrequencyPoint_PropertyChanged;
                }
            }
            else if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                foreach (ChimePoint point in e.NewItems)
                {
                    point.PropertyChanged += FrequencyPoint_PropertyChanged;
                }
            }
            #endregion
        }

        #region Property Helper functions
        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChange(string v)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(v));
        }
        #endregion
        #region Initialization Helper Functions, commonly used functions

        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {           
            // Applies a stored plugin value to the matching property by name; unknown names are
            // ignored. The list cases overwrite existing points by index and never add any, so a
            // list may have no more entries than the curve has points, and the count names must be
            // applied first. X lists do not re-sort the curve.
            switch (objectNameToUpdate)
            {
                case "FrequencyPointCount":
                    {
                        // Goes through the setter, so points are added or removed to match.
                        FrequencyPointCount = Convert.ToInt32(pluginPropertyValue);
                        break;
                    }
                case "GainPointCount":
                    {
                        GainPointCount = Convert.ToInt32(pluginPropertyValue);
                        break;
                    }
                case "FrequencyPoints":
                    {
                        var list = pluginPropertyValue as List<double>;
                        for (var i = 0; i < list.Count; i++)
                        {
                            // Values go straight to the points, skipping the clamps in
                            // AddPoint_FreqChart.
                            FrequencyPoints[i].Y = list[i];
                        }
                        break;
                    }
                case "f_XCoordinate":
                    {
                        var list = pluginPropertyValue as List<double>;
                        for (var i = 0; i < list.Count; i++)
                        {
                            FrequencyPoints[i].X = list[i];
                        }
                        break;
                    }
                case "GainPoints":
                    {
                        var list = pluginPropertyValue as List<double>;
                        for (var i = 0; i < list.Count; i++)
                        {
                            GainPoints[i].Y = list[i];
                        }
                        break;
                    }
                case "g_XCoordinate":
                    {
                        var list = pluginPropertyValue as List<double>;
                        for (var i = 0; i < list.Count; i++)
                        {
                            GainPoints[i].X = list[i];
                        }
                        break;
                    }
                case "MaxTimeNS":
                    {
                        // Goes through the setter, so existing X values are clamped to the new
                        // maximum.
                        MaximumTime = Convert.ToDouble(pluginPropertyValue);
                        break;
                    }
            }
        }

        private double Log(ChimePoint a)
        {
            // In base 10, a Y of 500 gives about 2.699.
            return Math.Log(a.Y, Base);
        }

        private string PowTen(double a)
        {
            // Inverse of Log for axis labels: 2.699 gives about 500 in N format.
            return Math.Pow(Base, a).ToString("N");
        }
        #endregion

    }

    /// <summary>
    /// Mutable X/Y point that raises PropertyChanged on every set, even when the value is
    /// unchanged. The view model listens to these events to redraw after edits.
    /// </summary>
    public class ChimePoint: INotifyPropertyChanged
    {
        private double _x;
        private double _y;

        public double X
        {
            get { return _x; }
            set
            {
                _x = value;
                RaisePropertyChange(nameof(X));
            }
        }
        public double Y
        {
            get { return _y; }
            set
            {
                _y = value;
                RaisePropertyChange(nameof(Y));
            }
        }

        public ChimePoint(double x, double y)   
        {
            // The assignments go through the setters, but nothing can be subscribed yet.
            X = x;
            Y = y;
        }
        
        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChange(string v)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(v));
        }
    }
}
