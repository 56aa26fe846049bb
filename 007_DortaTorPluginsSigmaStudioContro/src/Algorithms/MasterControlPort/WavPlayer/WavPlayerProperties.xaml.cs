/*
 * Provides a movable properties window that binds to the WavPlayerViewModel handed over by
 * WavPlayer, so it works on the same instance as the player control. Its handlers only drag,
 * minimize or close the window and keep no settings of their own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.WavPlayer
{
    /// <summary>
    /// Interaction logic for WavPlayerProperties.xaml
    /// </summary>
    public partial class WavPlayerProperties : Window
    {
        WavPlayerViewModel mainViewModel;

        public WavPlayerProperties(WavPlayerViewModel viewModel)
        {

            this.InitializeComponent();
            mainViewModel = viewModel;
            this.DataContext = viewModel;
        }

        private void DockPanel_MouseLeftButtonDown_1(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Dragging the dock panel moves the whole window. DragMove needs the left button held
            // down, which is true inside this handler.
            base.OnMouseLeftButtonDown(e);
            DragMove();
        }

        

        /// <summary>
        /// This button, the other button and the close button all just close the window. Nothing is
        /// reverted or applied here, because the window stores no values itself.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void closeBtn_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void minimize_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }
    }
}
