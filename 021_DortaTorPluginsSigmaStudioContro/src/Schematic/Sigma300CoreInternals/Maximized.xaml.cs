/*
 * Hosts the core-internals panels and connects them to a single MaximizedViewModel created in the
 * constructor. Every child panel and the control itself get that instance as DataContext. IPAT,
 * whose click handlers call the view model directly, and VariantEditor also receive it through
 * their ViewModel properties.
 */
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Schematic.Sigma300CoreInternals
{
    /// <summary>
    /// Interaction logic for Maximized.xaml
    /// </summary>
    public partial class Maximized : UserControl
    {
        private MaximizedViewModel _viewModel;

        public MaximizedViewModel ViewModel
        {
            get
            {
                return _viewModel;
            }

            set
            {
                _viewModel = value;
            }
        }

        public Maximized()
        {
            InitializeComponent();
            // InitializeComponent must run first so the named child panels exist; a view model
            // assigned later through the property does not reach them.
            ViewModel = new MaximizedViewModel();

            FrameworkASMCode.DataContext = ViewModel;
            _generalConfig.DataContext = ViewModel;
            IPAT.DataContext = ViewModel;
            IPAT.ViewModel = ViewModel;
            ChkSumWnd.DataContext = ViewModel;
            OverrunWnd.DataContext = ViewModel;
            VariantEditor.DataContext = ViewModel;
            VariantEditor.ViewModel = ViewModel;
            DataContext = ViewModel;
        }
    }//class
}//namespace
