/*
 * Code-behind for a user control that, after loading its markup, creates a fresh
 * MinimizedViewModel, exposes it through ViewModel and makes it the binding source.
 */
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.SingleSlewExtVolInternals
{
    public partial class Minimized : UserControl
    {
        public MinimizedViewModel ViewModel
        {
            get;
            set; 
        }

        public Minimized()
        {
            this.InitializeComponent();
            this.ViewModel = new MinimizedViewModel();
            this.DataContext = this.ViewModel;
        }
    }
}
