/*
 * Loads the XAML layout and binds it to a newly created view model, which is exposed through
 * ViewModel.
 */
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IO.Data
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        #region Constructor
        public Minimized()
        {
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            // DataContext is set once here, so assigning a different object to ViewModel later
            // does not rebind the control.
            DataContext = ViewModel;
        }
        #endregion

        #region Properties
        public MinimizedViewModel ViewModel { get; set; }
        #endregion
    }
}
