/*
 * Code-behind for a user control that, after loading its markup, creates its own
 * MinimizedViewModel and makes it the binding source.
 */
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MultipleVolumeControlInternals
{
    public partial class Minimized : UserControl
    {
        public MinimizedViewModel ViewModel { get; set; }

        public Minimized()
        {
            this.InitializeComponent();
            ViewModel = new MinimizedViewModel();
            this.DataContext = ViewModel;
        }
    }
}
