/*
 * Hosts the channel picker's XAML and creates a single MinimizedViewModel, which serves as its
 * DataContext for the control's whole life.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IO.GPIOInterfaceWrite
{
    using System.Windows.Controls;

    public partial class Minimized : UserControl
    {
        private readonly MinimizedViewModel viewModel;

        public MinimizedViewModel ViewModel
        {
            get
            {
                return this.viewModel;
            }
        }

        public Minimized()
        {
            this.InitializeComponent();
            this.viewModel = new MinimizedViewModel();
            this.DataContext = this.ViewModel;
        }
    }
}
