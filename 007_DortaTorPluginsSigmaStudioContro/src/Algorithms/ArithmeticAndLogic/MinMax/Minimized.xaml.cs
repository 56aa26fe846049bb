/*
 * A user control that acts as a two-state min/max switch. Its view model is created in the
 * constructor and set as the DataContext. Each click advances the view model's stored state by one
 * and wraps it to 0 or 1, and the view model then swaps the icon and label.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ArithmeticAndLogic.MinMax
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        MinimizedViewModel _viewModel;
        public MinimizedViewModel ViewModel { get => _viewModel; set => _viewModel = value; }
        private int _currentState;
        public Minimized()
        {
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            this.DataContext = ViewModel;
        }
        private void _switchClicked(object sender, MouseButtonEventArgs e)
        {
            // The next state is computed from the view model's StateValue, so a state set
            // elsewhere is honoured. For example, from 1 the value becomes 1 + 1 = 2, and 2 % 2
            // gives 0.
            int tempCurrentState = ViewModel.StateValue;
            tempCurrentState++;
            _currentState = tempCurrentState % 2;
            ViewModel.UpdateImageToDisplay(_currentState);

        }
    }
}
