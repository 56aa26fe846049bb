/*
 * Runs a movable popup window that edits a shared I2CReadViewModel and keeps its formatCtrl
 * element in step with it. The window listens to the view model's PropertyChanged event and, for
 * the address format and address bits properties, pushes matching settings to formatCtrl. The two
 * toggle buttons flip those same properties, so a click reaches formatCtrl through the change
 * event.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.I2CRead
{
    /// <summary>
    ///     Interaction logic for I2CReadTrigger.xaml
    /// </summary>
    public partial class I2CReadTrigger : Window
    {
        private const string OtherAddressFormat = "OTHER_ADDRESS_FORMAT";

        private I2CReadViewModel _i2CRead;

        public I2CReadTrigger(I2CReadViewModel viewModel)
        {
            InitializeComponent();
            _i2CRead = viewModel;
            DataContext = viewModel;
            _i2CRead.PropertyChanged += _i2CRead_PropertyChanged;
            // The view model outlives the window, so the handler is detached on close; otherwise
            // later changes would keep reaching a closed window's controls.
            this.Closed += (sender, args) => _i2CRead.PropertyChanged -= _i2CRead_PropertyChanged;
            // Runs the handler once per watched property so formatCtrl starts out matching the
            // view model's current values, since no change event has fired yet.
            _i2CRead_PropertyChanged(_i2CRead, new System.ComponentModel.PropertyChangedEventArgs("I2CDeviceAddressFormat"));
            _i2CRead_PropertyChanged(_i2CRead, new System.ComponentModel.PropertyChangedEventArgs("I2CDeviceAddressBits"));
        }

        private void _i2CRead_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "I2CDeviceAddressFormat")
            {
                if (_i2CRead.I2CDeviceAddressFormat == "Hex")
                    formatCtrl.DisplayHex = false;
                else if (_i2CRead.I2CDeviceAddressFormat == OtherAddressFormat)
                    formatCtrl.DisplayHex = true;
            }

            if (e.PropertyName == "I2CDeviceAddressBits")
            {
                if (_i2CRead.I2CDeviceAddressBits == "7 Bits")
                    formatCtrl.Maximum = 0x100;
                else if (_i2CRead.I2CDeviceAddressBits == "8 Bits")
                    formatCtrl.Maximum = 0x080;
            }
        }

        private void closeBtn_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void btnDeviceAddressFormat1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Flips between the two known formats; any other value is left unchanged.
            if (_i2CRead.I2CDeviceAddressFormat.ToString() == "Hex")
                _i2CRead.I2CDeviceAddressFormat = OtherAddressFormat;
            else if (_i2CRead.I2CDeviceAddressFormat.ToString() == OtherAddressFormat)
                _i2CRead.I2CDeviceAddressFormat = "Hex";
        }

        private void btnDeviceAddressFormat_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Same toggle for the two address widths; the view model's setter then rescales the
            // stored address.
            if (_i2CRead.I2CDeviceAddressBits == "7 Bits")
                _i2CRead.I2CDeviceAddressBits = "8 Bits";
            else if (_i2CRead.I2CDeviceAddressBits == "8 Bits")
                _i2CRead.I2CDeviceAddressBits = "7 Bits";
        }

        private void panelWithMenu_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            DragMove();
        }

        private void minimize_Click(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }
    }
}
