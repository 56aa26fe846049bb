using System.Windows.Controls;
using System.Windows.Media;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Plugin
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Minimized"/> class.
        /// </summary>
        public Minimized()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the active.
        /// </summary>
        /// <param name="isactive">if set to <c>true</c> [isactive].</param>
        public void SetActive(bool isactive)
        {
            if (isactive)
            {
                // Active and inactive states use the same colour for fill and stroke, so the icon
                // reads as one solid shape.
                _icon.Fill = (SolidColorBrush)new BrushConverter().ConvertFrom("#FFA9B7C6");
                _icon.Stroke = (SolidColorBrush)new BrushConverter().ConvertFrom("#FFA9B7C6");
            }
            else
            {
                _icon.Fill = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF6897BB");
                _icon.Stroke = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF6897BB");
            }
        }
    }
}
