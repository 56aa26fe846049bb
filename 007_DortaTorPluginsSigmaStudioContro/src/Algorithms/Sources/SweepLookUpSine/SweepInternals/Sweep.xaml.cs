using System.Windows;
using System.Windows.Controls;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.SweepLookUpSine.SweepInternals;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.SweepLookUpSine.SweepInternals
{
    #region Sweep Pane

    /// <summary>
    /// Interaction logic for Sweep.xaml
    /// </summary>
    public partial class Sweep : UserControl
    {
        #region Fields
        private SweepViewModel _viewModel;
        #endregion

        #region Constructor
        public Sweep()
        {
            InitializeComponent();
            //Create new view model
            ViewModel = new SweepViewModel();
            //Set the data context to this new ViewModel
            DataContext = ViewModel;
        }
        #endregion
        #region Properties 
        /// <summary>
        /// View model bound to this pane
        /// </summary>
        public SweepViewModel ViewModel
        {
            get { return _viewModel; }
            set { _viewModel = value; }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Set when up button is clicked
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Up sets Sweep to 1 and down sets it to 0; the view model starts at 0. Clicking the
            // current direction again raises no change.
            ViewModel.Sweep = 1;
        }

        /// <summary>
        /// Set when down button is clicked
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            ViewModel.Sweep = 0;
        }
        #endregion
    }
    #endregion
}
