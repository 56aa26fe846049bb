/*
 * Code-behind for a bit shift view that binds to a BitShiftVM and toggles its StateValue on a
 * mouse click.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ArithmeticAndLogic.Shift
{
    public partial class BitShift : UserControl
    {
        BitShiftVM _viewModel;
        public BitShiftVM ViewModel
        {
            get { return _viewModel; }
            set { _viewModel = value; }
        }
        public BitShift()
        {
            InitializeComponent();
            ViewModel = new BitShiftVM();
            DataContext = ViewModel;
        }

        private void ButtonCondition_Click(object sender, MouseButtonEventArgs e)
        {
            // Cycles StateValue 0 → 1 → 0. A value of one becomes two and wraps to zero, and any
            // value above one also lands on zero.
            var val = ViewModel.StateValue;
           ++val;
            if (val > 1)
            {
                val = 0;
            }

            ViewModel.StateValue = val;
        }
    }
}
