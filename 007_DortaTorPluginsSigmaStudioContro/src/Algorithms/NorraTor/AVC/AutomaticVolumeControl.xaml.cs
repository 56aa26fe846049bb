/*
 * Code-behind for a WPF user control that creates its own MinimizedViewModel and makes it the
 * DataContext, so the XAML bindings resolve against that instance.
 */
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.NorraTor.AVC
{
    /// <summary>
    /// Interaction logic for AutomaticVolumeControl.xaml
    /// </summary>
    public partial class AutomaticVolumeControl : UserControl
    {
        private MinimizedViewModel _viewModel;

        public MinimizedViewModel ViewModel
        {
            get { return _viewModel; }
            set { _viewModel = value; }
        }

        public AutomaticVolumeControl()
        {
            InitializeComponent();

            this.ViewModel = new MinimizedViewModel();
            // The ViewModel setter does not touch DataContext, so assigning a new ViewModel later
            // leaves the bindings on this first instance.
            this.DataContext = this.ViewModel;
        }
    }
}
