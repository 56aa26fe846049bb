using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IO.SPDIFOutput
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        /// <summary>
        /// Created once in the constructor and exposed read-only, so DataContext and ViewModel
        /// always refer to the same instance.
        /// </summary>
        private readonly MinimizedViewModel _viewModel;

        /// <summary>
        /// Minimized constructor
        /// </summary>
        public Minimized()
        {
            this.InitializeComponent();
            this._viewModel = new MinimizedViewModel();
            this.DataContext = ViewModel;
        }

        /// <summary>
        /// Stores data for the 'Minimized' user control
        /// </summary>
        public MinimizedViewModel ViewModel
        {
            get
            {
                return this._viewModel;
            }
        }
    }
}
