/*
 * Code-behind for a minimized delay control. It creates its own MinimizedViewModel, binds it as
 * the DataContext, and toggles the displayed unit between samples and milliseconds on each
 * left-button press.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.DelayWithMemSelectionInternals;
using System.Windows.Controls;
using System.Windows.Input;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DelayWithMemSelectionInternals
{
    public partial class Minimized : UserControl
    {
        private MinimizedViewModel _viewModel;

        public MinimizedViewModel ViewModel
        {
            get
            {
                return _viewModel;
            }
            set
            {
                _viewModel = value;
            }
        }

        public Minimized()
        {
            InitializeComponent();

            ViewModel = new MinimizedViewModel();

            this.DataContext = ViewModel;

        }

        /// <summary>
        /// Each press updates three things together: the display label from the view model's static
        /// text, the IsSample flag, and the matching conversion call. This keeps IsSample true
        /// exactly when the samples label is shown.
        /// </summary>
        private void simpleButton_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (ViewModel.IsSample == true)
            {
                ViewModel.DataType_Display = MinimizedViewModel.dataInMili;
                ViewModel.IsSample = false;
                ViewModel.ConvertToMs();
            }
            else
            {
                ViewModel.DataType_Display = MinimizedViewModel.dataInSamples;
                ViewModel.IsSample = true;
                ViewModel.ConvertToSample();
            }
        }
    }
}
