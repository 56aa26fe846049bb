/*
 * Hosts the multi-tap delay's minimized view and opens its detail window, which is built on the
 * same view model so both views act on one instance. One detail window reference is kept. Clicking
 * Detail creates and shows a new window only when none exists or the last one is no longer loaded;
 * otherwise it sets Topmost on the open window. CloseAllActivePopups, from IMinimizedViewActions,
 * closes that window.
 */
using System.Windows.Controls;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.MultiChannelMultiTapDelay
{
    /// <summary>
    /// Interaction logic for MultiChannelMultiTapDelay.xaml
    /// </summary>
    public partial class MultiChannelMultiTapDelay : UserControl, IMinimizedViewActions
    {
        MultiChannelMultiTapDelayDetail multiChannelMultiTapDelayDetail;
        private MultiChannelMultiTapDelayViewModel viewModel;
        public MultiChannelMultiTapDelayViewModel ViewModel
        {
            get { return viewModel; }
            set { viewModel = value; }
        }

        public MultiChannelMultiTapDelay()
        {
            InitializeComponent();
            this.ViewModel = new MultiChannelMultiTapDelayViewModel();
            this.DataContext = this.ViewModel;
        }

        private void Detail_buttonClick(object sender, System.Windows.RoutedEventArgs e)
        {
            // check stays false when no window has been created yet. A window that has been closed
            // is no longer loaded, so it is replaced rather than reused.
            bool check = false;
            if (multiChannelMultiTapDelayDetail != null)
                check = multiChannelMultiTapDelayDetail.IsLoaded;
            if (!check)
            {
                multiChannelMultiTapDelayDetail = new MultiChannelMultiTapDelayDetail(this.ViewModel);
                multiChannelMultiTapDelayDetail.Show();
            }
            else
            {
                // Raises the existing window instead of opening a second one.
                multiChannelMultiTapDelayDetail.Topmost = true;
            }
        }

        /// <summary>
        /// Closes the detail window if one was ever created.
        /// </summary>
        public void CloseAllActivePopups()
        {
            if (multiChannelMultiTapDelayDetail != null)
            {
                multiChannelMultiTapDelayDetail.Close();
            }
        }
    }
}
