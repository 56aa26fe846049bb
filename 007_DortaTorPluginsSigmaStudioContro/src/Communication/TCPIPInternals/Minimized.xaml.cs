/*
 * Creates the TCP/IP view model and binds it as the DataContext of the XAML view.
 */
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Communication.TCPIPInternals
{
    public partial class Minimized : UserControl
    {
        private MinimizedViewModel _viewModel;
        public MinimizedViewModel ViewModel
        {
            get { return _viewModel; }
            set { _viewModel = value; }
        }

        public Minimized()
        {
            ViewModel = new MinimizedViewModel();
            InitializeComponent();
            // Set after InitializeComponent so that the XAML bindings resolve against this
            // ViewModel instance.
            DataContext = ViewModel;
        }
    }

}
