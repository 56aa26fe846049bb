// Stand-in for the DevExpress WPF charts (DevExpress.Xpf.Charts, XAML namespace
// http://schemas.devexpress.com/winfx/2008/xaml/charts) that 007's PolarPlotGraph and VolumeControl
// use. Diagrams, axes, series, points and annotations keep what is set on them (dependency
// properties where the XAML sets or binds them); nothing is drawn, so no point is ever hit
// (CalcHitInfo) and screen points map to empty diagram coordinates (PointToDiagram).
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/charts", "DevExpress.Xpf.Charts")]

namespace DevExpress.Xpf.Charts
{
    public enum ScaleType
    {
        Numerical,
    }

    [ContentProperty("Diagram")]
    public class ChartControl : Control
    {
        public static readonly DependencyProperty DiagramProperty =
            DependencyProperty.Register(nameof(Diagram), typeof(Diagram), typeof(ChartControl));

        public Diagram Diagram
        {
            get { return (Diagram)GetValue(DiagramProperty); }
            set { SetValue(DiagramProperty, value); }
        }

        public ObservableCollection<Annotation> Annotations { get; } = new ObservableCollection<Annotation>();

        public bool CrosshairEnabled { get; set; }

        /// <summary>
        /// Does nothing in this stub, unlike DevExpress, where it reloads the chart's series from
        /// their data sources.
        /// </summary>
        public void UpdateData()
        {
        }

        public ChartHitInfo CalcHitInfo(Point point)
        {
            return new ChartHitInfo();
        }
    }

    public class ChartHitInfo
    {
        public bool InSeries { get; set; }

        public SeriesPoint SeriesPoint { get; set; }
    }

    public class DiagramCoordinates
    {
        public double NumericalArgument { get; set; }

        public double NumericalValue { get; set; }
    }

    public abstract class Diagram : DependencyObject
    {
        public ObservableCollection<Series> Series { get; } = new ObservableCollection<Series>();
    }

    public class XYDiagram2D : Diagram
    {
        public Axis2D AxisX { get; set; } = new Axis2D();

        public Axis2D AxisY { get; set; } = new Axis2D();

        public DiagramCoordinates PointToDiagram(Point point)
        {
            return new DiagramCoordinates();
        }
    }

    public class PolarDiagram2D : Diagram
    {
        public static readonly DependencyProperty AxisYProperty =
            DependencyProperty.Register(nameof(AxisY), typeof(Axis2D), typeof(PolarDiagram2D));

        public PolarDiagram2D()
        {
            AxisY = new Axis2D();
        }

        public Axis2D AxisY
        {
            get { return (Axis2D)GetValue(AxisYProperty); }
            set { SetValue(AxisYProperty, value); }
        }
    }

    public class Axis2D : DependencyObject
    {
        public static readonly DependencyProperty LabelProperty =
            DependencyProperty.Register(nameof(Label), typeof(AxisLabel), typeof(Axis2D));

        public static readonly DependencyProperty WholeRangeProperty =
            DependencyProperty.Register(nameof(WholeRange), typeof(Range), typeof(Axis2D));

        public Axis2D()
        {
            Label = new AxisLabel();
            WholeRange = new Range();
        }

        public AxisLabel Label
        {
            get { return (AxisLabel)GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }

        public Range WholeRange
        {
            get { return (Range)GetValue(WholeRangeProperty); }
            set { SetValue(WholeRangeProperty, value); }
        }

        public Range VisualRange { get; set; } = new Range();
    }

    public class PolarAxisY2D : Axis2D
    {
    }

    public class CircularAxisY2D : Axis2D
    {
    }

    public class AxisLabel : DependencyObject
    {
        public bool Visible { get; set; }
    }

    public class Range : DependencyObject
    {
        public static readonly DependencyProperty MinValueProperty =
            DependencyProperty.Register(nameof(MinValue), typeof(double), typeof(Range));

        public static readonly DependencyProperty MaxValueProperty =
            DependencyProperty.Register(nameof(MaxValue), typeof(double), typeof(Range));

        public double MinValue
        {
            get { return (double)GetValue(MinValueProperty); }
            set { SetValue(MinValueProperty, value); }
        }

        public double MaxValue
        {
            get { return (double)GetValue(MaxValueProperty); }
            set { SetValue(MaxValueProperty, value); }
        }
    }

    public abstract class Series : DependencyObject
    {
        public static readonly DependencyProperty ArgumentScaleTypeProperty =
            DependencyProperty.Register(nameof(ArgumentScaleType), typeof(ScaleType), typeof(Series));

        public ScaleType ArgumentScaleType
        {
            get { return (ScaleType)GetValue(ArgumentScaleTypeProperty); }
            set { SetValue(ArgumentScaleTypeProperty, value); }
        }

        public ScaleType ValueScaleType { get; set; }

        /// <summary>
        /// Setting a data source adds no Points in this stub, unlike DevExpress, which builds the
        /// series points from it through the argument and value data members.
        /// </summary>
        public object DataSource { get; set; }

        public string ArgumentDataMember { get; set; }

        public string ValueDataMember { get; set; }

        public int MarkerSize { get; set; }

        public bool LabelsVisibility { get; set; }

        public ObservableCollection<SeriesPoint> Points { get; } = new ObservableCollection<SeriesPoint>();
    }

    public class PointSeries2D : Series
    {
    }

    public class PolarPointSeries2D : Series
    {
    }

    public class SeriesPoint : DependencyObject
    {
        public static readonly DependencyProperty ArgumentProperty =
            DependencyProperty.Register(nameof(Argument), typeof(string), typeof(SeriesPoint));

        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register(nameof(Value), typeof(double), typeof(SeriesPoint));

        public string Argument
        {
            get { return (string)GetValue(ArgumentProperty); }
            set { SetValue(ArgumentProperty, value); }
        }

        public double Value
        {
            get { return (double)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public double NumericalArgument { get; set; }

        public object Tag { get; set; }
    }

    public class Annotation : ContentControl
    {
        public static readonly DependencyProperty AnchorPointProperty =
            DependencyProperty.Register(nameof(AnchorPoint), typeof(SeriesPointAnchorPoint), typeof(Annotation));

        public SeriesPointAnchorPoint AnchorPoint
        {
            get { return (SeriesPointAnchorPoint)GetValue(AnchorPointProperty); }
            set { SetValue(AnchorPointProperty, value); }
        }
    }

    public class SeriesPointAnchorPoint : DependencyObject
    {
        public static readonly DependencyProperty SeriesPointProperty =
            DependencyProperty.Register(nameof(SeriesPoint), typeof(SeriesPoint), typeof(SeriesPointAnchorPoint));

        public SeriesPoint SeriesPoint
        {
            get { return (SeriesPoint)GetValue(SeriesPointProperty); }
            set { SetValue(SeriesPointProperty, value); }
        }
    }
}
