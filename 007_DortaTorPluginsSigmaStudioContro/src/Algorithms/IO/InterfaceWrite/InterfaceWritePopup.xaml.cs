using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IO.InterfaceWrite
{
    /// <summary>
    /// Interaction logic for InterfaceWritePopup.xaml
    /// </summary>
    public partial class InterfaceWritePopup : Window
    {
        #region Properties

        private InterfaceWriteViewModel viewmodel; 
        #endregion
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="InterfaceWritePopup"/> class.
        /// </summary>
        /// <param name="_viewModel">The write viewmodel..</param>
        public InterfaceWritePopup(InterfaceWriteViewModel _viewModel)
        {
            InitializeComponent();
            this.viewmodel = _viewModel;
            this.DataContext = _viewModel;
            
            // Applies the current format and address limit on open. The PropertyChanged handler is
            // attached only afterwards, so later changes reach the control through that handler.
            FormatChanged();
            AddressChanged();
            this.viewmodel.PropertyChanged += InterfaceWritePopup_PropertyChanged;
            this.Closed += (sender, args) => this.viewmodel.PropertyChanged -= InterfaceWritePopup_PropertyChanged;
            
        }
        #endregion

        #region Events

        /// <summary>
        /// Handles the PropertyChanged event of the InterfaceWritePopup control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        void InterfaceWritePopup_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Property names are matched as literal strings. Renaming a view model property stops
            // these updates without any error.
            if (e.PropertyName == "I2CDeviceAddressFormat")
            {
                FormatChanged();
            }
            if (e.PropertyName == "I2CDeviceAddressBits")
            {
                AddressChanged();
            }
            if (e.PropertyName == "CommandLength")
            {
                // A command length of zero disables the write and write-enable instruction fields.
                // Any other value enables them.
                if (this.viewmodel.CommandLength == 0)
                {
                    this.WriteInstruction.IsEnabled = false;
                    this.WriteEnableInstrcution.IsEnabled = false;
                }
                else
                {
                    this.WriteInstruction.IsEnabled = true;
                    this.WriteEnableInstrcution.IsEnabled = true;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Formats the changed.
        /// </summary>
        private void FormatChanged()
        {
            // Starts from decimal, so any format other than "Hex" is shown in decimal.
            this.formatCtrl.DisplayHex = false;
            if (this.viewmodel.I2CDeviceAddressFormat == "Decimal")
            {
                this.formatCtrl.DisplayHex = false;
            }
            else if (this.viewmodel.I2CDeviceAddressFormat == "Hex")
            {
                this.formatCtrl.DisplayHex = true;
            }
            // Value is assigned again after DisplayHex so the control shows the address in the
            // newly chosen base.
            this.formatCtrl.Value = (decimal)this.viewmodel.I2CDeviceAddress;
        }

        /// <summary>
        /// Addresses the changed.
        /// </summary>
        private void AddressChanged()
        {
            // Only "7-bit" and "8-bit" set a maximum. Any other value leaves the previous maximum
            // in place.
            if (this.viewmodel.I2CDeviceAddressBits == "7-bit")
            {
                formatCtrl.Maximum = 256;
            }
            else if (this.viewmodel.I2CDeviceAddressBits == "8-bit")
            {
                formatCtrl.Maximum = 128;
            }
        }

        /// <summary>
        /// Handles the Checked event of the Radio control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void Radio_Checked(object sender, RoutedEventArgs e)
        {
            // IsChecked is bool?, and null does not equal false, so an indeterminate SPI button
            // counts as SPI. Both radios share this handler. The SPI fields and the device address
            // field are always enabled in opposite states.
            if (this.SPI.IsChecked == false)
            {
                this.spislaveselectchannel.IsEnabled = false;
                this.Spidockpanel.Opacity = 0.25;
                this.Spidockpanel.IsEnabled = false;
                this.SPIMode0.IsEnabled = false;
                this.SPIMode3.IsEnabled = false;
                this.CommandLength.IsEnabled = false;
                this.WriteInstruction.IsEnabled = false;
                this.WriteEnableInstrcution.IsEnabled = false;
                this.ReadInstruction.IsEnabled = false;
                this.WriteEnable.IsEnabled = false;
                this.devAddress.IsEnabled = true;
            }
            else
            {
                this.spislaveselectchannel.IsEnabled = true;
                this.Spidockpanel.Opacity = 1;
                this.Spidockpanel.IsEnabled = true;
                this.SPIMode0.IsEnabled = true;
                this.SPIMode3.IsEnabled = true;
                this.CommandLength.IsEnabled = true;
                this.WriteInstruction.IsEnabled = true;
                this.WriteEnableInstrcution.IsEnabled = true;
                this.ReadInstruction.IsEnabled = true;
                this.WriteEnable.IsEnabled = true;
                this.devAddress.IsEnabled = false;
            }
        }

        /// <summary>
        /// Handles the MouseLeftButtonUp event of the btnDeviceAddressFormat control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.MouseButtonEventArgs"/> instance containing the event data.</param>
        private void btnDeviceAddressFormat_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Clicking the label toggles between the two widths. The resulting PropertyChanged
            // event calls AddressChanged, which updates the maximum.
            if (this.viewmodel.I2CDeviceAddressBits == "7-bit")
            {
                this.viewmodel.I2CDeviceAddressBits = "8-bit";
            }
            else if(this.viewmodel.I2CDeviceAddressBits == "8-bit")
            {
                this.viewmodel.I2CDeviceAddressBits = "7-bit";
            }
        }

        /// <summary>
        /// Handles the Loaded event of the UserControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Reapplies the format and value once formatCtrl has loaded.
            FormatChanged();
        }

        /// <summary>
        /// Handles the Click event of the Cancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles the Click event of the Save control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void Save_Click(object sender, RoutedEventArgs e)
        {
            // Save all input data
            this.viewmodel.Save();
            // The window closes only after Save returns. If Save throws, the window stays open.
            this.Close();
        }

        /// <summary>
        /// Handles the MouseLeftButtonDown event of the windowbar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.MouseButtonEventArgs"/> instance containing the event data.</param>
        private void windowbar_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Lets the custom title bar move the window. DragMove needs the left button held down,
            // and this handler only runs on a left-button press.
            DragMove();
        }

        #endregion
    }
}
