/*
 * A WPF user control that shows a minimized view bound to its own view model. A button opens a
 * detail window on that same view model, so both views share state. The control keeps one detail
 * window at a time and closes it when asked to close its popups.
 */
using System.Windows.Controls;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.MultiChannelMultiTapDelayMemSel
{
    /// <summary>
    /// Interaction logic for MultiChannelMultiTapDelayMemSel.xaml
    /// </summary>
    public partial class MultiChannelMultiTapDelayMemSel : UserControl, TypeDefinitions.Plugins.IMinimizedViewActions
    {
        /// <summary>
        /// The last detail window opened. It is replaced only after it has been unloaded.
        /// </summary>
        private MultiChannelMultiTapDelayMemSelDetail multichannelMultiTapdelaySelDetail;

        private MultiChannelMultiTapDelayMemSelViewModel _viewModel;
        /// <summary>
        /// ViewModel property for this instance
        /// </summary>
        public MultiChannelMultiTapDelayMemSelViewModel ViewModel
        {
            get { return _viewModel; }
            set { _viewModel = value; }
        }

        public MultiChannelMultiTapDelayMemSel()
        {
            InitializeComponent();
            ViewModel = new MultiChannelMultiTapDelayMemSelViewModel();
            this.DataContext = this.ViewModel;
        }


        private void btnMultiChannelMultiTapDelay_Click(object sender, RoutedEventArgs e)
        {
            bool detailsViewIsOpen = false;
            if (multichannelMultiTapdelaySelDetail != null)
            {
                detailsViewIsOpen = multichannelMultiTapdelaySelDetail.IsLoaded;
            }

            // IsLoaded turns false once a window has closed, so a new window is created then. A
            // window that is still open is brought to the front instead.
            if (!detailsViewIsOpen)
            {
                multichannelMultiTapdelaySelDetail = new MultiChannelMultiTapDelayMemSelDetail(ViewModel);
                multichannelMultiTapdelaySelDetail.Show();
            }
            else
            {
                multichannelMultiTapdelaySelDetail.Topmost = true;
            }
        }

        /// <summary>
        /// Closes the current detail window when one exists.
        /// </summary>
        public void CloseAllActivePopups()
        {
            if (multichannelMultiTapdelaySelDetail != null)
            {
                multichannelMultiTapdelaySelDetail.Close();
            }
        }
    }
}
