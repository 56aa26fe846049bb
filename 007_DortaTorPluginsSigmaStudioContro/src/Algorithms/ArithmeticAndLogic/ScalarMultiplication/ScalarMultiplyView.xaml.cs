/*
 * Code-behind for the scalar multiplication view: it creates its view model, makes it the binding
 * source and drives the bypass toggle. Clicking the condition button flips ByPassEnable and sets
 * the tooltip to match: "Bypass" when bypassed and "Engage" otherwise.
 */
using System.Windows;
using System.Windows.Controls;
using DortaTor.Plugins.SigmaStudioUserControls.Table;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ArithmeticAndLogic.ScalarMultiplication
{
    public partial class Minimized : UserControl, IMinimizedViewActions
    {
        MinimizedViewModel _viewModel;
        public MinimizedViewModel ViewModel
        {
            get { return _viewModel; }
            set { _viewModel = value; }
        }
        public Minimized()
        {
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            DataContext = ViewModel;
            // Matches the default ByPassEnable value of false.
            ViewModel.ToolTipString = "Engage";
        }

        private void ButtonCondition_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.ByPassEnable = !ViewModel.ByPassEnable;
            if (ViewModel.ByPassEnable)
            {
                ViewModel.ToolTipString = "Bypass";
            }
            else
            {
                ViewModel.ToolTipString = "Engage";
            }
        }

        public void CloseAllActivePopups()
        {
            // Closes any popup opened from the FIRTable element.
            FIRTable.CloseTablePopup();
        }
    }
}
