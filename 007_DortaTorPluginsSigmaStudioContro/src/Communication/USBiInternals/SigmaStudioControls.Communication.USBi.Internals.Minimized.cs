using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Communication.USBiInternals
{
    public partial class Minimized : UserControl
    {
        private MinimizedViewModel _minimizedViewModel;

        public MinimizedViewModel ViewModel { get => _minimizedViewModel; set => _minimizedViewModel = value; }

        public Minimized()
        {
            //Creation of view model that will be bound to the controls on our UserControl.
            ViewModel = new MinimizedViewModel();
            // The handler paints _icon, and _icon exists only after InitializeComponent runs, so
            // no change may be raised before that call.
            ViewModel.PropertyChanged +=new System.ComponentModel.PropertyChangedEventHandler(OnPropertyChanged_ViewModel);

            InitializeComponent();

            // Paints the starting state by hand, because no change event has fired yet and the
            // icon would otherwise keep its default look until the first change.
            OnPropertyChanged();
        }

        private void OnPropertyChanged_ViewModel(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnPropertyChanged();
        }
        
        /// <summary>
        /// This function is related to the DLL version controller.
        /// Helps to set a color to the imager if the device is connected or not.
        /// <remarks>Please don't put it on the raise property changed</remarks>
        /// </summary>
        private void OnPropertyChanged()
        {
            //USBi is connected with Ez Kit
            if (ViewModel.IsConnected)
            {
                // Fill and stroke get the same color so the icon reads as one solid shape, green
                // when connected and red otherwise.
                _icon.Fill = (System.Windows.Media.SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFrom("#FF4AD649");
                _icon.Stroke = (System.Windows.Media.SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFrom("#FF4AD649");
            }
            //EzKit/USBi is disconnected
            else
            {
                _icon.Fill = (System.Windows.Media.SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFrom("#FFD64A4A");
                _icon.Stroke = (System.Windows.Media.SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFrom("#FFD64A4A");
            }
        }
    }
}
