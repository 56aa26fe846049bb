/*
 * Code-behind whose only work is building the source parameter view from its XAML markup; the
 * control declares no fields, handlers or other logic of its own.
 */
using DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.View
{
    /// <summary>
    /// Interaction logic for SourceParameterView.xaml
    /// </summary>
    public partial class SourceParameterView : UserControl
    {
        public SourceParameterView()
        {
            InitializeComponent();
        }
    }
}
