/*
 * Creates its own MinimizedViewModel at construction and binds the control to it through
 * DataContext.
 */
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.NLMSFilterInternals
{
   
    public partial class Minimized : UserControl
    {
        private MinimizedViewModel viewModel;
        public MinimizedViewModel ViewModel
        {
            get
            {
                return viewModel;
            }

            set
            {
                viewModel = value;
            }
        }

        public Minimized()
        {
            InitializeComponent();
            // A new instance is created for each control, so two controls never share filter
            // settings unless ViewModel is replaced.
            ViewModel = new MinimizedViewModel();
            DataContext = ViewModel;
        }
    }
}
