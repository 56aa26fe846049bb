/*
 * Code-behind for a WPF control that creates its own MinimizedViewModel and binds to it through
 * the DataContext. Outside code can reach or replace that model through ViewModel.
 */
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Platforms.Sigma300PlatformInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : System.Windows.Controls.UserControl
    {

        #region ViewModel
        MinimizedViewModel _viewModel;
        public MinimizedViewModel ViewModel { get { return _viewModel; } set { _viewModel = value; } }
        #endregion

        public Minimized()
        {
            InitializeComponent();
            // Replacing ViewModel later does not update DataContext, so the bindings stay on this
            // first instance.
            this.ViewModel = new MinimizedViewModel();
            this.DataContext = this.ViewModel;
        }
    }
}
