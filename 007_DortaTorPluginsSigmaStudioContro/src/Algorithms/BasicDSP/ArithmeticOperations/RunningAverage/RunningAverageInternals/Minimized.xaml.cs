/*
 * Creates a MinimizedViewModel when this WPF user control is built and makes it the DataContext,
 * so the XAML bindings resolve against that instance.
 */
using DortaTor.Plugins.SigmaStudioControls.Resources;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.ArithmeticOperations.RunningAverage.RunningAverageInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        private MinimizedViewModel _viewModel;
        /// <summary>
        /// Plain field access; setting a different view model later does not update DataContext.
        /// </summary>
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
            DataContext = ViewModel;
        }
    }
}
