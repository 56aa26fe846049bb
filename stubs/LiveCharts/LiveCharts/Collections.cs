// Stand-in for the LiveCharts WPF chart library: the value and series collections, chart points and enums of its core assembly.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Collections.ObjectModel;
using LiveCharts.Definitions.Series;

namespace LiveCharts
{
    /// <summary>The values of a series: a list that reports its changes.</summary>
    public interface IChartValues : IList, INotifyCollectionChanged
    {
    }

    /// <summary>The values of a series, held in order.</summary>
    public class ChartValues<T> : ObservableCollection<T>, IChartValues
    {
        public ChartValues()
        {
        }

        public ChartValues(IEnumerable<T> collection)
            : base(collection)
        {
        }
    }

    /// <summary>The series of a chart, with the mapper they share.</summary>
    public class SeriesCollection : ObservableCollection<ISeriesView>
    {
        public SeriesCollection()
        {
        }

        public SeriesCollection(object configuration)
        {
            Configuration = configuration;
        }

        /// <summary>The mapper the series use (from Mappers).</summary>
        public object Configuration { get; set; }
    }

    /// <summary>A point of a chart in chart values.</summary>
    public class ChartPoint
    {
        public double X { get; set; }

        public double Y { get; set; }
    }

    /// <summary>The mappers set for value types, used by every chart.</summary>
    public static class Charting
    {
        private static readonly Dictionary<Type, object> configurations = new Dictionary<Type, object>();

        public static void For<T>(object config, SeriesOrientation orientation = SeriesOrientation.Horizontal)
        {
            configurations[typeof(T)] = config;
        }
    }

    public enum SeriesOrientation
    {
        Horizontal,
        All
    }

    public enum ZoomingOptions
    {
        None,
        Xy
    }

    public enum PanningOptions
    {
        None
    }

    public enum LegendLocation
    {
        None,
        Right
    }
}

namespace LiveCharts.Definitions.Series
{
    /// <summary>A series as a chart sees it.</summary>
    public interface ISeriesView
    {
        IChartValues Values { get; set; }
    }
}
