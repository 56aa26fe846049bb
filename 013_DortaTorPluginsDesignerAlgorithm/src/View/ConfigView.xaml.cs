using System.Windows.Controls;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.View
{
    /// <summary>
    /// Interaction logic for ConfigView.xaml
    /// </summary>
    public partial class ConfigView : UserControl
    {
        /// <summary>
        /// Only builds the empty grid from the XAML.
        /// </summary>
        public ConfigView()
        {
            InitializeComponent();
        }
    }
}
