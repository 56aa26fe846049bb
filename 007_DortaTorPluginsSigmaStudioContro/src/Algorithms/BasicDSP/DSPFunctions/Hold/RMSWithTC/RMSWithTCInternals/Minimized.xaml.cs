/*
 * Toggles the RMS hold display between two units on each mouse click. The click flips the view
 * model's IsDBps flag and sets DataTypeToDisplay to the MinimizedViewModel constant for the new
 * unit. The constructor creates its own view model and sets it as DataContext, so the XAML
 * bindings see the same instance the handler changes.
 */
using System.Windows.Input;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.DSPFunctions.Hold.RMSWithTC.RMSWithTCInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        MinimizedViewModel viewModel;
        public MinimizedViewModel ViewModel
        {
            get { return viewModel; }
            set { viewModel = value; }
        }
        public Minimized()
        {
            InitializeComponent();
            this.ViewModel = new MinimizedViewModel();
            this.DataContext = this.ViewModel;
        }


        /// <summary>
        /// Each click inverts IsDBps. The data-type string is reassigned only when it does not
        /// already match the constant for the new state.
        /// </summary>
        private void clear_Click(object sender, MouseButtonEventArgs e)
        {
            // temp holds the same constant that the branch below assigns; the other branch
            // compares against its constant directly.
            string temp = MinimizedViewModel.dataInMilliSec;
            if (this.ViewModel.IsDBps == true)
            {
                this.ViewModel.IsDBps = false;
                if (ViewModel.DataTypeToDisplay != temp)
                {
                    ViewModel.DataTypeToDisplay = MinimizedViewModel.dataInMilliSec;
                }
            }
            else
            {
                this.ViewModel.IsDBps = true;
                if (ViewModel.DataTypeToDisplay != MinimizedViewModel.dataInDBPerSec)
                {

                    ViewModel.DataTypeToDisplay = MinimizedViewModel.dataInDBPerSec;
                }
            }

        }

    }
}
