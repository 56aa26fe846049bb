#region Namespaces

using System.Windows;
using System.Windows.Controls;

#endregion Namespaces

namespace DortaTor.Plugins.SigmaStudioControls.Schematic.Sigma300CoreInternals
{
    /// <summary>
    /// Interaction logic for CheckSumWnd.xaml . Window check sum limits
    /// </summary>
    public partial class CheckSumWnd : UserControl
    {
        /// <summary>
        /// Loads the XAML markup; the control has no code-behind logic.
        /// </summary>
        public CheckSumWnd()
        {
            InitializeComponent();
        }
    }
}
