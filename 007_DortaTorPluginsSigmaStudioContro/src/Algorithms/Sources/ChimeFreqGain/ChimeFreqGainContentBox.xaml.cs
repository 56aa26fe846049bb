/*
 * Hosts the chime frequency-gain view and opens its graph window. The constructor creates a view
 * model and makes it the control's data context. The button handler opens a graph window over that
 * same view model, so both views share its state. CloseAllActivePopups closes the window.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.ChimeFreqGain
{
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;
    using System.Windows;
    using System.Windows.Controls;

    public partial class ChimeFreqGainContentBox : UserControl, IMinimizedViewActions
    {
        /// <summary>
        /// Holds the last graph window opened; stays null until the button is first clicked.
        /// </summary>
        private ChimeFreqGainGraph FrequencyGraph;
        public ChimeFreqGainViewModel ViewModel { get; set; }

        public ChimeFreqGainContentBox()
        {
            this.InitializeComponent();
            this.ViewModel = new ChimeFreqGainViewModel();
            base.DataContext = this.ViewModel;
        }

        /// <summary>
        /// Opens a new window only when none exists or the previous one is no longer loaded; if one
        /// is still open it is neither re-created nor brought to the front.
        /// </summary>
        private void btnChimeFrqGain_Click(object sender, RoutedEventArgs e)
        {
            bool isLoaded = false;
            if (this.FrequencyGraph != null)
            {
                isLoaded = this.FrequencyGraph.IsLoaded;
            }
            if (!isLoaded)
            {
                this.FrequencyGraph = new ChimeFreqGainGraph(this.ViewModel);
                this.FrequencyGraph.Show();
                this.FrequencyGraph.Activate();
            }
        }

        /// <summary>
        /// Calling Close on a window that has already been closed is still attempted here, since
        /// only null is checked.
        /// </summary>
        public void CloseAllActivePopups()
        {
            if (this.FrequencyGraph != null)
            {
                this.FrequencyGraph.Close();
            }
        }
    }
}
