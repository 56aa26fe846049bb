/*
 * Code-behind for a WPF user control that, once its XAML is loaded, creates its own
 * MinimizedViewModel and makes it the DataContext, so the markup's bindings read from that view
 * model.
 */
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.NorraTor.DynamicBass.SuperBass.SuperBassInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        public Minimized()
        {
            InitializeComponent();

            ViewModel = new MinimizedViewModel();
            this.DataContext = ViewModel;
        }

        public MinimizedViewModel ViewModel { get; set; } = null;
    }
}
