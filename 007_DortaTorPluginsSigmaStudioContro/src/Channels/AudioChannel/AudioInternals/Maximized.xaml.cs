/*
 * Code-behind for the audio channel's expanded view; its constructor only loads the markup-defined
 * layout through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;


namespace DortaTor.Plugins.SigmaStudioControls.Channels.AudioChannel.AudioInternals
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
