/*
 * Code-behind for the AGC view, which loads its XAML and binds it to a fresh view model.
 */
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.AGCCoreInternals
{
    public partial class Minimized : UserControl
    {
        #region #Properties

        public MinimizedViewModel ViewModel { get; set; }

        #endregion #Properties

        #region #Constructor
        public Minimized()
        {
            this.InitializeComponent();
            // Replacing ViewModel later leaves DataContext on this first instance.
            ViewModel = new MinimizedViewModel();
            this.DataContext = ViewModel;
        }
        #endregion #Constructor
    }
}
