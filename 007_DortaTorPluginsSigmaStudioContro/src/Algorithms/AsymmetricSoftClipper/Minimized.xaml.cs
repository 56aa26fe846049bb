/*
 * Creates the clipper's minimized control and its own MinimizedViewModel. That view model is set
 * as the DataContext, and the plugin class reaches the same instance through ViewModel.
 */
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AsymmetricSoftClipper
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        #region getters and setters

        private MinimizedViewModel _viewModel;
        public MinimizedViewModel ViewModel
        {
            get { return _viewModel; }
            set { _viewModel = value; }
        }
        #endregion

        public Minimized()
        {
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            // DataContext is set only here, so assigning ViewModel later does not rebind the view.
            this.DataContext = ViewModel;
        }

    }
}
