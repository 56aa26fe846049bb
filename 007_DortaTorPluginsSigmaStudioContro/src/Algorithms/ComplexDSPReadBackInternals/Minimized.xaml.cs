/*
 * Code-behind for a minimized readback view. It creates its own view model and makes it the
 * binding source. It then passes the button click and the host's close-popups request on to that
 * view model: a click asks for one readback, and closing popups turns continuous readback off.
 */
using System.Windows;
using System.Windows.Controls;


namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ComplexDSPReadBackInternals
{
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl, IMinimizedViewActions
    {
        private MinimizedViewModel viewModel;
        public MinimizedViewModel ViewModel
        {
            get { return viewModel; }
            set { viewModel = value; }
        }

        public Minimized()
        {
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            DataContext = ViewModel;
        }
        public void CloseAllActivePopups()
        {
            // Turning continuous readback off stops the view model's polling timer, so no further
            // reads are requested after the popups close.
            ViewModel.EnableContinuousReadback = false;
        }

        private void ButtonCustom_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.ReadData();
        }
    }
    
}
