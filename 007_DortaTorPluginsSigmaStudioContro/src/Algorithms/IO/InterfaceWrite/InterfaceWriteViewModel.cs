using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using System.Windows.Data;
using DortaTor.TypeDefinitions.Plugins;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IO.InterfaceWrite
{

    /// <summary>
    /// View model shared by the minimized view and its popup. Most setters raise no change
    /// notification, so values loaded or changed in code reach the view only after
    /// RefreshUIProperties.
    /// </summary>
    public class InterfaceWriteViewModel : INotifyPropertyChanged
    {


        private string selectedIWChannel;
        private readonly object channelListCursor = new object();

        /// <summary>
        /// Write Interface Protocol
        /// default = I2C
        /// </summary>
        private string _Protocol = "I2C";

        /// <summary>
        /// write mode
        /// </summary>
        private string _WriteMode = "SPI/I2C3W";
        /// <summary>
        /// SPI speed
        /// default 100KHz
        /// </summary>
        private int _SPISpeed = 100; /* default to 100 KHz */

        /// <summary>
        /// SPI speed Minimum
        /// </summary>
        private int _SPIBitrate_Min;

        /// <summary>
        /// SPI speed Maximum
        /// </summary>
        private int _SPIBitrate_Max = 100000;

        /// <summary>
        /// Property Selected Slave ID
        /// </summary>
        private int _SelectedSlaveID;

        /// <summary>
        /// ObservableCollection Slave IDs
        /// </summary>
        private ObservableCollection<int> _SelectedSlaveIDItems;

        /// <summary>
        /// selected i2c bit rate
        /// Default @ 400KHz
        /// </summary>
        private int _I2CBitRate = 400;
        /// <summary>
        /// lock for the i2c speeds
        /// </summary>
        private readonly object selectedSlaveID = new object();

        /// <summary>
        /// Null until InitializeI2CBitRateItems runs in the constructor.
        /// </summary>
        private ObservableCollection<int> _I2CSpeedItems = null;

        /// <summary>
        /// i2c device address bits, 7 or 10 bits
        /// Default 7 bit
        /// </summary>
        private string _I2CDeviceAddressBits = "7-bit";
        /// <summary>
        /// i2c device address format
        /// </summary>
        private string _I2CDeviceAddressFormat = "None";
        /// <summary>
        /// property for I2C Device Address
        /// </summary>
        private double _I2CDeviceAddress;

        /// <summary>
        /// Property I2C Device Minimum Address
        /// </summary>
        private double _I2CDeviceAddress_Min = 0;
        /// <summary>
        /// Property I2C Device Maximum Address
        /// </summary>
        private double _I2CDeviceAddress_Max = 256;

        /// <summary>
        /// property for subaddress bytes,at least 0
        /// Default = 3
        /// </summary>
        private int _SubAddressBytes = 3;
        /// <summary>
        /// Range limits such as this one are exposed as bindable _Min/_Max properties for the
        /// view's input controls. Setters here do not clamp values to them.
        /// </summary>
        private int _SubAddressBytes_Min = 0;
        private int _SubAddressBytes_Max = 4;
        
        /// <summary>
        /// property for SPI Slave select options
        /// </summary>
        private string _SPISlaveSelectOption = "Continuous";
        /// <summary>
        /// SPI slave select channel property,
        /// default = 0
        /// </summary>
        private int _SPISlaveSelectChannel = 0;
        /// <summary>
        /// SPI Slave Select Channel _Min
        /// </summary>
        private int _SPISlaveSelectChannel_Min = 0;
        /// <summary>
        /// SPI Slave Select Channel Max
        /// </summary>
        private int _SPISlaveSelectChannel_Max = 7;

        /// <summary>
        /// SPI MODE
        /// </summary>
        private string _SPIMode = "3-wire";

        /// <summary>
        /// property for command length
        /// default = 1
        /// </summary>
        private int _CommandLength = 1;

        private int _CommandLength_Min = 0;

        private int _CommandLength_Max = 255;

        /// <summary>
        /// property for write instruction
        /// </summary>
        private int _WriteInstruction;
        /// <summary>
        /// property for writeInstruction Minimum
        /// </summary>
        private int _WriteInstruction_Min;

        /// <summary>
        /// property for writeInstruction Maximum
        /// </summary>
        private int _WriteInstruction_Max = 255;
        /// <summary>
        /// property for write interval,in milliseconds 
        /// </summary>
        private int _WriteInterval;
        /// <summary>
        /// property for write interval mimimum
        /// </summary>
        private int _WriteInterval_Min = 50;
        /// <summary>
        /// property for write interval max
        /// </summary>
        private int _WriteInterval_Max = 5000;

        /// <summary>
        /// Number of slaves property
        /// </summary>
        private int _NumSlaves;

        /// <summary>
        /// property for read instruction
        /// </summary>
        private int _ReadInstruction;
        /// <summary>
        /// property for readInstruction Minimum
        /// </summary>
        private int _ReadInstruction_Min = 255;
        /// <summary>
        /// property for readInstruction Maximum
        /// </summary>
        private int _ReadInstruction_Max;

        /// <summary>
        /// property for write enable instruction,at least 0
        /// default = 6
        /// </summary>
        private int _WriteEnableInstruction = 6;
        /// <summary>
        /// Write Enable Instruction Minimum
        /// </summary>
        private int _WriteEnableInstruction_Min;

        /// <summary>
        /// Write Enable Instruction Maximum
        /// </summary>
        private int _WriteEnableInstruction_Max = 255;

        /// <summary>
        /// Property Sequence File
        /// default = ""
        /// </summary>
        private string _SequenceFile = "";
        /// <summary>
        /// Property Trigger Mode
        /// </summary>
        private string _TriggerMode = "None";

        /// <summary>
        /// I2CBitrateViewProperty
        /// </summary>
        private Visibility _I2CBitRateView = Visibility.Collapsed;

        /// <summary>
        /// Property SPI Bitrate View
        /// </summary>
        private Visibility _SPIBitrateview;

        /// <summary>
        /// Resolution value
        /// </summary>
        private double _ResolutionValue = 1;
        private readonly object selectedStringCursor = new object();

        private readonly ObservableCollection<string> _IWChannels = new ObservableCollection<string>();

        /// <summary>
        /// Constructor
        /// </summary>
        public InterfaceWriteViewModel()
        {
            // initialize variables
            selectedIWChannel = string.Empty;
            channelListCursor = new object();
            _WriteMode = "SPI/I2C3W";
            _SPISpeed = 100; /* default to 100 KHz */
            _SPIBitrate_Max = 100000;
            _I2CBitRate = 400;
            _I2CDeviceAddressBits = "7-bit";
            _I2CDeviceAddressFormat = "None";
            _I2CDeviceAddress_Min = 0;
            _I2CDeviceAddress_Max = 256;
            _SubAddressBytes = 3;
            _SubAddressBytes_Min = 0;
            _SubAddressBytes_Max = 4;

            _SPISlaveSelectOption = "Continuous";
            _SPISlaveSelectChannel = 0;
            _SPISlaveSelectChannel_Min = 0;
            _SPISlaveSelectChannel_Max = 7;
            _SPIMode = "3-wire";
            _CommandLength = 1;
            _CommandLength_Min = 0;
            _CommandLength_Max = 255;
            _WriteInstruction_Max = 255;
            _WriteInterval_Min = 50;
            _WriteInterval_Max = 5000;
            // Assigning readonly fields is allowed here only because this is the constructor.
            _ReadInstruction_Min = 255;
            _WriteEnableInstruction = 6;
            _WriteEnableInstruction_Max = 255;
            _SequenceFile = "";
            _TriggerMode = "None";
            _I2CBitRateView = Visibility.Collapsed;
            _ResolutionValue = 1;
            selectedStringCursor = new object();

            // Must run before any binding reads I2CBitRateItems, which is null until this assigns
            // it.
            InitializeI2CBitRateItems();

            // Lets IWChannels be modified from threads other than the UI thread while it is bound,
            // using channelListCursor as the lock. The collection is created once and never
            // replaced, so registering it once here is enough.
            BindingOperations.EnableCollectionSynchronization(IWChannels, channelListCursor);
        }

        /// <summary>
        /// selected IW Channel property
        /// </summary>
        public string SelectedIWChannel
        {
            get
            {
                return selectedIWChannel;
            }
            set
            {
                // Notifies only on an actual change, so assigning the same channel again causes no
                // view update.
                if (selectedIWChannel != value)
                {
                    selectedIWChannel = value;
                    NotifyPropertyChanged("SelectedIWChannel");
                }
            }
        }

        /// <summary>
        /// IW channel
        /// Can be SPI..etc
        /// </summary>
        public ObservableCollection<string> IWChannels
        {
            get
            {
                return _IWChannels;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// write protocol I2C or SPI
        /// </summary>
        public string Protocol
        {
            get
            {

                return this._Protocol;
            }
            set
            {

                _Protocol = value;
            }
        }
        /// <summary>
        /// Property to set write mode
        /// </summary>
        public string WriteMode
        {
            get
            {

                return this._WriteMode;
            }
            set
            {

                _WriteMode = value;
            }
        }

        /// <summary>
        /// SPI speed in kHz
        /// </summary>
        public int SPIBitrate
        {
            get
            {
                return this._SPISpeed;
            }
            set
            {

                this._SPISpeed = value;
            }
        }
        /// <summary>
        /// Property to get and set SPI Speed Minimum
        /// </summary>
        public int SPIBitrate_Min
        {
            get
            {
                return this._SPIBitrate_Min;
            }
            set
            {
                this._SPIBitrate_Min = value;
            }
        }
        /// <summary>
        /// Property to get and set SPI speed maximum
        /// </summary>
        public int SPIBitrate_Max
        {
            get
            {
                return this._SPIBitrate_Max;
            }
            set
            {
                this._SPIBitrate_Max = value;
            }
        }

        /// <summary>
        /// Selected Slave ID
        /// </summary>
        public int SelectedSlaveID
        {
            get
            {
                return this._SelectedSlaveID;
            }

            set
            {
                this._SelectedSlaveID = value;
            }
        }

        /// <summary>
        /// List of Slave ID's
        /// </summary>
        public ObservableCollection<int> SelectedSlaveIDItems
        {
            get { return this._SelectedSlaveIDItems; }
            set { _SelectedSlaveIDItems = value; }
        }

        /// <summary>
        /// i2c speed in kHz
        /// </summary>
        public int I2CBitRate
        {
            get
            {
                return this._I2CBitRate;
            }
            set
            {
                this._I2CBitRate = value;
            }
        }
        public ObservableCollection<int> I2CBitRateItems
        {
            get { return this._I2CSpeedItems; }
            set { _I2CSpeedItems = value; }
        }

        /// <summary>
        /// i2c device address bits, 7 or 10 bits
        /// </summary>
        public string I2CDeviceAddressBits
        {
            get
            {
                return this._I2CDeviceAddressBits;
            }
            // Switching the address width rescales the stored address. Going to 7-bit multiplies
            // it by ResolutionValue (2), and going to 10-bit halves it, rounding up. For example,
            // 72 becomes 144 under 7-bit, and 145 becomes Math.Ceiling(72.5) = 73 under 10-bit.
            set
            {
                string previousBits = this._I2CDeviceAddressBits;
                this._I2CDeviceAddressBits = value;
                // The notification fires before the address is rescaled, and the I2CDeviceAddress
                // setter does not notify. A bound address field therefore keeps its old value
                // until RefreshUIProperties runs.
                NotifyPropertyChanged("I2CDeviceAddressBits");

                //the 7 bit is selected
                if (I2CDeviceAddressBits == "7-bit")
                {

                    ResolutionValue = 2;
                    if (previousBits != value)
                        this.I2CDeviceAddress = this._I2CDeviceAddress * ResolutionValue;
                }


                // the 10 bit is selected
                if (I2CDeviceAddressBits == "10-bit")
                {
                    ResolutionValue = 1;

                    if (previousBits != value)
                        this.I2CDeviceAddress = Math.Ceiling(this._I2CDeviceAddress / 2.0);

                }

            }
        }

        /// <summary>
        /// Step factor for the device address: 2 while the width is 7-bit, 1 while it is 10-bit.
        /// Only the I2CDeviceAddressBits setter changes it.
        /// </summary>
        public double ResolutionValue
        {
            get
            {
                return this._ResolutionValue;
            }
            set
            {
                this._ResolutionValue = value;
            }


        }
        /// <summary>
        /// i2c device address format
        /// </summary>
        public string I2CDeviceAddressFormat
        {

            get
            {
                return this._I2CDeviceAddressFormat;
            }
            set
            {
                this._I2CDeviceAddressFormat = value;
            }
        }
        /// <summary>
        /// property for I2C Device Address
        /// </summary>
        public double I2CDeviceAddress
        {
            get
            {

                return this._I2CDeviceAddress;
            }
            set
            {

                this._I2CDeviceAddress = value;
            }
        }
        /// <summary>
        /// Property I2C Device Minimum Address
        /// </summary>
        public double I2CDeviceAddress_Min
        {

            get
            {
                return this._I2CDeviceAddress_Min;
            }
            set
            {
                this._I2CDeviceAddress_Min = value;
            }
        }
        /// <summary>
        /// Property I2C Device Maximum Address
        /// </summary>
        public double I2CDeviceAddress_Max
        {
            get
            {
                return this._I2CDeviceAddress_Max;
            }
            set
            {
                this._I2CDeviceAddress_Max = value;
            }
        }

        /// <summary>
        /// property for subaddress bytes,at least 0
        /// </summary>
        public int SubAddressBytes
        {
            get
            {
                return this._SubAddressBytes;
            }
            set
            {
                this._SubAddressBytes = value;

            }
        }
        /// <summary>
        /// Sub Address Bytes Minimum Property
        /// </summary>
        public int SubAddressBytes_Min
        {
            get
            {
                return this._SubAddressBytes_Min;
            }
            set
            {
                this._SubAddressBytes_Min = value;
            }
        }
        /// <summary>
        /// Sub Address Bytes Maximum Property
        /// </summary>
        public int SubAddressBytes_Max
        {
            get
            {
                return this._SubAddressBytes_Max;
            }
            set
            {
                this._SubAddressBytes_Max = value;
            }
        }

        /// <summary>
        /// SPI Slave Select options
        /// </summary>
        public string SPISlaveSelectOption
        {
            get
            {
                return this._SPISlaveSelectOption;
            }
            set
            {
                this._SPISlaveSelectOption = value;
            }
        }
        /// <summary>
        /// property SPI slave number
        /// </summary>
        public int SPISlaveSelectChannel
        {
            get
            {
                return this._SPISlaveSelectChannel;
            }
            set
            {
                this._SPISlaveSelectChannel = value;
            }
        }
        public int SPISlaveSelectChannel_Min
        {
            get
            {
                return this._SPISlaveSelectChannel_Min;
            }
            set
            {
                this._SPISlaveSelectChannel_Min = value;
            }

        }
        public int SPISlaveSelectChannel_Max
        {
            get
            {
                return this._SPISlaveSelectChannel_Max;
            }
            set
            {
                this._SPISlaveSelectChannel_Max = value;
            }
        }
        /// <summary>
        /// Property SPI Mode 3-wire or 4 wire
        /// </summary>
        public string SPIMode
        {
            get
            {
                return this._SPIMode;
            }
            set
            {
                this._SPIMode = value;
            }
        }
        /// <summary>
        /// property for command byte length,at least 2 for numerically addressed
        /// </summary>
        public int CommandLength
        {
            get
            {
                return this._CommandLength;
            }
            set
            {
                this._CommandLength = value;
            }

        }
        /// <summary>
        /// Property Command Length Minimum
        /// </summary>
        public int CommandLength_Min
        {
            get
            {
                return this._CommandLength_Min;
            }
            set
            {
                this._CommandLength_Min = value;
            }
        }
        /// <summary>
        /// Property Command Length Maximum
        /// </summary>
        public int CommandLength_Max
        {
            get
            {
                return this._CommandLength_Max;
            }
            set
            {
                this._CommandLength_Max = value;
            }
        }


        /// <summary>
        /// property for write instruction
        /// </summary>
        public int WriteInstruction
        {
            get
            {
                return this._WriteInstruction;
            }
            set
            {
                this._WriteInstruction = value;
            }
        }
        /// <summary>
        /// property for writeInstruction Minimum
        /// </summary>
        public int WriteInstruction_Min
        {
            get
            {
                return this._WriteInstruction_Min;
            }
            set
            {
                this._WriteInstruction_Min = value;
            }
        }
        /// <summary>
        /// property for writeInstruction Maximum
        /// </summary>
        public int WriteInstruction_Max
        {
            get
            {
                return this._WriteInstruction_Max;
            }
            set
            {
                this._WriteInstruction_Max = value;
            }
        }
        /// <summary>
        /// property for write interval
        /// </summary>
        public int WriteInterval
        {
            get
            {
                return this._WriteInterval;
            }
            set
            {
                this._WriteInterval = value;
            }
        }
        /// <summary>
        /// Write Interval Minimum
        /// </summary>
        public int WriteInterval_Min
        {
            get
            {
                return this._WriteInterval_Min;
            }
            set
            {
                this._WriteInterval_Min = value;
            }
        }
        /// <summary>
        /// Write Interval Maximum
        /// </summary>
        public int WriteInterval_Max
        {
            get
            {
                return this._WriteInterval_Max;
            }
            set
            {
                this._WriteInterval_Max = value;
            }
        }
        /// <summary>
        /// Number of slaves property
        /// </summary>
        public int NumSlaves
        {
            get
            {
                return this._NumSlaves;
            }
            // Every assignment rebuilds the slave ID list, even when the count is unchanged.
            set
            {
                this._NumSlaves = value;
                UpdateSelectedSlaveIDItems();
            }
        }
        /// <summary>
        /// property for read instruction
        /// </summary>
        public int ReadInstruction
        {
            get
            {
                return this._ReadInstruction;
            }
            set
            {
                this._ReadInstruction = value;
            }
        }

        /// <summary>
        /// property for readInstruction Minimum
        /// </summary>
        public int ReadInstruction_Min
        {
            get
            {
                return this._ReadInstruction_Min;
            }
            set
            {
                this._ReadInstruction_Min = value;
            }
        }
        /// <summary>
        /// property for readInstruction Maximum
        /// </summary>
        public int ReadInstruction_Max
        {
            get
            {
                return this._ReadInstruction_Max;
            }
            set
            {
                this._ReadInstruction_Max = value;
            }
        }
        /// <summary>
        /// Property Write Enable Instruction
        /// </summary>
        public int WriteEnableInstruction
        {
            get
            {
                return this._WriteEnableInstruction;
            }
            set
            {
                this._WriteEnableInstruction = value;
            }
        }
        /// <summary>
        /// Write Enable Instruction Minimum
        /// </summary>
        public int WriteEnableInstruction_Min
        {
            get
            {
                return this._WriteEnableInstruction_Min;
            }
            set
            {
                this._WriteEnableInstruction_Min = value;
            }

        }
        /// <summary>
        /// Write Enable Instruction Maximum
        /// </summary>
        public int WriteEnableInstruction_Max
        {
            get
            {
                return this._WriteEnableInstruction_Max;
            }
            set
            {
                this._WriteEnableInstruction_Max = value;
            }
        }
        /// <summary>
        /// Property Sequence File
        /// </summary>
        public string SequenceFile
        {
            get
            {
                return this._SequenceFile;
            }
            set
            {
                this._SequenceFile = value;
            }
        }
        /// <summary>
        /// Property Trigger Mode
        /// </summary>
        public string TriggerMode
        {
            get
            {
                return this._TriggerMode;
            }
            set
            {
                this._TriggerMode = value;
            }
        }
        /// <summary>
        /// Property in order to Display en Hide I2CBitrate in view
        /// </summary>
        public Visibility I2CBitRateView
        {
            get
            {
                return this._I2CBitRateView;
            }
            set
            {
                this._I2CBitRateView = value;
            }
        }
        /// <summary>
        /// Property to Display or Hide SPI Bitrate in view
        /// </summary>
        public Visibility SPIBitrateview
        {
            get
            {
                return this._SPIBitrateview;
            }
            set
            {
                this._SPIBitrateview = value;
            }

        }

        /// <summary>
        /// this will configure all properties of this class at startup
        /// based upon the actual values of the corresponding properties in the active plugin associated with this tab
        /// </summary>
        /// <param name="objectNameToUpdate"></param>
        /// <param name="pluginPropertyValue"></param>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Looks up a public property whose name matches exactly (case-sensitive). Names with
            // no match are ignored, so a plugin property with no counterpart here is dropped
            // without error.
            PropertyInfo propertyToSet = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);

            if (propertyToSet != null)
            {
                // Int32 properties go through Convert.ToInt32, so the plugin may hand back any
                // convertible value, such as a long, a byte or a numeric string.
                if (propertyToSet.PropertyType == typeof(System.Int32))
                {
                    propertyToSet.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    // plugin property returns value as an enum
                    if ((pluginPropertyValue is EInterfaceWriteMode) && ((EInterfaceWriteMode)pluginPropertyValue == EInterfaceWriteMode.SpiI2cThreeWires))
                    {
                        WriteMode = "SPI/I2C3W";
                    }
                    else
                    {
                        if ((pluginPropertyValue is EInterfaceWriteMode) && ((EInterfaceWriteMode)pluginPropertyValue == EInterfaceWriteMode.SpiFourWires))
                        {
                            WriteMode = "SPI/I2C4W";
                        }
                        else
                        {
                            if ((pluginPropertyValue is EInterfaceWriteMode) && ((EInterfaceWriteMode)pluginPropertyValue == EInterfaceWriteMode.I2C))
                            {
                                WriteMode = "I2C";
                            }
                            else
                            {
                                // Every other value is assigned as is. PropertyInfo.SetValue
                                // throws ArgumentException when the value's type does not fit the
                                // property, for example an enum of another type aimed at a string
                                // property.
                                propertyToSet.SetValue(this, pluginPropertyValue);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Notify property change
        /// </summary>
        /// <param name="property"></param>
        private void NotifyPropertyChanged(string property)
        {
            // Copy-free null check. With no subscribers, such as before the view binds its
            // DataContext, nothing is raised.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }

        /// <summary>
        /// this will notify the view of all properties of this class at refresh
        /// </summary>
        internal void RefreshUIProperties()
        {
            this.NotifyPropertyChanged("SPIBitrate");
            this.NotifyPropertyChanged("SelectedSlaveIDItems");
            this.NotifyPropertyChanged("SelectedSlaveID");
            this.NotifyPropertyChanged("Protocol");
            this.NotifyPropertyChanged("WriteMode");
            this.NotifyPropertyChanged("I2CDeviceAddressBits");
            this.NotifyPropertyChanged("I2CBitRateItems");
            this.NotifyPropertyChanged("I2CBitRate");
            this.NotifyPropertyChanged("I2CDeviceAddressFormat");
            this.NotifyPropertyChanged("I2CDeviceAddress");
            this.NotifyPropertyChanged("SubAddressBytes");
            this.NotifyPropertyChanged("I2CDeviceAddress_Min");
            this.NotifyPropertyChanged("I2CDeviceAddress_Max");
            this.NotifyPropertyChanged("SPISlaveSelectOption");
            this.NotifyPropertyChanged("SPISlaveSelectChannel");
            this.NotifyPropertyChanged("SPISlaveSelectChannel_Min");
            this.NotifyPropertyChanged("SPISlaveSelectChannel_Max");
            this.NotifyPropertyChanged("SPIMode");
            this.NotifyPropertyChanged("CommandLength");
            this.NotifyPropertyChanged("CommandLength_Min");
            this.NotifyPropertyChanged("CommandLength_Max");
            this.NotifyPropertyChanged("WriteInstruction");
            this.NotifyPropertyChanged("WriteInstruction_Min");
            this.NotifyPropertyChanged("WriteInstruction_Max");
            this.NotifyPropertyChanged("WriteInterval");
            this.NotifyPropertyChanged("WriteInterval_Min");
            this.NotifyPropertyChanged("WriteInterval_Max");
            this.NotifyPropertyChanged("ReadInstruction");
            this.NotifyPropertyChanged("ReadInstruction_Min");
            this.NotifyPropertyChanged("ReadInstruction_Max");
            this.NotifyPropertyChanged("WriteEnableInstruction");
            this.NotifyPropertyChanged("WriteEnableInstruction_Min");
            this.NotifyPropertyChanged("WriteEnableInstruction_Max");
            this.NotifyPropertyChanged("SequenceFile");
            this.NotifyPropertyChanged("TriggerMode");
            this.NotifyPropertyChanged("I2CBitRateView");
            this.NotifyPropertyChanged("SPIBitrateview");
            this.NotifyPropertyChanged("SPIBitrate_Min");
            this.NotifyPropertyChanged("SPIBitrate_Max");
            this.NotifyPropertyChanged("SubAddressBytes_Min");
            this.NotifyPropertyChanged("SubAddressBytes_Max");
            this.NotifyPropertyChanged("SPIMISOInstruction");
        }

        /// <summary>
        /// I2C Speeds
        /// </summary>
        private void InitializeI2CBitRateItems()
        {
            ObservableCollection<int> observableCollection = new ObservableCollection<int>();
            observableCollection.Add(400);
            observableCollection.Add(800);
            observableCollection.Add(1000);
            I2CBitRateItems = observableCollection;
            // Registration applies to this exact collection instance. Any collection later
            // assigned to I2CBitRateItems would have to be registered again.
            BindingOperations.EnableCollectionSynchronization(I2CBitRateItems, selectedSlaveID);
        }

        /// <summary>
        /// Updates the number of supported slaves      
        /// </summary>
        private void UpdateSelectedSlaveIDItems()
        {
            ObservableCollection<int> observableCollection = new ObservableCollection<int>();
            for (int i = 0; i < NumSlaves; i++)
            {
                observableCollection.Add(i);
            }
            // The setter raises no notification. A bound list picks up the new instance through
            // RefreshUIProperties, which notifies "SelectedSlaveIDItems".
            SelectedSlaveIDItems = observableCollection;
            BindingOperations.EnableCollectionSynchronization(SelectedSlaveIDItems, selectedStringCursor);
        }
    }
}
