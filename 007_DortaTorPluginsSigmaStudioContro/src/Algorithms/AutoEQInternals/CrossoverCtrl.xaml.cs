/*
 * Draws the crossover filter curves of a two- or three-band split on a LiveCharts chart with a
 * base-10 logarithmic frequency axis, and lets the user drag band markers to change the crossover
 * frequencies. When a CrossoverVM becomes the DataContext, InitCrossoverMarkers builds the marker
 * series and plots every band; after that, the view model's PropertyChanged events decide which
 * band PlotGraph redraws. Each band's response comes from ProcessCurve, which turns the
 * filter-type text into a type and an order, cascades filter sections in MagnitudeFunction, and
 * stores the complex result in a shared field such as lowResponse. Every PlotGraph call ends in
 * ProcessTargetFilter, which sums those shared complex responses, with polarity and any equalized
 * driver response, into the combined curve. SaveFilters then copies the per-band responses back
 * into the view model.
 */
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Operations;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using LiveCharts;
using LiveCharts.Wpf;
using LiveCharts.Defaults;
using LiveCharts.Wpf.Charts.Base;
using System.ComponentModel;
using LiveCharts.Events;


namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    /// <summary>
    /// Interaction logic for CrossoverCtrl.xaml
    /// </summary>
    public partial class CrossoverCtrl : UserControl
    {
        /// <summary>
        /// Current view model. OnDataChanged also detaches from this object, so it must still hold
        /// the previous DataContext when that context changes.
        /// </summary>
        private CrossoverVM viewModel;
        /// <summary>
        /// Set by OnMouseDown when a click lands on a marker and cleared by OnMouseUp. OnMouseMove
        /// moves markers only while it is true.
        /// </summary>
        private bool mouseDownOnPoint = false;
        /// <summary>
        /// Marker being dragged: 0 low, 1 mid-low, 2 high, 3 mid-high, and -1 after release. These
        /// values follow the order in which InitCrossoverMarkers fills the two marker series.
        /// </summary>
        private int seriesIndex;
        /// <summary>
        /// Number of frequency points in every response array and curve. PlotGraph and
        /// ProcessTargetFilter index arrays up to this count, so every response they combine must
        /// be built with it.
        /// </summary>
        private int pointsFrequencyDomain = 300;
        /// <summary>
        /// Sample rate in Hz used for all filter designs here. Its half, 24000, bounds the
        /// frequency grids: Math.Floor(23999.5) gives a top frequency of 23999 Hz.
        /// </summary>
        private double sampleFrequency = 48000;
        /// <summary>
        /// Base of the chart's logarithmic X axis. Chart X values are log10 of the frequency, so X
        /// = 3.0 is 1000 Hz.
        /// </summary>
        private double chartBase = 10;
        /// <summary>
        /// Passed with the point count to every FrequencyArray built in this class, so all grids
        /// are constructed the same way.
        /// </summary>
        private double pixelsPerOctave = 20;

        /// <summary>
        /// Complex per-band crossover responses. ProcessCurve replaces them through its ref
        /// parameter, and ProcessTargetFilter and SaveFilters read them. A disabled band's array is
        /// zeroed in place.
        /// </summary>
        private ComplexArray lowResponse;
        /// <summary>
        /// Complex product of midLPFResponse and midHPFResponse. It is written only in
        /// PlotGraph(2), so the combined curve uses the mid result from the most recent mid plot.
        /// </summary>
        private ComplexArray midResponse;
        private ComplexArray midLPFResponse;
        private ComplexArray midHPFResponse;
        private ComplexArray highResponse;
        /// <summary>
        /// Mid-band series, created by InitMidCurve only when the view model has more than two
        /// bands. It is null otherwise, which ShowHideCurves checks.
        /// </summary>
        LineSeries curveMid;
        /// <summary>
        /// True while the current view model has more than two bands. It gates the mid marker
        /// points, mid plotting and the mid term of the combined curve.
        /// </summary>
        private bool showMidCurve = false;
        #region Public Properties
        /// <summary>
        /// Event to request updating of the view model
        /// </summary>
        public event EventHandler UpdateVM;
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public CrossoverCtrl()
        {
            InitializeComponent();

            // All chart setup waits for OnDataChanged, which runs when a CrossoverVM is assigned
            // as DataContext; until then viewModel is null.
            this.DataContextChanged += OnDataChanged;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Pass View Model
        /// </summary>
        /// <param name="vm">Crossover View Model</param>
        public void UpdateViewModel(CrossoverVM vm)
        {
            // Only stores the reference. Unlike OnDataChanged, it neither subscribes to
            // PropertyChanged nor rebuilds markers or response arrays.
            viewModel = vm;
        }
        
        /// <summary>
        /// Calculates the magnitude of the crossover band
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public ChartValues<AutoEQPoint> GetCrossoverTarget(int index)
        {
            // Index 0 is the low band, 2 the high band and any other value the mid band. This
            // differs from PlotGraph, where 1, 2 and 3 mean low, mid and high. Each call
            // recomputes the response and replaces the matching response field.
            if (index == 0)
            {
                // Polarity false makes FilterSelect pick the low-pass variant of the chosen filter
                // text. Q is fixed at 0.71, and the band gain is passed as the first-stage volume.
                return ProcessCurve(sampleFrequency, viewModel.LowFilterType, viewModel.LowFrequency, 0.71, 0, viewModel.LowGain, false, viewModel.LowEnabled, ref lowResponse);
            }
            else if (index == 2)
            {
                // Polarity true makes FilterSelect pick the high-pass variant (type 1, 3 or 5) for
                // the high band.
                return ProcessCurve(sampleFrequency, viewModel.HighFilterType, viewModel.HighFrequency, 0.71, 0, viewModel.HighGain, true, viewModel.HighEnabled, ref highResponse);
            }
            else
            {
                // The mid band cascades two curves. The MidLow edge is computed with polarity
                // true, giving the high-pass variant, and the MidHigh edge with polarity false,
                // giving the low-pass variant. Both use MidGain as volume.
                var LPF = ProcessCurve(sampleFrequency, viewModel.MidLowFilterType, viewModel.MidLowFrequency, 0.71, 0, viewModel.MidGain, true, viewModel.MidEnabled, ref midLPFResponse);
                var HPF = ProcessCurve(sampleFrequency, viewModel.MidHighFilterType, viewModel.MidHighFrequency, 0.71, 0, viewModel.MidGain, false, viewModel.MidEnabled, ref midHPFResponse);
                // Pairs points by index, which lines up because both curves are built on the same
                // 300-point frequency grid.
                for (int i = 0; i < LPF.Count; i++)
                {
                    // Converts each dB value to a linear magnitude, multiplies them and converts
                    // back, which equals adding the dB values: -3 dB and -6 dB give
                    // 20·log10(0.708·0.501) ≈ -9 dB.
                    LPF[i].Y = 20 * Math.Log10(Math.Pow(10, LPF[i].Y / 20) * Math.Pow(10, HPF[i].Y / 20));
                }
                return LPF;
            }
        }

        /// <summary>
        /// Get the frequency array of the plotted curves
        /// </summary>
        /// <returns></returns>
        public double[] GetFrequencyArray()
        {
            // Reads the frequencies back from the plotted low curve, so PlotGraph(1) must already
            // have run. Entries past the curve's point count stay 0, and the curve must not hold
            // more than pointsFrequencyDomain points.
            double[] freq = new double[pointsFrequencyDomain];
            int num = 0;
            foreach (AutoEQPoint pt in curveLow.Values)
            {
                freq[num] = pt.X;
                num++;
            }
            return freq;
        }

        /// <summary>
        /// Plot the amplitude
        /// </summary>
        /// <param name="index"></param>
        public void PlotCurve(int index)
        {
            // Uses PlotGraph's numbering: 1 low, 2 mid, 3 high.
            PlotGraph(index);

        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Handles new view model
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDataChanged(Object sender, DependencyPropertyChangedEventArgs e)
        {
            // Detach from the previous view model
            if (e.OldValue is CrossoverVM)
            {
                // Unsubscribes through the viewModel field rather than e.OldValue, so this relies
                // on the field still holding the old context.
                viewModel.PropertyChanged -= OnPropertyChanged;
                viewModel.ProcessViewModel -= FilterMath_ProcessViewModel;
                // A model with three bands added a mid series, which must come off the chart
                // before the next model is set up.
                if (viewModel.NumBands > 2)
                {
                    RemoveMidCurve();
                    showMidCurve = false;
                    _midDock.IsEnabled = false;
                }
            }

            // Update the view model
            viewModel = DataContext as CrossoverVM;
            // A null or non-CrossoverVM DataContext leaves viewModel null; PlotGraph then raises
            // UpdateVM instead of drawing.
            if (viewModel != null)
            {
                // The mid curve is created before InitCrossoverMarkers, so PlotGraph(2) has a
                // series to fill and the mid marker points get added.
                if (viewModel.NumBands > 2)
                {
                    showMidCurve = true;
                    _midDock.IsEnabled = true;
                    InitMidCurve();
                }

                // Initialize the crossover markers and curves
                InitCrossoverMarkers();
                // Subscribed only after markers and curves exist, so later property changes redraw
                // a single band against arrays that are already built.
                viewModel.PropertyChanged += OnPropertyChanged;
                viewModel.ProcessViewModel += FilterMath_ProcessViewModel;
            }
        }

        /// <summary>
        /// Processes the view model
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FilterMath_ProcessViewModel(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles property changed events
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            // Maps each changed property to the band it affects. Visibility flags only toggle
            // series; frequency, gain, type, enable and link changes recompute that band and,
            // through PlotGraph, the combined curve and saved responses. Other properties are
            // ignored.
            switch (e.PropertyName)
            {
                case "ShowLow":
                case "ShowMid":
                case "ShowHigh":
                    ShowHideCurves();
                    break;
                case "LowFrequency":
                case "LowGain":
                case "LowFilterType":
                case "LowEnabled":
                    PlotGraph(1);
                    break;
                case "MidLowFrequency":
                case "MidGain":
                case "MidEnabled":
                case "MidLowFilterType":
                case "MidHighFrequency":
                case "MidHighFilterType":
                case "LinkLowMidFilters":
                    // Mid properties are ignored without a mid curve, because PlotGraph(2) writes
                    // into curveMid.
                    if (showMidCurve)
                    {
                        PlotGraph(2);
                    }
                    break;
                case "HighFrequency":
                case "HighGain":
                case "HighFilterType":
                case "HighEnabled":
                case "LinkMidHighFilters":
                    PlotGraph(3);
                    break;
                default:
                    break;
            }
        }


        #region Mouse Events
        /// <summary>
        /// Data point clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="points"></param>
        private void OnMouseDown(object sender, ChartPoint points)
        {
            // Chart X is log10 of the frequency, so X = 3 becomes 1000 Hz. The cast truncates, so
            // 1000.7 Hz is compared as 1000.
            AutoEQPoint pt = new AutoEQPoint((int)Math.Pow(10, points.X), points.Y);
            Point pixel = LiveCharts.Wpf.Extentions.ConvertToPixels(chartCrossover, new Point(points.X, points.Y));

            // take low pass filter
            for(int i = 0; i < viewModel.SeriesFrequencyPointsA.Count; i++)
            {
                // A marker matches when its frequency is less than 5 Hz from the clicked point and
                // its Y equals the clicked Y exactly.
                if (Math.Abs(pt.X - viewModel.SeriesFrequencyPointsA[i].X) < 5)
                {
                    if (pt.Y == viewModel.SeriesFrequencyPointsA[i].Y)
                    {
                        mouseDownOnPoint = true;
                        // Series A holds the low marker at position 0 and, with three bands, the
                        // mid-low marker at 1, so i is used directly as seriesIndex.
                        seriesIndex = i;
                        break;
                    }
                }
            }

            // Series B is still checked after a match in series A, and a match here overrides it.
            for (int i = 0; i < viewModel.SeriesFrequencyPointsB.Count; i++)
            {
                if (Math.Abs(pt.X - viewModel.SeriesFrequencyPointsB[i].X) < 5)
                {
                    if (pt.Y == viewModel.SeriesFrequencyPointsB[i].Y)
                    {
                        mouseDownOnPoint = true;
                        // Series B holds the high marker at 0 and the mid-high marker at 1, mapped
                        // to seriesIndex 2 and 3.
                        seriesIndex = i + 2;
                        return;
                    }
                }
            }
        }

        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            // Moving a marker needs both the left button held and a marker hit recorded by
            // OnMouseDown; a press anywhere else does nothing.
            if (e.LeftButton == MouseButtonState.Pressed && mouseDownOnPoint)
            {
                CartesianChart chart = (sender as CartesianChart);
                if (chart != null)
                {
                    Point pixelPoint = e.GetPosition(chart);
                    // Converts the pixel position to chart values, where X is log10 of the
                    // frequency.
                    Point chartPoint = LiveCharts.Wpf.Extentions.ConvertToChartValues(chart, pixelPoint);
                    
                    //move filters on the pixel domain
                    chartPoint.X = (int)Math.Pow(chartBase, chartPoint.X);
                    // Only frequencies strictly between 10 Hz and 96 kHz are accepted. Outside
                    // that range the mouse step is dropped and nothing changes.
                    if (chartPoint.X < 96E3 && (chartPoint.X > 10))
                    {
                        if (seriesIndex == 0) // lowpass
                        {
                            if (viewModel.LinkLowMidFilters)
                            {
                                // With the pair linked, the partner marker moves by the same pixel
                                // distance. On the log axis this keeps the frequency ratio: moving
                                // the low marker from 1000 to 2000 Hz moves a 4000 Hz mid-low
                                // marker to about 8000 Hz.
                                var origPixel = LiveCharts.Wpf.Extentions.ConvertToPixels(chart, new Point(Math.Log(viewModel.LowFrequency, chartBase), viewModel.LowGain));
                                var difPixel = pixelPoint.X - origPixel.X;
                                Point origPixelMid = LiveCharts.Wpf.Extentions.ConvertToPixels(chart, new Point(Math.Log(viewModel.MidLowFrequency, chartBase), viewModel.MidGain));
                                origPixelMid.X = origPixelMid.X + difPixel;
                                var movedFreqMid = LiveCharts.Wpf.Extentions.ConvertToChartValues(chart, origPixelMid);
                                movedFreqMid.X = (int)Math.Pow(chartBase, movedFreqMid.X);
                                // If the partner would leave the range from 11 Hz to 96 kHz, the
                                // method returns before either marker moves, so the pair keeps its
                                // spacing.
                                if (movedFreqMid.X < 96E3 && (movedFreqMid.X > 11))
                                {
                                    viewModel.MidLowFrequency = movedFreqMid.X;
                                }
                                else return;
                            }
                            // Stores the truncated whole-number frequency of the dragged marker.
                            viewModel.LowFrequency = (int)chartPoint.X;
                        }
                        else if (seriesIndex == 1) // midLow
                        {
                            // Mirror of the low case: moving mid-low shifts a linked low marker by
                            // the same pixel amount.
                            if (viewModel.LinkLowMidFilters)
                            {
                                var origPixel = LiveCharts.Wpf.Extentions.ConvertToPixels(chart, new Point(Math.Log(viewModel.MidLowFrequency, chartBase), viewModel.MidGain));
                                var difPixel = pixelPoint.X - origPixel.X;
                                Point origPixelPoint = LiveCharts.Wpf.Extentions.ConvertToPixels(chart, new Point(Math.Log(viewModel.LowFrequency, chartBase), viewModel.LowGain));
                                origPixelPoint.X = origPixelPoint.X + difPixel;
                                var movedFreq = LiveCharts.Wpf.Extentions.ConvertToChartValues(chart, origPixelPoint);
                                movedFreq.X = (int)Math.Pow(chartBase, movedFreq.X);
                                if (movedFreq.X < 96E3 && (movedFreq.X > 11))
                                {
                                    viewModel.LowFrequency = movedFreq.X;
                                }
                                else return;
                            }
                            // The dragged marker is set only after any linked partner has been
                            // moved successfully.
                            viewModel.MidLowFrequency = (int)chartPoint.X;
                        }
                        else if (seriesIndex == 3) // midHigh
                        {
                            // Same scheme for the mid-high and high pair, linked by
                            // LinkMidHighFilters.
                            if (viewModel.LinkMidHighFilters)
                            {
                                var origPixel = LiveCharts.Wpf.Extentions.ConvertToPixels(chart, new Point(Math.Log(viewModel.MidHighFrequency, chartBase), viewModel.MidGain));
                                var difPixel = pixelPoint.X - origPixel.X;
                                Point origPixelMid = LiveCharts.Wpf.Extentions.ConvertToPixels(chart, new Point(Math.Log(viewModel.HighFrequency, chartBase), viewModel.HighGain));
                                origPixelMid.X = origPixelMid.X + difPixel;
                                var movedFreqMid = LiveCharts.Wpf.Extentions.ConvertToChartValues(chart, origPixelMid);
                                movedFreqMid.X = (int)Math.Pow(chartBase, movedFreqMid.X);
                                if (movedFreqMid.X < 96E3 && (movedFreqMid.X > 11))
                                {
                                    viewModel.HighFrequency = movedFreqMid.X;
                                }
                                else return;
                            }
                            viewModel.MidHighFrequency = (int)chartPoint.X;
                        }
                        else if (seriesIndex == 2) // high
                        {
                            // Moving the high marker shifts a linked mid-high marker by the same
                            // pixel offset.
                            if (viewModel.LinkMidHighFilters)
                            {
                                var origPixel = LiveCharts.Wpf.Extentions.ConvertToPixels(chart, new Point(Math.Log(viewModel.HighFrequency, chartBase), viewModel.HighGain));
                                var difPixel = pixelPoint.X - origPixel.X;
                                Point origPixelPoint = LiveCharts.Wpf.Extentions.ConvertToPixels(chart, new Point(Math.Log(viewModel.MidHighFrequency, chartBase), viewModel.MidGain));
                                origPixelPoint.X = origPixelPoint.X + difPixel;
                                var movedFreq = LiveCharts.Wpf.Extentions.ConvertToChartValues(chart, origPixelPoint);
                                movedFreq.X = (int)Math.Pow(chartBase, movedFreq.X);
                                if (movedFreq.X < 96E3 && (movedFreq.X > 11))
                                {
                                    viewModel.MidHighFrequency = movedFreq.X;
                                }
                                else return;
                            }
                            viewModel.HighFrequency = (int)chartPoint.X;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Left mouse button up
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMouseUp(object sender, MouseButtonEventArgs e)
        {
            // Ends any drag; -1 matches no branch in OnMouseMove.
            mouseDownOnPoint = false;
            seriesIndex = -1; 
        }

        private void LinkLowMid_Click(Object sender, RoutedEventArgs e)
        {
            // Hides, restyles and shows the marker series again so it redraws with the new colour:
            // orange when low and mid are linked, red otherwise.
            pointSeriesA.Visibility = Visibility.Collapsed;
            pointSeriesA.PointForeground = viewModel.LinkLowMidFilters ? Brushes.Orange : Brushes.Red;
            pointSeriesA.Stroke = viewModel.LinkLowMidFilters ? Brushes.Orange : Brushes.Red;
            pointSeriesA.InvalidateVisual();
            pointSeriesA.Visibility = Visibility.Visible;
        }

        private void LinkMidHigh_Click(Object sender, RoutedEventArgs e)
        {
            // Same redraw for series B: hot pink when mid and high are linked, red otherwise.
            pointSeriesB.Visibility = Visibility.Collapsed;
            pointSeriesB.PointForeground = viewModel.LinkMidHighFilters ? Brushes.HotPink : Brushes.Red;
            pointSeriesB.Stroke = viewModel.LinkMidHighFilters ? Brushes.HotPink : Brushes.Red;
            pointSeriesB.InvalidateVisual();
            pointSeriesB.Visibility = Visibility.Visible;
        }
        #endregion

        #region Curve Commands
        /// <summary>
        /// Init crossover markers
        /// </summary>
        private void InitCrossoverMarkers()
        {
            // Any exception stops the remaining setup without notice, leaving the later bands
            // unplotted.
            try
            {
                // Low Frequency filters
                ChartValues<AutoEQPoint> ptsLow = new ChartValues<AutoEQPoint>();
                // Marker order sets the indices OnMouseDown relies on: low first, then mid-low
                // only when a mid band exists.
                ptsLow.Add(new AutoEQPoint(viewModel.LowFrequency, viewModel.LowGain));
                if (showMidCurve)
                {
                    ptsLow.Add(new AutoEQPoint(viewModel.MidLowFrequency, viewModel.MidGain));
                }
                viewModel.SeriesFrequencyPointsA = ptsLow;

                // High frequency filters
                ChartValues<AutoEQPoint> ptsHigh = new ChartValues<AutoEQPoint>();
                // High first, then mid-high, which OnMouseDown maps to seriesIndex 2 and 3.
                ptsHigh.Add(new AutoEQPoint(viewModel.HighFrequency, viewModel.HighGain));
                if (showMidCurve)
                {
                    ptsHigh.Add(new AutoEQPoint(viewModel.MidHighFrequency, viewModel.MidGain));
                }
                viewModel.SeriesFrequencyPointsB = ptsHigh;

                // Crossover responses
                var fArray = new FrequencyArray(sampleFrequency, pointsFrequencyDomain, EFrequencyArrayType.Linear, pixelsPerOctave, Math.Floor((double)23999.5));
                // Placeholders so that ProcessTargetFilter can index every band before that band
                // has been plotted.
                lowResponse = new ComplexArray(fArray, 0, "low");
                midHPFResponse = new ComplexArray(fArray, 0, "midHigh");
                midLPFResponse = new ComplexArray(fArray, 0, "mid");
                midResponse = new ComplexArray(fArray, 0, "response");
                highResponse = new ComplexArray(fArray, 0, "high");

                // Plot Curves
                if (showMidCurve)
                {
                    // Mid is plotted first because each PlotGraph ends in ProcessTargetFilter,
                    // which reads midResponse. Low is plotted last, so the final combined curve
                    // and saved responses include every band.
                    PlotGraph(2);
                }
                PlotGraph(3);
                PlotGraph(1);
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Show or hide the band curves
        /// </summary>
        private void ShowHideCurves()
        {
            // Hidden keeps the series in the chart layout. curveMid is null for two-band models
            // and is skipped then.
            curveLow.Visibility = viewModel.ShowLow ? Visibility.Visible : Visibility.Hidden;
            if (curveMid != null)
            {
                curveMid.Visibility = viewModel.ShowMid ? Visibility.Visible : Visibility.Hidden;
            }
            curveHigh.Visibility = viewModel.ShowHigh ? Visibility.Visible : Visibility.Hidden;
        }

        /// <summary>
        /// Calculated the filter based on the filter types
        /// </summary>
        /// <param name="sampleRate"> Input sample Frequency</param>
        /// <param name="filterType"> Filter type, integer corresponding to implemented filters</param>
        /// <param name="filterOrder">Filter order</param>
        /// <param name="f0"> Corner Frequency </param>
        /// <param name="q"> Q Factor of the filter </param>
        /// <param name="gain"> Gain factor (not applicable to LP or HP filters)</param>
        /// <param name="volume"> Gain applied to the first filter stage</param>
        /// <returns> Magnitude of the filter response </returns>
        private ComplexArray MagnitudeFunction(double sampleRate, int filterType, int filterOrder, double f0, double q, double gain, double volume)
        {
            // Each branch designs filter sections and multiplies their responses into combined, so
            // the result is the cascade of all sections. volume is applied to the first section
            // and set to 0 afterwards. An order with no branch for the given type leaves combined
            // as created.
            FilterCoefficients[] flt = new FilterCoefficients[filterOrder];
            // Grid of pointsFrequencyDomain frequencies up to Math.Floor((sampleRate - 1) / 2);
            // for 48000 Hz that is 23999 Hz.
            FrequencyArray w = new FrequencyArray(sampleRate, pointsFrequencyDomain, EFrequencyArrayType.Linear, pixelsPerOctave, Math.Floor((sampleRate - 1) / 2));
            ComplexArray Real = new ComplexArray(w, -1, this.Name);
            ComplexArray Real2 = new ComplexArray(w, -2, this.Name);
            ComplexArray Img = new ComplexArray(w, this.Name);
            ComplexArray combined = new ComplexArray(w, 0, this.Name);
            switch (filterType)
            {
                case 0: //Low pass
                    if (filterOrder == 2)
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            // Order 2: two identical first-order low-pass sections.
                            flt[j] = (FilterCoefficients)FilterMath.ButterFirstOrderFilter(f0, EFirstOrderFilterType.Lowpass, volume, sampleRate);
                            combined *= Img.Polinomial(flt[j].A1, flt[j].A2, flt[j].B0, flt[j].B1, flt[j].B2, Real, Real2);
                            volume = 0;
                        }
                    }
                    else if (filterOrder == 4)
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            // Order 4: two identical second-order Butterworth low-pass sections.
                            flt[j] = FilterMath.ButterWorthLowPass(f0, volume, sampleRate);
                            combined *= Img.Polinomial(flt[j].A1, flt[j].A2, flt[j].B0, flt[j].B1, flt[j].B2, Real, Real2);
                            volume = 0;
                        }
                    }
                    else if (filterOrder == 6)
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            // Order 6: each of the two passes adds section 0 of a third-order
                            // design and then a first-order section, four sections in all.
                            flt[0] = FilterMath.ButterWorthLowPassHigherOrder(f0, volume, sampleRate, 3, 0);
                            combined *= Img.Polinomial(flt[0].A1, flt[0].A2, flt[0].B0, flt[0].B1, flt[0].B2, Real, Real2);
                            volume = 0;
                            flt[0] =(FilterCoefficients)FilterMath.ButterFirstOrderFilter(f0, EFirstOrderFilterType.Lowpass, volume, sampleRate);
                            combined *= Img.Polinomial(flt[0].A1, flt[0].A2, flt[0].B0, flt[0].B1, flt[0].B2, Real, Real2);
                        }
                    }
                    else if (filterOrder == 8)
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            // Order 8: sections 0 and 1 of a fourth-order design, then the same
                            // two sections again in the second loop.
                            flt[j] = FilterMath.ButterWorthLowPassHigherOrder(f0, volume, sampleRate, 4, j);
                            combined *= Img.Polinomial(flt[j].A1, flt[j].A2, flt[j].B0, flt[j].B1, flt[j].B2, Real, Real2);
                            volume = 0;
                        }
                        for (int j = 2; j < 4; j++)
                        {
                            flt[j] = FilterMath.ButterWorthLowPassHigherOrder(f0, volume, sampleRate, 4, j - 2);
                            combined *= Img.Polinomial(flt[j].A1, flt[j].A2, flt[j].B0, flt[j].B1, flt[j].B2, Real, Real2);
                            volume = 0;
                        }
                    }
                    break;

                // Same structure as the low-pass branch, using the high-pass builders.
                case 1: //High pass
                    if (filterOrder == 2)
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            flt[j] = (FilterCoefficients)FilterMath.ButterFirstOrderFilter(f0, EFirstOrderFilterType.Highpass, volume, sampleRate);
                            combined *= Img.Polinomial(flt[j].A1, flt[j].A2, flt[j].B0, flt[j].B1, flt[j].B2, Real, Real2);
                            volume = 0;
                        }
                    }
                    else if (filterOrder == 4)
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            flt[j] = FilterMath.ButterWorthHighPass(f0, volume, sampleRate);
                            combined *= Img.Polinomial(flt[j].A1, flt[j].A2, flt[j].B0, flt[j].B1, flt[j].B2, Real, Real2);
                            volume = 0;
                        }
                    }
                    else if (filterOrder == 6)
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            flt[0] = FilterMath.ButterWorthHighPassHigherOrder(f0, volume, sampleRate, 3, 0);
                            combined *= Img.Polinomial(flt[0].A1, flt[0].A2, flt[0].B0, flt[0].B1, flt[0].B2, Real, Real2);
                            volume = 0;
                            flt[0] = (FilterCoefficients)FilterMath.ButterFirstOrderFilter(f0, EFirstOrderFilterType.Highpass, volume, sampleRate);
                            combined *= Img.Polinomial(flt[0].A1, flt[0].A2, flt[0].B0, flt[0].B1, flt[0].B2, Real, Real2);
                        }
                    }
                    else if (filterOrder == 8)
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            flt[j] = FilterMath.ButterWorthHighPassHigherOrder(f0, volume, sampleRate, 4, j);
                            combined *= Img.Polinomial(flt[j].A1, flt[j].A2, flt[j].B0, flt[j].B1, flt[j].B2, Real, Real2);
                            volume = 0;
                        }
                        for (int j = 2; j < 4; j++)
                        {
                            flt[j] = FilterMath.ButterWorthHighPassHigherOrder(f0, volume, sampleRate, 4, j - 2);
                            combined *= Img.Polinomial(flt[j].A1, flt[j].A2, flt[j].B0, flt[j].B1, flt[j].B2, Real, Real2);
                            volume = 0;
                        }
                    }
                    break;

                // Types 2 to 5 handle orders 2, 3 and 4. Even types use low-pass builders and odd
                // types the high-pass ones.
                case 2: //LinkWitz
                    if (filterOrder == 2)
                    {
                        // Order 2 is a single section, so volume needs no reset.
                        flt[0] = FilterMath.ButterWorthLowPass(f0, volume, sampleRate);
                        combined *= Img.Polinomial(flt[0].A1, flt[0].A2, flt[0].B0, flt[0].B1, flt[0].B2, Real, Real2);
                    }
                    else if (filterOrder == 3)
                    {
                        // Order 3: section 0 of a third-order design followed by a first-order
                        // section with volume 0.
                        flt[0] = FilterMath.ButterWorthLowPassHigherOrder(f0, volume, sampleRate, 3, 0);
                        combined *= Img.Polinomial(flt[0].A1, flt[0].A2, flt[0].B0, flt[0].B1, flt[0].B2, Real, Real2);
                        volume = 0;
                        flt[0] = (FilterCoefficients)FilterMath.ButterFirstOrderFilter(f0, EFirstOrderFilterType.Lowpass, volume, sampleRate);
                        combined *= Img.Polinomial(flt[0].A1, flt[0].A2, flt[0].B0, flt[0].B1, flt[0].B2, Real, Real2);
                    }
                    else if (filterOrder == 4)
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            // Order 4: sections 0 and 1 of a fourth-order design, each used once.
                            flt[j] = FilterMath.ButterWorthLowPassHigherOrder(f0, volume, sampleRate, 4, j);
                            combined *= Img.Polinomial(flt[j].A1, flt[j].A2, flt[j].B0, flt[j].B1, flt[j].B2, Real, Real2);
                            volume = 0;
                        }

                    }

                    break;

                case 3: //Linkwitz Riley
                    if (filterOrder == 2)
                    {
                        // High-pass counterpart of type 2, with the same orders.
                        flt[0] = FilterMath.ButterWorthHighPass(f0, volume, sampleRate);
                        combined *= Img.Polinomial(flt[0].A1, flt[0].A2, flt[0].B0, flt[0].B1, flt[0].B2, Real, Real2);
                    }
                    else if (filterOrder == 3)
                    {
                        flt[0] = FilterMath.ButterWorthHighPassHigherOrder(f0, volume, sampleRate, 3, 0);
                        combined *= Img.Polinomial(flt[0].A1, flt[0].A2, flt[0].B0, flt[0].B1, flt[0].B2, Real, Real2);
                        volume = 0;
                        flt[0] = (FilterCoefficients)FilterMath.ButterFirstOrderFilter(f0, EFirstOrderFilterType.Highpass, volume, sampleRate);
                        combined *= Img.Polinomial(flt[0].A1, flt[0].A2, flt[0].B0, flt[0].B1, flt[0].B2, Real, Real2);
                    }
                    else if (filterOrder == 4)
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            flt[j] = FilterMath.ButterWorthHighPassHigherOrder(f0, volume, sampleRate, 4, j);
                            combined *= Img.Polinomial(flt[j].A1, flt[j].A2, flt[j].B0, flt[j].B1, flt[j].B2, Real, Real2);
                            volume = 0;
                        }
                    }
                    break;

                case 4: //Bessel
                    if (filterOrder == 2)
                    {
                        // Order 2 uses one Bessel section.
                        flt[0] = FilterMath.BesselLowPass(f0, volume, sampleRate);
                        combined *= Img.Polinomial(flt[0].A1, flt[0].A2, flt[0].B0, flt[0].B1, flt[0].B2, Real, Real2);
                    }
                    else if (filterOrder == 3)
                    {
                        flt[0] = FilterMath.BesselLowPass(f0, volume, sampleRate);
                        combined *= Img.Polinomial(flt[0].A1, flt[0].A2, flt[0].B0, flt[0].B1, flt[0].B2, Real, Real2);
                        volume = 0;
                        // Order 3 follows the Bessel section with a section from
                        // ButterFirstOrderFilters, given volume 0 for both of its stages.
                        flt[0] = FilterMath.ButterFirstOrderFilters(f0, EFirstOrderFilterType.Lowpass, f0, EFirstOrderFilterType.Highpass, volume, volume, true, false, sampleRate);
                        combined *= Img.Polinomial(flt[0].A1, flt[0].A2, flt[0].B0, flt[0].B1, flt[0].B2, Real, Real2);
                    }
                    else if (filterOrder == 4)
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            // Order 4 cascades the same Bessel section twice.
                            flt[j] = FilterMath.BesselLowPass(f0, volume, sampleRate);
                            combined *= Img.Polinomial(flt[j].A1, flt[j].A2, flt[j].B0, flt[j].B1, flt[j].B2, Real, Real2);
                            volume = 0;
                        }
                    }
                    break;

                case 5: //Bessel High
                    if (filterOrder == 2)
                    {
                        // High-pass counterpart of type 4.
                        flt[0] = FilterMath.BesselHighPass(f0, volume, sampleRate);
                        combined *= Img.Polinomial(flt[0].A1, flt[0].A2, flt[0].B0, flt[0].B1, flt[0].B2, Real, Real2);
                    }
                    else if (filterOrder == 3)
                    {
                        flt[0] = FilterMath.BesselHighPass(f0, volume, sampleRate);
                        combined *= Img.Polinomial(flt[0].A1, flt[0].A2, flt[0].B0, flt[0].B1, flt[0].B2, Real, Real2);
                        volume = 0;
                        // The order-3 extra section here passes Highpass for both of its stages.
                        flt[0] = FilterMath.ButterFirstOrderFilters(f0, EFirstOrderFilterType.Highpass, f0, EFirstOrderFilterType.Highpass, volume, volume, true, false, sampleRate);
                        combined *= Img.Polinomial(flt[0].A1, flt[0].A2, flt[0].B0, flt[0].B1, flt[0].B2, Real, Real2);
                    }
                    else if (filterOrder == 4)
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            flt[j] = FilterMath.BesselHighPass(f0, volume, sampleRate);
                            combined *= Img.Polinomial(flt[j].A1, flt[j].A2, flt[j].B0, flt[j].B1, flt[j].B2, Real, Real2);
                            volume = 0;
                        }
                    }
                    break;
            }
            return combined;
        }

        /// <summary>
        /// Translate the filter select from the text box value
        /// </summary>
        /// <param name="textSelect">textbox value</param>
        /// <returns>index</returns>
        private int FilterSelect(string textSelect, bool inverted)
        {
            int filter = 0;
            // Strips the slope prefix, so "dB/Octave 24" becomes "24".
            string toMatch = textSelect.Replace("dB/Octave ", string.Empty);
            // Result: 0 or 1 for the slope values, 2 or 3 for Link-Riley, Link-Witt and plain
            // Bessel, and 4 or 5 for Bessel-1 to Bessel-3. inverted picks the odd, high-pass
            // member. Unrecognised text gives 0 even when inverted.
            if (toMatch == "6" || toMatch == "12" || toMatch == "18" || toMatch == "24")
            {
                filter = 0;
                if (inverted) { filter = 1; };
            }
            if (toMatch == "Link-Riley" || toMatch == "Link-Witt" || toMatch == "Bessel")
            {
                filter = 2;
                if (inverted) { filter = 3; };
            }
            if (toMatch == "Bessel-1" || toMatch == "Bessel-2" || toMatch == "Bessel-3")
            {
                filter = 4;
                if (inverted) { filter = 5; };
            }

            return filter;
        }

        /// <summary>
        /// Convert the textbox filter to a filter order
        /// </summary>
        /// <param name="textSelect"></param>
        /// <returns></returns>
        private int FilterOrderSelect(string textSelect)
        {
            int filter = 0;
            // Uses the same prefix stripping as FilterSelect. Examples: "dB/Octave 18" gives 6,
            // "Link-Witt" gives 3, and "Bessel" gives 4, which FilterSelect pairs with type 2.
            // Unrecognised text gives 0, which no branch in MagnitudeFunction handles.
            string toMatch = textSelect.Replace("dB/Octave ", string.Empty);
            if (toMatch == "6" || toMatch == "Link-Riley" || toMatch == "Bessel-1")
            {
                filter = 2;
            }
            if (toMatch == "Link-Witt" || toMatch == "Bessel-2")
            {
                filter = 3;
            }
            if  (toMatch == "12" || toMatch == "Bessel" || toMatch == "Bessel-3")
            {
                filter = 4;
            }
            if (toMatch == "18")
            {
                filter = 6;
            }
            if (toMatch == "24")
            {
                filter = 8;
            }
            return filter;
        }

        /// <summary>
        /// Calulated the response the filter shapes
        /// </summary>
        /// <param name="sampleFrequency"></param>
        /// <param name="filterSetting"></param>
        /// <param name="freq"></param>
        /// <param name="QF"></param>
        /// <param name="gain"></param>
        /// <param name="volume"></param>
        /// <param name="polarity"></param>
        /// <param name="enabled"></param>
        /// <param name="mag"></param>
        /// <returns></returns>
        private ChartValues<AutoEQPoint> ProcessCurve(double sampleFrequency, string filterSetting, double freq, double QF,
                                                      double gain, double volume, bool polarity, bool enabled, ref ComplexArray mag)
        {
            // Example: "dB/Octave 12" with polarity true gives type 1 and order 4, which is two
            // second-order high-pass sections.
            int filterType = FilterSelect(filterSetting, polarity);
            int filterOrder = FilterOrderSelect(filterSetting);
            try
            {
                ChartValues<AutoEQPoint> crvR = new ChartValues<AutoEQPoint>();
                // mag is assigned before the points are built, so the caller's response field is
                // replaced even if a later step fails.
                mag = MagnitudeFunction(sampleFrequency, filterType, filterOrder, freq, QF, gain, volume);

                for (int i = 0; i < mag.wArray.Length; i++)
                {
                    if (enabled)
                    {
                        // Y is AbsArray, which the rest of this class treats as decibels, for
                        // example by adding values to combine cascades.
                        crvR.Add(new AutoEQPoint(mag.wArray[i], mag.AbsArray[i]));
                    }
                    else
                    {
                        // A disabled band plots flat at 0 dB.
                        crvR.Add(new AutoEQPoint(mag.wArray[i], 0));
                    }

                }
                // Zeroes the complex response in place, so a disabled band with no equalized
                // response adds nothing to the sum in ProcessTargetFilter.
                if (!enabled) {
                    foreach (var val in mag.Array)
                    {
                    val.Real = 0; val.Imaginary = 0;
                    }
                }
                
                return crvR;
            }
            catch (Exception ex)
            {
                // On failure the caller receives null; PlotGraph then assigns it as the curve's
                // values.
                return null;
            }
        }

        /// <summary>
        /// Plot the equalized response applied in BMC
        /// </summary>
        private void PlotEQAppliedResponse(ComplexArray eqResponse, LiveCharts.Wpf.LineSeries curve, double gain)
        {
            // With no equalized response, the curve keeps the pure crossover shape.
            if (eqResponse == null)
            {
                return;
            }
            int i = 0;
            foreach (AutoEQPoint pts in curve.Values)
            {
                // Each Y becomes Y + eq − gain, so -3 dB with eq 2 dB and gain 6 gives -7 dB. The
                // loop stops at Size - 1, so the last point gets no offset.
                if (i < eqResponse.Size - 1)
                {
                    pts.Y = pts.Y + eqResponse.AbsArray[i] - gain;
                    i++;
                }
            }
        }

        /// <summary>
        /// plot the graph
        /// @param index: 1 = Low, 2 = Mid, 3 = High
        /// </summary>
        private void PlotGraph(int index)
        {
            try
            {
                if (viewModel == null)
                {
                    // Without a view model nothing is drawn; UpdateVM asks the host to supply one.
                    UpdateVM?.Invoke(this, new EventArgs());
                    return;
                }
                

                switch (index)
                {
                    case 1:
                        // Each case recomputes one band, adds any equalized driver response, then
                        // rebuilds the combined curve and saved responses.
                        curveLow.Values = ProcessCurve(sampleFrequency, viewModel.LowFilterType, viewModel.LowFrequency, 0.71, 0, viewModel.LowGain, false, viewModel.LowEnabled, ref lowResponse);
                        PlotEQAppliedResponse(viewModel.EqualizedWooferResponse, curveLow, viewModel.LowGain);
                        ProcessTargetFilter();
                        break;
                    case 2:
                        // As in GetCrossoverTarget, MidLow with polarity true gives its high-pass
                        // variant and MidHigh with polarity false the low-pass one.
                        var LPFMid = ProcessCurve(sampleFrequency, viewModel.MidLowFilterType, viewModel.MidLowFrequency, 0.71, 0, viewModel.MidGain, true, viewModel.MidEnabled, ref midLPFResponse);
                        var HPFMid = ProcessCurve(sampleFrequency, viewModel.MidHighFilterType, viewModel.MidHighFrequency, 0.71, 0, viewModel.MidGain, false, viewModel.MidEnabled, ref midHPFResponse);
                        // Needs curveMid from InitMidCurve; without it the exception is caught
                        // here and nothing is plotted.
                        curveMid.Values = new ChartValues<AutoEQPoint>();
                        for (int i = 0; i < pointsFrequencyDomain; i++)
                        {
                            // The complex product keeps phase for the combined sum. The plotted Y
                            // adds the two dB values, which is the same product on a dB scale.
                            midResponse.Array[i] = midLPFResponse.Array[i] * midHPFResponse.Array[i];
                            
                            curveMid.Values.Add(new AutoEQPoint(LPFMid[i].X, LPFMid[i].Y + HPFMid[i].Y));
                        }
                        PlotEQAppliedResponse(viewModel.EqualizedMidResponse, curveMid, viewModel.MidGain);
                        ProcessTargetFilter();
                        break;
                    case 3:
                        // The high band uses polarity true, so FilterSelect picks the high-pass
                        // variant.
                        curveHigh.Values = ProcessCurve(sampleFrequency, viewModel.HighFilterType, viewModel.HighFrequency, 0.71, 0, viewModel.HighGain, true, viewModel.HighEnabled, ref highResponse);
                        PlotEQAppliedResponse(viewModel.EqualizedTweeterResponse, curveHigh, viewModel.HighGain);
                        ProcessTargetFilter();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Process the target filter
        /// Calculate the combined response and save the filters to the view model
        /// </summary>
        private void ProcessTargetFilter()
        {
            try
            {
                // Same 23999 Hz grid as the response fields, so indices match.
                FrequencyArray fArray = new FrequencyArray(sampleFrequency, pointsFrequencyDomain, EFrequencyArrayType.Linear, pixelsPerOctave, Math.Floor((double)23999.5));
                ComplexArray filtercurve = new ComplexArray(fArray, 0, "Response");
                ComplexArray midMagnitude = new ComplexArray(fArray, 0, "Mid");
                ComplexArray highMagnitude = new ComplexArray(fArray, 0, "High");
                ComplexArray lowMagnitude = new ComplexArray(fArray, 0, "Low");

                ChartValues<AutoEQPoint> crvR = new ChartValues<AutoEQPoint>();
                // Inverted polarity multiplies a band's complex response by -1, flipping its phase
                // before the sum.
                int lowInvert = viewModel.LowInvertPolarity ? -1 : 1;
                int highInvert = viewModel.HighInvertPolarity ? -1 : 1;
                for (int i = 0; i < pointsFrequencyDomain; i++)
                {
                    // For each point and band: without an equalized response, the crossover
                    // response is used directly. With one, the equalized response is multiplied by
                    // the crossover response only when the band is enabled; otherwise it enters
                    // unfiltered.
                    if (viewModel.EqualizedWooferResponse == null)
                    {
                        filtercurve.Array[i] = lowInvert * lowResponse.Array[i];
                    }
                    else
                    {
                        lowMagnitude.Array[i] = lowInvert * viewModel.EqualizedWooferResponse.Array[i];
                        if (viewModel.LowEnabled)
                        {
                            lowMagnitude.Array[i] = lowMagnitude.Array[i] * lowResponse.Array[i];
                        }
                        filtercurve.Array[i] = lowMagnitude.Array[i];
                    }                   

                    if (showMidCurve)
                    {
                        if (viewModel.EqualizedMidResponse == null)
                        {
                            // midResponse reflects the most recent PlotGraph(2), not necessarily
                            // the current mid settings.
                            filtercurve.Array[i] = filtercurve.Array[i] + midResponse.Array[i];
                        }
                        else
                        {
                            midMagnitude.Array[i] = viewModel.EqualizedMidResponse.Array[i];
                            if (viewModel.MidEnabled)
                            {
                                midMagnitude.Array[i] = midMagnitude.Array[i]*midLPFResponse.Array[i] * midHPFResponse.Array[i];
                            }
                            filtercurve.Array[i] = filtercurve.Array[i] + midMagnitude.Array[i];
                        }
                    }
                    if (viewModel.EqualizedTweeterResponse == null)
                    {
                        // The sum is complex, so phase matters: two bands of magnitude 0.5 in
                        // phase give 1.0, while the same bands with one inverted cancel to 0.
                        filtercurve.Array[i] = filtercurve.Array[i] + highInvert * highResponse.Array[i];
                    }
                    else
                    {
                        highMagnitude.Array[i] = highInvert * viewModel.EqualizedTweeterResponse.Array[i];
                        if (viewModel.HighEnabled)
                        {
                            highMagnitude.Array[i]  =  highMagnitude.Array[i] * highResponse.Array[i];
                        }
                        filtercurve.Array[i] = filtercurve.Array[i] + highMagnitude.Array[i];
                    }                    
                    
                    // Plots the magnitude of the summed response at each grid frequency.
                    crvR.Add(new AutoEQPoint(filtercurve.wArray[i], filtercurve.AbsArray[i]));
                }
                curveCombined.Values = crvR;
                // Runs after each combined plot that completes, so the view model's saved
                // responses follow the chart.
                SaveFilters();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Save the filter responses to the view model
        /// </summary>
        private void SaveFilters()
        {
            try
            {
                int lowInvert = viewModel.LowInvertPolarity ? -1 : 1;
                int highInvert = viewModel.HighInvertPolarity ? -1 : 1;
                // Rebuilt in a fixed order: low, then mid only when NumBands is exactly 3, then
                // high. A disabled band stores null so positions stay fixed.
                viewModel.CrossoverResponse.Clear();
                if (viewModel.LowEnabled) {
                    // Polarity is applied to the saved copy as well.
                    viewModel.CrossoverResponse.Add(GainInStru(lowResponse * lowInvert));
                }
                else
                {
                    viewModel.CrossoverResponse.Add(null);
                }
                if (viewModel.NumBands == 3)
                {
                    if (viewModel.MidEnabled)
                    {
                        // The mid band saves the product of its two edge responses.
                        viewModel.CrossoverResponse.Add(GainInStru(midLPFResponse * midHPFResponse));
                    }
                    else
                    {
                        viewModel.CrossoverResponse.Add(null);
                    }
                }
                if (viewModel.HighEnabled) {
                    viewModel.CrossoverResponse.Add(GainInStru(highResponse * highInvert));
                }
                else {
                    viewModel.CrossoverResponse.Add(null);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Copy the response into a new complex array
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        private ComplexArray GainInStru(ComplexArray response)
        {
            try
            {
                if (response == null)
                {
                    return null;
                }
                // Each value goes into a new ComplexNumber, so the returned array shares no
                // element objects with the source.
                ComplexNumber[] cp = new ComplexNumber[response.Size];
                for (int i = 0; i < cp.Length; i++)
                {
                    cp[i] = new ComplexNumber(response.Array[i].Real, response.Array[i].Imaginary);
                }   
                // The frequency grid is rebuilt from the source frequencies and its sampling
                // frequency, cast to int.
                return new ComplexArray(cp, new FrequencyArray(response.wArray, (int)response.FrequencyArray.SamplingFreqency));
            }
            catch (Exception ex)
            {
                // Failure yields null, the same value SaveFilters stores for disabled bands.
                return null;
            }

        }

        /// <summary>
        /// Initialize the mid curve
        /// </summary>
        private void InitMidCurve()
        {
            // PointGeometrySize 0 draws a plain line without point markers.
            curveMid = new LineSeries()
            {
                PointGeometrySize = 0,
                Stroke = new SolidColorBrush(Colors.HotPink),
                StrokeThickness = 2,
                Style = this.Resources["NoShadow"] as Style
            };
            // Appended as the last series, which RemoveMidCurve depends on.
            chartCrossover.Series.Add(curveMid);
        }

        /// <summary>
        /// Remove the mid filter from the chart
        /// </summary>
        private void RemoveMidCurve()
        {
            // Removes whichever series is last, so the mid series must remain the last one added
            // to the chart.
            chartCrossover.Series.RemoveAt(chartCrossover.Series.Count - 1);
        }
        #endregion
    }
        #endregion
}
