using System;
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Visuals.StimulusInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Minimized"/> class.
        /// </summary>
        public Minimized()
        {
            InitializeComponent();
        }

        #region Events
        /// <summary>
        /// Raised once per click of the button; nothing else raises it.
        /// </summary>
        public event EventHandler TriggerStimulus;

        /// <summary>
        /// Handles the Click event of the _button control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void _button_Click(object sender, RoutedEventArgs e)
        {
            // The null-conditional call skips the raise when no handler is attached.
            TriggerStimulus?.Invoke(this, e);
        }
        #endregion
    }
}
