// Stand-in for the LiveCharts WPF chart library: the series of LiveCharts.Wpf and the conversions between chart values and pixels.
using System;
using System.Windows;
using System.Windows.Media;
using LiveCharts.Definitions.Series;
using LiveCharts.Wpf.Charts.Base;

namespace LiveCharts.Wpf
{
    /// <summary>A series of a chart: its values and how they look.</summary>
    public abstract class Series : FrameworkElement, ISeriesView
    {
        public static readonly DependencyProperty ValuesProperty = Register<IChartValues>(nameof(Values), null);
        public static readonly DependencyProperty TitleProperty = Register<string>(nameof(Title), null);
        public static readonly DependencyProperty StrokeProperty = Register<Brush>(nameof(Stroke), null);
        public static readonly DependencyProperty StrokeThicknessProperty = Register<double>(nameof(StrokeThickness), 0.0);
        public static readonly DependencyProperty FillProperty = Register<Brush>(nameof(Fill), null);
        public static readonly DependencyProperty PointGeometryProperty = Register<Geometry>(nameof(PointGeometry), null);
        public static readonly DependencyProperty ScalesYAtProperty = Register<int>(nameof(ScalesYAt), 0);
        public static readonly DependencyProperty DataLabelsProperty = Register<bool>(nameof(DataLabels), false);

        protected static DependencyProperty Register<T>(string name, T defaultValue) => DependencyProperty.Register(name, typeof(T), typeof(Series), new PropertyMetadata(defaultValue));

        public IChartValues Values { get => (IChartValues)GetValue(ValuesProperty); set => SetValue(ValuesProperty, value); }
        public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
        public Brush Stroke { get => (Brush)GetValue(StrokeProperty); set => SetValue(StrokeProperty, value); }
        public double StrokeThickness { get => (double)GetValue(StrokeThicknessProperty); set => SetValue(StrokeThicknessProperty, value); }
        public Brush Fill { get => (Brush)GetValue(FillProperty); set => SetValue(FillProperty, value); }
        public Geometry PointGeometry { get => (Geometry)GetValue(PointGeometryProperty); set => SetValue(PointGeometryProperty, value); }
        public int ScalesYAt { get => (int)GetValue(ScalesYAtProperty); set => SetValue(ScalesYAtProperty, value); }
        public bool DataLabels { get => (bool)GetValue(DataLabelsProperty); set => SetValue(DataLabelsProperty, value); }
    }

    /// <summary>A series drawn as a line through its points.</summary>
    public class LineSeries : Series
    {
        public static readonly DependencyProperty LineSmoothnessProperty = DependencyProperty.Register(nameof(LineSmoothness), typeof(double), typeof(LineSeries), new PropertyMetadata(0.7));
        public static readonly DependencyProperty PointGeometrySizeProperty = DependencyProperty.Register(nameof(PointGeometrySize), typeof(double), typeof(LineSeries), new PropertyMetadata(0.0));
        public static readonly DependencyProperty PointForegroundProperty = DependencyProperty.Register(nameof(PointForeground), typeof(Brush), typeof(LineSeries), new PropertyMetadata(null));

        public double LineSmoothness { get => (double)GetValue(LineSmoothnessProperty); set => SetValue(LineSmoothnessProperty, value); }
        public double PointGeometrySize { get => (double)GetValue(PointGeometrySizeProperty); set => SetValue(PointGeometrySizeProperty, value); }
        public Brush PointForeground { get => (Brush)GetValue(PointForegroundProperty); set => SetValue(PointForegroundProperty, value); }
    }

    /// <summary>What a legend shows of a series.</summary>
    public class SeriesViewModel
    {
        public string Title { get; set; }

        public Brush Stroke { get; set; }

        public double StrokeThickness { get; set; }

        public Brush Fill { get; set; }
    }

    /// <summary>Conversions between chart values and pixels of a chart: linear over the axis range
    /// (the axis given by index) and the chart's size; a point is returned unchanged while either is not set.</summary>
    public static class Extentions
    {
        public static Point ConvertToPixels(this Chart chart, Point point, int axisX = 0, int axisY = 0)
        {
            return Convert(chart, point, axisX, axisY, true);
        }

        public static Point ConvertToChartValues(this Chart chart, Point screenPoint, int axisX = 0, int axisY = 0)
        {
            return Convert(chart, screenPoint, axisX, axisY, false);
        }

        private static Point Convert(Chart chart, Point point, int axisX, int axisY, bool toPixels)
        {
            if (chart.AxisX == null || chart.AxisY == null || chart.AxisX.Count <= axisX || chart.AxisY.Count <= axisY)
            {
                return point;
            }

            // This maps over the control's whole size and the axis MinValue and MaxValue as set.
            // LiveCharts maps onto the plot area inside the chart's draw margin, using the axis
            // limits it computes, so results differ wherever margins or automatic ranges apply.
            return new Point(
                Scale(point.X, chart.AxisX[axisX], 0, chart.ActualWidth, toPixels),
                Scale(point.Y, chart.AxisY[axisY], chart.ActualHeight, 0, toPixels));
        }

        // Maps a value of the axis range [MinValue, MaxValue] onto the pixels [from, to], or back.
        private static double Scale(double value, Axis axis, double from, double to, bool toPixels)
        {
            double min = axis.MinValue, max = axis.MaxValue;
            if (double.IsNaN(min) || double.IsNaN(max) || max == min || from == to)
            {
                return value;
            }

            return toPixels ? from + (value - min) * (to - from) / (max - min) : min + (value - from) * (max - min) / (to - from);
        }
    }
}
