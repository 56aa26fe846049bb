/*
 * Code-behind for a WPF user control that only loads its XAML layout and holds no state or logic.
 */
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Platforms.Sigma300Internals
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
