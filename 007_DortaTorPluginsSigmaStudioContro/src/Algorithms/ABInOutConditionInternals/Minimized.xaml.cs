/*
 * Code-behind for a minimized condition control that cycles through four states. Each left-button
 * release takes the view model's StateValue, adds one, wraps it with modulo 4 and hands the index
 * to UpdateImageToDisplay. The constructor creates the view model and sets it as the data context.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ABInOutConditionInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        #region SIGMASTUDIOCONTROLS

        private int imageIndex;
        public MinimizedViewModel ViewModel { get; set; }

        public Minimized()
        {
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            this.DataContext = this.ViewModel;
        }


        private void ButtonCondition_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            int stateValue = this.ViewModel.StateValue;
            stateValue++;
            // For example, state 3 becomes 4 % 4 = 0.
            this.imageIndex = stateValue % 4;
            this.ViewModel.UpdateImageToDisplay(this.imageIndex);
        }
        #endregion
    }
}
