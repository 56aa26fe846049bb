using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.SwitchNoSlewInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        /// <summary>
        /// Gets/sets the ViewModel instance for this view
        /// </summary>
        public MinimizedViewModel ViewModel { get; set; }
        /// <summary>
        /// Instantiates a new instance of the Minimized.xaml control
        /// </summary>
        public Minimized()
        {
            InitializeComponent();
            this.ViewModel = new MinimizedViewModel();
            this.DataContext = this.ViewModel;
        }
    }
}
