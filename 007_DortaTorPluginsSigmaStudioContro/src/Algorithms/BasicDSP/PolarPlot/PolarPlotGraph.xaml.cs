/*
 * Shows the polar plot in its own window by drawing the view model's ChartDataSource as a
 * DevExpress polar point series. The constructor has the view model fill its points, builds the
 * series, then subscribes to the collection's changes and to PropertyChanged. Both handlers are
 * detached when the window closes, so the shared view model stops calling into it. UpdateChart and
 * the mouse-enter handler both refill the points and refresh the chart. The window also recomputes
 * grid spacing from the gain limits and handles its own drag, minimize and close actions.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Charts;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.PolarPlot
{
    /// <summary>
    /// Interaction logic for PolarPlotGraph.xaml
    /// </summary>
    public partial class PolarPlotGraph : Window
    {
        PolarPlotViewModel viewModel;
        private PolarPointSeries2D pointSeriesPolar;
        private PolarDiagram2D polarDiagram1;
        public PolarPlotGraph(PolarPlotViewModel viewModel)
        {
            this.viewModel = viewModel;
            this.InitializeComponent();
            // Points are filled before CreatePolarPlot, so the series binds to a populated
            // collection.
            this.viewModel.AddPoints();
            
            CreatePolarPlot();
            this.viewModel.ChartDataSource.CollectionChanged += this.ChartDataSource_CollectionChanged;
            this.viewModel.PropertyChanged += PolarPlotGraph_PropertyChanged;
            // Unsubscribing on Closed matters because the view model outlives the window and would
            // otherwise keep invoking these handlers.
            this.Closed += (sender, args) => { this.viewModel.ChartDataSource.CollectionChanged -= this.ChartDataSource_CollectionChanged; this.viewModel.PropertyChanged -= PolarPlotGraph_PropertyChanged; };
            this.DataContext = this.viewModel;
        }

        private void PolarPlotGraph_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "UpperLimitGain" || e.PropertyName == "LowerLimitGain"||e.PropertyName=="GainDivisions")
            {
                // Spacing is the gain range divided by the number of divisions, then rounded. For
                // example, an upper limit of 0, a lower limit of -60 and 6 divisions give (0 -
                // (-60)) / 6 = 10.
                viewModel.EffectiveGridSpacing = (Math.Round((viewModel.UpperLimitGain - viewModel.LowerLimitGain) / viewModel.GainDivisions));
                Console.WriteLine("coming here" + viewModel.EffectiveGridSpacing.ToString());
            }
        }
        private void ChartDataSource_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            
            // Reassigning DataSource on every collection change makes the series pick up points
            // that are added, removed or replaced in place.
            this.pointSeriesPolar.DataSource = this.viewModel.ChartDataSource;
           
        }
        void CreatePolarPlot()
        {
            this.pointSeriesPolar = new PolarPointSeries2D
            {
                DataSource = this.viewModel.ChartDataSource,
                ArgumentScaleType = ScaleType.Numerical,
                ValueScaleType = ScaleType.Numerical,
                ArgumentDataMember = "Argument",
                ValueDataMember = "Value",
                MarkerSize = 10,
            };
            // The diagram comes from the chart declared in XAML; the cast exposes AxisY, whose
            // label visibility follows ShowMagLabels.
            this.polarDiagram1 = (PolarDiagram2D)this.chartDataPolar.Diagram;
            this.chartDataPolar.Diagram.Series.Add(this.pointSeriesPolar);
            pointSeriesPolar.LabelsVisibility = viewModel.ShowMagLabels;
            this.polarDiagram1.AxisY.Label.Visible = this.viewModel.ShowMagLabels;
            // Point labels are switched off right after being set from ShowMagLabels, so only the
            // axis labels follow that flag.
            this.pointSeriesPolar.LabelsVisibility = false;
            this.chartDataPolar.UpdateData();
            this.chartDataPolar.UpdateLayout();
        }
        private void Normal_MouseEnter(object sender, MouseEventArgs e)
        {
            viewModel.AddPoints();
            this.chartDataPolar.UpdateData();
            this.chartDataPolar.UpdateLayout();
        }
        private void show_labels_Click(object sender, RoutedEventArgs e)
        {
            
            // Only the axis labels are toggled; point labels are forced off again below.
            if (this.viewModel.ShowMagLabels == true)
            {
                this.polarDiagram1.AxisY.Label.Visible = true;
            }
            else
            {
                this.polarDiagram1.AxisY.Label.Visible = false;
            }
            this.pointSeriesPolar.LabelsVisibility = false;
            this.chartDataPolar.UpdateData();
            this.chartDataPolar.UpdateLayout();           
        }

        private void mainWindow_MouseLeftButtonDown(Object sender, MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            // DragMove moves the window while the left button is held, so the window can be
            // dragged from anywhere on it.
            DragMove();
        }
        
        private void Close_Click(object sender, RoutedEventArgs e)
        {
            // ReadEnable is cleared before closing; the Closed handler then detaches this window
            // from the view model.
            this.viewModel.ReadEnable = false;
            Close();
        }

        private void minimize_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }

        /// <summary>
        /// Called by PolarPlot when back-end data changes. It refills the points from the view
        /// model, then forces the chart to rebind and lay out again.
        /// </summary>
        public void UpdateChart()
        {
            this.viewModel.AddPoints();
            this.chartDataPolar.UpdateData();
            this.chartDataPolar.UpdateLayout();
        }

    }

}
