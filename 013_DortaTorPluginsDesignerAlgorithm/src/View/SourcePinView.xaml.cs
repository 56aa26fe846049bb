using System.Windows.Controls;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.View
{
    /// <summary>
    /// Interaction logic for SourcePinView.xaml
    /// </summary>
    public partial class SourcePinView : UserControl
    {
        /// <summary>
        /// Builds the pin list box declared in the XAML; no other logic here.
        /// </summary>
        public SourcePinView()
        {
            InitializeComponent();
        }
    }
}
