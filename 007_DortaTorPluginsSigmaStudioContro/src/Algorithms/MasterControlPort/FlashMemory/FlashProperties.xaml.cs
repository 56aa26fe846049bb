/*
 * Shows a settings window bound to the shared FlashProgrammerViewModel and adjusts which controls
 * are enabled or shown as the protocol and SPI command length change. It also lets the user pick a
 * data file for each input channel. The window subscribes to the view model's PropertyChanged in
 * its constructor and unsubscribes when closed, so a closed window stops reacting to a view model
 * that outlives it. Ordinary edits go through bindings; code-behind covers protocol-specific
 * layout, file browsing, the data file type radio buttons and the erase button.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Win32;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.FlashMemory
{
    /// <summary>
    /// Interaction logic for FlashProperties.xaml
    /// </summary>
    public partial class FlashProperties : Window
    {
        FlashProgrammerViewModel ViewModel;
        public FlashProperties(FlashProgrammerViewModel viewModel)
        {
            ViewModel = viewModel;
            // DataContext is set before InitializeComponent, so bindings created while the XAML
            // loads already find the view model.
            this.DataContext = viewModel;
            InitializeComponent();

            // Only the I2C layout is applied at construction; for any other protocol the controls
            // keep the state given in the XAML until Protocol changes.
            if (ViewModel.Protocol == "I2C")
            {
                SetI2CConfigs();
            }

            viewModel.PropertyChanged += OnFlashProgrammerViewModelPropertyChanged;
            // Detaching on close keeps the long-lived view model from holding this window and
            // updating its controls after it is gone.
            this.Closed += (sender, args) => viewModel.PropertyChanged -= OnFlashProgrammerViewModelPropertyChanged;
        }

        // hides control which is related to SPI Protocol. 
        private void OnFlashProgrammerViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SPICommandLength")
            {
                // A command length of 0 disables every SPI instruction, erase and protection
                // control listed here; any other value enables all of them again.
                if (ViewModel.SPICommandLength == 0)
                {
                    SPIWriteInstruction.IsEnabled = false;
                    SPIReadInstruction.IsEnabled = false;
                    BlockProtectionCheckBox.IsEnabled = false;
                    BlockEraseCheckBox.IsEnabled = false;
                    SPIWriteEnableInstrcution.IsEnabled = false;
                    SPIChipEraseInstruction.IsEnabled = false;
                    SPIChipEraseTime.IsEnabled = false;
                    SPIBlockProtectionUnlockInstructionCtr.IsEnabled = false;
                    SPIBlockEraseInstructionCtr.IsEnabled = false;
                    SPIBlockAddressToEraseCtr.IsEnabled = false;
                }
                else
                {
                    SPIWriteInstruction.IsEnabled = true;
                    SPIReadInstruction.IsEnabled = true;
                    BlockProtectionCheckBox.IsEnabled = true;
                    BlockEraseCheckBox.IsEnabled = true;
                    SPIWriteEnableInstrcution.IsEnabled = true;
                    SPIChipEraseInstruction.IsEnabled = true;
                    SPIChipEraseTime.IsEnabled = true;
                    SPIBlockProtectionUnlockInstructionCtr.IsEnabled = true;
                    SPIBlockEraseInstructionCtr.IsEnabled = true;
                    SPIBlockAddressToEraseCtr.IsEnabled = true;
                }
            }

            if (e.PropertyName == "Protocol")
            {
                // Protocol values other than "SPI" and "I2C" leave the layout unchanged.
                if (ViewModel.Protocol == "SPI")
                {
                    SlaveLabel.Content = "SPI Slave ID";
                    SPIBlockProtectionUnlockInstructionCtr.IsEnabled = true;
                    SPIBlockEraseInstructionCtr.IsEnabled = true;
                    SPIBlockAddressToEraseCtr.IsEnabled = true;
                    I2CBitrateCtr.Visibility = Visibility.Collapsed;
                    SPIBitrateCtr.Visibility = Visibility.Visible;
                }
                else if (ViewModel.Protocol == "I2C")
                {
                    SetI2CConfigs();
                }
            }
        }

        private void SetI2CConfigs() {
            SlaveLabel.Content = "I2C Address";
            SPIBlockProtectionUnlockInstructionCtr.IsEnabled = false;
            SPIBlockEraseInstructionCtr.IsEnabled = false;
            SPIBlockAddressToEraseCtr.IsEnabled = false;
            SPIBitrateCtr.Visibility = Visibility.Collapsed;
            I2CBitrateCtr.Visibility = Visibility.Visible;
            // A slave select of 0 is replaced with 1 when the I2C layout is applied, while any
            // other value is kept.
            if (ViewModel.SPISlaveSelect == 0)
            {
                ViewModel.SPISlaveSelect = 1;
            }
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove needs the left mouse button to be down, which this handler's event
            // guarantees.
            this.DragMove();
        }

        private void closeBtn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        //browses to input file location
        private void Button_Click(object sender, RoutedEventArgs e) 
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Multiselect = false;

            // If DataFileType is neither value, no filter is set and the dialog lists all files.
            if (ViewModel.DataFileType == "ASCII") 
            {
                dialog.Filter = "CSV files(.csv)|*.csv|TXT files(.txt)|*.txt";

            }
            else if(ViewModel.DataFileType == "Binary")
            {
                dialog.Filter = "dat files(.dat)|*.dat|(.bin)|*.bin";
            }

            dialog.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

            // The clicked button's DataContext is its row item, and its position in
            // InputChannelDisplay is used as the index into FileDetails, so the list's items must
            // follow FileDetails order.
            var item = (sender as FrameworkElement).DataContext;
            int index = this.InputChannelDisplay.Items.IndexOf(item);

            if (dialog.ShowDialog() == true) {
                ViewModel.FileDetails[index].FilePath = dialog.FileName;

                //Refreshes converter
                InputChannelDisplay.DataContext = null;
                InputChannelDisplay.DataContext = ViewModel;
            }
        }

        private void DataFileType(object sender, RoutedEventArgs e)
        {
            // binary is checked for null because this handler can run while the XAML is still
            // loading, before later-named elements are assigned.
            if (asci.IsChecked == true)
            {
                ViewModel.DataFileType = "ASCII";
            }
            if (binary != null && binary.IsChecked == true)
            {
                ViewModel.DataFileType = "Binary";
            }
        }

        private void SPIReadInstruction_KeyUp(object sender, KeyEventArgs e)
        {
            // On Enter, a read instruction value below PageSize resets the first file's start
            // address to 0; for example, with PageSize 256, entering 128 sets StartAddress to 0.
            if (e.Key == Key.Return && Convert.ToDouble((sender as DortaTor.Plugins.SigmaStudioUserControls.Numeric.SimpleNumericUpDown).Value) < ViewModel.PageSize)
            {
                ViewModel.FileDetails[0].StartAddress = 0;
            }
        }

        private void btncancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void OKBtn_Click(object sender, RoutedEventArgs e)
        {
            // OK and cancel both only close the window; neither restores earlier values in the
            // view model.
            this.Close();
        }

        private void AddBoardBtn_Click(object sender, RoutedEventArgs e)
        {
            // Erasing is handed to the view model; the window does not change its own state here.
            ViewModel.Erase();
        }

        private void minimize_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }
    }
}
