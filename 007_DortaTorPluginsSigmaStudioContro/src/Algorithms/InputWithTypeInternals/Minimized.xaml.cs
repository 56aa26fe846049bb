/*
 * Hosts the input block's view: it creates its own MinimizedViewModel and binds to it as
 * DataContext, and InputWithTypeUI reaches the channel data through this same ViewModel property.
 */
using DortaTor.TypeDefinitions.Plugins;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.InputWithTypeInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl, IMinimizedViewActions
    {
        private MinimizedViewModel _viewModel;
        public MinimizedViewModel ViewModel
        {
            get
            {
                return _viewModel;
            }
            set
            {
                _viewModel = value;
            }
        }
        public Minimized()
        {
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            this.DataContext = ViewModel;
        }
        /// <summary>
        /// This view has nothing to close.
        /// </summary>
        public void CloseAllActivePopups()
        {
        }
    }
}
