/*
 * Hosts the polar plot's minimized view and opens a graph window built on the same view model. The
 * graph window is held in a static field, so all PolarPlot instances share one window. A click
 * opens the window only when none is loaded and does nothing while one is loaded. The constructor
 * subscribes to the view model's PropertyChanged so that each EvaluationDataFromBackEndWithRange
 * change redraws the window once one has been created.
 */
using System.Windows.Controls;
using System.ComponentModel;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.PolarPlot
{
    /// <summary>
    /// Interaction logic for PolarPlot.xaml
    /// </summary>
    public partial class PolarPlot : UserControl, IMinimizedViewActions
    {
        private static PolarPlotGraph polarPlotGraph;
        private PolarPlotViewModel viewModel;
        public PolarPlotViewModel ViewModel
        {
            get { return viewModel; }
            set { viewModel = value; }
        }

        public PolarPlot()
        {
            InitializeComponent();
            this.ViewModel = new PolarPlotViewModel();
            this.DataContext = this.ViewModel;
            ViewModel.PropertyChanged += ReadPropertyChangedEventMethod;
        }

        /// <summary>
        /// Redraws the chart whenever new back-end data arrives, once the shared graph window
        /// has been created by a click.
        /// </summary>
        private void ReadPropertyChangedEventMethod(object sender, PropertyChangedEventArgs e)
        {
            // The null check skips redraws until the first click has created a window.
            if (e.PropertyName == "EvaluationDataFromBackEndWithRange" && polarPlotGraph != null)
            {
                polarPlotGraph.UpdateChart();
            }
        }

        private void Polar_PlotClick(object sender, System.Windows.RoutedEventArgs e)
        {
            // A second click while the window is loaded returns early, so no duplicate window
            // opens.
            if (polarPlotGraph != null && polarPlotGraph.IsLoaded == true)
            {
                return;
            }
            
            this.DataContext = this.ViewModel;
            polarPlotGraph = new PolarPlotGraph(ViewModel);
            polarPlotGraph.Show();

        }
        /// <summary>
        /// Because the field is static, this closes a window opened from any PolarPlot instance.
        /// </summary>
        public void CloseAllActivePopups()
        {
            if (polarPlotGraph != null)
            {
                polarPlotGraph.Close();
            }
        }
    }
}
