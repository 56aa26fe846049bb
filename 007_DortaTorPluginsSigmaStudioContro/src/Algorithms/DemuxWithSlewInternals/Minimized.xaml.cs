/*
 * Code-behind that creates a MinimizedViewModel for the slew-controlled demux view. It sets that
 * view model as the DataContext so the XAML bindings resolve against it, and adds no other
 * behavior.
 */
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DemuxWithSlewInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        public MinimizedViewModel ViewModel { get; set; }
        public Minimized()
        {
            this.InitializeComponent();
            this.ViewModel = new MinimizedViewModel();
            this.DataContext = this.ViewModel;
        }


    }
}
