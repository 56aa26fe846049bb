using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GPIOConditioning.SoftwareDebounce
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        #region Properties

        /// <summary>
        /// Gets or sets the view model.
        /// </summary>
        /// <value>
        /// The view model.
        /// </value>
        public MinimizedViewModel ViewModel { get; set; }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="Minimized"/> class.
        /// </summary>
        public Minimized()
        {
            // The view model is built after InitializeComponent and then set as DataContext, so
            // bindings resolve once it exists.
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            DataContext = ViewModel;
        }
    }
}
