/*
 * Holds the settings of a control-port external trigger as bindable properties, and every public
 * setter raises PropertyChanged so WPF bindings refresh. Many numeric values have _Min/_Max
 * companions that bindings can read as ranges, but the setters store values without clamping. Two
 * setters have side effects: I2CDeviceAddressBits rescales the device address when the addressing
 * mode changes, and CommandLength switches the enabled flags of both instruction fields. Saved
 * values are restored by name through ConfigureUIPropertiesFromPluginPropertiesOnLoad, which uses
 * reflection and stores the address mode directly so the address is not rescaled.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;

using DortaTor.TypeDefinitions.Plugins;
using System.Collections.ObjectModel;
using System.Windows.Threading;
using System.Windows.Data;
using System.Xml.XPath;
using System.Windows.Media.Effects;


namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.MasterControlPortExtTrigger
{
    public class MasterControlPortExtTriggerViewModel : INotifyPropertyChanged
    {
        private int numslaves;
        /// <summary>
        /// Initialised from the localized resources, so the default text follows the UI language of
        /// the running process.
        /// </summary>
        private string protocol = SigmaStudioLocalizationProvider.LocalizedResources.GetString("AlgoGUIDialog_Text_SPI");

        private int spi_bitrate= 100;
        /// <summary>
        /// Left at 0, so the default SPI bitrate range is 0 to 100000 with 100 selected.
        /// </summary>
        private int spi_bitrate_min;
        private int spi_bitrate_max = 100000;

        private int i2c_bitrate = 400;

        private ObservableCollection<int> _i2c_bitRateItems;

        /// <summary>
        /// The I2CDeviceAddressBits setter rescales only when the value equals one of two localized
        /// mode strings; any other text leaves ResolutionValue and the address unchanged.
        /// </summary>
        private string i2c_deviceAddressBits = SigmaStudioLocalizationProvider.LocalizedResources.GetString("AlgoGUIDialog_Text_7BitiCAPAddressMode");
        private string i2c_deviceAddressFormat = SigmaStudioLocalizationProvider.LocalizedResources.GetString("AlgoGUIDialog_Text_Hexadecimal");

        /// <summary>
        /// Paired with the address mode: the I2CDeviceAddressBits setter sets 2 for the
        /// AlgoGUIDialog_Text_7BitiCAPAddressMode text and 1 for the 6-bit text. The field starts
        /// at 1.0 until that setter runs.
        /// </summary>
        private double resolutionValue = 1.0;
        private double i2c_deviceAddress;
        private double i2c_deviceAddress_min = 0.0;
        /// <summary>
        /// With a minimum of 0.0, the default address range is 0 to 256.
        /// </summary>
        private double i2c_deviceAddress_max = 256.0;

        private int inputSubAddressBytes = 3;
        private int inputSubAddressBytes_min = 0;
        private int inputSubAddressBytes_max = 4;

        /// <summary>
        /// Kept as display text; nothing in this class parses it into clock polarity or phase.
        /// </summary>
        private string spi_mode = "CPOL:0, CPHA:1";
        private int spi_slaveSelectChannel;
        private int spi_slaveSelectChannel_min = 0;
        private int spi_slaveSelectChannel_max = 7;

        private string spi_slaveSelectOption = "Active low 2.5us before SCLK";

        private int spi_commandLength = 1;
        private int spi_commandLength_min = 0;
        private int spi_commandLength_max = 255;

        /// <summary>
        /// Starts true to match the default command length of 1, which the CommandLength logic
        /// treats as enabling both instruction fields.
        /// </summary>
        private bool writeInstructionEnabled = true;
        private int spi_writeInstruction;
        private int spi_writeInstruction_min = 0;
        private int spi_writeInstruction_max = 255;

        private bool writeEnableInstrcutionEnabled = true;
        private int spi_writeEnableInstruction = 6;
        private int spi_writeEnableInstruction_min = 0;
        private int spi_writeEnableInstruction_max = 255;

        private string sequenceFile = "";
        private string trigger_mode="";
        private string _i2cBitRateView = "400Khz";

        private string _spiBitrateview = "Mbps";

        /// <summary>
        /// Lock passed to EnableCollectionSynchronization. WPF takes it when a binding reads
        /// I2CBitRateItems, so other threads changing the collection must hold the same lock.
        /// </summary>
        private readonly object syncLocker = new object();

        public MasterControlPortExtTriggerViewModel()
        {
            // Offers 400, 800 and 1000 as the I2C bitrate choices; the default I2CBitRate of 400
            // is the first of them.
            I2CBitRateItems = new ObservableCollection<int>
                {
                400,800,1000
                };
            // The registration covers this collection instance only; a collection assigned later
            // through the I2CBitRateItems setter is not covered by this call.
            BindingOperations.EnableCollectionSynchronization(I2CBitRateItems, syncLocker);
        }

        #region view model public attributes
        public string Protocol { get { return protocol; }
            set
            {
                protocol = value;
                OnPropertyChanged("Protocol");
            }
        }
        public int NumSlaves
        {
            get { return numslaves; }
            set
            {
                numslaves = value;
                OnPropertyChanged("NumSlaves");
            }
        }

        public int SPIBitrate
        {
            get { return spi_bitrate; }
            set
            {
                spi_bitrate = value;
                OnPropertyChanged("SPIBitrate");
            }
        }

        public int SPIBitrate_Min
        {
            get { return spi_bitrate_min; }
            set
            {
                spi_bitrate_min = value;
                OnPropertyChanged("SPIBitrate_Min");
            }
        }

        public int SPIBitrate_Max
        {
            get { return spi_bitrate_max; }
            set
            {
                spi_bitrate_max = value;
                OnPropertyChanged("SPIBitrate_Max");
            }
        }

        public int I2CBitRate
        {
            get { return i2c_bitrate; }
            set
            {
                i2c_bitrate = value;
                OnPropertyChanged("I2CBitRate");
            }
        }
        public ObservableCollection<int> I2CBitRateItems
        {
            get
            {
                return _i2c_bitRateItems;
            }
            set
            {
                _i2c_bitRateItems = value;
                OnPropertyChanged("I2CBitRateItems");
            }
        }

        public string I2CDeviceAddressBits
        {
            get { return i2c_deviceAddressBits; }
            set
            {
                // The previous mode is kept so that rescaling below runs only on a real change of
                // mode.
                string previousAddressBits = i2c_deviceAddressBits;
                i2c_deviceAddressBits = value;
                // Raised before the rescale, so a listener reacting to the mode change still sees
                // the address in the old mode's scale.
                OnPropertyChanged("I2CDeviceAddressBits");

                // The comparison is against freshly looked-up localized text, so the bound value
                // must be that exact string; a mismatch skips both branches.
                if (I2CDeviceAddressBits == SigmaStudioLocalizationProvider.LocalizedResources.GetString("AlgoGUIDialog_Text_7BitiCAPAddressMode"))
                {
                    // ResolutionValue is set first because the doubling below reads the field just
                    // set to 2. Example: address 37 in 6-bit mode becomes 74.
                    ResolutionValue = 2;
                    // Doubling is applied only when the mode actually changes, so setting the
                    // same mode twice leaves the address as it is.
                    if (previousAddressBits != value)
                        I2CDeviceAddress = resolutionValue * I2CDeviceAddress;
                }
                else if (I2CDeviceAddressBits == SigmaStudioLocalizationProvider.LocalizedResources.GetString("AlgoGUIDialog_Text_6BitiCAPAddressMode"))
                {
                    ResolutionValue = 1;
                    // Halving rounds up: 74 goes back to 37, while an odd 75 becomes 38, so odd
                    // values do not survive a round trip between the modes.
                    if (previousAddressBits != value)
                        I2CDeviceAddress = Math.Ceiling(I2CDeviceAddress / 2);
                }
                


            }
        }

        public double ResolutionValue
        {
            get { return resolutionValue; }
            set
            {
                resolutionValue = value;
                OnPropertyChanged("ResolutionValue");
            }
        }
        public string I2CDeviceAddressFormat
        {
            get { return i2c_deviceAddressFormat; }
            set
            {
                i2c_deviceAddressFormat = value;
                OnPropertyChanged("I2CDeviceAddressFormat");
            }
        }

        public double I2CDeviceAddress
        {
            get { return i2c_deviceAddress; }
            set
            {
                i2c_deviceAddress = value;
                OnPropertyChanged("I2CDeviceAddress");
            }
        }
        public double I2CDeviceAddress_Min
        {
            get { return i2c_deviceAddress_min; }
            set
            {
                i2c_deviceAddress_min = value;
                OnPropertyChanged("I2CDeviceAddress_Min");
            }
        }
        public double I2CDeviceAddress_Max
        {
            get { return i2c_deviceAddress_max; }
            set
            {
                i2c_deviceAddress_max = value;
                OnPropertyChanged("I2CDeviceAddress_Max");
            }
        }


        public int SubAddressBytes
        {
            get { return inputSubAddressBytes; }
            set
            {
                inputSubAddressBytes = value;
                OnPropertyChanged("SubAddressBytes");
            }
        }

        public int SubAddressBytes_Min
        {
            get { return inputSubAddressBytes_min; }
            set
            {
                inputSubAddressBytes_min = value;
                OnPropertyChanged("SubAddressBytes_Min");
            }
        }

        public int SubAddressBytes_Max
        {
            get { return inputSubAddressBytes_max; }
            set
            {
                inputSubAddressBytes_max = value;
                OnPropertyChanged("SubAddressBytes_Max");
            }
        }


        public string SPISlaveSelectOption
        {
            get { return spi_slaveSelectOption; }
            set
            {
                spi_slaveSelectOption = value;
                OnPropertyChanged("SPISlaveSelectOption");
            }
        }

        public int SPISlaveSelectChannel
        {
            get { return spi_slaveSelectChannel; }
            set
            {
                spi_slaveSelectChannel = value;
                OnPropertyChanged("SPISlaveSelectChannel");
            }
        }

        public int SPISlaveSelectChannel_Min
        {
            get { return spi_slaveSelectChannel_min; }
            set
            {
                spi_slaveSelectChannel_min = value;
                OnPropertyChanged("SPISlaveSelectChannel_Min");
            }
        }

        public int SPISlaveSelectChannel_Max
        {
            get { return spi_slaveSelectChannel_max; }
            set
            {
                spi_slaveSelectChannel_max = value;
                OnPropertyChanged("SPISlaveSelectChannel_Max");
            }
        }



        public string SPIMode
        {
            get { return spi_mode; }
            set
            {
                spi_mode = value;
                OnPropertyChanged("SPIMode");
            }
        }

        public int CommandLength
        {
            // Reading also re-derives both enabled flags from the stored length, so every read by
            // a binding raises their PropertyChanged events even when nothing changed.
            get {
                if (spi_commandLength == 0)
                {
                    WriteInstructionEnabled = false;
                    WriteEnableInstrcutionEnabled = false;
                }
                else
                {
                    WriteInstructionEnabled = true;
                    WriteEnableInstrcutionEnabled = true;
                }

                return spi_commandLength; }
            set
            {
                spi_commandLength = value;
                // A length of 0 disables both instruction fields. Any other value, including a
                // negative one (which is not rejected), enables them.
                if (spi_commandLength == 0)
                {
                    WriteInstructionEnabled = false;
                    WriteEnableInstrcutionEnabled = false;
                }
                else
                {
                    WriteInstructionEnabled = true;
                    WriteEnableInstrcutionEnabled = true;
                }

                // CommandLength is announced after both flags, so their notifications reach
                // listeners first.
                OnPropertyChanged("CommandLength");
            }
        }

        public int CommandLength_Min
        {
            get { return spi_commandLength_min; }
            set
            {
                spi_commandLength_min = value;
                OnPropertyChanged("CommandLength_Min");
            }
        }

        public int CommandLength_Max
        {
            get { return spi_commandLength_max; }
            set
            {
                spi_commandLength_max = value;
                OnPropertyChanged("CommandLength_Max");
            }
        }

        public bool WriteInstructionEnabled
        {
            get { return writeInstructionEnabled; }
            set
            {
                writeInstructionEnabled = value;
                OnPropertyChanged("WriteInstructionEnabled");
            }
        }

        public int WriteInstruction
        {
            get { return spi_writeInstruction; }
            set
            {
                spi_writeInstruction = value;
                OnPropertyChanged("WriteInstruction");
            }
        }

        public int WriteInstruction_Min
        {
            get { return spi_writeInstruction_min; }
            set
            {
                spi_writeInstruction_min = value;
                OnPropertyChanged("WriteInstruction_Min");
            }
        }

        public int WriteInstruction_Max
        {
            get { return spi_writeInstruction_max; }
            set
            {
                spi_writeInstruction_max = value;
                OnPropertyChanged("WriteInstruction_Max");
            }
        }


        public bool WriteEnableInstrcutionEnabled
        {
            get { return writeEnableInstrcutionEnabled; }
            set
            {
                writeEnableInstrcutionEnabled = value;
                OnPropertyChanged("WriteEnableInstrcutionEnabled");
            }
        }

        public int WriteEnableInstruction
        {
            get { return spi_writeEnableInstruction; }
            set
            {
                spi_writeEnableInstruction = value;
                OnPropertyChanged("WriteEnableInstruction");
            }
        }

        public int WriteEnableInstruction_Min
        {
            get { return spi_writeEnableInstruction_min; }
            set
            {
                spi_writeEnableInstruction_min = value;
                OnPropertyChanged("WriteEnableInstruction_Min");
            }
        }

        public int WriteEnableInstruction_Max
        {
            get { return spi_writeEnableInstruction_max; }
            set
            {
                spi_writeEnableInstruction_max = value;
                OnPropertyChanged("WriteEnableInstruction_Max");
            }
        }


        /// <summary>
        /// Starts as an empty string rather than null, so bindings and callers read "" until a file
        /// is set.
        /// </summary>
        public string SequenceFile
        {
            get { return sequenceFile; }
            set
            {
                sequenceFile = value;
                OnPropertyChanged("SequenceFile");
            }
        }

        public string TriggerMode
        {
            get { return trigger_mode; }
            set
            {
                trigger_mode = value;
                OnPropertyChanged("TriggerMode");
            }
        }

        /// <summary>
        /// Display text only; changing I2CBitRate does not update it, and it does not change
        /// I2CBitRate.
        /// </summary>
        public string I2CBitRateView
        {
            get { return _i2cBitRateView; }
            set
            {
                _i2cBitRateView = value;
                OnPropertyChanged("I2CBitRateView");
            }
        }

        public string SPIBitrateview
        {
            get { return _spiBitrateview; }
            set
            {
                _spiBitrateview = value;
                OnPropertyChanged("SPIBitrateview");
            }
        }
        #endregion view model public attribute

        /// <summary>
        /// Restores one saved value by exact public property name; a name that matches no public
        /// instance property is ignored without error.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate,
                                                                        Object pluginPropertyValue)
        {
            // GetProperties returns public properties only, so backing fields and private state
            // cannot be set this way.
            var pluginPropertyToUpdate = this.GetType()
                                            .GetProperties()
                                                .SingleOrDefault(x => x.Name == objectNameToUpdate);

            if (pluginPropertyToUpdate != null)
            {

                // Properties are set through their setters; I2CDeviceAddressBits is stored first so
                // its setter does not rescale the loaded address, whatever order they are restored in.
                if (objectNameToUpdate == "I2CDeviceAddressBits")
                {
                    i2c_deviceAddressBits = Convert.ToString(pluginPropertyValue);
                }
                // Int32 properties go through Convert.ToInt32, so a saved "3" or a long 3 both
                // become 3, and a double 2.5 rounds to even, giving 2. Every other type is passed
                // unchanged, so SetValue throws if the runtime type does not match, for example a
                // string sent to a double property.
                if (pluginPropertyToUpdate.PropertyType == typeof(System.Int32))
                {
                    pluginPropertyToUpdate.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    pluginPropertyToUpdate.SetValue(this, pluginPropertyValue);
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The names passed in must match the property names exactly, since bindings match on them;
        /// the null check skips raising when nothing is subscribed.
        /// </summary>
        private void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }

    }
}
