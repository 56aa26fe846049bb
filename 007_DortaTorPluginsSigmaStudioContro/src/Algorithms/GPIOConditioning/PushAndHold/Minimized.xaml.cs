/*
 * Code-behind for a WPF user control that creates its own push-and-hold view model in the
 * constructor and makes it the DataContext, so XAML bindings resolve against that instance.
 */
using System.Windows.Controls;
using System.Windows.Markup;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GPIOConditioning.PushAndHold
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        #region Private Variables
        private MinimizedViewModel _ViewModel;
        #endregion

        #region Public Properties
        public MinimizedViewModel ViewModel
        {
            get => _ViewModel;
            set
            {
                _ViewModel = value;
            }
        }
        #endregion

        #region Constructor

        public Minimized()
        {
            InitializeComponent();

            // The view model must exist before DataContext is set, and the owning plugin
            // subscribes to this same instance's PropertyChanged.
            ViewModel = new MinimizedViewModel();

            DataContext = ViewModel;
        }
        #endregion
    }
}
