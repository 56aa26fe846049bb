/*
 * Code-behind for a WPF user control whose constructor only loads the XAML layout; it adds no
 * logic or state.
 */
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Schematic.Sigma300CoreInternals
{
    /// <summary>
    /// Interaction logic for GeneralConfig.xaml
    /// </summary>
    public partial class GeneralConfig : UserControl
    {

        public GeneralConfig()
        {
            InitializeComponent();
        }
    }
}
