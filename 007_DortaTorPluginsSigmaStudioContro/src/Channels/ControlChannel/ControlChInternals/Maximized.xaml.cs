/*
 * Code-behind for the control channel's expanded view; its constructor only loads the markup
 * layout via InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;


namespace DortaTor.Plugins.SigmaStudioControls.Channels.ControlChannel.ControlChInternals
{
    /// <summary>
    /// Interaction logic for Maximized.xaml
    /// </summary>
    public partial class Maximized : UserControl
    {
        
        public Maximized()
        {
            InitializeComponent();
        }
    }
}
