/*
 * Code-behind for a user control that only loads its XAML-defined content.
 */
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Dummy
{
    public partial class Minimized : UserControl
    {
        public Minimized()
        {
            this.InitializeComponent();
        }
    }
}
