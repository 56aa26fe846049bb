/*
 * Code-behind whose only work is loading the control's XAML-defined layout through
 * InitializeComponent; it keeps no state and has no logic.
 */
using System.Windows.Controls;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.View
{
    /// <summary>
    /// Interaction logic for AbstractParameterView.xaml
    /// </summary>
    public partial class AbstractParameterView : UserControl
    {
        public AbstractParameterView()
        {
            InitializeComponent();
        }
    }
}
