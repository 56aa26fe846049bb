/*
 * Window that uses an ExtDelayViewModel as its data context and lets the user drag it by its grid,
 * minimize it or close it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.ExtSPIDelay
{
    /// <summary>
    /// Interaction logic for ExtDelayPopup.xaml
    /// </summary>
    public partial class ExtDelayPopup : Window
    {
        #region Construction and Initilization
        public ExtDelayPopup(ExtDelayViewModel viewmodel)
        {
            this.InitializeComponent();
            _viewModel = viewmodel;

            // Binding targets in the XAML resolve against this view model once DataContext is set.
            this.DataContext = viewmodel;
            
        }
        #endregion

        private ExtDelayViewModel _viewModel;

        private void Grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            // DragMove throws unless the left mouse button is down, so it is only called from this
            // button-down handler.
            DragMove();
        }

        private void CloseWindow(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void closePopup(object sender, MouseButtonEventArgs e)
        {
            Close();
        }

        private void MinimizeWindow(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }
    }
}
