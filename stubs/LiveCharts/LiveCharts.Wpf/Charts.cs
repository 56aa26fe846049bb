// Stand-in for the LiveCharts WPF chart library: the chart controls of LiveCharts.Wpf (they hold their series and axes; nothing is drawn).
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using LiveCharts.Events;
using LiveCharts.Wpf;

namespace LiveCharts.Events
{
    /// <summary>Handles a click on a point of a series.</summary>
    public delegate void DataClickHandler(object sender, ChartPoint chartPoint);
}

namespace LiveCharts.Wpf.Charts.Base
{
    /// <summary>A chart: its series, axes and options.</summary>
    public abstract class Chart : UserControl
    {
        public static readonly DependencyProperty SeriesProperty = Register<SeriesCollection>(nameof(Series), null);
        public static readonly DependencyProperty AxisXProperty = Register<AxesCollection>(nameof(AxisX), null);
        public static readonly DependencyProperty AxisYProperty = Register<AxesCollection>(nameof(AxisY), null);
        public static readonly DependencyProperty LegendLocationProperty = Register<LegendLocation>(nameof(LegendLocation), LegendLocation.None);
        public static readonly DependencyProperty DisableAnimationsProperty = Register<bool>(nameof(DisableAnimations), false);
        public static readonly DependencyProperty HoverableProperty = Register<bool>(nameof(Hoverable), true);
        public static readonly DependencyProperty DataTooltipProperty = Register<UserControl>(nameof(DataTooltip), null);
        public static readonly DependencyProperty ZoomProperty = Register<ZoomingOptions>(nameof(Zoom), ZoomingOptions.None);
        public static readonly DependencyProperty PanProperty = Register<PanningOptions>(nameof(Pan), PanningOptions.None);

        protected Chart()
        {
            Series = new SeriesCollection();
            AxisX = new AxesCollection();
            AxisY = new AxesCollection();
        }

        private static DependencyProperty Register<T>(string name, T defaultValue) => DependencyProperty.Register(name, typeof(T), typeof(Chart), new PropertyMetadata(defaultValue));

        public SeriesCollection Series { get => (SeriesCollection)GetValue(SeriesProperty); set => SetValue(SeriesProperty, value); }
        public AxesCollection AxisX { get => (AxesCollection)GetValue(AxisXProperty); set => SetValue(AxisXProperty, value); }
        public AxesCollection AxisY { get => (AxesCollection)GetValue(AxisYProperty); set => SetValue(AxisYProperty, value); }
        public LegendLocation LegendLocation { get => (LegendLocation)GetValue(LegendLocationProperty); set => SetValue(LegendLocationProperty, value); }
        public bool DisableAnimations { get => (bool)GetValue(DisableAnimationsProperty); set => SetValue(DisableAnimationsProperty, value); }
        public bool Hoverable { get => (bool)GetValue(HoverableProperty); set => SetValue(HoverableProperty, value); }
        public UserControl DataTooltip { get => (UserControl)GetValue(DataTooltipProperty); set => SetValue(DataTooltipProperty, value); }
        public ZoomingOptions Zoom { get => (ZoomingOptions)GetValue(ZoomProperty); set => SetValue(ZoomProperty, value); }
        public PanningOptions Pan { get => (PanningOptions)GetValue(PanProperty); set => SetValue(PanProperty, value); }

        /// <summary>Raised when a point of a series is clicked.</summary>
        public event DataClickHandler DataClick;

        /// <summary>Redraws the chart (nothing is drawn here).</summary>
        public void Update(bool restartView = false, bool force = false)
        {
        }
    }
}

namespace LiveCharts.Wpf
{
    /// <summary>A chart on X/Y axes.</summary>
    public class CartesianChart : Charts.Base.Chart
    {
    }

    /// <summary>The axes of one direction of a chart.</summary>
    public class AxesCollection : ObservableCollection<Axis>
    {
    }

    /// <summary>An axis: title, range (NaN: not set) and label formatter.</summary>
    public class Axis : FrameworkElement
    {
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(nameof(Title), typeof(string), typeof(Axis), new PropertyMetadata(null));
        public static readonly DependencyProperty MinValueProperty = DependencyProperty.Register(nameof(MinValue), typeof(double), typeof(Axis), new PropertyMetadata(double.NaN));
        public static readonly DependencyProperty MaxValueProperty = DependencyProperty.Register(nameof(MaxValue), typeof(double), typeof(Axis), new PropertyMetadata(double.NaN));
        public static readonly DependencyProperty LabelFormatterProperty = DependencyProperty.Register(nameof(LabelFormatter), typeof(Func<double, string>), typeof(Axis), new PropertyMetadata(null));

        public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
        public double MinValue { get => (double)GetValue(MinValueProperty); set => SetValue(MinValueProperty, value); }
        public double MaxValue { get => (double)GetValue(MaxValueProperty); set => SetValue(MaxValueProperty, value); }
        public Func<double, string> LabelFormatter { get => (Func<double, string>)GetValue(LabelFormatterProperty); set => SetValue(LabelFormatterProperty, value); }
    }

    /// <summary>An axis whose values are logarithms in Base.</summary>
    public class LogarithmicAxis : Axis
    {
        public static readonly DependencyProperty BaseProperty = DependencyProperty.Register(nameof(Base), typeof(double), typeof(LogarithmicAxis), new PropertyMetadata(10.0));

        public double Base { get => (double)GetValue(BaseProperty); set => SetValue(BaseProperty, value); }
    }
}
