/*
 * Code-behind for the minimized SHARC core view; it does nothing beyond loading its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Cores.SharcVCoreInternals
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
