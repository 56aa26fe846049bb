/*
 * Code-behind for the min-or-max view: it owns the view model it binds to, and a click on the
 * condition button flips that model between its two states.
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Input;
using DortaTor.Plugins.SigmaStudioControls.Resources;
using Microsoft.Win32;
using static System.Math;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ArithmeticAndLogic.MinOrMax
{
    /// <summary>
    /// Interaction logic for Minimized.xaml.
    /// </summary>
    public partial class Minimized : UserControl
    {
        private int gettingNewVal;
        public Minimized()
        {
            InitializeComponent();
            _minOrMax = new MinimizedViewModel();
            DataContext = _minOrMax;
        }

        private MinimizedViewModel _minOrMax;
        public MinimizedViewModel ViewModel
        {
            get { return _minOrMax; }
            set { _minOrMax = value; }
        }

        /// <summary>
        /// Adding one and taking the remainder by two toggles the state: 0 gives 1 and 1 gives 0.
        /// The result goes through UpdateImageToDisplay, which sets both StateValue and the icon.
        /// </summary>
        private void ConditionButtonClicked(object sender, MouseButtonEventArgs e)
        {
            var val = ViewModel.StateValue;
            val++;
            gettingNewVal = val % 2;
            ViewModel.UpdateImageToDisplay(gettingNewVal);
        }
       

    }
}
