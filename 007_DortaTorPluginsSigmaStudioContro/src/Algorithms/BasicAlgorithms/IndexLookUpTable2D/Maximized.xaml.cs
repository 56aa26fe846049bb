/*
 * Code-behind for the maximized table view: it only loads its markup, and callers assign its data
 * context.
 */
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.IndexLookUpTable2D
{
    /// <summary>
    ///     Interaction logic for Maximized.xaml
    /// </summary>
    public partial class Maximized : UserControl
    {
        public Maximized()
        {
            InitializeComponent();
        }
    }
}
