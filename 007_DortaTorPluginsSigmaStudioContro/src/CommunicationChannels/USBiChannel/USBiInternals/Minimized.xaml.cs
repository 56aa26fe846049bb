/*
 * Code-behind for a USBi status view that only loads its XAML.
 */
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.CommunicationChannels.USBiChannel.USBiInternals
{
    public partial class Minimized : UserControl
    {
        public Minimized()
        {
            InitializeComponent();
        }
    }

}
