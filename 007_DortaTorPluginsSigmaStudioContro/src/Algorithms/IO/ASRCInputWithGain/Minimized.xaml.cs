/*
 * Code-behind that creates the channel-gain MinimizedViewModel and sets it as DataContext for the
 * control's bindings.
 */
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IO.ASRCInputWithGain
{
    public partial class Minimized : UserControl
    {
        public MinimizedViewModel ViewModel { get; set; }
        public Minimized()
        {
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            DataContext = ViewModel;
        }
    }
}
