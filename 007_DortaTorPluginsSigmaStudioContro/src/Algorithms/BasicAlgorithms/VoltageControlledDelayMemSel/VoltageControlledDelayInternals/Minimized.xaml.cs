/*
 * Shows a MinimizedViewModel that it creates itself and lets a button press toggle the view model
 * between sample and millisecond display.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.VoltageControlledDelayMemSel.VoltageControlledDelayInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        #region Properties
        public MinimizedViewModel ViewModel { get; set; }
        #endregion

        public Minimized()
        {
            InitializeComponent();
            this.ViewModel = new MinimizedViewModel();
            // DataContext is set only here, so assigning a different ViewModel later does not
            // rebind the XAML.
            this.DataContext = this.ViewModel;
        }

        #region Event Handlers
        /// <summary>
        /// The preview event runs before the button handles the press; the display label and
        /// IsSample are flipped before the matching conversion method is called.
        /// </summary>
        private void SimpleButton_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (this.ViewModel.IsSample)
            {
                this.ViewModel.DataType_Display = MinimizedViewModel.dataInMili;
                this.ViewModel.IsSample = false;
                this.ViewModel.ConvertToMs();
            }
            else
            {
                this.ViewModel.DataType_Display = MinimizedViewModel.dataInSamples;
                this.ViewModel.IsSample = true;
                this.ViewModel.ConvertToSample();
            }
        }
        #endregion
    }
}
