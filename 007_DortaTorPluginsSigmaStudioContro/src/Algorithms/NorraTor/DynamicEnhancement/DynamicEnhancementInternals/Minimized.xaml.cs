/*
 * Code-behind for a WPF user control that builds a MinimizedViewModel from the
 * DynamicEnhancementInternals namespace and makes it the DataContext, so the XAML bindings read
 * and write that instance's properties.
 */
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.NorraTor.DynamicEnhancement.DynamicEnhancementInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        private MinimizedViewModel _viewModel;

        public MinimizedViewModel ViewModel
        {
            get { return _viewModel; }
            set { _viewModel = value; }
        }

        public Minimized()
        {
            InitializeComponent();

            this.ViewModel = new MinimizedViewModel();            
            this.DataContext = this.ViewModel;
        }
    }
}
