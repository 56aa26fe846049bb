/*
 * Code-behind for the control channel's compact view; its constructor only loads the markup layout
 * via InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;


namespace DortaTor.Plugins.SigmaStudioControls.Channels.ControlChannel.ControlChInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        public Minimized()
        {
            InitializeComponent();
        }
    }
}
