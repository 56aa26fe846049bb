/*
 * A pop-up window bound to the shared ParamUpdateVM, which can be minimized and dragged with the
 * left mouse button. Its close button only sets ChooseWriteParameters to false. The window is
 * actually closed through CloseWindow, which calls the view model's SerialzeHelper first.
 */
using System.Windows;
using System.Windows.Input;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.DCInputNoMips
{
    /// <summary>
    /// Interaction logic for ParamUpdatePopUpWnd.xaml
    /// </summary>
    public partial class ParamUpdatePopUpWnd : Window
    {
        private ParamUpdateVM _viewModel;
        public ParamUpdatePopUpWnd(ParamUpdateVM ViewModel)
        {
            InitializeComponent();
            DataContext = ViewModel;
            _viewModel = ViewModel;
        }

        public void CloseWindow()
        {
            // Runs before Close, so every close made through this method serializes first.
            _viewModel.SerialzeHelper();
            this.Close();
        }

        private void CloseBtn_Click(object sender, RoutedEventArgs e)
        {
            // Does not close the window; closing is left to whatever reacts to this view-model
            // change.
            _viewModel.ChooseWriteParameters = false;
        }

        private void Minimize_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }

        private void MainWindow_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.OnMouseLeftButtonDown(e);
            DragMove();
        }

    }
}
