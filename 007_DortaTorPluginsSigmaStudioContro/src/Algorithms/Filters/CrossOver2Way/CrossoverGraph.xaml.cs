/*
 * Shows a two-way crossover in a chart window: the low and high band magnitude curves, the curve
 * of their complex sum, and one draggable handle per band. Changes to the view model's low or high
 * properties reach PropertyChanged, which calls PlotCurveWrapper. That method sets shared flags,
 * then GetCurvePointsForType turns the filter type text into a family index and an order.
 * GetCurvePoints and GetFilterResponse then build the complex response by multiplying filter
 * stages. The latest low and high responses are cached in fields so GetCombinedFilter can add
 * them. Dragging a handle writes new frequencies into the view model, which replots through
 * PropertyChanged when the view model raises it for those properties.
 */
using LiveCharts;
using LiveCharts.Configurations;
using LiveCharts.Defaults;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Operations;
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using LiveCharts.Events;
using LiveCharts.Wpf;
using DortaTor.Plugins.SigmaStudioUserControls.Numeric;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.CrossOver2Way
{
    /// <summary>
    /// Interaction logic for CrossoverGraph.xaml
    /// </summary>
    public partial class CrossoverGraph : Window
    {
        private CrossoverViewModel _VMcrossover;
        public CrossoverViewModel ViewModel { get { return _VMcrossover; } set { _VMcrossover = value; } }
        /// <summary>
        /// Set by chartCrossover_DataClick only when a click lands on a handle, and cleared on left
        /// button up; mouse moves are ignored while it is false.
        /// </summary>
        private bool m_isMouseDown = false;
        /// <summary>
        /// 0 means the low handle is grabbed, 2 the high handle, and -1 none; the move handler acts
        /// only on 0 and 2.
        /// </summary>
        private int m_SelectedCurveIndex;
        private ObservablePoint m_MousePoint;
        /// <summary>
        /// PlotCurveWrapper sets this to false for the low curve and true for the high curve;
        /// GetCurvePointsForType adds 1 to the family index when it is true, picking the high-pass
        /// variant of each family.
        /// </summary>
        private bool m_ValueChangedFromChart = false;
        /// <summary>
        /// Step and resolution feed every FrequencyArray built here, so all cached responses and
        /// the combined curve share the same 200 bins.
        /// </summary>
        private double m_StepDecade = 1;
        private int m_Resolution = 200;
        /// <summary>
        /// Stays -1 outside a plot call, so a GetCurvePoints call made at any other time stores
        /// nothing in the cached curves.
        /// </summary>
        private int m_PlotCurveIndex = -1; //curve currently being plotted: 1 low, 4 high
        /// <summary>
        /// Cached complex responses that GetCombinedFilter adds bin by bin; both start as arrays
        /// over the same bins so the sum works before either band is computed.
        /// </summary>
        private ComplexArray m_CrossOverLowPassCurve = null;
        private ComplexArray m_CrossOverHighPassCurve = null;
        /// <summary>
        /// the constructor starts here
        /// </summary>
        /// <param name="viewModel"></param>
        public CrossoverGraph(CrossoverViewModel viewModel)
        {
            // DataContext and ViewModel are set before InitializeComponent, so the XAML bindings
            // and InitCurves both find the view model.
            this.DataContext = viewModel;
            this.ViewModel = viewModel;
            InitializeComponent();
            // Must run after InitializeComponent, because plotting writes to curveLow, curveHigh
            // and curveCombined, which the XAML creates.
            this.InitCurves();

            this.ViewModel.PropertyChanged += PropertyChanged;
            // Removing the handler on close keeps the view model from holding on to the closed
            // window and replotting into it.
            this.Closed += (sender, args) => this.ViewModel.PropertyChanged -= PropertyChanged;
        }
        /// <summary>
        /// subscribed by ctor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            //might be done more efficiently rather than checking every single possibility...
            switch (e.PropertyName)
            {
                // Any low band setting replots the low curve and then the combined curve.
                case "LowFrequency":
                case "LowFilterType":
                case "LowGain":
                case "LowInvertPolarity":
                    this.PlotCurveWrapper(1);
                    break;

                // High band settings use index 3, which PlotCurveWrapper maps to the high curve;
                // other property names are ignored.
                case "HighFrequency":
                case "HighFilterType":
                case "HighGain":
                case "HighInvertPolarity":
                    this.PlotCurveWrapper(3);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// called by ctor
        /// </summary>
        public void InitCurves()
        {
            // X values are plotted as their logarithm in ViewModel.Base, which gives a log
            // frequency axis; Charting.For registers this mapper for every XPoint series in the
            // app.
            var mapper = Mappers.Xy<XPoint>().X(point => Math.Log(point.X, ViewModel.Base)).Y(point => point.Y);
            Charting.For<XPoint>(mapper);

            // The axis label raises 10 to the plotted value to turn it back into hertz, e.g. 3
            // shows as 1000.
            ViewModel.Formatter = value => Math.Pow(10, value).ToString();

            // Each handle series holds a single point at its band's frequency and gain; the click
            // handler finds it at index 0.
            ViewModel.SeriesFrequencyPointsA = new ChartValues<XPoint> { new XPoint(ViewModel.LowFrequency, ViewModel.LowGain) };
            ViewModel.SeriesFrequencyPointsB = new ChartValues<XPoint> { new XPoint(ViewModel.HighFrequency, ViewModel.HighGain) };
            // Top frequency is floor(23999.5) = 23999, the same value GetFilterResponse gets from
            // floor((48000 - 1) / 2), so these arrays line up with the computed responses.
            var fArray = new FrequencyArray(48e3, m_Resolution, EFrequencyArrayType.Linear, m_StepDecade, Math.Floor(23999.5));
            m_CrossOverLowPassCurve = new ComplexArray(fArray, 0, "mainselection");
            m_CrossOverHighPassCurve = new ComplexArray(fArray, 0, "combined");
            // High is plotted before low, and both steps refresh the combined curve; after the low
            // step, both cached responses hold computed values.
            this.PlotCurveWrapper(2);
            this.PlotCurveWrapper(3);
            this.PlotCurveWrapper(1);
        }
        /// <summary>
        /// returns the complex response of the chosen filter type and order
        /// </summary>
        /// <param name="sampleRate"></param>
        /// <param name="typeIndex"></param>
        /// <param name="order"></param>
        /// <param name="frequency"></param>
        /// <param name="gain"></param>
        /// <returns></returns>
        private ComplexArray GetFilterResponse(double sampleRate, int typeIndex, int order, double frequency, double gain)
        {
            // The bins run up to floor((sampleRate - 1) / 2), just under Nyquist; at 48000 that is
            // 23999.
            FrequencyArray fr = new FrequencyArray(sampleRate, m_Resolution, EFrequencyArrayType.Linear, m_StepDecade, Math.Floor((sampleRate - 1) / 2.0));
            var complexJOmega1 = new ComplexArray(fr, -1, this.Name);
            var complexJOmega2 = new ComplexArray(fr, -2, this.Name);
            var orderComplex = new ComplexArray(fr, this.Name);
            // workComplex holds the running product of all stages; if the type or order matches no
            // branch, it is returned as it was built.
            var workComplex = new ComplexArray(fr, 0, this.Name);

            //multiplies the running response by the response of one stage
            Action<FilterCoefficients> cascade = stage =>
                workComplex = workComplex * orderComplex.Polinomial(stage.A1, stage.A2, stage.B0, stage.B1, stage.B2, complexJOmega1, complexJOmega2);

            // In each branch, gain is passed only to the first stage and then set to 0, so the
            // requested gain is applied once however many stages are cascaded.
            switch (typeIndex)
            {
                case 0://low pass
                    // Order 2 is two first-order sections in series.
                    if (order == 2)
                    {
                        for (int i = 0; i < 2; i++)
                        {
                            cascade((FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Lowpass, gain, sampleRate));
                            gain = 0;
                        }
                    }
                    else if (order == 4)
                    {
                        // Order 4 is the same second-order section applied twice.
                        for (int i = 0; i < 2; i++)
                        {
                            cascade(FilterMath.ButterWorthLowPass(frequency, gain, sampleRate));
                            gain = 0;
                        }
                    }
                    else if (order == 6)
                    {
                        // Each pass adds a third-order section plus a first-order section, which
                        // is order 3; two passes give order 6.
                        for (int i = 0; i < 2; i++)
                        {
                            cascade(FilterMath.ButterWorthLowPassHigherOrder(frequency, gain, sampleRate, 3, 0));
                            gain = 0;
                            cascade((FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Lowpass, gain, sampleRate));
                        }
                    }
                    else if (order == 8)
                    {
                        // i % 2 alternates the section index 0, 1, 0, 1, so the two sections of a
                        // fourth-order design are applied twice, giving order 8.
                        for (int i = 0; i < 4; i++)//two fourth order cascades
                        {
                            cascade(FilterMath.ButterWorthLowPassHigherOrder(frequency, gain, sampleRate, 4, i % 2));
                            gain = 0;
                        }
                    }
                    break;
                // Mirrors the low-pass branch above, stage for stage, with the high-pass versions
                // of each section.
                case 1://high pass
                    if (order == 2)
                    {
                        for (int i = 0; i < 2; i++)
                        {
                            cascade((FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Highpass, gain, sampleRate));
                            gain = 0;
                        }
                    }
                    else if (order == 4)
                    {
                        for (int i = 0; i < 2; i++)
                        {
                            cascade(FilterMath.ButterWorthHighPass(frequency, gain, sampleRate));
                            gain = 0;
                        }
                    }
                    else if (order == 6)
                    {
                        for (int i = 0; i < 2; i++)
                        {
                            cascade(FilterMath.ButterWorthHighPassHigherOrder(frequency, gain, sampleRate, 3, 0));
                            gain = 0;
                            cascade((FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Highpass, gain, sampleRate));
                        }
                    }
                    else if (order == 8)
                    {
                        for (int i = 0; i < 4; i++)//two fourth order cascades
                        {
                            cascade(FilterMath.ButterWorthHighPassHigherOrder(frequency, gain, sampleRate, 4, i % 2));
                            gain = 0;
                        }
                    }
                    break;
                // These families cascade only once, so orders 2 to 4 here are the real filter
                // orders: one second-order section, third plus first order, or the two sections of
                // a fourth-order design.
                case 2://bwLowPass
                    if (order == 2)
                    {
                        cascade(FilterMath.ButterWorthLowPass(frequency, gain, sampleRate));
                    }
                    else if (order == 3)
                    {
                        cascade(FilterMath.ButterWorthLowPassHigherOrder(frequency, gain, sampleRate, 3, 0));
                        gain = 0;
                        cascade((FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Lowpass, gain, sampleRate));
                    }
                    else if (order == 4)
                    {
                        for (int i = 0; i < 2; i++)
                        {
                            cascade(FilterMath.ButterWorthLowPassHigherOrder(frequency, gain, sampleRate, 4, i));
                            gain = 0;
                        }
                    }
                    break;
                case 3://bwHighPass
                    if (order == 2)
                    {
                        cascade(FilterMath.ButterWorthHighPass(frequency, gain, sampleRate));
                    }
                    else if (order == 3)
                    {
                        cascade(FilterMath.ButterWorthHighPassHigherOrder(frequency, gain, sampleRate, 3, 0));
                        gain = 0;
                        cascade((FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Highpass, gain, sampleRate));
                    }
                    else if (order == 4)
                    {
                        for (int i = 0; i < 2; i++)
                        {
                            cascade(FilterMath.ButterWorthHighPassHigherOrder(frequency, gain, sampleRate, 4, i));
                            gain = 0;
                        }
                    }
                    break;
                // Orders 2 and 4 use one or two second-order sections; order 3 adds a first-order
                // stage made by ButterFirstOrderFilters.
                case 4://besselLowPass
                    if (order == 2)
                    {
                        cascade(FilterMath.BesselLowPass(frequency, gain, sampleRate));
                    }
                    else if (order == 3)
                    {
                        cascade(FilterMath.BesselLowPass(frequency, gain, sampleRate));
                        gain = 0;
                        cascade(FilterMath.ButterFirstOrderFilters(
                                    frequency, EFirstOrderFilterType.Lowpass, frequency, EFirstOrderFilterType.Highpass,
                                        gain, gain, true, false, sampleRate));
                    }
                    else if (order == 4)
                    {
                        for (int i = 0; i < 2; i++)
                        {
                            cascade(FilterMath.BesselLowPass(frequency, gain, sampleRate));
                            gain = 0;
                        }
                    }
                    break;
                // Same layout as the Bessel low-pass branch, built from high-pass sections.
                case 5://besselHighPass
                    if (order == 2)
                    {
                        cascade(FilterMath.BesselHighPass(frequency, gain, sampleRate));
                    }
                    else if (order == 3)
                    {
                        cascade(FilterMath.BesselHighPass(frequency, gain, sampleRate));
                        gain = 0;
                        cascade(FilterMath.ButterFirstOrderFilters(
                                    frequency, EFirstOrderFilterType.Highpass, frequency, EFirstOrderFilterType.Highpass,
                                        gain, gain, true, false, sampleRate));
                    }
                    else if (order == 4)
                    {
                        for (int i = 0; i < 2; i++)
                        {
                            cascade(FilterMath.BesselHighPass(frequency, gain, sampleRate));
                            gain = 0;
                        }
                    }
                    break;
            }
            // The product of all stage responses is the response of the whole cascade.
            return workComplex;
        }
        /// <summary>
        /// returns chartvalues graph points
        /// </summary>
        /// <param name="sampleRate"></param>
        /// <param name="resolution"></param>
        /// <param name="typeIndex"></param>
        /// <param name="numOrder"></param>
        /// <param name="frequency"></param>
        /// <param name="customQ"></param>
        /// <param name="gain"></param>
        /// <returns></returns>
        private ChartValues<XPoint> GetCurvePoints(double sampleRate, int resolution, int typeIndex, int numOrder, double frequency, double customQ, double gain)
        {
            ChartValues<XPoint> toReturn = new ChartValues<XPoint>();

            // The complex response is kept, not just its magnitude, so GetCombinedFilter can add
            // the bands with their phase.
            var tempComplex = GetFilterResponse(sampleRate, typeIndex, numOrder, frequency, gain);

            // Only calls made inside PlotCurveWrapper have this set, and the value tells which
            // band's cache to replace.
            if (m_PlotCurveIndex == 1)
            {
                m_CrossOverLowPassCurve = tempComplex;
            }
            else if (m_PlotCurveIndex == 4)
            {
                m_CrossOverHighPassCurve = tempComplex;
            }

            for (int i = 0; i < tempComplex.wArray.Length; i++)
            {
                // Each point is a bin frequency paired with the magnitude of the response there.
                toReturn.Add(new XPoint(tempComplex.wArray[i], tempComplex.AbsArray[i]));
            }


            return toReturn;//return the points itself
        }
        /// <summary>
        /// returns chartvalues graph points (wrapped)
        /// </summary>
        /// <param name="sampleRate"></param>
        /// <param name="type"></param>
        /// <param name="frequency"></param>
        /// <param name="customQ"></param>
        /// <param name="gain"></param>
        /// <returns></returns>
        private ChartValues<XPoint> GetCurvePointsForType(double sampleRate, string type, double frequency, double customQ, double gain)
        {
            int index = 0;
            int order = 0;
            string bw = type;
            // Only digits and dots survive, so all the numbers in the type text together form the
            // key; e.g. text whose digits and dots are "18.06" gives index 4, or 5 for the high
            // band, and order 4.
            bw = Regex.Replace(bw, "[^0-9.]", "");
            // Whole-number keys select family 0/1, one-decimal keys family 2/3, and two-decimal
            // keys family 4/5; the +1 picks the high-pass variant while the high band is being
            // plotted.
            if (bw == "12" || bw == "24" || bw == "36" || bw == "48")
            {
                index = 0;
                if (m_ValueChangedFromChart) { index = 1; }
            }
            if (bw == "6.0" || bw == "12.0" || bw == "18.0")
            {
                index = 2;
                if (m_ValueChangedFromChart) { index = 3; }
            }
            if (bw == "6.02" || bw == "12.04" || bw == "18.06")
            {
                index = 4;
                if (m_ValueChangedFromChart) { index = 5; }
            }
            // Orders are set by separate checks: 12, 6.0 and 6.02 give 2; 12.0 and 12.04 give 3;
            // 24, 18.0 and 18.06 give 4; 36 gives 6; 48 gives 8. An unknown key leaves index 0 and
            // order 0, which GetFilterResponse matches to no stage.
            if (bw == "12" || bw == "6.0" || bw == "6.02")
            {
                order = 2;
            }
            if (bw == "12.0" || bw == "12.04")
            {
                order = 3;
            }
            if (bw == "24" || bw == "18.0" || bw == "18.06")
            {
                order = 4;
            }
            if (bw == "36")
            {
                order = 6;
            }
            if (bw == "48")
            {
                order = 8;
            }

            var toReturn = GetCurvePoints(sampleRate, m_Resolution, index, order, frequency, customQ, gain);//call to the only filter graph method

            return toReturn;
        }
        /// <summary>
        /// plots the low (1) or high (3) curve and refreshes the combined curve
        /// </summary>
        /// <param name="filterIndex"></param>
        public void PlotCurveWrapper(int filterIndex)
        {
            // Any exception from computing or plotting ends the update silently, leaving whatever
            // was already drawn.
            try
            {
                switch (filterIndex)
                {
                    case 1://low
                        // Both flags must be set before the computation, because
                        // GetCurvePointsForType reads the first and GetCurvePoints the second.
                        m_ValueChangedFromChart = false;
                        m_PlotCurveIndex = 1;
                        curveLow.Values = GetCurvePointsForType(48e3, ViewModel.LowFilterType, ViewModel.LowFrequency, 0.71, ViewModel.LowGain);
                        // Runs after the cache for this band is updated, so the sum uses the new
                        // response.
                        GetCombinedFilter();
                        break;
                    case 3://high
                        m_ValueChangedFromChart = true;
                        m_PlotCurveIndex = 4;
                        curveHigh.Values = GetCurvePointsForType(48e3, ViewModel.HighFilterType, ViewModel.HighFrequency, 0.71, ViewModel.HighGain);
                        GetCombinedFilter();
                        break;
                }
                // Reset so later GetCurvePoints calls do not overwrite the cached band curves.
                m_PlotCurveIndex = -1;
            }
            catch
            {}
        }
        /// <summary>
        /// combined filter
        /// </summary>
        public void GetCombinedFilter()
        {
            var CombinedComplex = new ComplexArray(new FrequencyArray(48e3, m_Resolution, EFrequencyArrayType.Linear, m_StepDecade, Math.Floor(23999.5)), 0, "combined");
            ChartValues<XPoint> toReturn = new ChartValues<XPoint>();
            //decide whether invert the polarity of one of the filters
            int changePolarityOneBand = 1;
            // Inverting the low band flips the sign of its response before the sum; e.g. if at one
            // bin low is 0.7 and high is -0.7, the plain sum is 0, a notch, while the inverted sum
            // is -1.4, magnitude 1.4.
            if (ViewModel.LowInvertPolarity) changePolarityOneBand = -1;
            //the low band is the one that gets its polarity inverted
            for (int i = 0; i < m_Resolution; i++)
            {
                // Relies on both cached arrays having m_Resolution entries, which holds because
                // they are all built on the same frequency array.
                CombinedComplex.Array[i] = changePolarityOneBand * m_CrossOverLowPassCurve.Array[i] + m_CrossOverHighPassCurve.Array[i];
                toReturn.Add(new XPoint(CombinedComplex.wArray[i], CombinedComplex.AbsArray[i]));
            }
            
            curveCombined.Values = toReturn;
        }
        /// <summary>
        /// click bound to closeBtn
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void chartCrossover_DataClick(object sender, ChartPoint chartPoint)
        {
            // The clicked X is a log value, so 10 raised to it gives hertz, cut to an int; e.g. X
            // = 3 gives 1000.
            m_MousePoint = new ObservablePoint((int)Math.Pow(10, chartPoint.X), chartPoint.Y);
            var value = chartCrossover.ConvertToPixels(new System.Windows.Point(chartPoint.X, chartPoint.Y), 0, 0);
            for (int i = 0; i < ViewModel.SeriesFrequencyPointsA.Count; i++)
            {
                // A handle matches when it is within 5 Hz of the click and has exactly the same Y.
                if (Math.Abs(m_MousePoint.X - ViewModel.SeriesFrequencyPointsA[i].X) < 5 && m_MousePoint.Y == ViewModel.SeriesFrequencyPointsA[i].Y)
                {
                    m_isMouseDown = true;
                    m_SelectedCurveIndex = i;
                    break;
                }
            }
            // This check runs after the low handle check, so if both handles match, the high one
            // ends up selected with index 2.
            for (int i = 0; i < ViewModel.SeriesFrequencyPointsB.Count; i++)
            {
                if (Math.Abs(m_MousePoint.X - ViewModel.SeriesFrequencyPointsB[i].X) < 5 && m_MousePoint.Y == ViewModel.SeriesFrequencyPointsB[i].Y)
                {
                    m_isMouseDown = true;
                    m_SelectedCurveIndex = i + 2;
                    return;
                }
            }
        }

        private void ChartCrossover_OnMouseLeftMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed && m_isMouseDown)
            {
                var chartipa = (CartesianChart)sender;
                var normalPoint = e.GetPosition(chartipa);
                // The mouse pixel is turned into chart values, then the log X into hertz, as in
                // the click handler; Y is not used, so dragging changes only frequency.
                var changePoints = chartipa.ConvertToChartValues(normalPoint, 0, 0);
                changePoints.X = (int)Math.Pow(10, changePoints.X);

                // Positions at 10 Hz or below, or at 96000 Hz or above, are ignored.
                if (changePoints.X < 96000 && changePoints.X > 10)//propose 10-96000
                {
                    if (m_SelectedCurveIndex == 0)
                    {
                        // When the bands are linked, the high handle moves by the same pixel
                        // offset as the mouse from the low handle; on a log axis that keeps the
                        // ratio between the two frequencies, e.g. low 1000 and high 2000 dragged
                        // to low 1500 puts high near 3000.
                        if (ViewModel.LinkLowHighFilters)
                        {
                            var curveLowPosition = chartCrossover.ConvertToPixels(new System.Windows.Point(Math.Log(ViewModel.LowFrequency, ViewModel.Base), ViewModel.LowGain), 0, 0);

                            double diffLowHighPosition = normalPoint.X - curveLowPosition.X;

                            var curveHighPosition = chartCrossover.ConvertToPixels(new System.Windows.Point(Math.Log(ViewModel.HighFrequency, ViewModel.Base), ViewModel.HighGain), 0, 0);

                            curveHighPosition.X = curveHighPosition.X + diffLowHighPosition;

                            var philosophyCrew = chartipa.ConvertToChartValues(curveHighPosition, 0, 0);
                            philosophyCrew.X = (int)Math.Pow(10, philosophyCrew.X);
                            if (philosophyCrew.X < 96000 && philosophyCrew.X > 11)//propose 10-96000
                            {
                                ViewModel.HighFrequency = philosophyCrew.X;
                            }
                            else
                            {
                                // If the linked handle would leave its range, neither frequency
                                // changes, so a linked drag stops at the limit.
                                return;
                            }
                        }
                        // The partner is written first; each write can trigger a replot through
                        // PropertyChanged.
                        ViewModel.LowFrequency = (int)changePoints.X;
                    }
                    else if (m_SelectedCurveIndex == 2)
                    {
                        // Mirror of the low handle case: the low handle follows the high one by
                        // the same pixel offset.
                        if (ViewModel.LinkLowHighFilters)
                        {
                            var curveHighPosition = chartCrossover.ConvertToPixels(new System.Windows.Point(Math.Log(ViewModel.HighFrequency, ViewModel.Base), ViewModel.HighGain), 0, 0);

                            double diffLowHighPosition = normalPoint.X - curveHighPosition.X;

                            var curveLowPosition = chartCrossover.ConvertToPixels(new System.Windows.Point(Math.Log(ViewModel.LowFrequency, ViewModel.Base), ViewModel.LowGain), 0, 0);

                            curveLowPosition.X = curveLowPosition.X + diffLowHighPosition;

                            var philosophyCrew = chartipa.ConvertToChartValues(curveLowPosition, 0, 0);
                            philosophyCrew.X = (int)Math.Pow(10, philosophyCrew.X);
                            if (philosophyCrew.X < 96000 && philosophyCrew.X > 11)//propose 10-96000
                            {
                                ViewModel.LowFrequency = philosophyCrew.X;
                            }
                            else
                            {
                                return;
                            }
                        }
                        ViewModel.HighFrequency = (int)changePoints.X;
                    }
                }
            }
        }

        private void chartCrossover_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Drops the selection so later mouse moves do nothing until another handle is clicked.
            m_isMouseDown = false;
            m_SelectedCurveIndex = -1;
        }

        private void StackPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            // DragMove lets the window be moved by dragging this panel; WPF needs the left button
            // to be down when it is called.
            this.DragMove();
        }

        private void LowMidLink_Click(object sender, RoutedEventArgs e)
        {
            // Each handle series is hidden, restyled, invalidated and shown again so the new
            // colour is drawn: orange while the bands are linked, cyan otherwise.
            pointSeriesA.Visibility = Visibility.Collapsed;
            pointSeriesA.PointForeground = ViewModel.LinkLowHighFilters ? Brushes.Orange : Brushes.Cyan;
            pointSeriesA.Stroke = ViewModel.LinkLowHighFilters ? Brushes.Orange : Brushes.Cyan;
            pointSeriesA.InvalidateVisual();
            pointSeriesA.Visibility = Visibility.Visible;
            pointSeriesB.Visibility = Visibility.Collapsed;
            pointSeriesB.PointForeground = ViewModel.LinkLowHighFilters ? Brushes.Orange : Brushes.Cyan;
            pointSeriesB.Stroke = ViewModel.LinkLowHighFilters ? Brushes.Orange : Brushes.Cyan;
            pointSeriesB.InvalidateVisual();
            pointSeriesB.Visibility = Visibility.Visible;
        }

        private void minimize_Click(object sender, RoutedEventArgs e)
        {
            // Minimizes the window; closing goes through OnCloseClick instead.
            WindowState = WindowState.Minimized;
        }
    }
}
