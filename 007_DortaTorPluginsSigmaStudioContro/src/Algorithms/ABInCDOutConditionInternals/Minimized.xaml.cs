/*
 * Code-behind for a minimized condition control that cycles through five states. Each left-button
 * release reads the view model's current StateValue, adds one, wraps the result with modulo 5 and
 * passes it to UpdateImageToDisplay, which picks the icon. The constructor makes the view model
 * the data context.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ABInCDOutConditionInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        #region SIGMASTUDIOCONTROLS

        private MinimizedViewModel minimizedViewModel;
        private int imageIndex;

        public MinimizedViewModel ViewModel
        {
            get { return this.minimizedViewModel; }
            set { this.minimizedViewModel = value; }
        }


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
            // For example, StateValue 4 gives 5 % 5 = 0, so the cycle starts again.
            this.imageIndex = stateValue % 5;
            this.ViewModel.UpdateImageToDisplay(this.imageIndex);
        }
        #endregion
    }
}
