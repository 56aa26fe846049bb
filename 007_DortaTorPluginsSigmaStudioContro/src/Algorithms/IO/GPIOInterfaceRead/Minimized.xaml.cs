/*
 * Code-behind for the GPIO read control. It creates a MinimizedViewModel and sets it as
 * DataContext, so the markup binds to it.
 */
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IO.GPIOInterfaceRead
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
