/*
 * Plots the response of a three-way audio crossover in a WPF window and lets the user drag handle
 * points on the chart to change crossover frequencies. When a setting on the view model changes,
 * PropertyChanged selects a band and calls PlotCurveWrapper. That call sets the shared FilterIndex
 * and LowMidGraph fields, then calls GeneratePoints. GeneratePoints turns the filter type name
 * into a filter family and an order, and ComputeBiquadAndPlot multiplies the stage responses from
 * plotFilter and stores the result in the complex array picked by FilterIndex. GraphMidResponse
 * and GetCombinedFilter then build the mid band and the summed curve from those shared arrays.
 * Dragging a handle writes new frequencies back to the view model, which leads back into the same
 * replot path.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using LiveCharts;
using LiveCharts.Defaults;
using LiveCharts.Events;
using LiveCharts.Wpf;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Operations;
using LiveCharts.Configurations;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.CrossOver3Way
{
    public partial class CrossoverGraph : Window
    {
        #region Members

        /// <summary>
        /// Backing field for ViewModel; the constructor sets it before InitCurves runs, because
        /// every plotting method reads band settings through ViewModel.
        /// </summary>
        CrossoverViewModel _viewModel;
        public CrossoverViewModel ViewModel
        {
            get { return _viewModel; }
            set { _viewModel = value; }
        }

        // Selects the high pass variant of a filter family while generating points.
        private bool LowMidGraph;
        /// <summary>
        /// Spacing passed to every FrequencyArray built here, so that all complex arrays share the
        /// same grid.
        /// </summary>
        private double curveResolution = 1;
        /// <summary>
        /// Number of points on each curve. GetCombinedFilter and GraphMidResponse loop over this
        /// count and index every band array with it, so each array must have at least this many
        /// entries.
        /// </summary>
        private int numValuesGraph = 200;
        /// <summary>
        /// Chooses which shared complex array ComputeBiquadAndPlot overwrites: 1 low, 2 mid-low, 3
        /// mid-high, 4 high. Any other value, such as -1, stores nothing.
        /// </summary>
        private int FilterIndex = -1;

        /// <summary>
        /// Last computed low-band response. GetCombinedFilter adds it into the total.
        /// </summary>
        private ComplexArray cxArrLowFIR;
        private ComplexArray cxArrMidLowFIR;
        private ComplexArray cxArrMidHighFIR;
        private ComplexArray cxArrHighFIR;
        /// <summary>
        /// Product of the mid-low and mid-high responses, written point by point by
        /// GraphMidResponse and added into the total by GetCombinedFilter.
        /// </summary>
        private ComplexArray cxArrMidFIR;
        #endregion

        #region Constructor
        /// <summary>
        /// Sets DataContext before InitializeComponent so that XAML bindings resolve against the
        /// view model as soon as they are created. InitCurves runs after InitializeComponent
        /// because it writes to the chart series the XAML declares.
        /// </summary>
        public CrossoverGraph(CrossoverViewModel viewModel)
        {
            // construct with viewmodel        
            DataContext = viewModel;
            // Stored separately from DataContext because all code here reads settings through the
            // ViewModel property.
            this._viewModel = viewModel;

            // do UI setup
            InitializeComponent();

            // populate curves
            InitCurves();           

            // watch for property change
            viewModel.PropertyChanged += this.PropertyChanged;
            // Unsubscribes when the window closes, so that later view model changes no longer call
            // replot code on a closed window and the view model holds no reference to it.
            this.Closed += (sender, args) => viewModel.PropertyChanged -= this.PropertyChanged;
        }
   #endregion
        /// <summary>
        /// Maps the name of a changed view model property to the band that needs redrawing. For
        /// example, "MidGain" calls PlotCurveWrapper(2). Names not listed here trigger no replot.
        /// </summary>
        private void PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Low band settings redraw only the low curve and the combined curve.
                case "LowFrequency":
                case "LowGain":
                case "LowInvertPolarity":
                case "LowFilterType":
                    this.PlotCurveWrapper(1);                    
                    break;

                // Either mid crossover point, its type, or the shared mid gain redraws both mid
                // stages, because the mid curve is their product.
                case "MidLowFrequency":
                case "MidLowFilterType":
                case "MidHighFrequency":
                case "MidHighFilterType":
                case "MidGain":
                    this.PlotCurveWrapper(2);
                    break;

                // High band settings redraw only the high curve and the combined curve.
                case "HighFrequency":
                case "HighGain":
                case "HighInvertPolarity":
                case "HighFilterType":
                    this.PlotCurveWrapper(3);                    
                    break;
            }
        }
        #region Methods

        /// <summary>
        /// Builds the chart mapping and the draggable handle series, creates the shared complex
        /// arrays, then plots every band once.
        /// </summary>
        public void InitCurves()
        {
             // X is plotted as the logarithm of the frequency in base ViewModel.Base, so the
             // frequency axis is logarithmic. Y is the gain as given.
             var cartesianMapper = Mappers.Xy<XPoint>()
                .X(value => Math.Log(value.X, ViewModel.Base))
                .Y(value => value.Y);           

            // Set the mapper to the current series to interpret the the X and Y value as Frequency and Gain.
            Charting.For<XPoint>(cartesianMapper);
           
            // Define the visual formatting for the axes.
            ViewModel.Formatter = value => Math.Pow(10, value).ToString("F0");
            
            // Define LEFT Values for the Graph.
            ChartValues<XPoint> graphA = new ChartValues<XPoint>();
            // Series A holds handle 0 (low) and handle 1 (mid-low). ChartClicked turns these
            // positions into saveIndex 0 and 1.
            graphA.Add(new XPoint(ViewModel.LowFrequency, ViewModel.LowGain));
            graphA.Add(new XPoint(ViewModel.MidLowFrequency, ViewModel.MidGain));

            // Set it as Values for the Left Editable Graph.
            ViewModel.SeriesFrequencyPointsA = graphA;

            // Define RIGHT Values for the Graph. These are defined as FrequencyPoints[2] & FrequencyPoints[3] by our definition of how the graph should be.
            ChartValues<XPoint> graphB = new ChartValues<XPoint>();
            // Series B holds handle 2 (mid-high) and handle 3 (high). ChartClicked adds 2 to its
            // index in this series.
            graphB.Add(new XPoint(ViewModel.MidHighFrequency, ViewModel.MidGain));
            graphB.Add(new XPoint(ViewModel.HighFrequency, ViewModel.HighGain));

            // Set it as Values for the Right Editable Graph.
            ViewModel.SeriesFrequencyPointsB = graphB;

            // Generate Frequency Array for plotting the Graph.
            FrequencyArray fr = new FrequencyArray(44100, numValuesGraph, EFrequencyArrayType.Linear, curveResolution, Math.Floor(22050.0 - 0.5));

            // Generate Indvidual Complex Array for all the FIR curves for plotting and combine them using a combination method.
            cxArrLowFIR = new ComplexArray(fr, 0, "LowFrequency");
            // All five arrays share one grid of 200 linear points whose top is Math.Floor(22050.0
            // - 0.5) = 22049 Hz. plotFilter builds the same grid for fs 44100, so index i means
            // the same frequency in every array.
            cxArrHighFIR = new ComplexArray(fr, 0, "FIR Graph High Frequency");
            cxArrMidLowFIR = new ComplexArray(fr, 0, "FIR Graph Mid Low Frequency");
            cxArrMidHighFIR = new ComplexArray(fr, 0, "FIR Graph Mid High Frequency");
            // Created before any band is plotted, so GetCombinedFilter finds an array here even if
            // the mid band has not been computed yet.
            cxArrMidFIR = new ComplexArray(fr, 0, "FIR Graph Combined");

            // Plot the graphs.
            PlotCurveWrapper(2);
            // The mid band is plotted first so that cxArrMidFIR holds real data before the high
            // and low bands each rebuild the combined curve. The low band is plotted last.
            PlotCurveWrapper(3);
            PlotCurveWrapper(1);
           
        }
        /// <summary>
        /// Builds the complex frequency response of one filter by multiplying the responses of its
        /// cascaded stages. Type chooses the family: even values are low-pass and odd values
        /// high-pass, with 0/1, 2/3 and 4/5 as three coefficient sets. The meaning of order depends
        /// on the family. The gain passed in setZero reaches only the first stage built; setZero is
        /// set to 0 after that stage, so every later stage gets 0. If no branch matches the type
        /// and order, the method returns cxArrFilter with no stage multiplied into it.
        /// </summary>
        ComplexArray plotFilter(double fs, int Type, int order, double frequency, double QFactor, double db, double setZero)
        {
            // Coefficients for each stage of the current filter.
            FilterCoefficients[] singleFilters = new FilterCoefficients[order];

            // Generate Frequency Array for plotting the Graph.
            FrequencyArray fr = new FrequencyArray(fs, numValuesGraph, EFrequencyArrayType.Linear, curveResolution, Math.Floor((fs - 1) / 2));

            // Generate complex Z domain arrays.
            ComplexArray cxArrSinglePoleZ = new ComplexArray(fr, -1, Name); // -1 for default reference added by the library.
            ComplexArray cxArrDoublePoleZ = new ComplexArray(fr, -2, Name); // -2 for default reference added by the library.
            ComplexArray cxArrTotalPoleZ = new ComplexArray(fr, Name);
            ComplexArray cxArrFilter = new ComplexArray(fr, 0, Name);

            // Each stage's coefficients go through Polinomial and the result is multiplied into
            // cxArrFilter. Because multiplication does not depend on order, the stage order does
            // not change the result.
            switch (Type)
            {
                case 0:
                    // First Order L.P.F (if order is 2)
                    // Different formulas for calculation for different orders.
                    if (order == 2)
                    {
                        for (int i = 0; i < 2; i++)
                        {                            
                            // Order 2 here means two identical first-order low-pass stages. Only
                            // the first stage receives the gain.
                            singleFilters[i] = (FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Lowpass, setZero, fs);
                            cxArrFilter *= cxArrTotalPoleZ.Polinomial(singleFilters[i].A1, singleFilters[i].A2, singleFilters[i].B0, singleFilters[i].B1, singleFilters[i].B2, cxArrSinglePoleZ, cxArrDoublePoleZ);
                            setZero = 0;
                        }
                    }
                    // Second Order B.L.P.F (if order is 4)
                    else if (order == 4)
                    {
                        for (int i = 0; i < 2; i++)
                        {                            
                            singleFilters[i] = FilterMath.ButterWorthLowPass(frequency, setZero, fs);
                            cxArrFilter *= cxArrTotalPoleZ.Polinomial(singleFilters[i].A1, singleFilters[i].A2, singleFilters[i].B0, singleFilters[i].B1, singleFilters[i].B2, cxArrSinglePoleZ, cxArrDoublePoleZ);
                            setZero = 0;
                        }
                    }
                    // First and Second Order B.L.P.F (if order is 6).
                    else if (order == 6)
                    {
                        // Each pass multiplies in one section from the third-order set and one
                        // first-order stage. The loop runs twice, so four factors go into the
                        // product. Both passes write to slot 0 of singleFilters.
                        for (int i = 0; i < 2; i++)
                        {                            
                            // 2nd Order LPF.
                            singleFilters[0] = FilterMath.ButterWorthLowPassHigherOrder(frequency, setZero, fs, 3, 0);
                            cxArrFilter *= cxArrTotalPoleZ.Polinomial(singleFilters[0].A1, singleFilters[0].A2, singleFilters[0].B0, singleFilters[0].B1, singleFilters[0].B2, cxArrSinglePoleZ, cxArrDoublePoleZ);
                            setZero = 0;

                            // 1st Order LPF
                            singleFilters[0] = (FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Lowpass, setZero, fs);
                            cxArrFilter *= cxArrTotalPoleZ.Polinomial(singleFilters[0].A1, singleFilters[0].A2, singleFilters[0].B0, singleFilters[0].B1, singleFilters[0].B2, cxArrSinglePoleZ, cxArrDoublePoleZ);
                        }
                    }
                    // Second and Second Order B.L.P.F (if order is 8).
                    else if (order == 8)
                    {
                        // Order 8 runs the two sections of the fourth-order set twice, sections 0
                        // and 1 and then 0 and 1 again (i - 2), giving four factors.
                        for (int i = 0; i < 2; i++)
                        {
                            singleFilters[i] = FilterMath.ButterWorthLowPassHigherOrder(frequency, setZero, fs, 4, i);
                            cxArrFilter *= cxArrTotalPoleZ.Polinomial(singleFilters[i].A1, singleFilters[i].A2, singleFilters[i].B0, singleFilters[i].B1, singleFilters[i].B2, cxArrSinglePoleZ, cxArrDoublePoleZ);
                            setZero = 0;
                        }
                        for (int i = 2; i < 4; i++)
                        {
                            
                            singleFilters[i] = FilterMath.ButterWorthLowPassHigherOrder(frequency, setZero, fs, 4, i-2);
                            cxArrFilter *= cxArrTotalPoleZ.Polinomial(singleFilters[i].A1, singleFilters[i].A2, singleFilters[i].B0, singleFilters[i].B1, singleFilters[i].B2, cxArrSinglePoleZ, cxArrDoublePoleZ);
                            setZero = 0;
                        }

                    }
                    break;
                // High-pass mirror of case 0, with the same order rules and stage counts.
                case 1:
                    // First Order HPF (if order is 2)
                    // Different formulas for calculation for different orders.
                    if (order == 2)
                    {
                        for (int i = 0; i < 2; i++)
                        {
                            
                            // Two identical first-order high-pass stages. Only the first stage
                            // receives the gain.
                            singleFilters[i] = (FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Highpass, setZero, fs);
                            cxArrFilter *= cxArrTotalPoleZ.Polinomial(singleFilters[i].A1, singleFilters[i].A2, singleFilters[i].B0, singleFilters[i].B1, singleFilters[i].B2, cxArrSinglePoleZ, cxArrDoublePoleZ);
                            setZero = 0;
                        }
                    }                        
                    // Second Order B.H.P.F (if order is 4)
                    else if (order == 4)
                    {
                        for (int i = 0; i < 2; i++)
                        {
                            singleFilters[i] = FilterMath.ButterWorthHighPass(frequency, setZero, fs);
                            cxArrFilter *= cxArrTotalPoleZ.Polinomial(singleFilters[i].A1, singleFilters[i].A2, singleFilters[i].B0, singleFilters[i].B1, singleFilters[i].B2, cxArrSinglePoleZ, cxArrDoublePoleZ);
                            setZero = 0;
                        }
                    }
                    // First and Second Order B.H.P.F (if order is 6).
                    else if (order == 6)
                    {
                        // As in the low-pass order 6 branch: two passes, each adding a third-order
                        // section and a first-order stage, for four factors.
                        for (int i = 0; i < 2; i++)
                        {
                            singleFilters[0] = FilterMath.ButterWorthHighPassHigherOrder(frequency, setZero, fs, 3, 0);
                            cxArrFilter *= cxArrTotalPoleZ.Polinomial(singleFilters[0].A1, singleFilters[0].A2, singleFilters[0].B0, singleFilters[0].B1, singleFilters[0].B2, cxArrSinglePoleZ, cxArrDoublePoleZ);
                            setZero = 0;
                            singleFilters[0] = (FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Highpass, setZero, fs);
                            cxArrFilter *= cxArrTotalPoleZ.Polinomial(singleFilters[0].A1, singleFilters[0].A2, singleFilters[0].B0, singleFilters[0].B1, singleFilters[0].B2, cxArrSinglePoleZ, cxArrDoublePoleZ);

                        }
                    }
                    // Second and Second Order B.H.P.F (if order is 8).
                    else if (order == 8)
                    {
                        for (int i = 0; i < 2; i++)
                        {

                            singleFilters[i] = FilterMath.ButterWorthHighPassHigherOrder(frequency, setZero, fs, 4, i);
                            cxArrFilter *= cxArrTotalPoleZ.Polinomial(singleFilters[i].A1, singleFilters[i].A2, singleFilters[i].B0, singleFilters[i].B1, singleFilters[i].B2, cxArrSinglePoleZ, cxArrDoublePoleZ);
                            setZero = 0;

                        }
                        for (int i = 2; i < 4; i++)
                        {
                            singleFilters[i] = FilterMath.ButterWorthHighPassHigherOrder(frequency, setZero, fs, 4, i-2);
                            cxArrFilter *= cxArrTotalPoleZ.Polinomial(singleFilters[i].A1, singleFilters[i].A2, singleFilters[i].B0, singleFilters[i].B1, singleFilters[i].B2, cxArrSinglePoleZ, cxArrDoublePoleZ);
                            setZero = 0;
                        }
                    }
                    break;
                // Case 2 uses a single cascade: order 2 is one ButterWorthLowPass stage, order 3
                // is one third-order section plus one first-order stage, and order 4 is the two
                // sections of the fourth-order set.
                case 2:
                    // First Order TRUE Butterworth L.P.F
                    if (order == 2)
                    {
                        singleFilters[0] = FilterMath.ButterWorthLowPass(frequency, setZero, fs);
                        cxArrFilter *= cxArrTotalPoleZ.Polinomial(singleFilters[0].A1, singleFilters[0].A2, singleFilters[0].B0, singleFilters[0].B1, singleFilters[0].B2, cxArrSinglePoleZ, cxArrDoublePoleZ);
                    }
                    // First and Second Order TRUE Butterworth L.P.F
                    else if (order == 3)
                    {
                        // The first-order stage that follows gets setZero already set to 0, so the
                        // gain is applied only through this section.
                        singleFilters[0] = FilterMath.ButterWorthLowPassHigherOrder(frequency, setZero, fs, 3, 0);
                        cxArrFilter *= cxArrTotalPoleZ.Polinomial(singleFilters[0].A1, singleFilters[0].A2, singleFilters[0].B0, singleFilters[0].B1, singleFilters[0].B2, cxArrSinglePoleZ, cxArrDoublePoleZ);
                        setZero = 0;
                        singleFilters[0] = (FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Lowpass, setZero, fs);
                        cxArrFilter *= cxArrTotalPoleZ.Polinomial(singleFilters[0].A1, singleFilters[0].A2, singleFilters[0].B0, singleFilters[0].B1, singleFilters[0].B2, cxArrSinglePoleZ, cxArrDoublePoleZ);
                    }
                    // Second and Second Order TRUE Butterworth L.P.F
                    else if (order == 4)
                    {
                        for (int i = 0; i < 2; i++)
                        {                            
                            singleFilters[i] = FilterMath.ButterWorthLowPassHigherOrder(frequency, setZero, fs, 4, i);
                            cxArrFilter *= cxArrTotalPoleZ.Polinomial(singleFilters[i].A1, singleFilters[i].A2, singleFilters[i].B0, singleFilters[i].B1, singleFilters[i].B2, cxArrSinglePoleZ, cxArrDoublePoleZ);
                            setZero = 0;
                        }
                    }
                    break;
                // High-pass mirror of case 2.
                case 3:
                    // First Order TRUE Butterworth H.P.F
                    if (order == 2)
                    {
                        singleFilters[0] = FilterMath.ButterWorthHighPass(frequency, setZero, fs);
                        cxArrFilter *= cxArrTotalPoleZ.Polinomial(singleFilters[0].A1, singleFilters[0].A2, singleFilters[0].B0, singleFilters[0].B1, singleFilters[0].B2, cxArrSinglePoleZ, cxArrDoublePoleZ);
                    }
                    // First and Second Order TRUE Butterworth H.P.F
                    else if (order == 3)
                    {
                        singleFilters[0] = FilterMath.ButterWorthHighPassHigherOrder(frequency, setZero, fs, 3, 0);
                        cxArrFilter *= cxArrTotalPoleZ.Polinomial(singleFilters[0].A1, singleFilters[0].A2, singleFilters[0].B0, singleFilters[0].B1, singleFilters[0].B2, cxArrSinglePoleZ, cxArrDoublePoleZ);
                        setZero = 0;
                        singleFilters[0] = (FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Highpass, setZero, fs);
                        cxArrFilter *= cxArrTotalPoleZ.Polinomial(singleFilters[0].A1, singleFilters[0].A2, singleFilters[0].B0, singleFilters[0].B1, singleFilters[0].B2, cxArrSinglePoleZ, cxArrDoublePoleZ);
                    }
                    // Second and Second Order TRUE Butterworth H.P.F
                    else if (order == 4)
                    {
                        for (int i = 0; i < 2; i++)
                        {                            
                            singleFilters[i] = FilterMath.ButterWorthHighPassHigherOrder(frequency, setZero, fs, 4, i);
                            cxArrFilter *= cxArrTotalPoleZ.Polinomial(singleFilters[i].A1, singleFilters[i].A2, singleFilters[i].B0, singleFilters[i].B1, singleFilters[i].B2, cxArrSinglePoleZ, cxArrDoublePoleZ);
                            setZero = 0;
                        }
                    }
                    break;
                // Case 4 is built from BesselLowPass: one stage for order 2, two stages for order
                // 4. Order 3 adds a stage from ButterFirstOrderFilters.
                case 4:
                    if (order == 2)
                    {                        
                        singleFilters[0] = FilterMath.BesselLowPass(frequency, setZero, fs);
                        cxArrFilter *= cxArrTotalPoleZ.Polinomial(singleFilters[0].A1, singleFilters[0].A2, singleFilters[0].B0, singleFilters[0].B1, singleFilters[0].B2, cxArrSinglePoleZ, cxArrDoublePoleZ);                        
                    }
                    else if (order == 3)
                    {
                        singleFilters[0] = FilterMath.BesselLowPass(frequency, setZero, fs);
                        cxArrFilter *= cxArrTotalPoleZ.Polinomial(singleFilters[0].A1, singleFilters[0].A2, singleFilters[0].B0, singleFilters[0].B1, singleFilters[0].B2, cxArrSinglePoleZ, cxArrDoublePoleZ);
                        setZero = 0;
                        // This stage's coefficients come from ButterFirstOrderFilters instead of a
                        // single first-order call. Both of its gain arguments are the setZero
                        // value that was just reset to 0.
                        singleFilters[0] = FilterMath.ButterFirstOrderFilters(frequency, EFirstOrderFilterType.Lowpass, frequency, EFirstOrderFilterType.Highpass, setZero, setZero, true, false, fs);
                        cxArrFilter *= cxArrTotalPoleZ.Polinomial(singleFilters[0].A1, singleFilters[0].A2, singleFilters[0].B0, singleFilters[0].B1, singleFilters[0].B2, cxArrSinglePoleZ, cxArrDoublePoleZ);
                    }
                    else if (order == 4)
                    {
                        for (int i = 0; i < 2; i++)
                        {
                            singleFilters[i] = FilterMath.BesselLowPass(frequency, setZero, fs);
                            cxArrFilter *= cxArrTotalPoleZ.Polinomial(singleFilters[i].A1, singleFilters[i].A2, singleFilters[i].B0, singleFilters[i].B1, singleFilters[i].B2, cxArrSinglePoleZ, cxArrDoublePoleZ);
                            setZero = 0;
                        }
                    }
                    break;
                // High-pass mirror of case 4, built from BesselHighPass.
                case 5:
                    if (order == 2)
                    {
                        singleFilters[0] = FilterMath.BesselHighPass(frequency, setZero, fs);
                        cxArrFilter *= cxArrTotalPoleZ.Polinomial(singleFilters[0].A1, singleFilters[0].A2, singleFilters[0].B0, singleFilters[0].B1, singleFilters[0].B2, cxArrSinglePoleZ, cxArrDoublePoleZ);
                    }
                    else if (order == 3)
                    {
                        singleFilters[0] = FilterMath.BesselHighPass(frequency, setZero, fs);
                        cxArrFilter *= cxArrTotalPoleZ.Polinomial(singleFilters[0].A1, singleFilters[0].A2, singleFilters[0].B0, singleFilters[0].B1, singleFilters[0].B2, cxArrSinglePoleZ, cxArrDoublePoleZ);
                        setZero = 0;
                        singleFilters[0] = FilterMath.ButterFirstOrderFilters(frequency, EFirstOrderFilterType.Highpass, frequency, EFirstOrderFilterType.Highpass, setZero, setZero, true, false, fs);
                        cxArrFilter *= cxArrTotalPoleZ.Polinomial(singleFilters[0].A1, singleFilters[0].A2, singleFilters[0].B0, singleFilters[0].B1, singleFilters[0].B2, cxArrSinglePoleZ, cxArrDoublePoleZ);
                    }
                    else if (order == 4)
                    {
                        for (int i = 0; i < 2; i++)
                        {
                            singleFilters[i] = FilterMath.BesselHighPass(frequency, setZero, fs);
                            cxArrFilter *= cxArrTotalPoleZ.Polinomial(singleFilters[i].A1, singleFilters[i].A2, singleFilters[i].B0, singleFilters[i].B1, singleFilters[i].B2, cxArrSinglePoleZ, cxArrDoublePoleZ);
                            setZero = 0;
                        }
                    }
                    break;
            }
            // The caller turns this array into plot points and may also store it in a shared band
            // slot.
            return cxArrFilter;
        }
        /// <summary>
        /// Computes one filter, stores it in the shared slot chosen by FilterIndex when FilterIndex
        /// is 1 to 4, and converts it into chart points. Callers that need only the stored array,
        /// such as the mid stages in PlotCurveWrapper, discard the returned points.
        /// </summary>
        ChartValues<XPoint> ComputeBiquadAndPlot(double fs, int Type, int order, double frequency, double QFactor, double db, double setZero)
        {
            ComplexArray filter = plotFilter(fs, Type, order, frequency, QFactor, db, setZero);

            // Set it as "Filter" Global Variable for calculating Graph Equalizer and Plotting.
            if (FilterIndex == 1)
                cxArrLowFIR = filter;
            else if (FilterIndex == 2)
                cxArrMidLowFIR = filter;
            else if (FilterIndex == 3)
                cxArrMidHighFIR = filter;
            else if (FilterIndex == 4)
                cxArrHighFIR = filter;

            // Each point pairs the value at wArray[i] with the magnitude AbsArray[i]. The X value
            // goes through the log mapper set up in InitCurves.
            ChartValues<XPoint> result = new ChartValues<XPoint>();

            // For each point on the curve Add to Chart Values.
            for (int i = 0; i < filter.wArray.Length; i++)
                result.Add(new XPoint(filter.wArray[i], filter.AbsArray[i]));

            return result;
        }

        /// <summary>
        /// Turns the filter type name into a family and order, then hands off to
        /// ComputeBiquadAndPlot. Example: "(BW LPF) Butterworth 12 dB" gives Type 0, or 1 when
        /// LowMidGraph is set, and order 4, which is two ButterWorthLowPass stages. A name that
        /// matches none of the literals leaves Type 0 and order 0, so plotFilter multiplies in no
        /// stage.
        /// </summary>
        ChartValues<XPoint> GeneratePoints(double fs, string type, double cutFrequency, double QFactor, double db, double setZero)
        {
            int Type = 0, order = 0;
            string filterType = type;
            // Removes any text after "dB" before matching, so the names
            // compared below must equal the literal strings after this replacement.
            string repExp = @"(?<=dB)(.*)";
            // The lookbehind matches from just after the first "dB" to the end of the string, so
            // "...Butterworth 18 dB" followed by more text becomes "...Butterworth 18 dB". Names
            // without "dB", such as "(BW LPF) Gaussian", are left unchanged.
            filterType = System.Text.RegularExpressions.Regex.Replace(filterType, repExp, "");                              

            // Calculate Filter Type -> the high pass variant of each family is used for the graph flagged as LowMidGraph.
            if (filterType == "(BW LPF) Butterworth 6 dB" || filterType == "(BW LPF) Butterworth 12 dB" || filterType == "(BW LPF) Chebychev" || filterType == "(BW LPF) Legendre")
            {
                // Group 0/1: 6 dB, 12 dB, Chebychev and Legendre. They use plotFilter's
                // doubled-stage branches, so their orders are 2, 4, 6 and 8.
                Type = 0;
                if (LowMidGraph)
                    Type = 1;
            }                
            if (filterType == "(BW LPF) Butterworth 18 dB" || filterType == "(BW LPF) Butterworth 24 dB" || filterType == "(BW LPF) Gaussian")
            {
                Type = 2;
                if (LowMidGraph)
                    Type = 3;
            }                
            if (filterType == "(BW LPF) Butterworth 30 dB" || filterType == "(BW LPF) Linkwitz-Riley 36dB" || filterType == "(BW LPF) Bessel 30 dB")
            {
                Type = 4;
                if (LowMidGraph)
                    Type = 5;
            }

            // Calculate Filter Order.
            if (filterType == "(BW LPF) Butterworth 6 dB" || filterType == "(BW LPF) Butterworth 18 dB" || filterType == "(BW LPF) Butterworth 30 dB")
                order = 2;

            // Order 3 selects the branches that add a third-order section to a first-order stage,
            // as in plotFilter cases 2 to 5.
            if (filterType == "(BW LPF) Butterworth 24 dB" || filterType == "(BW LPF) Linkwitz-Riley 36dB")
                order = 3;

            if (filterType == "(BW LPF) Butterworth 12 dB" || filterType == "(BW LPF) Gaussian" || filterType == "(BW LPF) Bessel 30 dB")
                order = 4;

            // Orders 6 and 8 exist only in plotFilter cases 0 and 1. That is why only Chebychev
            // and Legendre, both in group 0/1, use them.
            if (filterType == "(BW LPF) Chebychev")
                order = 6;

            if (filterType == "(BW LPF) Legendre")
                order = 8;

            // Calculate Graph Points and Plot.
            return ComputeBiquadAndPlot(fs, Type, order, cutFrequency, QFactor, db,setZero);

        }
        
        #region Plotting Individual Curves
                    
        /// <summary>
        /// Recomputes one band. 1 is low, 2 is mid, 3 is high. The order of steps matters:
        /// FilterIndex and LowMidGraph must be set before each GeneratePoints call, because both
        /// are read from fields and not passed as arguments. Any exception thrown during plotting
        /// is caught here and discarded, so the chart keeps its previous curves.
        /// </summary>
        public void PlotCurveWrapper(int filterIndex)
        {
            try
            {
                switch (filterIndex)
                {
                    // First Graph
                    case 1:
                        LowMidGraph = false;
                        FilterIndex = 1;
                        // Low band: low-pass variant, stored in cxArrLowFIR. Its points become the
                        // low curve. Then the total is rebuilt.
                        this.curveLow.Values = GeneratePoints(44100, ViewModel.LowFilterType, ViewModel.LowFrequency, 0.71, 0, ViewModel.LowGain);

                        GetCombinedFilter();
                        break;

                    // Mid Graphs
                    case 2:
                        // The mid-low stage uses the high-pass variant. It sets the lower edge of
                        // the mid band.
                        LowMidGraph = true;

                        FilterIndex = 2;
                        // Each of the two mid stages receives half of MidGain. The returned points
                        // are discarded, and only the stored cxArrMidLowFIR is used.
                        GeneratePoints(44100, ViewModel.MidLowFilterType, ViewModel.MidLowFrequency, 0.71, 0, ViewModel.MidGain/2);

                        // The mid-high stage uses the low-pass variant, which sets the upper edge
                        // of the mid band, and is stored in slot 3.
                        LowMidGraph = false;
                        FilterIndex = 3;
                        GeneratePoints(44100, ViewModel.MidHighFilterType, ViewModel.MidHighFrequency, 0.71, 0, ViewModel.MidGain / 2);

                        // Multiplies the two mid stages, draws the mid curve, and rebuilds the
                        // total.
                        GraphMidResponse();
                        break;

                    // Third Graph
                    case 3:
                        // High band: high-pass variant, stored in cxArrHighFIR through FilterIndex
                        // 4.
                        LowMidGraph = true;

                        FilterIndex = 4;
                        this.curveHigh.Values = GeneratePoints(44100, ViewModel.HighFilterType, ViewModel.HighFrequency, 0.71, 0, ViewModel.HighGain);

                        GetCombinedFilter();
                        break;

                }

                // Reset so that a later call to ComputeBiquadAndPlot without a set index
                // overwrites no band array.
                FilterIndex = -1;
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Rebuilds the combined curve as the point-by-point complex sum of the low, mid and high
        /// arrays. This relies on all of them sharing the 200-point grid built in InitCurves and
        /// plotFilter.
        /// </summary>
        public void GetCombinedFilter()
        {                        
            ComplexArray graph = new ComplexArray(new FrequencyArray(44100, numValuesGraph, EFrequencyArrayType.Linear, curveResolution, Math.Floor(22050.0 - 0.5)), 0, "Graph");
            ChartValues<XPoint> response = new ChartValues<XPoint>();
            
            int lp, hp;

            // Inverting polarity multiplies that band's complex values by -1 before the sum, so
            // where bands overlap their contributions subtract instead of add. The mid band has no
            // polarity setting and is always added as is.
            if (ViewModel.LowInvertPolarity == true)            
                lp = -1;            
            else
                lp = 1;
            
            if (ViewModel.HighInvertPolarity == true)
                hp = -1;            
            else
                hp = 1;

            // The loop runs numValuesGraph times, so every band array must have at least that many
            // entries.
            for (int i = 0; i < numValuesGraph; i++)
            {
                // Combining Complex Array Values of Frequency Points on the Graph. //
                graph.Array[i] = (lp * cxArrLowFIR.Array[i]) + (hp * cxArrHighFIR.Array[i]) + cxArrMidFIR.Array[i];
                // graph was built on the same grid, so wArray[i] is the frequency that matches
                // index i in the band arrays.
                response.Add(new XPoint(graph.wArray[i], graph.AbsArray[i]));
               
            }            
            this.curveCombined.Values = response;
        }

        /// <summary>
        /// Forms the mid band as the product of its high-pass and low-pass stages, giving a
        /// band-pass shape. The product is written point by point into the shared cxArrMidFIR,
        /// which must happen before GetCombinedFilter reads it.
        /// </summary>
        void GraphMidResponse()
        {
            ChartValues<XPoint> response = new ChartValues<XPoint>();
            // Overwrites cxArrMidFIR in place instead of replacing it, so the array object created
            // in InitCurves stays the one GetCombinedFilter reads.
            for (int i = 0; i < numValuesGraph; i++)
            {                
                // Taking the product of two filters as both values are already squared in BiQuad.                
                cxArrMidFIR.Array[i] =  cxArrMidLowFIR.Array[i]*cxArrMidHighFIR.Array[i];             
                response.Add(new XPoint(cxArrMidFIR.wArray[i], cxArrMidFIR.AbsArray[i]));                
             }           
            this.curveMid.Values = response;
            // Called last so that the total reflects the mid product just written.
            GetCombinedFilter();           
        }
        #endregion
        
        #region UI

        // close button event handler        
        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handle being dragged: 0 and 1 are series A, 2 and 3 are series B, and -1 means none.
        /// </summary>
        private int saveIndex;
        private ObservablePoint pixel;
        /// <summary>
        /// Set when a click lands on a handle. While it is set, mouse moves with the left button
        /// down move that handle.
        /// </summary>
        private bool editPointPressed;

        /// <summary>
        /// Finds the handle under a chart click. The X value is turned back into Hz by raising 10
        /// to the axis value. For example, axis value 3 gives 1000 Hz, and a handle at 1003 Hz
        /// matches because it is less than 5 Hz away. Y must equal the handle's gain exactly.
        /// </summary>
        private void ChartClicked(object sender, ChartPoint Value)
        {
            pixel = new ObservablePoint(
                (int) Math.Pow(10, Value.X),
                Value.Y);
            
            var pixelTemp = Extentions.ConvertToPixels(chartCrossover, new Point(Value.X,Value.Y),0,0);
            
            // Series A is checked first, then series B. If handles in both series match, the
            // series B index is the one kept.
            for(int i=0;i< ViewModel.SeriesFrequencyPointsA.Count;i++)
            {
                if (Math.Abs(pixel.X - ViewModel.SeriesFrequencyPointsA[i].X) < 5
                    && pixel.Y == ViewModel.SeriesFrequencyPointsA[i].Y)
                {
                    editPointPressed = true;
                    saveIndex = i;                    
                    break;
                }
            }

            for (int i = 0; i < ViewModel.SeriesFrequencyPointsB.Count; i++)
            {
                if (Math.Abs(pixel.X - ViewModel.SeriesFrequencyPointsB[i].X) < 5
                    && pixel.Y == ViewModel.SeriesFrequencyPointsB[i].Y)
                {
                    editPointPressed = true;
                    // Adds 2 so that series B handles map to indexes 2 and 3, matching the
                    // branches in chartCrossover_PreviewMouseMove.
                    saveIndex = i+2;
                    break;
                }
            }
        }

        /// <summary>
        /// Releasing the mouse ends a drag, so later moves change nothing until another handle is
        /// clicked.
        /// </summary>
        private void chartCrossover_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            editPointPressed = false;
            saveIndex = -1;
        }
        /// <summary>
        /// While a handle is held, converts the cursor to a frequency and writes it to the matching
        /// view model property. That assignment leads back into PropertyChanged and redraws the
        /// band.
        /// </summary>
        private void chartCrossover_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                if (editPointPressed == true)
                {
                    var cart = (CartesianChart)sender;
                    var pos = e.GetPosition(cart);
                    var position = Extentions.ConvertToChartValues(chartCrossover, pos,0,0);                                        
                    // Converts the log axis value back to Hz, cut to a whole number. Moves that
                    // land outside the open range 10 to 96000 Hz are ignored.
                    position.X = (int)Math.Pow(10, position.X);

                    if (position.X < 96000 && position.X > 10)
                    {                       
                        if (saveIndex == 0)
                        {
                            // When the pair is linked, the partner handle is shifted by the same
                            // pixel distance the cursor moved from the dragged handle. On the log
                            // axis this moves both frequencies by the same ratio, so the gap
                            // between them in octaves stays the same.
                            if (ViewModel.LinkLowMidFilters == true)
                            {
                                var p = Extentions.ConvertToPixels(chartCrossover, new Point((Math.Log(ViewModel.LowFrequency, ViewModel.Base)), ViewModel.LowGain), 0, 0);
                                var pixelX = pos.X - p.X;
                                
                                var p2 = Extentions.ConvertToPixels(chartCrossover, new Point((Math.Log(ViewModel.MidLowFrequency, ViewModel.Base)), ViewModel.MidGain), 0, 0);
                                // pixelX is the horizontal pixel distance from the dragged
                                // handle's current position to the cursor, added to the partner's
                                // pixel position.
                                p2.X += pixelX;

                                p2 = Extentions.ConvertToChartValues(chartCrossover, p2, 0, 0);
                                p2.X = (int)Math.Pow(10, p2.X);

                                // The partner has its own range check, 11 to 96000 Hz. If it falls
                                // outside, the method returns and neither handle moves, so the
                                // linked pair never separates.
                                if (p2.X < 96000 && p2.X > 11)
                                    ViewModel.MidLowFrequency = p2.X;
                                else
                                    return;
                            }

                            // The partner is assigned first and the dragged handle second. Each
                            // assignment can trigger its own replot.
                            ViewModel.LowFrequency = (int)position.X;
                        }
                        // Handle 1 (mid-low) mirrors handle 0, with the low handle as its linked
                        // partner.
                        if (saveIndex == 1)
                        {
                            if (ViewModel.LinkLowMidFilters == true)
                            {
                                var p = Extentions.ConvertToPixels(chartCrossover, new Point((Math.Log(ViewModel.MidLowFrequency, ViewModel.Base)), ViewModel.MidGain), 0, 0);
                                var pixelX = pos.X - p.X;
                                
                                var p2 = Extentions.ConvertToPixels(chartCrossover, new Point((Math.Log(ViewModel.LowFrequency, ViewModel.Base)), ViewModel.LowGain), 0, 0);
                                p2.X += pixelX;

                                p2 = Extentions.ConvertToChartValues(chartCrossover, p2, 0, 0);
                                p2.X = (int)Math.Pow(10, p2.X);

                                if (p2.X < 96000 && p2.X > 11)
                                    ViewModel.LowFrequency = p2.X;
                                else
                                    return;
                            }

                            ViewModel.MidLowFrequency = (int)position.X;
                        }

                        // Handles 2 and 3 apply the same logic to the mid-high and high pair,
                        // linked through LinkMidHighFilters.
                        if (saveIndex == 2)
                        {
                            if (ViewModel.LinkMidHighFilters == true)
                            {
                                var p = Extentions.ConvertToPixels(chartCrossover, new Point((Math.Log(ViewModel.MidHighFrequency, ViewModel.Base)), ViewModel.MidGain), 0, 0);
                                var pixelX = pos.X - p.X;
                                
                                var p2 = Extentions.ConvertToPixels(chartCrossover, new Point((Math.Log(ViewModel.HighFrequency, ViewModel.Base)), ViewModel.HighGain), 0, 0);
                                p2.X += pixelX;

                                p2 = Extentions.ConvertToChartValues(chartCrossover, p2, 0, 0);
                                p2.X = (int)Math.Pow(10, p2.X);

                                if (p2.X < 96000 && p2.X > 11)
                                    ViewModel.HighFrequency = p2.X;
                                else
                                    return;
                            }
                            ViewModel.MidHighFrequency = (int)position.X;
                        }
                        if (saveIndex == 3)
                        {
                            if (ViewModel.LinkMidHighFilters == true)
                            {
                                var p = Extentions.ConvertToPixels(chartCrossover, new Point((Math.Log(ViewModel.HighFrequency, ViewModel.Base)), ViewModel.HighGain), 0, 0);
                                var pixelX = pos.X - p.X;
                                
                                var p2 = Extentions.ConvertToPixels(chartCrossover, new Point((Math.Log(ViewModel.MidHighFrequency, ViewModel.Base)), ViewModel.MidGain), 0, 0);
                                p2.X += pixelX;

                                p2 = Extentions.ConvertToChartValues(chartCrossover, p2, 0, 0);
                                p2.X = (int)Math.Pow(10, p2.X);

                                if (p2.X < 96000 && p2.X > 11)
                                    ViewModel.MidHighFrequency = p2.X;
                                else
                                    return;
                            }
                            ViewModel.HighFrequency = (int)position.X;
                        }
                    }
                }
            }
        }

        private void PreviewMouseDownHandler(object sender, MouseButtonEventArgs e)
        {
            // Lets the borderless window be moved by dragging anywhere this handler is attached.
            base.OnMouseLeftButtonDown(e);
            this.DragMove();
        }
        private void minimize_Click(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }

        /// <summary>
        /// Recolors series A to show the link state: orange when low and mid are linked, cyan
        /// otherwise.
        /// </summary>
        private void LowMidLink_Click_1(object sender, RoutedEventArgs e)
        {
            // Collapsing the series, restyling it and then making it visible again forces the
            // chart to redraw the handles in the new color.
            this.pointSeriesA.Visibility = Visibility.Collapsed;
            
            if (ViewModel.LinkLowMidFilters == true)
            {
                this.pointSeriesA.PointForeground = Brushes.Orange;
                this.pointSeriesA.Stroke = Brushes.Orange;
            }
            else
            {
                this.pointSeriesA.PointForeground = Brushes.Cyan;
                this.pointSeriesA.Stroke = Brushes.Cyan; 
            }
            this.pointSeriesA.InvalidateVisual();
            this.pointSeriesA.Visibility = Visibility.Visible;

        }

        /// <summary>
        /// Same idea for series B: hot pink when mid and high are linked, cyan otherwise.
        /// </summary>
        private void MidHighLink_Click_1(object sender, RoutedEventArgs e)
        {
            this.pointSeriesB.Visibility = Visibility.Collapsed;
            if (ViewModel.LinkMidHighFilters == true)
            {
                this.pointSeriesB.PointForeground = Brushes.HotPink;
                this.pointSeriesB.Stroke = Brushes.HotPink;
            }
            else
            {
                this.pointSeriesB.PointForeground = Brushes.Cyan;
                this.pointSeriesB.Stroke = Brushes.Cyan;
            }
            this.pointSeriesB.Visibility =  Visibility.Visible;

        }
        #endregion        
        #endregion        
    }
}
