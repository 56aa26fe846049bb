/*
 * Hosts the WAV player as a WPF user control that creates its own WavPlayerViewModel and uses it
 * as DataContext. Its button opens one WavPlayerProperties window bound to that same view model
 * instance, and CloseAllActivePopups closes that window when the host asks.
 */
using DortaTor.TypeDefinitions.Plugins;
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.WavPlayer
{
    /// <summary>
    /// Interaction logic for WavPlayer.xaml
    /// </summary>
    public partial class WavPlayer : UserControl, IMinimizedViewActions
    {
        public WavPlayerViewModel ViewModel { get; set; }

        /// <summary>
        /// Last properties window opened. It is kept so a second window is not opened while this
        /// one is loaded, and so it can be closed on request.
        /// </summary>
        public WavPlayerProperties wavPlayerProperties;

        public WavPlayer()
        {

            this.InitializeComponent();
            this.ViewModel = new WavPlayerViewModel();
            this.DataContext = ViewModel;
        }

        private void btnWav_Click(object sender, RoutedEventArgs e)
        {
            // Rebinds to whatever ViewModel currently holds, since its public setter can replace
            // the instance set in the constructor.
            this.DataContext = ViewModel;
            #region Code to launch Properties Window
            // A window that has been closed reports IsLoaded as false, so a click after closing
            // creates a fresh window instead of reusing the old one.
            if ((wavPlayerProperties != null) && wavPlayerProperties.IsLoaded)
                return;

            wavPlayerProperties = new WavPlayerProperties(ViewModel);
            wavPlayerProperties.Show();
            #endregion
        }

        public void CloseAllActivePopups()
        {
            if (wavPlayerProperties != null)
            {
                wavPlayerProperties.Close();
            }
        }
    }
}
