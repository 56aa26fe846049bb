/*
 * Shows a window that plots the magnitude response of each level detector stage, sharing its view
 * model with the panel that opened it. The constructor subscribes to the view model and to each
 * band setting. Any change to a band's center frequency, Q factor, filter type or bandwidth
 * rebuilds the whole chart, and closing the window removes these subscriptions. Each of the first
 * NumStages bands becomes one line series, computed from its filter coefficients at a fixed 44100
 * Hz rate and drawn on a base-10 log frequency axis. A combo box change in a grid row enables
 * either that row's C box or its B box.
 */
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Operations;
using LiveCharts;
using LiveCharts.Configurations;
using LiveCharts.Defaults;
using LiveCharts.Wpf;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.LevelDetectorDesigner
{
    public partial class LevelDetectorDesignerGraph : Window
    {
        LevelDetectorDesignerViewModel _viewModel;
        public LevelDetectorDesignerViewModel viewModel
        {
            get { return _viewModel; }
            set { _viewModel = value; }
        }

        public LevelDetectorDesignerGraph(LevelDetectorDesignerViewModel _viewModel)
        {
            // The data context is set before InitializeComponent, so bindings created while the
            // XAML loads already find the view model.
            this.DataContext = _viewModel;
            viewModel = _viewModel;
            this.InitializeComponent();
            // This undoes the log10 mapping used by the series: an axis value of 3 is labelled
            // 10^3, shown as 1,000 in an English culture.
            viewModel.FormatterX = value => Math.Pow(10, value).ToString("N0");
            viewModel.PropertyChanged += ViewModel_PropertyChanged;
            // Only the bands present now are subscribed here; bands present after a NumStages
            // change are handled in ViewModel_PropertyChanged.
            foreach (LevelDetectorGrid item in viewModel.BandSettings)
            {
                item.PropertyChanged += Item_PropertyChanged;
            }
            this.Closed += LevelDetectorDesignerGraph_Closed;

            ReloadGraphData();
        }

        private void LevelDetectorDesignerGraph_Closed(object sender, EventArgs e)
        {
            // Unsubscribing keeps the shared view model from holding this closed window and from
            // reloading its chart on later edits.
            viewModel.PropertyChanged -= ViewModel_PropertyChanged;
            foreach (LevelDetectorGrid item in viewModel.BandSettings)
            {
                item.PropertyChanged -= Item_PropertyChanged;
            }
        }

        private void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // When the stage count changes, handlers are attached to every item again; any
            // existing handler is removed first so each item holds only one.
            if (e.PropertyName == "NumStages")
            {
                foreach (LevelDetectorGrid item in viewModel.BandSettings)
                {
                    item.PropertyChanged -= Item_PropertyChanged;
                    item.PropertyChanged += Item_PropertyChanged;
                }
            }
        }

        private void Item_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Changes to any other band property leave the chart as it is.
            if (e.PropertyName == "CenterFrequency" || e.PropertyName == "QFactor" || e.PropertyName == "FilterType"
                || e.PropertyName == "Bandwidth")
            {
                ReloadGraphData();
            }
        }

        private void ReloadGraphData()
        {
            // The sample rate is fixed here and used for every stage; it does not come from the
            // view model.
            double fs = 44100;

            // The mapper plots log10 of X, so a point at 1000 lands at 3 on the axis; X values
            // must be positive.
            SeriesCollection seriesCollection = new SeriesCollection((Mappers.Xy<ObservablePoint>()
                .X(point => Math.Log(point.X, 10))
                .Y(point => point.Y)));

            // BandSettings must hold at least NumStages entries, or the indexer throws.
            for (var i = 0; i < viewModel.NumStages; i++)
            {
                seriesCollection.Add(new LineSeries()
                {
                    Values = GetFilterMagnitudeResponse(fs, viewModel.BandSettings[i].FilterType, viewModel.BandSettings[i].CenterFrequency, viewModel.BandSettings[i].QFactor, viewModel.BandSettings[i].Bandwidth),
                    Fill = Brushes.Transparent,
                    StrokeThickness = 1,
                    PointGeometrySize = 0
                });
            }

            chartLevelDetecctor.Series = seriesCollection;
        }

        private ChartValues<ObservablePoint> GetFilterMagnitudeResponse(double _fs, int _filterType, double _cf, double _q, double _bw)
        {
            // Type 0 builds a low-pass and type 1 a high-pass from the Q factor, while type 2
            // builds a band-pass from the bandwidth instead. Any other value leaves spt null, and
            // the Polinomial calls below then throw.
            FilterCoefficients spt = null;
            if (_filterType == 0)
            {
                spt = FilterMath.GeneralLowPass(_cf, _q, 0, _fs);
            }
            if (_filterType == 1)
            {
                spt = FilterMath.GeneralHighPass(_cf, _q, 0, _fs);
            }
            if (_filterType == 2)
            {
                spt = FilterMath.GeneralBandPass(_cf, _bw, 0, _fs);
            }

            // The last argument is the highest frequency: at 44100 Hz it is Math.Floor(44099 / 2)
            // = 22049, just under half the sample rate.
            FrequencyArray frqFloat = new FrequencyArray(_fs, 62, EFrequencyArrayType.Linear, 3, Math.Floor((_fs - 1) / 2));

            //Create complex unity which represents 1 z(2nd order constant section of a filter)
            ComplexArray ComplexUn1 = new ComplexArray(frqFloat, -1, this.Name);
            ComplexArray ComplexUn2 = new ComplexArray(frqFloat, -2, this.Name);
            ComplexArray TransferFunc = new ComplexArray(frqFloat, this.Name);
            ComplexArray response = new ComplexArray(frqFloat, 0, this.Name);

            // The same section response is multiplied in three times, so the curve models three
            // identical cascaded sections.
            response = new ComplexArray(frqFloat, 0, this.Name);
            response *= TransferFunc.Polinomial(spt.A1, spt.A2, spt.B0, spt.B1, spt.B2, ComplexUn1, ComplexUn2);
            response *= TransferFunc.Polinomial(spt.A1, spt.A2, spt.B0, spt.B1, spt.B2, ComplexUn1, ComplexUn2);
            response *= TransferFunc.Polinomial(spt.A1, spt.A2, spt.B0, spt.B1, spt.B2, ComplexUn1, ComplexUn2);

            ChartValues<ObservablePoint> mLViewModels = new ChartValues<ObservablePoint>();

            for (int i = 0; i < frqFloat.Size; i++)
            {
                // Each point takes its X from wArray, which then goes through the log10 mapper,
                // and its Y from the magnitude array.
                mLViewModels.Add(new ObservablePoint(response.wArray[i], response.AbsArray[i]));
            }
            return mLViewModels;
        }

        private void closeBtn_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// DragMove only works while the left button is held, which this MouseLeftButtonDown
        /// handler ensures.
        /// </summary>
        private void windowBar_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }

        /// <summary>
        /// Depth-first search of the visual tree that collects every Control with the given Name in
        /// tree order. It also searches inside matched controls.
        /// </summary>
        private List<Control> GetControlsByName(DependencyObject parent, string aPropertyName)
        {
            List<Control> listControls = new List<Control>();

            for (var i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);

                if (child is Control && (child as Control).Name == aPropertyName)
                {
                    listControls.Add(child as Control);
                }

                listControls.AddRange(GetControlsByName(child, aPropertyName));
            }
            return listControls;
        }

        /// <summary>
        /// A negative index, as when the row's item is not found, skips the search. When nothing
        /// matches, `ctrl as T` yields null. Otherwise the index-th match is taken, which assumes
        /// each grid row holds exactly one control with that name and that matches come out in row
        /// order; an index past the match count throws.
        /// </summary>
        private T FindVisualChild<T>(string aPropertyName, int index) where T : DependencyObject
        {
            List<Control> ctrl = new List<Control>();

            if (index > -1)
            {
                ctrl = GetControlsByName(LevelDetectorDatagridItems, aPropertyName);
            }

            if (ctrl.Count > 0)
            {
                return ctrl[index] as T;
            }
            else
                return ctrl as T;
        }

        private void LevelDetectorComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            object dataContext = (sender as FrameworkElement).DataContext;
            var index = LevelDetectorDatagridItems.Items.IndexOf(dataContext);

            // The row index comes from the item bound to the combo box that raised the event.
            var numberBoxC = FindVisualChild<SigmaStudioUserControls.Numeric.SimpleNumericUpDown>("C", index);
            var numberBoxB = FindVisualChild<SigmaStudioUserControls.Numeric.SimpleNumericUpDown>("B", index);

            if (numberBoxC != null)
            {

                // Selected index 2 enables B and disables C; every other index enables C and
                // disables B. Only C is checked for null, so B is expected whenever C is found.
                if ((sender as ComboBox).SelectedIndex == 2)
                {
                    numberBoxC.IsEnabled = false;
                    numberBoxB.IsEnabled = true;
                }
                else
                {
                    numberBoxC.IsEnabled = true;
                    numberBoxB.IsEnabled = false;
                }
            }
        }

        private void minimize_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }
    }
}
