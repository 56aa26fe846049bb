using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Visuals.FlyOutProbeProbeInternals
{
    /// <summary>
    /// Interaction logic for Maximized.xaml
    /// </summary>
    public partial class Maximized : UserControl
    {
        public Maximized()
        {
            InitializeComponent();
            //Sets the instance data context to a new instance of the view model which is a separate class.
            //The view model works with the graph control to set values in the graph.
            DataContext = new ViewModel();
        }
    }
}
