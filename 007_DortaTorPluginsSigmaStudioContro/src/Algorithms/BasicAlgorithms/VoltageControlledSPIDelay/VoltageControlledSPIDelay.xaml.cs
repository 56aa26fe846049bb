/*
 * SPI delay view that binds to its own VoltageControlledSPIDelayViewModel. It opens a topmost
 * popup sharing that view model, and only one at a time while the last one is loaded.
 * CloseAllActivePopups closes the most recently opened popup.
 */
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.VoltageControlledSPIDelay
{
    /// <summary>
    /// Interaction logic for VoltageControlledSPIDelay.xaml
    /// </summary>
    public partial class VoltageControlledSPIDelay : UserControl, DortaTor.TypeDefinitions.Plugins.IMinimizedViewActions
    {
        VoltageControlledSPIDelayPopup popup = null;
        VoltageControlledSPIDelayViewModel viewModel;
        public VoltageControlledSPIDelayViewModel ViewModel
        {
            get { return viewModel; }
            set { viewModel = value; }
        }
        public VoltageControlledSPIDelay()
        {
            InitializeComponent();

            ViewModel = new VoltageControlledSPIDelayViewModel();
            DataContext = ViewModel;
        }

        private void btnExtDelay_MouseDown(object sender, RoutedEventArgs e) 
        {
            // A popup that is still loaded is kept, so a second click opens nothing. A closed one
            // is replaced by a new window.
            if(popup != null && popup.IsLoaded)
            {
                return;
            }
            // The popup receives this view's view model instance rather than its own.
            popup = new VoltageControlledSPIDelayPopup(ViewModel);
            popup.Topmost = true;
            popup.Show();
        }

        public void CloseAllActivePopups()
        {
            // Only the last popup opened is tracked, so it is the only one this closes.
            if (popup != null)
                popup.Close();
        }
    }
}
