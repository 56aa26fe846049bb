/*
 * Code-behind for the interface-read view: creates an InterfaceReadViewModel and makes it the
 * DataContext for the XAML bindings.
 */
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IO.InterfaceRead
{
    public partial class Minimized : UserControl
    {
        #region Property

        InterfaceReadViewModel _viewModel;

        public InterfaceReadViewModel ViewModel
        {
            get { return _viewModel; }
            set { _viewModel = value; }
        }

        #endregion

        #region Constructor

        public Minimized()
        {
            InitializeComponent();
            // DataContext is assigned only here, so a view model set later through the ViewModel
            // setter is not seen by the bindings.
            ViewModel = new InterfaceReadViewModel();
            DataContext = ViewModel;
        }
        #endregion
    }
}
