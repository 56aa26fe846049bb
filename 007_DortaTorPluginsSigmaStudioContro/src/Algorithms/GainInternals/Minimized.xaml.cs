/*
 * Code-behind for a compact gain control. It creates its own MinimizedViewModel and makes it the
 * data context for the XAML bindings. It also handles a click that switches that view model
 * between linear and dB display.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GainInternals
{
    public partial class Minimized : UserControl
    {
        public MinimizedViewModel ViewModel { get; set; }

        public Minimized()
        {
            InitializeComponent();

            ViewModel = new MinimizedViewModel();
            DataContext = ViewModel;
        }

        /// <summary>
        /// Each left-button release flips IsDB, which also swaps the allowed min/max range inside
        /// the view model, then sets DataTypeToDisplay to the label constant for the new mode.
        /// </summary>
        private void LinDbToggle_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            string dataInLin = MinimizedViewModel.DataInLin;
            if (ViewModel.IsDB)
            {
                ViewModel.IsDB = false;
                if (ViewModel.DataTypeToDisplay != dataInLin)
                {
                    ViewModel.DataTypeToDisplay = MinimizedViewModel.DataInLin;
                }
            }
            else
            {
                ViewModel.IsDB = true;
                if (ViewModel.DataTypeToDisplay != MinimizedViewModel.DataInDB)
                {
                    ViewModel.DataTypeToDisplay = MinimizedViewModel.DataInDB;
                }
            }
        }
    }
}
