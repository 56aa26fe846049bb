/*
 * Code-behind for a WPF user control that builds its own MinimizedViewModel and sets it as
 * DataContext, so the markup's bindings resolve against that instance.
 */
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IO.ASRC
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
