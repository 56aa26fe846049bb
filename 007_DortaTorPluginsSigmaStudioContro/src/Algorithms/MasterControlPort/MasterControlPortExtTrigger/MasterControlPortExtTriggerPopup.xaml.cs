/*
 * Code-behind for a window that edits a MasterControlPortExtTriggerViewModel, which is also its
 * DataContext. View model change notifications are mirrored into the window: the I2C address
 * format and bit width go to formatCtrl, and CommandLength decides whether the SPI
 * write-instruction controls are enabled. Click handlers write back to the view model, and the
 * resulting notifications drive the same display methods. The view model subscription is made in
 * the constructor and removed when the window closes. RadioConvertor maps a string property onto
 * radio buttons by comparing it with each button's converter parameter.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ComponentModel;
using System.Windows.Data;

using System.Numerics;
using System.Globalization;
using System.Windows.Forms;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.MasterControlPortExtTrigger
{
    #region XamlCpdeBehind
    public partial class MasterControlPortExtTriggerPopup : Window
    {
        /// <summary>
        /// Assigned once in the constructor; every handler reads and writes settings through this
        /// instance.
        /// </summary>
        private MasterControlPortExtTriggerViewModel PopupWindowViewModel;

        /// <summary>
        /// InitializeComponent must run first, because ShowDeviceAdd and ShowDeviceAddbits touch
        /// named controls that it creates.
        /// </summary>
        public MasterControlPortExtTriggerPopup(MasterControlPortExtTriggerViewModel _viewModel)
        {
            InitializeComponent();
            PopupWindowViewModel = _viewModel;
            DataContext = _viewModel;
            ShowDeviceAdd();
            ShowDeviceAddbits();
            PopupWindowViewModel.PropertyChanged += OnChildPropertyChanged;
            // Detaching on Closed means the view model's event no longer references this window
            // after it closes.
            this.Closed += (sender, args) => PopupWindowViewModel.PropertyChanged -= OnChildPropertyChanged;
        }

        /// <summary>
        /// Property names are matched as string literals, so renaming a view model property
        /// requires updating these checks.
        /// </summary>
        private void OnChildPropertyChanged(object sender, PropertyChangedEventArgs args)

        {

            if (args.PropertyName == "I2CDeviceAddressFormat")
            {
                ShowDeviceAdd();
            }
            if (args.PropertyName == "I2CDeviceAddressBits")
            {
                ShowDeviceAddbits();
            }
            if (args.PropertyName == "CommandLength")
            {
                // Zero disables both write-instruction controls; any other value, negative
                // included, enables them. The same rule is applied in I2CSelected.
                if (PopupWindowViewModel.CommandLength == 0)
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
        /// A format other than "Decimal" or "Hex" leaves DisplayHex as it was, but Value is still
        /// refreshed from the address.
        /// </summary>
        private void ShowDeviceAdd()
        {
            if (PopupWindowViewModel.I2CDeviceAddressFormat == "Decimal")
            {
                formatCtrl.DisplayHex = false;
            }
            else if (PopupWindowViewModel.I2CDeviceAddressFormat == "Hex")
            {
                formatCtrl.DisplayHex = true;
            }
            formatCtrl.Value = (Decimal)PopupWindowViewModel.I2CDeviceAddress;

        }
        /// <summary>
        /// Any other bit-width string leaves Maximum unchanged.
        /// </summary>
        private void ShowDeviceAddbits()
        {
            if (PopupWindowViewModel.I2CDeviceAddressBits == "7-Bit")
            {
                formatCtrl.Maximum = 256;
            }
            else if (PopupWindowViewModel.I2CDeviceAddressBits == "8-Bit")
            {
                formatCtrl.Maximum = 128;
            }
        }
        /// <summary>
        /// The branch is chosen from SPI.IsChecked rather than the sender, so one handler serves
        /// both bus buttons. A null IsChecked does not equal false, so it takes the SPI branch.
        /// </summary>
        private void I2CSelected(object sender, RoutedEventArgs e)
        {
            if (SPI.IsChecked == false)
            {
                PopupWindowViewModel.I2CBitRateView = "Visible";
                PopupWindowViewModel.SPIBitrateview = "Hidden";
                // In I2C mode the SPI panel is dimmed and every SPI input is disabled, whatever
                // CommandLength holds.
                Spidockpanel.Opacity = 0.25;
                SPIMode0.IsEnabled = false;
                SPIMode3.IsEnabled = false;
                CommandLength.IsEnabled = false;
                WriteInstruction.IsEnabled = false;
                WriteEnableInstrcution.IsEnabled = false;
            }
            else
            {
                PopupWindowViewModel.I2CBitRateView = "Hidden";
                PopupWindowViewModel.SPIBitrateview = "Visible";
                Spidockpanel.Opacity = 1.0;
                // Entering SPI mode always resets the mode to "3", checks that button and leaves
                // mode 0 dimmed and disabled.
                PopupWindowViewModel.SPIMode = "3";
                SPIModeZero.Opacity = 0.5;
                SPIMode0.IsEnabled = false;
                SPIMode3.IsEnabled = true;
                SPIMode3.IsChecked = true;
                CommandLength.IsEnabled = true;
                if (PopupWindowViewModel.CommandLength == 0)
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

        private void SSmSelected(object sender, RoutedEventArgs e)
        {
            // Only an explicit true disables the channel selector; false or null enables it.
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
        /// Uses the Windows Forms dialog, starting in the user's Personal folder and showing only
        /// .txt files.
        /// </summary>
        private void BrowseSequenceFile(object sender, RoutedEventArgs e)
        {
            OpenFileDialog currentLoadFileDialog = new OpenFileDialog();
            currentLoadFileDialog.Multiselect = false;
            currentLoadFileDialog.Filter = "Sequence file (*.txt)|*.txt";
            currentLoadFileDialog.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            // Only OK stores the path; cancelling leaves SequenceFile unchanged.
            if (currentLoadFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                PopupWindowViewModel.SequenceFile = currentLoadFileDialog.FileName;
            }
            

        }

        /// <summary>
        /// Only the view model is flipped here; its change notification then calls ShowDeviceAdd to
        /// update formatCtrl. Unknown formats are left alone.
        /// </summary>
        private void DeviceAddressFormatToggle(object sender, MouseButtonEventArgs e)
        {
            if (PopupWindowViewModel.I2CDeviceAddressFormat.ToString() == "Decimal")
            {
                PopupWindowViewModel.I2CDeviceAddressFormat = "Hex";

            }
            else if (PopupWindowViewModel.I2CDeviceAddressFormat.ToString() == "Hex")
            {
                PopupWindowViewModel.I2CDeviceAddressFormat = "Decimal";

            }
        }
        /// <summary>
        /// Flips between the two bit widths; the notification then runs ShowDeviceAddbits. Other
        /// values are left unchanged.
        /// </summary>
        private void DeviceAddressFormatbitsToggle(object sender, MouseButtonEventArgs e)
        {
            if (PopupWindowViewModel.I2CDeviceAddressBits == "7-Bit")
            {
                PopupWindowViewModel.I2CDeviceAddressBits = "8-Bit";

            }
            else if (PopupWindowViewModel.I2CDeviceAddressBits == "8-Bit")
            {
                PopupWindowViewModel.I2CDeviceAddressBits = "7-Bit";

            }
        }
        private void DragWindow(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();

        }
        private void CloseClick(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reapplies the address display once formatCtrl has loaded, on top of the constructor's
        /// call.
        /// </summary>
        private void formatCtrl_Loaded(object sender, RoutedEventArgs e)
        {
            ShowDeviceAdd();
        }
        private void Minimize_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;

        }
    }
    #endregion

    /// <summary>
    /// Example: with SPIMode "3", the button whose parameter is "3" is checked and the others are
    /// not.
    /// </summary>
    public class RadioConvertor : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return ((string)parameter) == (string)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Returning Binding.DoNothing when a button is unchecked stops the deselected button
            // from overwriting the source; only the newly checked button writes its parameter
            // back.
            if ((bool)value == false)
            {
                return System.Windows.Data.Binding.DoNothing;
            }
            else
            {
                return parameter;
            }
        }
    }
}
