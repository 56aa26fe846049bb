/*
 * Hosts a panel that owns the SPI read view model and opens one settings window that shares it. If
 * the command and address lengths together exceed four bytes, a modal warning appears first, but
 * the window still opens afterward. CloseAllActivePopups closes the settings window that was last
 * opened.
 */
using System.Windows.Controls;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.SPIReadExternalTrigger
{
    /// <summary>
    /// Interaction logic for SPIReadContentBox.xaml
    /// </summary>
    public partial class SPIReadContentBox : UserControl, IMinimizedViewActions
    {
        /// <summary>
        /// Stays null until the first click, and afterward holds the last window opened.
        /// </summary>
        private SPIReadConfig _readConfig;
        public SPIReadContentBoxViewModel ViewModel { get; set; }
        public SPIReadContentBox()
        {
            InitializeComponent();
            ViewModel = new SPIReadContentBoxViewModel();
            this.DataContext = ViewModel;
        }

        private void Image_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // A loaded window is already on screen, so this click is ignored to avoid a duplicate.
            if (_readConfig != null && _readConfig.IsLoaded)
            {
                return;
            }
            // For example, a command length of 2 plus an address length of 3 gives 5, which
            // exceeds 4 and triggers the warning; 1 plus 2 gives 3, which does not.
            if (ViewModel.SPICommandLength + ViewModel.AddressLength > 4)
            {
                MessagePopup msgpopup = new MessagePopup("Bytes sent cannot exceed 4 Bytes!");
                msgpopup.Topmost = true;
                // ShowDialog blocks until the user dismisses the warning, and only then does the
                // settings window open.
                msgpopup.ShowDialog();
            }
            _readConfig = new SPIReadConfig(ViewModel);
            _readConfig.Show();
        }
        public void CloseAllActivePopups()
        {
            if (_readConfig != null)
            {
                _readConfig.Close();
            }
        }
    }
}
