/*
 * A minimized sine-tone control that creates its own view model and sets it as the DataContext, so
 * the XAML bindings resolve against it.
 */
using System.Windows;
using System.Windows.Controls;
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.SineToneInternals
{
    public partial class Minimized : UserControl
    {
        MinimizedViewModel _viewModel;

        public MinimizedViewModel ViewModel
        {
            get { return _viewModel; }
            set { _viewModel = value; }
        }
        public Minimized()
        {
            this.InitializeComponent();

            this.ViewModel = new MinimizedViewModel();
            DataContext = ViewModel;
        }
    }
}
