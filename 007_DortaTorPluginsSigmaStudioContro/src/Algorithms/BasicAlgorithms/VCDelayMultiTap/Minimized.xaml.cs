/*
 * Hosts the minimized multi-tap delay view. The constructor creates a MinimizedViewModel and makes
 * it the DataContext, and a left-button preview handler switches the delay shown between samples
 * and milliseconds by updating that view model.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.VCDelayMultiTap
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        MinimizedViewModel viewModel;
        public MinimizedViewModel ViewModel
        {
            get { return viewModel; }
            set{ viewModel = value; }
        }

        public Minimized()
        {
            InitializeComponent();

            ViewModel = new MinimizedViewModel();
            DataContext = ViewModel;
        }

        private void toggleUnitButton_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The current IsSample state picks the direction. The label and flag are changed
            // first, then the conversion rescales MaxDelay from the old unit and sets the step and
            // limit for the new one.
            if (ViewModel.IsSample)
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
