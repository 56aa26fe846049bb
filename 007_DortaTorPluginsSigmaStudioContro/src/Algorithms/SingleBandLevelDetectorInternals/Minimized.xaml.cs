/*
 * Code-behind for the level detector's minimized view. It creates and binds its MinimizedViewModel
 * and implements IMinimizedViewActions.
 */
using System.Windows;
using System.Windows.Controls;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.SingleBandLevelDetectorInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl, IMinimizedViewActions
    {
        public MinimizedViewModel ViewModel { get; set; }
        public Minimized()
        {
            this.InitializeComponent();
            this.ViewModel = new MinimizedViewModel();
            this.DataContext = this.ViewModel;
        }

        /// <summary>
        /// Closing popups turns the detector off, which through the view model's setter also stops
        /// its polling timer.
        /// </summary>
        public void CloseAllActivePopups()
        {
            this.ViewModel.EnableLevelDetector = false;
        }
    }
}
