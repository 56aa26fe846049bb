/*
 * Code-behind for a WPF user control that only loads its XAML layout and holds no state or logic.
 */
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Cores.Sigma300CoreInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : System.Windows.Controls.UserControl
    {
        public Minimized()
        {
            InitializeComponent();
        }
    }
}
