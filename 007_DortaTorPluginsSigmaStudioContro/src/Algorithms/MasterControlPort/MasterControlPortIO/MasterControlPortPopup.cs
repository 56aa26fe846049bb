using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using System;
using DortaTor.TypeDefinitions.Plugins;

using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ComponentModel;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.MasterControlPortIO;
using System.Windows.Controls.Primitives;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.MasterControlPortIO
{
    /// <summary>
    /// Interaction logic for MasterControlPortPopup.xaml
    /// </summary>
    public partial class MasterControlPortPopup : Window
    {
        #region Define global variables
        /// <summary>
        /// Shared with the hosting plugin control, so values written here are forwarded to the
        /// host's plugin properties.
        /// </summary>
        private MasterControlPortViewModel _viewModel;
        #endregion

        #region Constructor
        public MasterControlPortPopup(MasterControlPortViewModel _viewModel)
        {
            // Named controls exist only after InitializeComponent, so this must run before
            // formatCtrl or any other control is touched.
            InitializeComponent();

            this._viewModel = _viewModel;
            DataContext = _viewModel;
            // The initial format and width are applied directly because the handler below is
            // attached only afterwards and will not see these starting values.
            SetSPICtrllerAddrFormat();
            GetDataWidth();
            _viewModel.PropertyChanged += OnViewModelPropertyChanged;
            this.Closed += (sender, args) => _viewModel.PropertyChanged -= OnViewModelPropertyChanged;
        }
        #endregion

        #region Events
        /// <summary>
        /// on change of view model, we will update the address format, data width and instruction controls
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "I2CDeviceAddressFormat")
            {
                SetSPICtrllerAddrFormat();
            }
            if (e.PropertyName == "I2CDeviceAddressBits")
            {
                GetDataWidth();
            }
            if (e.PropertyName == "CommandLength")
            {
                // A command length of zero disables both instruction fields, and any other length
                // enables them. SPI_I2C_Checked applies the same rule when SPI is selected.
                if (_viewModel.CommandLength == 0)
                {
                    WriteInstruction.IsEnabled = false;
                    WriteEnableInstrcution.IsEnabled = false;
                }
                else
                {
                    WriteInstruction.IsEnabled = true;
                    WriteEnableInstrcution.IsEnabled = true;
                }
            }

        }

        /// <summary>
        /// On clicking on format control, we need to set display whether Decimal / Hex
        /// </summary>
        private void SetSPICtrllerAddrFormat()
        {
            // Decimal is the default, so a format string that is neither "Decimal" nor
            // "Hexadecimal" leaves the control showing decimal.
            formatCtrl.DisplayHex = false;
            if (_viewModel.I2CDeviceAddressFormat == "Decimal")
            {
                formatCtrl.DisplayHex = false;
            }
            else if (_viewModel.I2CDeviceAddressFormat == "Hexadecimal")
            {
                formatCtrl.DisplayHex = true;
            }
            // The value is pushed after DisplayHex is set so it is rendered in the chosen base.
            formatCtrl.Value = (decimal)_viewModel.I2CDeviceAddress;
        }

        /// <summary>
        /// Sets the maximum address based on the data width of device
        /// </summary>
        private void GetDataWidth()
        {
            if (_viewModel.I2CDeviceAddressBits == "7bits")
            {
                formatCtrl.Maximum = 256;
            }
            else if (_viewModel.I2CDeviceAddressBits == "8bits")
            {
                formatCtrl.Maximum = 128;
            }
        }

        /// <summary>
        /// Event for selecting SPI / I2C interface
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SPI_I2C_Checked(object sender, RoutedEventArgs e)
        {
            // Both radio buttons share this handler, so the state of SPI decides the layout
            // whichever button raised the event.
            if (SPI.IsChecked == false)
            {
                // These strings are bound as visibility values, so they must be exactly "Visible"
                // or "Hidden".
                _viewModel.I2CBitRateView = "Visible";
                _viewModel.SPIBitrateview = "Hidden";
                // The SPI panel is dimmed rather than collapsed, which keeps the window layout
                // unchanged between SPI and I2C.
                Spidockpanel.Opacity = 0.25;
                SPIMode0.IsEnabled = false;
                SPIMode3.IsEnabled = false;
                CommandLength.IsEnabled = false;
                WriteInstruction.IsEnabled = false;
                WriteEnableInstrcution.IsEnabled = false;
            }
            else
            {
                _viewModel.I2CBitRateView = "Hidden";
                _viewModel.SPIBitrateview = "Visible";
                Spidockpanel.Opacity = 1;
                SPIMode0.IsEnabled = true;
                SPIMode3.IsEnabled = true;
                CommandLength.IsEnabled = true;
                WriteInstruction.IsEnabled = _viewModel.CommandLength == 0 ? false : true;
                WriteEnableInstrcution.IsEnabled = _viewModel.CommandLength == 0 ? false : true;
            }

        }

        /// <summary>
        /// Event when on GPO and MP SLave selection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MP_I2C_Mode_Click(object sender, RoutedEventArgs e)
        {
            // Choosing the SS/MP pin disables the slave select channel, and choosing MP Slave
            // enables it again.
            if (SSMPin.IsChecked == true)
            {
                spislaveselectchannel.IsEnabled = false;
            }
            else
            {
                spislaveselectchannel.IsEnabled = true;
            }
        }


        /// <summary>
        /// on click of I2c Addr We need to change display based on DOndecimal and Hex
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnI2CAddr_Click(object sender, MouseButtonEventArgs e)
        {

            // This toggles only between the two known strings, and any other value is left as is.
            // Setting the property raises PropertyChanged, which refreshes formatCtrl through
            // SetSPICtrllerAddrFormat.
            if (_viewModel.I2CDeviceAddressFormat.ToString() == "Decimal")
            {
                _viewModel.I2CDeviceAddressFormat = "Hexadecimal";
            }
            else if (_viewModel.I2CDeviceAddressFormat.ToString() == "Hexadecimal")
            {
                _viewModel.I2CDeviceAddressFormat = "Decimal";
            }
        }

        /// <summary>
        /// On Click of Data width we need to set the text view as 7 / 8 bits
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnDataWidth_Click(object sender, MouseButtonEventArgs e)
        {
            // This toggles between "7bits" and "8bits" only. The resulting PropertyChanged makes
            // GetDataWidth update the maximum.
            if (_viewModel.I2CDeviceAddressBits == "7bits")
            {
                _viewModel.I2CDeviceAddressBits = "8bits";
            }
            else if (_viewModel.I2CDeviceAddressBits == "8bits")
            {
                _viewModel.I2CDeviceAddressBits = "7bits";
            }
        }

        /// <summary>
        /// To move the WPF window position
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Drag_Window(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }

        /// <summary>
        /// Button Close Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void closeBtn_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Format ctrl is base label control, which will stash the value as hexa and decimal. This is to ensure that.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void On_SPI_Format_Loaded(object sender, RoutedEventArgs e)
        {
            // The format and value are applied again once the control has loaded, so its display
            // base and value match the view model.
            SetSPICtrllerAddrFormat();
        }

        /// <summary>
        /// Minimize Window
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void minimize_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The WinForms dialog allows one .apsq file and opens in the user's Documents folder.
            // Cancelling leaves SequenceFile unchanged.
            System.Windows.Forms.OpenFileDialog OPG = new System.Windows.Forms.OpenFileDialog();
            OPG.Multiselect = false;
            OPG.Filter = "Alpha Play files (*.apsq)|*.apsq";
            OPG.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            if (OPG.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                _viewModel.SequenceFile = OPG.FileName;
            }
        }
        #endregion
    }
}
