/*
 * Code-behind for the audio channel's compact view; its constructor only loads the markup-defined
 * layout through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;


namespace DortaTor.Plugins.SigmaStudioControls.Channels.AudioChannel.AudioInternals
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
