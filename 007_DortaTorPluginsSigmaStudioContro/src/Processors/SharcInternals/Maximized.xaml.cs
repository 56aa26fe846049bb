/*
 * Code-behind that builds a MaximizedViewModel and sets it as the control's data context, so the
 * markup's bindings read its properties.
 */
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SharcInternals
{
    /// <summary>
    /// Interaction logic for Maximized.xaml
    /// </summary>
    public partial class Maximized : UserControl
    {
        private MaximizedViewModel _viewModel;

        public MaximizedViewModel ViewModel
        {
            get => _viewModel;
            // Replacing the view model here does not change DataContext.
            set => _viewModel = value;
        }

        public Maximized()
        {
            InitializeComponent();
            ViewModel        = new MaximizedViewModel();
            this.DataContext = ViewModel;
        }
    }
}
