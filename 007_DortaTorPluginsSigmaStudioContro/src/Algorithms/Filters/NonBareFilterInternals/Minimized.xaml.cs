using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.
Algorithms.Filters.NonBareFilterInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        /// <summary>
        /// Replaced only through the setter, which does not update DataContext, so a new view model
        /// assigned later is not what the bindings see.
        /// </summary>
        private MinimizedViewModel _viewmodel;

        /// <summary>
        /// Gets or sets the ViewModel
        /// </summary>
        public MinimizedViewModel ViewModel
        {
            get
            {
                return this._viewmodel;
            }
            set
            {
                this._viewmodel = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Minimized"/> class.
        /// </summary>
        public Minimized()
        {
            this.InitializeComponent();
            // The view model must exist before DataContext is set, or the bindings start with no
            // source.
            this.ViewModel = new MinimizedViewModel();
            this.DataContext = this.ViewModel;
        }
    }
}
