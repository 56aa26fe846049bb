/*
 * Binds a fresh chime frequency view model as the data context, and opens a graph window on that
 * same view model only when no earlier window is still loaded; closing popups closes the last one
 * opened.
 */
using DortaTor.TypeDefinitions.Plugins;
using System.Windows;
using System.Windows.Controls;
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.ChimeFrequency
{
    /// <summary>
    /// Interaction logic for ChimeFrequencyContentBox.xaml
    /// </summary>
    public partial class ChimeFrequencyContentBox : UserControl , IMinimizedViewActions
    {
        /// <summary>
        /// Null until the first button click; after a close it still holds the closed window.
        /// </summary>
        private ChimeFrequencyGraph gWin = null;
        private ChimeFrequencyViewModel chimeFrequencyViewModel;

        public ChimeFrequencyViewModel ViewModel
        {
            get => chimeFrequencyViewModel;
            set => chimeFrequencyViewModel = value;
        }

        public ChimeFrequencyContentBox()
        {
            InitializeComponent();
            // The graph windows receive this same view model, so their edits show here too.
            ViewModel = new ChimeFrequencyViewModel();
            this.DataContext = ViewModel;

        }

        private void btnChimeFrqGain_Click(object sender, RoutedEventArgs e)
        {
            bool isLoaded = false;
            // A closed window reports IsLoaded as false, so the next click builds a new one
            // instead of reusing it.
            if (gWin != null) isLoaded = gWin.IsLoaded;
            //.IsVisible was returning null exception on while 'Project Save as and File New' operations
            if (isLoaded == false)
            {
                gWin = new ChimeFrequencyGraph(ViewModel);
                gWin.Show();
                gWin.Activate();
            }
        }

        public void CloseAllActivePopups()
        {
            if (gWin != null)
            {
                gWin.Close();
            }
        }
    }
}
