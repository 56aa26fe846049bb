/*
 * Frameless pop-up bound to the ParamUpdateVM handed in by its owner, so it shows and edits the
 * same data as the control that opened it; closing through its button first calls the view model's
 * SerialzeHelper.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.ParamUpdateInternal
{
    using System.Windows;
    using System.Windows.Input;

    public partial class ParamUpdatePopUpWnd : Window
    {
        private ParamUpdateVM viewModel;
        private ParamUpdateVM ViewModel
        {
            get => viewModel;
            set => viewModel = value;
        }

        public ParamUpdatePopUpWnd(ParamUpdateVM ViewModel)
        {
            this.InitializeComponent();
            this.DataContext = ViewModel;
            this.ViewModel = ViewModel;
        }

        private void CloseBtn_Click(object sender, RoutedEventArgs e)
        {
            this.ViewModel.SerialzeHelper();
            this.Close();
        }

        private void Minimize_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.OnMouseLeftButtonDown(e);
            // DragMove needs the left button held down, which holds here because this runs from
            // the left-button-down handler.
            this.DragMove();
        }
    }
}
