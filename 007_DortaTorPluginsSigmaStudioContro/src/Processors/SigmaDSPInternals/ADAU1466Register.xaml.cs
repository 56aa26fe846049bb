/*
 * Hosts the register page: the constructor builds a view model and binds it as the DataContext,
 * and a mouse press on the read button asks that view model to read the current page.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Backend;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466Register : UserControl
    {
        private ADAU1466RegisterViewModel _viewModel;

        public ADAU1466RegisterViewModel ViewModel
        {
            get { return _viewModel; }
            // Assigning a new view model here later does not update DataContext, so bindings keep
            // the first instance.
            set { _viewModel = value; }
        }

        public ADAU1466Register()
        {
            InitializeComponent();
            ViewModel = new ADAU1466RegisterViewModel();
            DataContext = ViewModel;
        }

        private void ReadButton_Click(object sender, MouseButtonEventArgs e)
        {
            ViewModel.ReadThisPage();
        }
    }
}
