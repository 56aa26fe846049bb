/*
 * Builds the state machine's minimized view, creates its MinimizedViewModel and sets it as
 * DataContext, so XAML bindings and host code reach one shared instance through ViewModel.
 */
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.StateMachineInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        #region "Constructors"
        public Minimized()
        {
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            // Assigning ViewModel later does not update DataContext.
            this.DataContext = ViewModel;
        }
        #endregion
        #region "Private members"
        private MinimizedViewModel _viewModel;
        #endregion
        #region "Public members"

        public MinimizedViewModel ViewModel
        {
            get { return _viewModel; }

            set { _viewModel = value; }
        }

        #endregion
    }
}
