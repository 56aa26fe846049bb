/*
 * Shows a message in a window. The constructor puts the given text into txtMessage, and two
 * handlers let the user close the window or drag it with the mouse.
 */
using System.Windows;
using Path = System.IO.Path;
using System.Resources;
using System.Xml.Serialization;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.MasterControlPortIO
{
    public partial class MessageBox_custom : Window
    {
        #region Properties
        #region Constructor
        public MessageBox_custom(string msg)
        {
            InitializeComponent();
            // This must come after InitializeComponent, which creates txtMessage from the XAML.
            txtMessage.Text = msg;
        }
        #endregion

        #endregion

        #region Methods
        #region Public

        private void Button_Close(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Drag_Window(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // DragMove only works while the left mouse button is down, so this handler must be
            // bound to a left-button press.
            this.DragMove();
        }
        #endregion
        #endregion
    }
}
