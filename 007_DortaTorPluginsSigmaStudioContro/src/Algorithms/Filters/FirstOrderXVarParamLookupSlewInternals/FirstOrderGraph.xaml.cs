/*
 * Draws the magnitude responses of a family of first-order lowpass or highpass filters in a chart
 * window. OnDataChanger spaces NoOfCurves cutoff frequencies between FrequencyMin and FrequencyMax
 * on a log scale, asks Calculator for the points of each curve, and swaps in a whole new series
 * collection. The window listens to the shared view model and redraws when one of the plotted
 * parameters changes, and it widens the logarithmic x axis when FrequencyMax grows past 8000. It
 * unsubscribes on close, so a closed window stops reacting to the view model.
 */
using DortaTor.TypeDefinitions.Data;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using LiveCharts;
using LiveCharts.Configurations;
using LiveCharts.Defaults;
using LiveCharts.Wpf;
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Modules;
using System.Windows.Media;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.FirstOrderXVarParamLookupSlewInternals
{
    /// <summary>
    /// Interaction logic for FirstOrderGraph.xaml
    /// </summary>
    public partial class FirstOrderGraph : Window
    {
        #region Declarations        
        /// <summary>
        /// Number of grid points computed for each curve.
        /// </summary>
        private const int DEFAULT_FRQ_ARRAY_SIZE = 150;
        private FirstOrderViewModel viewModel;
        /// <summary>
        /// FrequencyMax threshold above which the x axis grows past its default maximum of 4, in
        /// log10 units.
        /// </summary>
        double MAX_LOGERITHMIC_VALUE = 8000;
        /// <summary>
        /// Added to FrequencyMax before taking log10, so the axis ends a little past the highest
        /// cutoff.
        /// </summary>
        double ADVANCE_OFFSET_VALUE = 2000;
        #endregion
        #region Constructor
        public FirstOrderGraph(FirstOrderViewModel _viewModel)
        {
            InitializeComponent();
            viewModel = _viewModel;
            this.DataContext = _viewModel;
            viewModel.PropertyChanged += viewModel_PropertyChanged;
            // The view model outlives this window, so the handler is detached on close; otherwise
            // a closed window would keep recomputing curves on every change.
            this.Closed += (sender, args) => viewModel.PropertyChanged -= viewModel_PropertyChanged;
            OnDataChanger();
            // The axis is in log10 units because of the chart mapper. For FrequencyMax 20000 the
            // limit becomes round(log10(22000), 1) = 4.3, while any value up to 8000 keeps it at
            // 4.
            if (viewModel.FrequencyMax > MAX_LOGERITHMIC_VALUE)
            {
                xaxisCtrl.MaxValue = Math.Round(Math.Log10(viewModel.FrequencyMax + ADVANCE_OFFSET_VALUE),1);
            }
            else
            {
                xaxisCtrl.MaxValue = 4;
            }
        }
        #endregion
        #region PropertyChanged

        private void viewModel_PropertyChanged(object a, PropertyChangedEventArgs b)
        {
            // Only these six properties affect the curves; changes to SlewStep,
            // FrequencyMaxMinus1, Base or the formatters do not trigger a redraw.
            if (((b.PropertyName == "FrequencyMin") || (b.PropertyName == "NoOfCurves")
                || (b.PropertyName == "FilterSubType") || (b.PropertyName == "FrequencyMax")
                || (b.PropertyName == "Gain") || (b.PropertyName == "FS"))) 
            {

                // Applies the same axis rule as the constructor before the curves are rebuilt.
                if ((b.PropertyName == "FrequencyMax")) 
                {
                    if (viewModel.FrequencyMax > MAX_LOGERITHMIC_VALUE)
                    {
                        xaxisCtrl.MaxValue = Math.Round(Math.Log10(viewModel.FrequencyMax + ADVANCE_OFFSET_VALUE), 1);
                    }
                    else
                    {
                        xaxisCtrl.MaxValue = 4;
                    }
                } 
                OnDataChanger();
            }
        }
        #endregion
        #region Functions
        /// <summary>
        /// Builds the points of one curve. The coefficients for cutoff fc, gain and sample rate FS
        /// are evaluated over a linear frequency grid, and each point pairs a grid value from
        /// wArray with its magnitude from AbsArray.
        /// </summary>
        private ChartValues<ObservablePoint> Calculator(double FS, double fc, double Gain)
        {
            FirstOrderCoefficients actual = null;

            // Only the exact string 1ST LOWPASS selects a lowpass; every other value, including an
            // unknown one, is treated as a highpass.
            if (viewModel.FilterSubType == "1ST LOWPASS")
            {
                actual = FilterMath.FirstOrderFilter(fc, EFirstOrderFilterType.Lowpass, Gain, FS);
            }
            else
            {
                actual = FilterMath.FirstOrderFilter(fc, EFirstOrderFilterType.Highpass, Gain, FS);
            }
            // For FS 48000 this is floor(47999 / 2) = 23999, just under half the sample rate.
            var frequencySize = Math.Floor((FS - 1) / 2);

            const double sizeAddFactor = 2;
            var frequencyArrayType_2 = new FrequencyArray(FS, DEFAULT_FRQ_ARRAY_SIZE, EFrequencyArrayType.Linear, sizeAddFactor, frequencySize);

            ComplexArray fi = new ComplexArray(frequencyArrayType_2, -1, Name);

            ComplexArray z_1_magnitudeResponseArray = new ComplexArray(frequencyArrayType_2, Name);

            ComplexArray magnitudeResponseArray = new ComplexArray(frequencyArrayType_2, 0, Name);

            magnitudeResponseArray = new ComplexArray(frequencyArrayType_2, 0, Name);
            if (actual != null)
            {
                // When FilterMath returns null, the array stays as built with 0 and is not
                // multiplied by the polynomial evaluation.
                magnitudeResponseArray = magnitudeResponseArray * z_1_magnitudeResponseArray.Polinomial(-(actual.A1), 0, actual.B0, actual.B1, 0, fi, null);
            }

            var chartValues = new ChartValues<ObservablePoint>();
            for (int i = 0; i < frequencyArrayType_2.Size; i++)
            {
                // X values pass through the log10 mapper set in OnDataChanger, so they are placed
                // on a logarithmic axis.
                chartValues.Add(new ObservablePoint(magnitudeResponseArray.wArray[i], magnitudeResponseArray.AbsArray[i]));
            }
            return chartValues;
        }

        private void OnDataChanger()
        {
            // With no subtype selected the method returns without touching the chart, so any
            // earlier curves stay on screen.
            if (!String.IsNullOrEmpty(viewModel.FilterSubType))
            {
                // The mapper plots log10 of each X value, which is why the axis limits are set as
                // exponents.
                var seriesCollection = new SeriesCollection(Mappers.Xy<ObservablePoint>().X(point => Math.Log(point.X, 10)).Y(point => point.Y));
              
                    if (viewModel.FilterSubType == "1ST LOWPASS")
                    {
                        // Cutoffs are spaced evenly in log10 from FrequencyMin up to FrequencyMax.
                        // With 100, 300 and 4 curves the step is about 0.159 decades, giving
                        // cutoffs near 100, 144, 208 and 300 Hz. NoOfCurves of 1 uses a divisor
                        // of one, giving a single curve at FrequencyMin.
                        var divideValue = (Math.Log10(viewModel.FrequencyMax) - Math.Log10(viewModel.FrequencyMin)) / Math.Max(1, viewModel.NoOfCurves - 1);

                        // NoOfCurves is a double, so the loop count rounds up: 2.5 draws 3 curves,
                        // and 0 or less draws none, which leaves an empty chart.
                        for (int i = 0; i < viewModel.NoOfCurves; i++)
                        {
                            var FilterFc = Math.Pow(10, Math.Log10(viewModel.FrequencyMin) + divideValue * i);
                            seriesCollection.Add(
                                new LineSeries { 
                                    Values = Calculator(viewModel.FS, FilterFc, viewModel.Gain), Fill = Brushes.Transparent,
                                    StrokeThickness = 1.5, PointGeometrySize = 0,
                                    Stroke = (SolidColorBrush)new BrushConverter().ConvertFrom("#207fc7")
                                });
                         
                        }
                    }
                    else
                    {
                        // The highpass branch steps downward from FrequencyMax. With 100, 300 and
                        // 4 curves the cutoffs run near 300, 208, 144 and 100, the same set as the
                        // lowpass branch in reverse order.
                        var divideValue = (Math.Log10(viewModel.FrequencyMin) - Math.Log10(viewModel.FrequencyMax)) / Math.Max(1, viewModel.NoOfCurves - 1);

                        for (int i = 0; i < viewModel.NoOfCurves; i++)
                        {
                            var FilterFc = Math.Pow(10, Math.Log10(viewModel.FrequencyMax) + divideValue * i);
                            seriesCollection.Add(
                                new LineSeries { Values = Calculator(viewModel.FS, FilterFc, viewModel.Gain), 
                                    Fill = Brushes.Transparent,StrokeThickness=1.5, PointGeometrySize=0,
                                    Stroke = (SolidColorBrush)new BrushConverter().ConvertFrom("#207fc7")
                                });
                        }
                    }
                
                // Assigning a new collection replaces all previous series at once.
                chart.Series = seriesCollection;
            }
        }
        /// <summary>
        /// Resets the subtype list to the two supported names. If the current FilterSubType is not
        /// one of them, it selects the first, which raises FilterSubType and so redraws this window
        /// through its own handler.
        /// </summary>
        public void UpdateSubTypeFilter()
        {
            List<string> tempFilterSubTypeItems = new List<string>();
            tempFilterSubTypeItems.Add("1ST LOWPASS");
            tempFilterSubTypeItems.Add("1ST HIGHPASS");
            viewModel.FilterSubTypeItems = tempFilterSubTypeItems;
            bool isValueChanged = false;
            if (tempFilterSubTypeItems.Count > 0)
            {
                foreach (string type in viewModel.FilterSubTypeItems)
                {
                    if (type == viewModel.FilterSubType)
                    {
                        isValueChanged = true;
                        break;
                    }
                }
                if (!isValueChanged)
                {
                    viewModel.FilterSubType = viewModel.FilterSubTypeItems[0];
                }
            }
        }
        #endregion
        #region Event
        private void CancelWindow(object sender, RoutedEventArgs e)
        {
            // Closing raises Closed, which detaches this window from the view model.
            this.Close();
        }
        private void TitleBarMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove needs the left button held down, which this event guarantees; it lets the
            // title bar area move the window.
            base.OnMouseLeftButtonDown(e);
            DragMove();
        }

        private void MinimizeButton_Click(object sender, RoutedEventArgs e) => this.WindowState = System.Windows.WindowState.Minimized;
        #endregion
    }
}
