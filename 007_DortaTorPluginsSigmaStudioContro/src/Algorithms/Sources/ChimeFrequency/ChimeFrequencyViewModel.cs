/*
 * View model for the chime curve, a ChartValues<ChimePoint> list in which X is time and Y is
 * frequency. Configure registers a LiveCharts mapper that plots X as is and Y as its logarithm in
 * Base, so the axis is logarithmic and FormatterY turns the tick values back into hertz. Configure
 * also seeds six default points and wires handlers so that an edit to any point's X or Y raises
 * PropertyChanged for FrequencyPoints. The FrequencyPointCount setter grows or shrinks the list
 * through AdjustFrequency, and the MaximumTime setter clamps X values and pins the last point.
 * ConfigureUIPropertiesFromPluginPropertiesOnLoad applies values by property name.
 */
using LiveCharts;
using LiveCharts.Configurations;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.ChimeFrequency
{
    public class ChimeFrequencyViewModel : INotifyPropertyChanged
    {
        ///<summary>
        /// Variables
        ///</summary>
        private double _maximumTime;

        /// <summary>
        /// No of Frequency Points.
        /// </summary>
        private int _frequencyPointCount;

        /// <summary>
        /// Chart Points for frequency chart
        /// </summary>
        private ChartValues<ChimePoint> _chartPoints;

        /// <summary>
        /// Thread Lock
        /// </summary>
        private readonly object _lock;

        /// <summary>
        /// Chart Formatter of X - Axis.
        /// </summary>
        private Func<double, string> _formatterX;

        /// <summary>
        /// Chart Formatter of Y - Axis.
        /// </summary>
        private Func<double, string> _formatterY;

        /// <summary>
        /// Base of Y-Axis values.
        /// </summary>
        private double _base;

        public Func<double, string> FormatterX { get { return _formatterX; } set { _formatterX = value; } }

        public Func<double, string> FormatterY { get { return _formatterY; } set { _formatterY = value; } }
        public double Base { get { return _base; } set { _base = value; } }
        /// <summary>
        /// Frequency Point Count
        /// </summary>
        public int FrequencyPointCount
        {
            get { return _frequencyPointCount; }
            set
            {
                // Setting the current value does nothing, so AdjustFrequency does not run again.
                if (_frequencyPointCount != value)
                {
                    _frequencyPointCount = value;
                    // Compares the real list length with the requested count. AdjustFrequency ends
                    // in FreqPointChangeNotify, which may overwrite _frequencyPointCount with the
                    // achieved count.
                    AdjustFrequency(FrequencyPoints.Count, _frequencyPointCount);
                    NotifyPropertyChanged(nameof(FrequencyPointCount));
                }
            }
        }

        /// <summary>
        /// Maximum Time value for frequency chart points.
        /// </summary>
        public double MaximumTime
        {
            get { return _maximumTime; }
            set
            {
                // Any X beyond the new maximum is pulled back to it, and the last point is set to
                // the maximum even when it was lower.
                _maximumTime = value;
                foreach (ChimePoint chimePoint in FrequencyPoints)
                {
                    if (chimePoint.X > _maximumTime)
                    {
                        chimePoint.X = _maximumTime;
                    }
                }
                FrequencyPoints[FrequencyPoints.Count - 1].X = _maximumTime;
                NotifyPropertyChanged(nameof(MaximumTime));
            }

        }

        /// <summary>
        /// Frequency Point Values
        /// </summary>
        public ChartValues<ChimePoint> FrequencyPoints
        {
            get { return _chartPoints; }
            set { _chartPoints = value; NotifyPropertyChanged(nameof(FrequencyPoints)); }
        }

        /// <summary>
        /// Notifies the setter of a property that the value has changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Method to add point to frequency chart.
        /// </summary>
        public void AddPoint_FreqChart(double x, double y)
        {
            // Frequencies are clamped to 10 to 96000 Hz, which also keeps Y positive for the log
            // mapper.
            if (y > 96000)
                y = 96000;
            if (y < 10)
                y = 10;
            // Inserts before the first point with a larger X; for example, x = 300 with X values 2
            // and 502 goes between them. If x is not below any point's X, nothing is inserted, but
            // notification still happens.
            for (int i = 0; i < FrequencyPoints.Count; i++)
            {
                if (x < FrequencyPoints[i].X)
                {
                    FrequencyPoints.Insert(i, new ChimePoint(x, y));
                    break;
                }
            }
            FreqPointChangeNotify();
        }

        /// <summary>
        /// Notify the change in frequency chart
        /// </summary>
        public void FreqPointChangeNotify()
        {
            // Writes the backing field directly, because going through the setter would call
            // AdjustFrequency again.
            _frequencyPointCount = FrequencyPoints.Count;
            NotifyPropertyChanged(nameof(FrequencyPoints));
            NotifyPropertyChanged(nameof(FrequencyPointCount));
        }

        public ChimeFrequencyViewModel()
        {
            _maximumTime = 1104;
            // This value is replaced when Configure calls FreqPointChangeNotify, which sets it to
            // the six seeded points.
            _frequencyPointCount = 5;
            FrequencyPoints = new ChartValues<ChimePoint>();
            _lock = new object();
            Configure();
            // The lock is registered on the collection Configure put in FrequencyPoints.
            BindingOperations.EnableCollectionSynchronization(FrequencyPoints, _lock);
        }

        private void AdjustFrequency(int xFrom, int xTo)
        {
            if (xTo > xFrom)
            {
                for (int i = xFrom; i < xTo; i++)
                {
                    // Each new point goes halfway between the current last two X values and takes
                    // the last point's Y; from the defaults, going to 7 inserts (1054, 20) just
                    // before the last point.
                    double pointX = (FrequencyPoints[xFrom - 1].X + FrequencyPoints[xFrom - 2].X) / 2;
                    double pointY = FrequencyPoints[xFrom - 1].Y;
                    AddPoint_FreqChart(pointX, pointY);
                    // The loop re-reads the count so that the next midpoint uses the newly added
                    // point.
                    xFrom = FrequencyPoints.Count;
                }
            }
            else if (xTo < xFrom)
            {
                for (int i = xFrom - 1; i > xTo - 1; i--)
                {
                    // Shrinking stops at three points; removing the second-to-last point each time
                    // keeps both endpoints.
                    if (FrequencyPoints.Count <= 3) break;
                    FrequencyPoints.RemoveAt(FrequencyPoints.Count - 2);
                }
                // Because of the three-point floor, the notification can leave FrequencyPointCount
                // higher than requested.
                FreqPointChangeNotify();
            }
        }

        private void Configure()
        {
            // The chart plots log base Base of each Y through Formatter, while FrequencyPoints
            // keeps the values in hertz.
            var mapper = Mappers.Xy<ChimePoint>()
                     .X(value => value.X)
                     .Y(Formatter);

            // The mapper is registered with Charting.For for every ChimePoint series, not only
            // this view model's chart.
            Charting.For<ChimePoint>(mapper);

            this.Base = 10;
            // Turns a log tick back into hertz; for example, tick 3 is shown as "1000".
            this.FormatterY = value => Math.Pow(Base, value).ToString("#");
            this.FormatterX = value => value.ToString("#");
            // The last default point takes MaximumTime, which the constructor sets before
            // Configure runs.
            FrequencyPoints = new ChartValues<ChimePoint>
            {
                new ChimePoint(0,80),
                new ChimePoint(2,750),
                new ChimePoint(502,750),
                new ChimePoint(504,500),
                new ChimePoint(1004, 500),
                new ChimePoint(MaximumTime, 20)
            };
            // Points added to or removed from the list later get their change handler attached or
            // detached here.
            FrequencyPoints.CollectionChanged += FrequencyPoints_CollectionChanged;
            foreach (ChimePoint pt in FrequencyPoints) pt.PropertyChanged += Pt_PropertyChanged;
            FreqPointChangeNotify();
        }

        private void Pt_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Editing any point's X or Y re-notifies the whole collection, so bindings that depend
            // on it refresh.
            NotifyPropertyChanged(nameof(FrequencyPoints));
        }
        private void FrequencyPoints_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Remove:
                    foreach (ChimePoint pt in e.OldItems) pt.PropertyChanged -= Pt_PropertyChanged;
                    break;
                case NotifyCollectionChangedAction.Add:
                    foreach (ChimePoint pt in e.NewItems) pt.PropertyChanged += Pt_PropertyChanged;
                    break;
            }
        }

        /// <summary>
        /// Synchronized Calls notify info to UI
        /// </summary>
        /// <param name="info"></param>
        private void NotifyPropertyChanged(string info)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
        }

        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginValue)
        {
            if (objectNameToUpdate == "FrequencyPointCount")
            {
                // Goes through the property setter, so the list is resized as well.
                FrequencyPointCount = Convert.ToInt32(pluginValue);
            }
            else if (objectNameToUpdate == "FrequencyPoints")
            {
                List<double> FrequencyLevels;
                // The value must be a List<double> no longer than FrequencyPoints; entries are
                // applied by index, and any extra points keep their values.
                FrequencyLevels = pluginValue as List<double>;
                for (int i = 0; i < FrequencyLevels.Count; i++)
                    FrequencyPoints[i].Y = FrequencyLevels[i];
            }
            else if (objectNameToUpdate == "TimePoints")
            {
                List<double> TimeLine;
                TimeLine = pluginValue as List<double>;
                for (int i = 0; i < TimeLine.Count; i++)
                    FrequencyPoints[i].X = TimeLine[i];
            }
            else if (objectNameToUpdate == "MaximumTime")
                MaximumTime = Convert.ToDouble(pluginValue);
        }

        private double Formatter(ChimePoint x)
        {
            // Gives the plotted Y; for example, 750 Hz with Base 10 becomes about 2.875.
            return Math.Log(x.Y, Base);
        }
    }
}
