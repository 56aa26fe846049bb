/*
 * Hosts the level-detector view with its own MinimizedViewModel as DataContext. Closing popups
 * switches EnableLevelDetector off, which stops the view model's 100 ms heartbeat timer.
 */
using DortaTor.TypeDefinitions.Plugins;
using MathNet.Numerics;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.SevenBandLevelDetectorInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl, IMinimizedViewActions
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
            DataContext = ViewModel;
        }
        public void CloseAllActivePopups()
        {
            // Setting false always raises a notification and stops the timer, even if the detector
            // is already off.
            ViewModel.EnableLevelDetector = false;
        }
    }
}
