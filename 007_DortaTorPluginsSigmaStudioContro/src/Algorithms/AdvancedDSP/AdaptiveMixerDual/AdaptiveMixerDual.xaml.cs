using System.Windows;
using System.Windows.Controls;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Data;


namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AdvancedDSP.AdaptiveMixerDual
{
    /// <summary>
    /// Interaction logic for AdaptiveMixerDual.xaml
    /// </summary>
    public partial class AdaptiveMixerDual : UserControl, IMinimizedViewActions
    {
        /// <summary>
        /// Handle for cross-fade plot window
        /// </summary>
        private CrossFadeGraph crossFadeWindow = null;

        /// <summary>
        /// Handle for simulated transfer function plot window
        /// </summary>
        SimulatedGraph simulatedGraph = null;

        /// <summary>
        /// Main UI data context
        /// </summary>
        private AdaptiveMixerDualViewModel _baseViewModel;

        /// <summary>
        /// Internal data context for mathematical formulation utilities
        /// </summary>
        private SimulationGraphViewModel _simulationViewModel;

        /// <summary>
        /// Public accessor for the main UI data context
        /// </summary>
        public AdaptiveMixerDualViewModel BaseViewModel
        {
            get { return _baseViewModel; }
            set { _baseViewModel = value; }
        }

        /// <summary>
        /// Public accessor for the internal data context used for transfer function mathematical formulation
        /// </summary>
        public SimulationGraphViewModel SimulationViewModel
        {
            get
            {
                return _simulationViewModel;
            }
            set
            {
                _simulationViewModel = value;
            }
        }

        public AdaptiveMixerDual()
        {
            InitializeComponent();
            // The view model is created before it becomes the DataContext, so bindings resolve
            // against an instance that the plugin wrapper can subscribe to right after
            // construction.
            this.BaseViewModel = new AdaptiveMixerDualViewModel();
            this.SimulationViewModel = new SimulationGraphViewModel();
            this.DataContext = this.BaseViewModel;
        }

        private void SimpleGraphBtn_Click(object sender, RoutedEventArgs e)
        {
            // A window that was opened and then closed is no longer loaded, so a fresh one is
            // created; while it is still loaded a second click does nothing, keeping at most one
            // cross-fade window.
            if (crossFadeWindow != null && crossFadeWindow.IsLoaded == true)
            {
                return;
            }

            crossFadeWindow = new CrossFadeGraph(this.BaseViewModel);
            crossFadeWindow.Show();
        }

        private void SimulateBtn_Click(object sender, RoutedEventArgs e)
        {
            if (simulatedGraph != null && simulatedGraph.IsLoaded == true)
            {
                return;
            }

            // Both view models are passed so the plot shares the same instances the plugin listens
            // to, rather than copies.
            simulatedGraph = new SimulatedGraph(this.SimulationViewModel, this.BaseViewModel);
            simulatedGraph.Show();
        }

        /// <summary>
        /// Closes all plot windows associated with this UI before closing.
        /// </summary>
        public void CloseAllActivePopups()
        {
            // Calling Close on a window that has already been closed is expected here, since the
            // handles are never cleared after a window closes.
            if (simulatedGraph != null)
            {
                simulatedGraph.Close();
            }

            if (crossFadeWindow != null)
            {
                crossFadeWindow.Close();
            }
        }
    }
}
