using System.Windows.Controls;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.View
{
    /// <summary>
    /// Interaction logic for SettingsView.xaml
    /// </summary>
    public partial class SettingsView : UserControl
    {
        /// <summary>
        /// Only builds the empty grid; the code-behind holds no other logic.
        /// </summary>
        public SettingsView()
        {
            InitializeComponent();
        }
    }
}
