/*
 * Code-behind that creates its own view model, makes it the binding context, and lets a mouse-down
 * on the data-type button switch the delay between sample and millisecond units.
 */
using DortaTor.Plugins.SigmaStudioUserControls.ToggleControl;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DelayInternals
{
    public partial class Minimized : UserControl
    {
        public MinimizedViewModel ViewModel { get; set; }
        public Minimized()
        {
            this.InitializeComponent();
            ViewModel = new MinimizedViewModel();
            this.DataContext = ViewModel;
        }

        private void DataTypeButton_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {

            // The label and resolution are set first; assigning IsSample last is what triggers the
            // view model's conversion of the current and maximum delay.
            if (ViewModel.IsSample)
            {
                ViewModel.DataType_Display = MinimizedViewModel.dataInMili;
                ViewModel.Set_Resolution = 0.1;
                ViewModel.IsSample = false;
            }
            else
            {
                ViewModel.DataType_Display = MinimizedViewModel.dataInSamples;
                ViewModel.IsSample = true;
            }
        }
    }
}
