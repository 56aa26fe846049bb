/*
 * Hosts the level detector designer panel with its own view model and, on a button click, opens a
 * LevelDetectorDesignerGraph window bound to that same view model. The lddg field tracks that
 * window. Its Closed handler clears the field, so the next click builds a new window, while a
 * click with the window still open only makes it visible and topmost. CloseAllActivePopups closes
 * the window when it is among the application's open windows, then turns the level detector off.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MouseEventArgs = System.Windows.Input.MouseEventArgs;
using Windows = System.Windows.Window;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.LevelDetectorDesigner
{
    public partial class LevelDetectorDesignerContentBox : UserControl, DortaTor.TypeDefinitions.Plugins.IMinimizedViewActions
    {
        public LevelDetectorDesignerGraph lddg;
        private LevelDetectorDesignerViewModel _viewModel;


        public LevelDetectorDesignerViewModel ViewModel
        {
            get { return _viewModel; }
            set { _viewModel = value; }
        }

        public LevelDetectorDesignerContentBox()
        {
            InitializeComponent();
            ViewModel = new LevelDetectorDesignerViewModel();
            DataContext = ViewModel;

        }

        public void CloseAllActivePopups()
        {
            // The window is closed only if it is found among the application's open windows; lddg
            // is cleared in the same step.
            foreach (Window window in System.Windows.Application.Current.Windows)
            {
                if (lddg != null &&
                    window == lddg)
                {
                    lddg.Close();
                    lddg = null;
                }
            }

            // This runs even when no graph window was open.
            ViewModel.EnableLevelDetector = false;
        }

        private void btnWno_Click(object sender, RoutedEventArgs e)
        {
            if (lddg == null)
            {
                lddg = new LevelDetectorDesignerGraph(DataContext as LevelDetectorDesignerViewModel);
                // Without this handler lddg would keep pointing at a closed window, and the next
                // click would try to show it instead of building a new one.
                lddg.Closed += new System.EventHandler(lrg_Closed);
                lddg.Show();
            }
            //it's null when you close down the dialog
            lddg.Visibility = Visibility.Visible;
            // Topmost brings the existing window in front of others instead of leaving it behind
            // the main window.
            lddg.Topmost = true;
        }

        private void lrg_Closed(object sender, System.EventArgs e)
        {
            lddg = null;
        }
    }
}
