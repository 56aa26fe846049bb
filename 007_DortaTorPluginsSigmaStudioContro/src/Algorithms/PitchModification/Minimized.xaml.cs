/*
 * Code-behind for a minimized view. After InitializeComponent builds the markup, the constructor
 * creates a view model preloaded with delay 300, frequency 100 and multiplier 1, and sets it as
 * DataContext so bindings show those values.
 */
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.PitchModification
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        private MinimizedViewModel _viewModel;
        public MinimizedViewModel ViewModel
        {
            get
            {
                return this._viewModel;
            }
            set
            {
                this._viewModel = value;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public Minimized()
        {
            // Required to initialize variables
            InitializeComponent();

            ViewModel = new MinimizedViewModel();
            this.DataContext = ViewModel;
        }
    }
}
