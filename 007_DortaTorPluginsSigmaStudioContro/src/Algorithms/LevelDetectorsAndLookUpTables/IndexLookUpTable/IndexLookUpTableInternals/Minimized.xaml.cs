using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.LevelDetectorsAndLookUpTables.IndexLookUpTable.IndexLookUpTableInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml.
    /// The view part of MVVM Pattern.
    /// </summary>
    public partial class Minimized : UserControl
    {
        /// <summary>
        /// Attribute of type MinimizedViewmodel class.
        /// </summary>
        private MinimizedViewModel viewModel;

        /// <summary>
        /// Property of type MinimizedViewmodel class
        /// </summary>
        public MinimizedViewModel ViewModel
        {
            get => viewModel;

            set
            {
                viewModel = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of Minimized class.
        /// </summary>
        public Minimized()
        {
            InitializeComponent();
            // The view model is created here, so ViewModel is never null; the UI class subscribes
            // to it right after construction.
            ViewModel = new MinimizedViewModel();
            // Bindings resolve against this instance; replacing ViewModel later does not update
            // DataContext.
            DataContext = ViewModel;
        }
    }
}
