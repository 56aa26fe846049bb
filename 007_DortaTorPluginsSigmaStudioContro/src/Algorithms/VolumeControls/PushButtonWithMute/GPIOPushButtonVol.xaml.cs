/*
 * Code-behind for the push-button volume control with mute. It creates its view model and sets it
 * as DataContext. The bypass checkbox handler copies the checkbox state into the view model's
 * Bypass flag and switches the tooltip text between a resume prompt and a mute prompt, on both the
 * checkbox and the view model.
 */
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControls.PushButtonWithMute
{
    /// <summary>
    /// Interaction logic for GPIOPushButtonVol.xaml
    /// </summary>
    public partial class GPIOPushButtonVol : UserControl
    {
        #region Properties

        private GPIOPushButtonVolViewModel viewModel;
        public GPIOPushButtonVolViewModel ViewModel {
            get { return this.viewModel; }
            set { this.viewModel = value; }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// The handler must be attached to a CheckBox, since sender is cast to one. A null
        /// IsChecked counts as unchecked, so Bypass becomes false.
        /// </summary>
        private void Bypasscheck(object sender, RoutedEventArgs e)
        {
            CheckBox Bypasstoggle = sender as CheckBox;
            CheckBox BypassChk = sender as CheckBox;

            BypassChk.ToolTip = BypassChk.IsChecked == true ? "Click to resume the Operation" : "Click to Mute the Loudness";

            if (Bypasstoggle.IsChecked == true)
            {
                this.ViewModel.Bypass = true;
                this.ViewModel.ToolTipString = "Click to resume the Operation";
            }
            else
            {
                this.ViewModel.Bypass = false;
                this.ViewModel.ToolTipString = "Click to Mute the Loudness";
            }
        }
        #endregion

        public GPIOPushButtonVol()
        {
            InitializeComponent();
            // Created before DataContext is assigned so bindings resolve against it.
            this.ViewModel = new GPIOPushButtonVolViewModel();
            this.DataContext = this.ViewModel;
            
        }
    }
}
