/*
 * Code-behind that builds the control's view model when the XAML is loaded and sets it as the data
 * context its bindings read from.
 */
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControls.Mute.NoSlew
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
