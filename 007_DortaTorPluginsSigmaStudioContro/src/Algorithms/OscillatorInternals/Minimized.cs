/*
 * Gives each control its own new view model and makes it the data context, so the markup's
 * bindings resolve against that instance.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.OscillatorInternals
{
    using System.Windows.Controls;

    public partial class Minimized : UserControl
    {
        public MinimizedViewModel ViewModel { get; set; }

        public Minimized()
        {
            this.InitializeComponent();

            this.ViewModel = new MinimizedViewModel();

            this.DataContext = this.ViewModel; // Set Datacontext now.
        }
    }
}
