/*
 * Shows a settings window that binds to a view model supplied by its caller, so changes appear in
 * the control that opened it. The user can drag the window by its border, close it by clicking an
 * image, or minimize it with a button.
 */
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.SPIReadExternalTrigger
{
    /// <summary>
    /// Interaction logic for SPIReadConfig.xaml
    /// </summary>
    public partial class SPIReadConfig : Window
    {
        public SPIReadContentBoxViewModel ViewModel { get; set; }
        public SPIReadConfig(SPIReadContentBoxViewModel _viewModel)
        {
            ViewModel = _viewModel;
            InitializeComponent();
            this.DataContext = _viewModel;
        }

        private void Border_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // DragMove is only valid while the left mouse button is down, which holds inside this
            // handler.
            this.DragMove();
        }

        private void Image_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Closing makes IsLoaded false, which lets the opening control create a new window on
            // the next click.
            this.Close();
        }

        private void minimize_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }
    }
}
