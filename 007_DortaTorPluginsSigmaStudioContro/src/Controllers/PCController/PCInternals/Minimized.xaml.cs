/*
 * Code-behind for the minimized PC view; it only loads the XAML-defined layout through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Controllers.PCController.PCInternals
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
