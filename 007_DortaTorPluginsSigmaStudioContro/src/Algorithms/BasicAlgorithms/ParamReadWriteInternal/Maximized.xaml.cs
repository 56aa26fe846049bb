using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DortaTor.Plugins.SigmaStudioUserControls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.ParamReadWriteInternal
{
    /// <summary>
    /// Interaction logic for Maximized.xaml
    /// </summary>
    public partial class Maximized : Window
    {
        /// <summary>
        /// An event raised when the display type should be changed
        /// </summary>
        public event EventHandler ChangeAddressDisplayType;

        #region constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public Maximized()
        {
            InitializeComponent();
        }

        #endregion

        #region functions

        /// <summary>
        /// Minimize button handler
        /// </summary>
        /// <param name="sender">The sending object</param>
        /// <param name="e">The event</param>
        private void Minimize_Click(object sender,
            RoutedEventArgs e)
        {
            // The window has no system chrome of its own, so these buttons and the drag handler
            // stand in for the title bar.
            WindowState = WindowState.Minimized;
        }

        /// <summary>
        /// Close button handler
        /// </summary>
        /// <param name="sender">The sending object</param>
        /// <param name="e">The event</param>
        private void CloseButton_Click(object sender,
            RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Mouse button handler
        /// </summary>
        /// <param name="sender">The sending object</param>
        /// <param name="e">The event</param>.
        private void MainWindow_OnMouseLeftButtonDown(object sender,
            MouseButtonEventArgs e)
        {
            // DragMove only works while the left button is down, which this handler guarantees.
            DragMove();
        }

        /// <summary>
        /// Change the address display format event handler
        /// </summary>
        /// <param name="sender">The sending object</param>
        /// <param name="e">The event</param>
        private void CheckBox_PreviewMouseLeftButtonDown(object sender,
            MouseButtonEventArgs e)
        {
            // Raised on preview mouse-down, before the toggle itself handles the click; the owner
            // flips IsHex directly rather than reading the toggle state.
            ChangeAddressDisplayType?.Invoke(this, new EventArgs());
        }

        #endregion
    }
}
