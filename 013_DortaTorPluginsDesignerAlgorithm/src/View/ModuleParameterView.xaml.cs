/*
 * Code-behind whose only work is loading the module parameter view's XAML-defined layout through
 * InitializeComponent; it holds no state or logic.
 */
using System.Windows.Controls;
using DevExpress.Xpf.Core;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.View
{
    /// <summary>
    /// Interaction logic for ModuleParameterView.xaml
    /// </summary>
    public partial class ModuleParameterView : UserControl
    {
        public ModuleParameterView()
        {
            InitializeComponent();
        }
    }
}
