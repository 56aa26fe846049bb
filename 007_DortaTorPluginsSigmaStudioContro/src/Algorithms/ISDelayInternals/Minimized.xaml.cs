using System.Windows.Controls;
using System.Windows.Input;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ISDelayInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        /// <summary>
        /// View model
        /// </summary>
        private MinimizedViewModel _viewModel;

        /// <summary>
        /// Property to allow this module to update the algorithms based on async configuration
        /// </summary>
        public MinimizedViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
            }
        }

        /// <summary>
        /// Constructor, creates the view model and sets it as the data context.
        /// </summary>
        public Minimized()
        {
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            DataContext = ViewModel;
        }

        /// <summary>
        /// Toggle between Sample and Millisec view.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _isDelay_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Each left click flips the unit; the view model's IsSample setter does the
            // conversion.
            if (ViewModel.IsSample)
            {
                ViewModel.IsSample = false;
            }
            else
            {
                ViewModel.IsSample = true;
            }
        }
    }
}
