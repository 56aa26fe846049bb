/*
 * Draws a family of second-order filter magnitude responses in a WPF window bound to a
 * SecondOrderViewModel. The constructor fills the sub-type choices for the selected filter type,
 * draws the curves and sizes the logarithmic X axis. After that, any change to one of the listed
 * view-model properties redraws everything. UpdateChart spreads NoOfCurves curves evenly between
 * the minimum and maximum frequency and boost. For each pair, GetChartSeriesCurveValue gets
 * coefficients from FilterMath and evaluates them over a frequency grid, and the finished series
 * goes to the chart and the view model's ChartSeries.
 */
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Operations;
using LiveCharts;
using LiveCharts.Configurations;
using LiveCharts.Defaults;
using LiveCharts.Wpf;
using Microsoft.Win32;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;


namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.GSOwVarParamLookupSlewInternals
{
    /// <summary>
    /// Interaction logic for General2OrderSlewGraph.xaml
    /// </summary>
    public partial class General2OrderSlewGraph : System.Windows.Window
    {
        private SecondOrderViewModel viewModel;
        /// <summary>
        /// These are thresholds for the X axis: when FrequencyMax is above 8000, the axis maximum
        /// follows FrequencyMax, and 2000 is added before taking the logarithm so the top of the
        /// range keeps some room.
        /// </summary>
        private double DefaultNoOfPoints_xs, DefaultNoOfPoints_x;
        readonly object _lock = new object();

        /// <summary>
        /// General2OrderSlew Graph contructor
        /// </summary>
        /// <param name="_viewModel"></param>
        public General2OrderSlewGraph(SecondOrderViewModel _viewModel)
        {
            DefaultNoOfPoints_xs = 8000;
            DefaultNoOfPoints_x = 2000;
            InitializeComponent();
            viewModel = _viewModel;
            this.DataContext = _viewModel;
            viewModel.PropertyChanged += View_PropertyChanged;
            // Detaching on close stops later view-model changes from redrawing a window that is
            // gone, and it drops the view model's reference to the window.
            this.Closed += (sender, args) => viewModel.PropertyChanged -= View_PropertyChanged;
            // Sub-types are settled first so that UpdateChart sees a valid FilterSubType;
            // otherwise its guard could skip the first drawing, or the curve switch could find no
            // matching case.
            UpdateSubTypeFilter();
            UpdateChart(true);
            ///
            ///Defining explicit X max for bigger frequency points
            ///
            this.Dispatcher.Invoke(() =>
            {
                // For example, FrequencyMax 20000 gives Log10(22000) ≈ 4.34, which rounds to 4.3;
                // at 8000 or below the axis stops at 4.
                if (viewModel.FrequencyMax > DefaultNoOfPoints_xs)
                {
                    xaxisCtrl.MaxValue = Math.Round(Math.Log10(viewModel.FrequencyMax + DefaultNoOfPoints_x), 1);
                }
                else
                {
                    xaxisCtrl.MaxValue = 4; /// 4  --> (Log10(10000))
                }
            });
        }

        /// <summary>
        /// General2OrderSlew Graph View_PropertyChanged
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void View_PropertyChanged(object a, PropertyChangedEventArgs b)
        {
            // Only these properties affect the curves, so any other property change leaves the
            // chart as it is.
            if (b.PropertyName == "FilterType" || b.PropertyName == "FilterSubType" || b.PropertyName == "FrequencyMin" ||
                b.PropertyName == "FrequencyMax" || b.PropertyName == "BoostMin" || b.PropertyName == "BoostMax" ||
                b.PropertyName == "Q" || b.PropertyName == "Gain" || b.PropertyName == "NoOfCurves" || b.PropertyName == "Ripple" ||
                b.PropertyName == "LowShelfFrequency")
            {
                if (b.PropertyName == "FrequencyMax")
                {
                    // The axis limit depends only on FrequencyMax, so it is recomputed just for
                    // that property, and Invoke runs the update on the window's thread, which owns
                    // the axis control.
                    this.Dispatcher.Invoke(() =>
                    {
                        if (viewModel.FrequencyMax > DefaultNoOfPoints_xs)
                        {
                            xaxisCtrl.MaxValue = Math.Round(Math.Log10(viewModel.FrequencyMax + DefaultNoOfPoints_x), 1);
                        }
                        else
                        {
                            xaxisCtrl.MaxValue = 4; /// 4  --> (Log10(10000))
                        }
                    });
                }
                UpdateChart(true);
            }
        }

        /// <summary>
        /// Calculates points for a single frequency response curve
        /// </summary>
        /// <param name="F"></param>
        /// <param name="W"></param>
        /// <param name="Q"></param>
        /// <param name="BoostPrm"></param>
        /// <param name="Gain"></param>
        /// <param name="Ripple"></param>
        /// <returns></returns>
        private ChartValues<ObservablePoint> GetChartSeriesCurveValue(double F, double W, double Q, double BoostPrm, double Gain, double Ripple)
        {
            // This stays null when the type or sub-type matches no case below, and the curve is
            // then drawn from the unmodified filterPolynomial array.
            FilterCoefficients filterMath3 = null;
            switch (viewModel.FilterType)
            {
                // Shelf and peaking use BoostPrm and pass FrequencyMax rather than W, so their
                // curves differ only by boost; the pass types take the swept frequency W instead.
                case "Shelf":
                    if (viewModel.FilterSubType == "Low Shelf")
                    {
                        filterMath3 = FilterMath.LowShelf(BoostPrm, viewModel.FrequencyMax, Q, Gain, F);
                    }
                    if (viewModel.FilterSubType == "High Shelf")
                    {
                        filterMath3 = FilterMath.HighShelf(BoostPrm, viewModel.FrequencyMax, Q, Gain, F);
                    }
                    break;

                case "Peaking":
                    filterMath3 = FilterMath.Peaking(BoostPrm, viewModel.FrequencyMax, Q, Gain, F);
                    break;

                case "Pass":
                    if (viewModel.FilterSubType == "Low Pass")
                    {
                        filterMath3 = FilterMath.GeneralLowPass(W, Q, Gain, F);
                    }

                    if (viewModel.FilterSubType == "High Pass")
                    {
                        filterMath3 = FilterMath.GeneralHighPass(W, Q, Gain, F);
                    }
                    break;

                // The Butterworth, Bessel and Chebyshev routines take no Q, so the view model's Q
                // has no effect for these types; only Chebyshev uses Ripple.
                case "BW":
                    if (viewModel.FilterSubType == "Low Pass")
                    {
                        filterMath3 = FilterMath.ButterWorthLowPass(W, Gain, F);
                    }

                    if (viewModel.FilterSubType == "High Pass")
                    {
                        filterMath3 = FilterMath.ButterWorthHighPass(W, Gain, F);
                    }
                    break;

                case "Bessel":
                    if (viewModel.FilterSubType == "Low Pass")
                    {
                        filterMath3 = FilterMath.BesselLowPass(W, Gain, F);
                    }

                    if (viewModel.FilterSubType == "High Pass")
                    {
                        filterMath3 = FilterMath.BesselHighPass(W, Gain, F);
                    }
                    break;

                case "Chebyshev":
                    if (viewModel.FilterSubType == "Low Pass")
                    {
                        filterMath3 = FilterMath.ChebyshevLowPass(W, Gain, Ripple, F);
                    }
                    if (viewModel.FilterSubType == "High Pass")
                    {
                        filterMath3 = FilterMath.ChebyshevHighPass(W, Gain, Ripple, F);
                    }
                    break;
                    
            }

            /// Convert to FilterCoefficients to ChartValues<ObservablePoint>
            /// 
            FrequencyArray samples = new FrequencyArray(F, 62, EFrequencyArrayType.Linear, 3.0, maximumFrequency: Math.Floor((F - 1.0) / 2.0));
            // The frequency grid built above runs up to floor((F - 1) / 2), just under half of F;
            // for F = 48000 that is 23999.
            ComplexArray ArrayOfPrewarpedFreq = null;
            ComplexArray SPlaneFreqArray = null;
            ComplexArray ZPlaneFreqArray = null;
            ComplexArray filterPolynomial = null;

            // The arrays are built through the window's Dispatcher because they read the window's
            // Name, a dependency property readable only on its owning thread; when already on that
            // thread, Invoke runs the code at once.
            this.Dispatcher.Invoke(() =>
            {
                ArrayOfPrewarpedFreq = new ComplexArray(samples, -1, Name);
                SPlaneFreqArray = new ComplexArray(samples, -2, Name);
                ZPlaneFreqArray = new ComplexArray(samples, Name);
                filterPolynomial = new ComplexArray(samples, 0, Name);
            });
            
            if (filterMath3 != null)
            {
                // Multiplying the base array by the polynomial evaluated from A1, A2, B0, B1 and
                // B2 gives the filter response at each sample frequency.
                filterPolynomial = filterPolynomial * ZPlaneFreqArray.Polinomial(filterMath3.A1, filterMath3.A2, filterMath3.B0, filterMath3.B1, filterMath3.B2,
                                                                                ArrayOfPrewarpedFreq, SPlaneFreqArray);
            }
            ChartValues<ObservablePoint> chartValues = new ChartValues<ObservablePoint>();
            for (int i = 0; i < samples.Size; i++)
            {
                // Each point pairs a frequency from wArray with the magnitude from AbsArray; the
                // chart mapper later takes log10 of the X value.
                chartValues.Add(new ObservablePoint(filterPolynomial.wArray[i], filterPolynomial.AbsArray[i]));
            }
            return chartValues;
        }

        /// <summary>
        /// Cartesian Mapiing with _X as log10(point.X) and _Y as point.Y
        /// </summary>
        private void UpdateChart(bool Draw)
        {
            // The guard returns while FilterType is still empty, or while the sub-type box is
            // hidden and no sub-type is chosen. After UpdateSubTypeFilter, the second case happens
            // when FilterType is not found in FilterTypeItems.
            if (String.IsNullOrEmpty(viewModel.FilterType) ||
                (viewModel.FilterSubTypeVisibility == "Hidden" && String.IsNullOrEmpty(viewModel.FilterSubType)))
            { /// Prevent run-time exceptions, default values for properties at the time of class instantiation
                return;
            }
            // X values are stored in hertz and mapped to log10, so 100 Hz plots at 2 and 10000 Hz
            // at 4, matching the axis limit set in the constructor.
            var mapper = Mappers.Xy<ObservablePoint>()
                .X(point => Math.Log(point.X, 10))
                .Y(point => point.Y);
            SeriesCollection series = new SeriesCollection(mapper);
            double CalculatedValue = 0, BoostCalcValue = 0;
            // Curves are spaced linearly: FrequencyMin 100, FrequencyMax 1000 and NoOfCurves 4
            // give a step of 900 / 3 = 300, so W is 100, 400, 700 and 1000, and boost steps the
            // same way. A NoOfCurves of 0 or less yields an empty series collection.
            for (int i = 0; i < viewModel.NoOfCurves; ++i)
            {
                // With NoOfCurves equal to 1 the divisor is held at 1, so the single curve uses
                // FrequencyMin and BoostMin.
                CalculatedValue = viewModel.FrequencyMin + i * ((viewModel.FrequencyMax - viewModel.FrequencyMin) / Math.Max(1, viewModel.NoOfCurves - 1));
                BoostCalcValue = viewModel.BoostMin + i * ((viewModel.BoostMax - viewModel.BoostMin) / Math.Max(1, viewModel.NoOfCurves - 1));
                // Every curve is drawn as the same thin red line with no point markers, and FS is
                // passed as F to the response calculation.
                series.Add(new LineSeries
                {
                    Values = GetChartSeriesCurveValue(viewModel.FS, CalculatedValue, viewModel.Q, BoostCalcValue, viewModel.Gain, viewModel.Ripple),
                    Fill = Brushes.Transparent,
                    StrokeThickness = 1.5,
                    PointGeometrySize = 0,
                    Stroke = (SolidColorBrush)new BrushConverter().ConvertFrom("#FFFF0000"),
                });
            }

            if (!Application.Current.Dispatcher.CheckAccess())
            {
                /// 
                /// Series updates from other threads are marshalled to the UI thread at background priority.
                ///
                Application.Current.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Background, new Action(() =>
                {
                    viewModel.ChartSeries = series;
                }));
            }
            else
            {
                // On the UI thread, both the chart control and the view model receive the new
                // collection; from other threads, only the view model's ChartSeries is set.
                chart.Series = series;
                viewModel.ChartSeries = series;
            }
        }

        /// <summary>
        /// General2Order Graph UpdateSubType Filter
        /// </summary>
        public void UpdateSubTypeFilter()
        {
            ObservableCollection<string> NewFilterSubTypeItems = new ObservableCollection<string>();
            // The branches below test positions in FilterTypeItems, not names, so they must stay
            // in step with that list's order. A FilterType missing from the list gives -1, which
            // leaves only the defaults and an empty sub-type list.
            int selectedIndex = viewModel.FilterTypeItems.IndexOf(viewModel.FilterType);
            
            NewFilterSubTypeItems.Clear();
            // These are the defaults for every type: sub-type box hidden, Q shown, ripple hidden,
            // and the frequency and boost inputs enabled; each branch then changes only what
            // differs.
            viewModel.FilterSubTypeVisibility = "Hidden";
            viewModel.ShowQDock = "Visible";
            viewModel.ShowRippleDock = "Hidden";

            Low_Freq.IsEnabled = true;
            Min.IsEnabled = true;
            Max.IsEnabled = true;

            // Index 0 fills in the shelf sub-types but keeps their box hidden. Index 1 shows the
            // box with no entries, so FilterSubType is cleared further down.
            if (selectedIndex == 0)
            {
                Q.IsEnabled = true;
                Low_Freq.IsEnabled = false;
                viewModel.FilterSubTypeVisibility = "Hidden";
                NewFilterSubTypeItems.Add("Low Shelf");
                NewFilterSubTypeItems.Add("High Shelf");
            }
            if (selectedIndex == 1)
            {
                Q.IsEnabled = true;
                Low_Freq.IsEnabled = false;
                viewModel.FilterSubTypeVisibility = "Visible";
            }
            // Indexes 2 to 4 disable the Min and Max inputs and offer low and high pass; index 2
            // keeps Q enabled, while 3 and 4 disable it.
            if (selectedIndex == 2)
            {
                Q.IsEnabled = true;
                Min.IsEnabled = false;
                Max.IsEnabled = false;
                NewFilterSubTypeItems.Add("Low Pass");
                NewFilterSubTypeItems.Add("High Pass");
            }
            if (selectedIndex == 3)
            {
                Q.IsEnabled = false;
                Min.IsEnabled = false;
                Max.IsEnabled = false;
                NewFilterSubTypeItems.Add("Low Pass");
                NewFilterSubTypeItems.Add("High Pass");
            }
            if (selectedIndex == 4)
            {
                Q.IsEnabled = false;
                Min.IsEnabled = false;
                Max.IsEnabled = false;
                NewFilterSubTypeItems.Add("Low Pass");
                NewFilterSubTypeItems.Add("High Pass");
            }
            if (selectedIndex == 5)
            {
                Min.IsEnabled = false;
                Max.IsEnabled = false;
                // Index 5 hides the Q dock and shows the ripple dock, the reverse of the defaults
                // set above.
                viewModel.ShowQDock = "Hidden";
                NewFilterSubTypeItems.Add("Low Pass");
                NewFilterSubTypeItems.Add("High Pass");
                viewModel.ShowRippleDock = "Visible";
            }
            viewModel.FilterSubTypeItems = NewFilterSubTypeItems;
            bool flagchk = false;
            // The current sub-type is kept when the new list still contains it; otherwise the
            // first entry is chosen, so switching from shelf to a pass type replaces Low Shelf
            // with Low Pass.
            if (NewFilterSubTypeItems.Count > 0)
            {
                foreach (var item in viewModel.FilterSubTypeItems)
                {
                    if (item == viewModel.FilterSubType)
                    {
                        flagchk = true;
                        break;
                    }
                }
                if (!flagchk)
                {
                    viewModel.FilterSubType = viewModel.FilterSubTypeItems[0];
                }
            }
            else
            {
                viewModel.FilterSubType = "";
            }
        }
    /// <summary>
    /// GraphCloseButton_Click
    /// </summary>
    /// <param name="a"></param> 
    /// <param name="b"></param>
    private void GraphCloseButton_Click(object a, RoutedEventArgs b)
        {
            // Closing raises Closed, which detaches the PropertyChanged handler set up in the
            // constructor.
            Close();
        }

        /// <summary>
        /// General2OrderDef MainWindow mouse left down event
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void MainWindow_MouseLeftButtonDown(object a, MouseButtonEventArgs b)
        {
            // DragMove works only while the left button is held, which this event guarantees; it
            // lets the window be moved by pressing anywhere that routes this event.
            this.OnMouseLeftButtonDown(b);
            this.DragMove();
        }

        /// <summary>
        /// General2OrderDef minimize_Click
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void minimize_Click(object a, RoutedEventArgs b)
        {
            // Minimizing keeps the window open, so its view-model subscription stays active and
            // the curves keep updating.
            this.WindowState = WindowState.Minimized;
        }
    }
}
