/*
 * Code-behind for a WPF user control that creates its own MinimizedViewModel once and makes it the
 * DataContext for the XAML bindings.
 */
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IO.GPIO
{
    public partial class Minimized : UserControl
    {
        private readonly MinimizedViewModel _viewModel;

        public MinimizedViewModel ViewModel
        {
            get { return _viewModel; }
        }

        public Minimized()
        {
            InitializeComponent();
            _viewModel = new MinimizedViewModel();
            DataContext = ViewModel;
        }
    }
}
