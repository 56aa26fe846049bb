/*
 * Shows a modal message window with the given text that closes when its button is clicked.
 */
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters
{
    /// <summary>
    /// Interaction logic for MessagePopup.xaml
    /// </summary>
    public partial class MessagePopup : Window
    {
        public MessagePopup(string msg)
        {
            InitializeComponent();
            txtMessage.Text = msg;
            // Topmost keeps the popup above other non-topmost windows, such as the caller.
            Topmost = true;
        }

        private void closeBtn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
