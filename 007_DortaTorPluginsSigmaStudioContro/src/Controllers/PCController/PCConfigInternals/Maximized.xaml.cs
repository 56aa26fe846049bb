/*
 * Code-behind for the maximized PC configuration view; it only loads the XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Controllers.PCController.PCConfigInternals
{
    /// <summary>
    /// Interaction logic for Maximized.xaml
    /// </summary>
    public partial class Maximized : System.Windows.Controls.UserControl
    {
        public Maximized()
        {
            InitializeComponent();
        }
    }
}
