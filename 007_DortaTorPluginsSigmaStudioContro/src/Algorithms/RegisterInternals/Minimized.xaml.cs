/*
 * Code-behind for a WPF user control. It loads its XAML content and binds it to a new
 * RegisterInternals MinimizedViewModel set as the DataContext.
 */
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls
{
    namespace Algorithms.RegisterInternals
    {
        /// <summary>
        /// Interaction logic for Minimized.xaml
        /// </summary>
        public partial class Minimized : UserControl
        {
            #region Properties_And_Constructors
            public MinimizedViewModel ViewModel { get; set; }
            public Minimized()
            {
                InitializeComponent();
                // Later assignments to ViewModel do not update DataContext.
                ViewModel = new MinimizedViewModel();
                DataContext = ViewModel;
            }
            #endregion
        }
    }
}
