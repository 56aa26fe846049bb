/*
 * Holds the editable gain envelope of a chime: an ordered list of time and gain points shown on a
 * LiveCharts chart, together with its point count and maximum time. Changing GainPointCount adds
 * or removes points inside the list. MaximumTime pulls points back into the time range.
 * AddPoint_GainChart inserts a clamped point in X order. Every point move and every list or range
 * change is raised as a PropertyChanged event, and ConfigureUIPropertiesFromPluginPropertiesOnLoad
 * writes stored values back into the same points.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using LiveCharts;
using LiveCharts.Configurations;
using LiveCharts.Defaults;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControls.ChimeGainEnvelope
{
    public class ChimeGainViewModel:INotifyPropertyChanged
    {
        public Func<double, string> FormatterX { get; set; }
        public Func<double, string> FormatterY { get; set; }

        /// <summary>
        /// Default end time; the constructor places the last default point here.
        /// </summary>
        double maximumTime = 1104;
        public double Base { get; set; }
        int gainPointCount = 6;
        public int GainPointCount
        {
            get { return gainPointCount; }
            set
            {
                if (gainPointCount != value)
                {
                    gainPointCount = value;
                    // The list is resized from its actual size rather than from the old count, and
                    // changegainPoints may set this property again with the count it reaches.
                    changegainPoints(GainPoints.Count, gainPointCount);
                    NotifyPropertyChanged("GainPointCount");
                }
            }
        }
        public double MaximumTime
        {
            get { return maximumTime; }
            set
            {
                maximumTime = value;
                // Points past the new limit are moved onto it, and the last point is always pinned
                // to it, so raising the limit stretches only the final segment.
                foreach (ObservablePoint p in GainPoints)
                {
                    if (p.X > maximumTime)
                    {
                        p.X = maximumTime;
                    }
                }
                GainPoints[GainPoints.Count - 1].X = maximumTime;
                NotifyPropertyChanged("MaximumTime");
            }
        }
        ChartValues<ObservablePoint> gainPoints = new ChartValues<ObservablePoint>();
        public ChartValues<ObservablePoint> GainPoints
        {
            get { return gainPoints; }
            set
            {
                if (value != gainPoints)
                {
                    gainPoints = value;
                    NotifyPropertyChanged("GainPoints");
                }
            }
        }

        private readonly object _lock = new object();

        /// <summary>
        /// Growing inserts each new point halfway between the current last two points, with the
        /// last point's gain, so it lands just before the end point. Shrinking removes the point
        /// before the last one until the target is reached, but never below three points. The count
        /// then resyncs, so asking for 2 out of 6 removes three points and leaves GainPointCount at
        /// 3.
        /// </summary>
        void changegainPoints(int currentCount, int newcount)
        {
            if (newcount > currentCount)
            {
                for (int i = currentCount; i < newcount; i++)
                {

                    double newpointX = (GainPoints[currentCount - 1].X + GainPoints[currentCount - 2].X) / 2;
                    double newpointY = GainPoints[currentCount - 1].Y;
                    AddPoint_GainChart(newpointX, newpointY);
                    // AddPoint_GainChart has already changed the list, so the midpoint for the
                    // next new point is taken from the updated end.
                    currentCount = GainPoints.Count;

                }
            }
            else if (newcount < currentCount)
            {
                for (int i = currentCount - 1; i > newcount - 1; i--)
                {
                    if (GainPoints.Count > 3)
                    {
                        GainPoints.RemoveAt(GainPoints.Count - 2);
                    }
                }
                GainPointCount = GainPoints.Count;
            }
        }

        /// <summary>
        /// Gain is clamped to the range -120 to 24 before insertion, so y = 30 is stored as 24.
        /// </summary>
        public void AddPoint_GainChart(double x, double y)
        {
            if (y > 24)
            {
                y = 24;
            }
            if (y < -120)
            {
                y = -120;
            }


            // Inserts before the first point whose X is at least x, which keeps the list sorted;
            // an x beyond every point matches nothing and is not added.
            for (int i = 0; i < GainPoints.Count; i++)
            {
                if (x <= GainPoints[i].X)
                {
                    GainPoints.Insert(i, new ObservablePoint(x, y));
                    break;
                }
            }
            // Keeps the count in step with the list; because the list already has that size, the
            // setter's resize does nothing.
            GainPointCount = GainPoints.Count;

        }
        public ChimeGainViewModel()
        {
            BindingOperations.EnableCollectionSynchronization(GainPoints, _lock);
            // Y is plotted as a logarithm in Base. The lambda reads Base when a value is mapped,
            // so it sees the 10 set on the next line, and FormatterY reverses it for the axis
            // labels.
            Charting.For<ChimePoint>(Mappers.Xy<ChimePoint>().X((value) => value.X).Y((value) => Math.Log(value.Y, Base)), SeriesOrientation.All);
            Base = 10;

            FormatterY = (value) => Math.Pow(Base, value).ToString("0.00");
            FormatterX = (value) => value.ToString("0.00");
            ChartValues<ObservablePoint> defaultGainPoints = new ChartValues<ObservablePoint>
            {
                new ObservablePoint(0,-100),
                new ObservablePoint(2,0),
                new ObservablePoint(502,-100),
                new ObservablePoint(504,0),
                new ObservablePoint(1004,-70),
                new ObservablePoint(MaximumTime,0)
            };


            GainPoints = defaultGainPoints;
            // Handlers are attached after the default list is assigned, so each current point is
            // tracked, and so is every point added or removed later.
            GainPoints.CollectionChanged += GainPoints_CollectionChanged;
            foreach (ObservablePoint p in GainPoints)
            {
                p.PropertyChanged += P_PropertyChanged; ;
            }
        }

        /// <summary>
        /// Any X or Y change on a single point is reported as a change of GainPoints as a whole.
        /// </summary>
        private void P_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged("GainPoints");
        }

        private void GainPoints_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove)
            {
                foreach (ObservablePoint p in e.OldItems)
                {
                    p.PropertyChanged -= P_PropertyChanged;
                }
            }
            else if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                foreach (ObservablePoint p in e.NewItems)
                {
                    p.PropertyChanged += P_PropertyChanged;
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(String info)
        {
            if (info != null && PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        /// <summary>
        /// Applies one stored plugin value by name, and unknown names are ignored. The GainPoints
        /// and XValues lists are written by index onto existing points, so each entry needs a point
        /// at that position, and GainPointCount has to be applied first when the counts differ.
        /// Each coordinate written raises a GainPoints notification through the point handlers.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            if (objectNameToUpdate == "GainPointCount")
            {
                GainPointCount = Convert.ToInt32(pluginPropertyValue);
            }
            else if (objectNameToUpdate == "GainPoints")
            {
                List<double> yvalues = pluginPropertyValue as List<double>;
                for (int i = 0; i < yvalues.Count; i++)
                {
                    GainPoints[i].Y = yvalues[i];
                }
            }
            else if (objectNameToUpdate == "XValues")
            {
                List<double> xvalues = pluginPropertyValue as List<double>;
                for (int i = 0; i < xvalues.Count; i++)
                {
                    GainPoints[i].X = xvalues[i];
                }
            }
            else if (objectNameToUpdate == "MaximumTime")
            {
                MaximumTime = Convert.ToDouble(pluginPropertyValue);
            }
        }
    }
}
