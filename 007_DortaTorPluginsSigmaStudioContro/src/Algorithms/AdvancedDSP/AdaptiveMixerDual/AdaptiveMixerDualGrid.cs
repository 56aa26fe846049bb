/*
 * Code-behind for a WPF user control whose constructor only loads its XAML-defined layout through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AdvancedDSP.AdaptiveMixerDual
{
    public partial class AdaptiveMixerDualGrid : System.Windows.Controls.UserControl
    {
        public AdaptiveMixerDualGrid()
        {
            InitializeComponent();
        }
    }
}
