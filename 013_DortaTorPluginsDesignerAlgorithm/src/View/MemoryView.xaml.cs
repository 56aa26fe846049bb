/*
 * Code-behind whose only work is loading the memory view's XAML-defined layout through
 * InitializeComponent; it holds no state.
 */
using System.Windows.Controls;
using DevExpress.Xpf.Core;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.View
{
    /// <summary>
    /// Interaction logic for MemoryView.xaml
    /// </summary>
    public partial class MemoryView : UserControl
    {
        public MemoryView()
        {
            InitializeComponent();
        }
    }
}
