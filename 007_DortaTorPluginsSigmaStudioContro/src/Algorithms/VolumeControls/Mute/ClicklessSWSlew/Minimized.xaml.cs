/*
 * Code-behind for a WPF user control that creates its own view model at construction and makes it
 * the data context for the XAML bindings.
 */
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControls.Mute.ClicklessSWSlew
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        MinimizedViewModel _viewModel;
        public MinimizedViewModel ViewModel { get { return _viewModel; } set { _viewModel = value; } }

        public Minimized()
        {
            InitializeComponent();

            ViewModel = new MinimizedViewModel();
            DataContext = ViewModel;
        }
    }
}
