/*
 * Code-behind that builds and binds its own view model; releasing the left mouse button on the
 * data-type button toggles the RMS time constant between dB per second and milliseconds.
 */
using DortaTor.Plugins.SigmaStudioUserControls.ToggleControl;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.RMSWithTCInternals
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

        private void DataTypeButton_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var str = MinimizedViewModel.dataInMilliSec;
            // The flag flips first and the label follows it, so after each click the label matches
            // the new IsDBps value.
            if (ViewModel.IsDBps)
            {
                ViewModel.IsDBps = false;
                if (ViewModel.DataTypeToDisplay != str)
                    ViewModel.DataTypeToDisplay = MinimizedViewModel.dataInMilliSec;
            }
            else
            {
                ViewModel.IsDBps = true;
                if (ViewModel.DataTypeToDisplay != MinimizedViewModel.dataInDBPerSec)
                    ViewModel.DataTypeToDisplay = MinimizedViewModel.dataInDBPerSec;
            }
        }
    }
}
