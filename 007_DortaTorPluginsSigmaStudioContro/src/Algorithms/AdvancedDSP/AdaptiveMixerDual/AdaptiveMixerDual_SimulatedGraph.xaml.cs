/*
 * Shows the simulated response of the detectors and mixer as a chart on a logarithmic frequency
 * axis. The constructor binds the window to the simulation view model, installs axis label
 * formatters and draws the first graph. Later changes to that view model either move the axis
 * limits or redraw the whole graph. Each redraw first rebuilds the panner and combined gain curves
 * from the mixer view model's chart points, then passes them with both transfer functions to the
 * response calculation and turns its results into line series.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AdvancedDSP.AdaptiveMixerDual
{
    using DortaTor.TypeDefinitions.Data;
    using LiveCharts;
    using LiveCharts.Configurations;
    using LiveCharts.Defaults;
    using LiveCharts.Events;
    using LiveCharts.Wpf;
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;

    /// <summary>
    /// This is the class which manages the simulation graph which shows 
    /// response of detectors and mixer. 
    /// </summary> 
    public partial class SimulatedGraph : Window
    {
        private SimulationGraphViewModel simViewModel;
        private AdaptiveMixerDualViewModel viewModel;
        private DortaTor.TypeDefinitions.Data.ComplexArray TransferFunction1 = new DortaTor.TypeDefinitions.Data.ComplexArray();
        private DortaTor.TypeDefinitions.Data.ComplexArray TransferFunction2 = new DortaTor.TypeDefinitions.Data.ComplexArray();
        private LiveCharts.Defaults.ObservablePoint[] Panner;
        private LiveCharts.Defaults.ObservablePoint[] Combined;

        public SimulatedGraph(SimulationGraphViewModel _simViewModel, AdaptiveMixerDualViewModel _viewModel)
        {
            this.simViewModel = _simViewModel;
            this.viewModel = _viewModel;
            InitializeComponent();
            this.DataContext = _simViewModel;

            simViewModel.FormatterX = (double value) =>
            {
                // Labels are plotted as logarithms, so the tick value is raised back to the base
                // before formatting; with Base 10 a tick at 1.30103 reads "20".
                return (Math.Pow(simViewModel.Base, (value))).ToString("#0");
            }
            ;

            simViewModel.FormatterY = (double value) =>
            {
                return value.ToString("#0");
            };

            simViewModel.PropertyChanged += OnPropertyChanged;
            // Unsubscribing on close means the view model's event no longer holds or calls this
            // window once it is gone.
            this.Closed += (sender, args) => simViewModel.PropertyChanged -= OnPropertyChanged;
            // Axis limits are set in the same log space used by the series mapper, rounded to ten
            // decimals; with Base 10 an XAxisMin of 20 gives 1.30103.
            this.xAxis.MinValue = Math.Round(((Math.Log(simViewModel.XAxisMin, simViewModel.Base))), 10);
            this.xAxis.MaxValue = Math.Round(((Math.Log(simViewModel.XAxisMax, simViewModel.Base))), 10);

            TransferFunction1 = simViewModel.TransferFunction1;
            TransferFunction2 = simViewModel.TransferFunction2;
            generateGraph(TransferFunction1, TransferFunction2);
        }
        
        /// <summary>
        /// This method is called whenever there is a change in Ui's interior values
        /// to calculate the graph.
        /// </summary>
        /// <param name="sender"> Object which sent the event </param>
        /// <param name="e"> Event arguments containing the name of the property </param>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Axis-limit properties only move the axis, timing and transfer-function properties
            // trigger a full redraw, and any other property name is ignored.
            switch (e.PropertyName)
            {
                case "XAxisMin":
                    this.xAxis.MinValue = Math.Round(((Math.Log(simViewModel.XAxisMin, simViewModel.Base))), 10);
                    break;
                case "XAxisMax":
                    this.xAxis.MaxValue = Math.Round(((Math.Log(simViewModel.XAxisMax, simViewModel.Base))), 10);
                    break;
                case "AttackMs":
                case "ReleaseMs":
                case "DecayMs":
                case "HoldMs":
                case "TransferFunction1":
                case "TransferFunction2":
                    TransferFunction1 = simViewModel.TransferFunction1;
                    TransferFunction2 = simViewModel.TransferFunction2;
                    generateGraph(TransferFunction1, TransferFunction2);
                    break;
            }

        }

        private void Close_Button_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
        
        private void TitleBar_MouseDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        /// <summary>
        /// This method is called after getting the changed value of any Property.
        /// To generate the graph which shows the simulated response of detecor
        /// and mixer.
        /// </summary>
        /// <param name="transferfunctioninput1"> The complex array of first 
        /// transfer function input. </param>
        /// <param name="transferfunctioninput2"> The complex array of second
        /// transfer function input. </param>
        public void generateGraph(DortaTor.TypeDefinitions.Data.ComplexArray transferfunctioninput1, DortaTor.TypeDefinitions.Data.ComplexArray transferfunctioninput2)
        {
            SimulatedResponseCalculation.SimulatedResponseGraphCalculation simObj = new SimulatedResponseCalculation.SimulatedResponseGraphCalculation();
            // Stands in for whichever transfer function input is null, so the calculation still
            // runs while the graph dock stays hidden.
            var defaultTransferFunction = new DortaTor.TypeDefinitions.Data.ComplexArray(new DortaTor.TypeDefinitions.Data.FrequencyArray(48000, 300, EFrequencyArrayType.Linear, 3, Math.Floor(23999.5)), 0, this.Uid);
            // Visible is set first and only a null input hides the dock, so a later redraw with
            // both inputs present shows it again.
            SimulatedGraphDock.Visibility = Visibility.Visible;
            if (transferfunctioninput1 == null)
            {
                SimulatedGraphDock.Visibility = Visibility.Hidden;
                transferfunctioninput1 = defaultTransferFunction;
            }
            if (transferfunctioninput2 == null)
            {
                SimulatedGraphDock.Visibility = Visibility.Hidden;
                transferfunctioninput2 = defaultTransferFunction;
            }
            // Has to run before GenerateGraphs, because it fills the Panner and Combined fields
            // that are passed in.
            CalculatePannerCompressorValues();
            var output = simObj.GenerateGraphs(transferfunctioninput1, transferfunctioninput2, simViewModel.NumStepsDetector, simViewModel.MinDetector, simViewModel.MaxDetector, simViewModel.IncludeDetector, Panner, Combined);
            // X values are mapped through a logarithm in the view model's base, which places the
            // points on the same scale as the axis limits.
            var positions = new SeriesCollection(Mappers.Xy<SimPoint>().X(cp => Math.Log(cp.X, simViewModel.Base)).Y(cp => cp.Y));
            var vals= new ObservableCollection<double>();
            for (int numOutput = 0; numOutput < output.Length; numOutput++)
            {
                var coordinateValues = new ChartValues<SimPoint>();
                double[] absoluteArray = output[numOutput].AbsArray;
                double[] wArray = output[numOutput].wArray;
                for (int i = 0; i < absoluteArray.Length; i++)
                {
                    // Both frequency and magnitude are rounded to one decimal place.
                    coordinateValues.Add(new SimPoint(Math.Round(wArray[i], 1), Math.Round(absoluteArray[i], 1)));

                }
                // The legend value is the second space-separated word of the series name, so a
                // name such as "X -20" yields -20; a name with fewer words or a non-numeric second
                // word throws.
                vals.Add(double.Parse(output[numOutput].SenderName.Split(' ')[1]));
                // Thickness drops by 0.1 per series, from 1.8 for the first to 1.5 for the fourth,
                // and StrokeColor must hold at least one entry per output.
                positions.Add(
                            new LineSeries
                            {
                                Values = coordinateValues,
                                Title = output[numOutput].SenderName,
                                Fill = Brushes.Transparent,
                                StrokeThickness = (1.8 - (numOutput * 0.1)),
                                PointGeometrySize = 0,
                                Stroke = (SolidColorBrush)new BrushConverter().ConvertFrom(simViewModel.StrokeColor[numOutput])
                            }
                            );
            }
            // Publishing both collections replaces the whole chart and its legend values rather
            // than editing them in place.
            simViewModel.DetectorStepVal = vals;
            simViewModel.Series = positions;

        }

        /// <summary>
        /// This method fits a curve through the panner points and derives
        /// the combined gain values from it.
        /// </summary>
        private void CalculatePannerCompressorValues()
        {
            // The mixer's chart points are copied into new point objects, so fitting the curve
            // does not alter the points shown in the mixer view.
            int count = viewModel.CoordinatesChartValues.Count;
            LiveCharts.Defaults.ObservablePoint[] panningPoints = new LiveCharts.Defaults.ObservablePoint[count];

            for (int i = 0; i < count; i++)
            {
                panningPoints[i] = new LiveCharts.Defaults.ObservablePoint(viewModel.CoordinatesChartValues[i].X, viewModel.CoordinatesChartValues[i].Y);
            }

            LiveCharts.Defaults.ObservablePoint[] curveFit1;
            if (viewModel.SoftKnee)
            {
                // Soft knee and hard knee differ only in the second argument; both ask for 33
                // fitted points.
                curveFit1 = MathCurves.SoftCurve(panningPoints, 65, 0, 33);
                if (double.IsNaN(curveFit1[0].Y)){
                    // A NaN at the first fitted point is replaced with the first input point's Y
                    // value.
                    curveFit1[0].Y = panningPoints[0].Y;
                }
                
            }
            else
            {
                curveFit1 = MathCurves.SoftCurve(panningPoints, 1, 0, 33);
                if (double.IsNaN(curveFit1[0].Y))
                {
                    curveFit1[0].Y = panningPoints[0].Y;
                }
            }

            // Panner is sized for the 33 points requested from the curve fit.
            Panner = new ObservablePoint[33];
            for (int i = 0; i < curveFit1.Length; i++)
            {
                Panner[i] = new LiveCharts.Defaults.ObservablePoint(curveFit1[i].X, curveFit1[i].Y);
            }

            Combined = new LiveCharts.Defaults.ObservablePoint[33];
            for (int i = 0; i < Panner.Length; i++)
            {
                var temp1 = Math.Pow(10, (Panner[i].Y / 20));
                // The combined gain is the complement of the panner gain in linear terms; Y = -6
                // dB gives 10^(-0.3) ≈ 0.501, so 1 - 0.501 = 0.499 and 20·log10 gives about -6.04
                // dB.
                Combined[i] = new LiveCharts.Defaults.ObservablePoint(Panner[i].X, (20 * Math.Log10(1.0 - temp1)));
         
                // A panner gain of 0 dB makes 1 - 1 = 0, and log10(0) is negative infinity, so the
                // floor of -90 dB keeps the value finite.
                if (Combined[i].Y < -90)
                {
                    Combined[i].Y = -90;
                }
            }
        }

        private void minimize_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }
    }
}
