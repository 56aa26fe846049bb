/*
 * Code-behind for a user control that creates its view model in the constructor and makes it the
 * data context, so the XAML bindings resolve against that one instance.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControls.MultipleVolumeControlMute
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for Compact.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        private MinimizedViewModel _viewModel;

        public MinimizedViewModel ViewModel
        {
            get => _viewModel; set => _viewModel = value;
        }

        public Minimized()
        {
            this.InitializeComponent();
            ViewModel = new MinimizedViewModel();
            this.DataContext = ViewModel;
        }
    }
}
