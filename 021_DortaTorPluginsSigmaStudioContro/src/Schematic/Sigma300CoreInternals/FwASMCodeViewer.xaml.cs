/*
 * Code-behind for a WPF user control whose constructor only loads the XAML layout; it adds no
 * logic or state of its own.
 */
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Schematic.Sigma300CoreInternals
{
    /// <summary>
    /// Interaction logic for FwASMCodeViewer.xaml
    /// </summary>
    public partial class FwASMCodeViewer : UserControl
    {
        public FwASMCodeViewer()
        {
            InitializeComponent();
        }
    }
}
