/*
 * Shows a message in a window that closes when its close button is clicked.
 */
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.SPIReadExternalTrigger
{
    /// <summary>
    /// Interaction logic for MessagePopup.xaml
    /// </summary>
    public partial class MessagePopup : Window
    {
        public MessagePopup(string msg)
        {
            InitializeComponent();
            // The named text element exists only after InitializeComponent has run, so the message
            // must be set after that call.
            txtMessage.Text = msg;

        }

        private void closeBtn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Border_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
        }
    }
}
