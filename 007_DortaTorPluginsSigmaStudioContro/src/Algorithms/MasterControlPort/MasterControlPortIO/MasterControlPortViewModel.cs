/*
 * Holds the master control port settings for SPI and I2C as bindable properties, raising
 * PropertyChanged with the property name on every set so bound controls refresh. Many numeric
 * settings have matching _Min and _Max properties that only store limits; no setter checks a value
 * against them. Two setters do more: I2CDeviceAddressBits rescales the device address when
 * switching between "7" and "8", and NumSlaves rebuilds the list of selectable slave IDs. Saved
 * values are applied by property name through reflection in
 * ConfigureUIPropertiesFromPluginPropertiesOnLoad. Both item lists are registered for cross-thread
 * access, each with its own lock object.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.MasterControlPortIO
{
    public class MasterControlPortViewModel : INotifyPropertyChanged
    {
        private string protocol;
        private int spibitrate;
        private int spibitrateMin;
        private int spibitrateMax;
        private int selectedslaveid;
        private int numSlaves;
        /// <summary>
        /// Stays null until NumSlaves is first set, because the constructor does not build this
        /// list.
        /// </summary>
        private ObservableCollection<int> selectedslaveidItems;
        private int i2cBitRate;
        private ObservableCollection<int> i2cBitRateItems;
        /// <summary>
        /// Holds the mode as text; the setter compares against exactly "7" and "8", so any other
        /// text changes neither the address nor ResolutionValue.
        /// </summary>
        private string i2cdeviceaddressbits;
        private string i2cDeviceAddressFormat;
        /// <summary>
        /// Factor that the I2CDeviceAddressBits setter sets to 2 for "7" and to 1 for "8"; in the
        /// "7" branch the address is multiplied by it.
        /// </summary>
        private double resolutionValue;
        private double i2cDeviceAddress;
        private double i2cDeviceAddressMin;
        private double i2cDeviceAddressMax;
        private int subAddressBytes;
        private int subAddressByteMin;
        private int subAddressByteMax;
        private string spiSlaveSelectOption;
        private int spiSlaveSelectChannel;
        private int spiSlaveSelectChannelMin;
        private int spiSlaveSelectChannelMax;
        private string spiMode;
        private int commandLength;
        private int commandLengthMin;
        private int commandLengthMax;
        private int writeInstruction;
        private int writeInstructionMin;
        private int writeInstructionMax;
        private int writeEnableInstruction;
        private int writeEnableInstructionMin;
        private int writeEnableInstructionMax;
        private string sequenceFile;
        private string triggerMode;
        private string i2cbitrateview;
        private string spibitrateview;
        /// <summary>
        /// Locks passed to BindingOperations.EnableCollectionSynchronization; WPF takes the
        /// matching lock when it reads that collection, so code changing a collection from another
        /// thread should hold the same lock object.
        /// </summary>
        private readonly object I2CBitRateItemsLock;
        private readonly object SlaveIDItemsLock;


        #region Constructor
        /// <summary>
        /// Fields are written directly here, so no PropertyChanged is raised and the side effects
        /// of the I2CDeviceAddressBits and NumSlaves setters do not run; only the I2C bit rate list
        /// is built.
        /// </summary>
        public MasterControlPortViewModel()
        {
            // Initialize default values for the view model
            protocol = "SPI";
            // Fields not assigned below keep their default of zero, which includes every _Min
            // limit as well as NumSlaves, SelectedSlaveID, WriteInstruction and I2CDeviceAddress.
            spibitrate = 100;
            spibitrateMax = 100000;
            i2cBitRate = 400;
            i2cdeviceaddressbits = "7";
            i2cDeviceAddressFormat = "byte";
            resolutionValue = 1;
            i2cDeviceAddressMax = 256;
            subAddressBytes = 3;
            subAddressByteMax = 4;
            spiSlaveSelectOption = "Direct";
            spiSlaveSelectChannelMax = 7;
            spiMode = "SPIMode0";
            commandLength = 1;
            commandLengthMax = 255;
            writeInstructionMax = 255;
            writeEnableInstruction = 6;
            writeEnableInstructionMax = 255;
            sequenceFile = "";
            triggerMode = "byte";
            // The two view strings start with the same numbers as i2cBitRate and spibitrate
            // written as text; nothing in this class keeps the strings and the integers in step
            // afterwards.
            i2cbitrateview = "400";
            spibitrateview = "100";

            I2CBitRateItemsLock = new object();
            SlaveIDItemsLock = new object();

            CreateI2CBitRateItems();
        }
        #endregion
        #region INotifyPropertyChanged

        /// <summary>
        /// Each plain setter stores the value unchecked and raises PropertyChanged even when the
        /// new value equals the old one.
        /// </summary>
        public string Protocol
        {
            get { return protocol; }
            set
            {
                protocol = value;
                OnPropertyChanged("Protocol");
            }
        }
        public int SPIBitrate
        {
            get { return spibitrate; }
            set
            {
                spibitrate = value;
                OnPropertyChanged("SPIBitrate");
            }
        }

        public int SPIBitrate_Min
        {
            get { return spibitrateMin; }
            set
            {
                spibitrateMin = value;
                OnPropertyChanged("SPIBitrate_Min");
            }
        }
        public int SPIBitrate_Max
        {
            get { return spibitrateMax; }
            set
            {
                spibitrateMax = value;
                OnPropertyChanged("SPIBitrate_Max");
            }
        }
        public int SelectedSlaveID
        {
            get { return selectedslaveid; }
            set
            {

                selectedslaveid = value;
                OnPropertyChanged("SelectedSlaveID");
            }
        }

        public ObservableCollection<int> SelectedSlaveIDItems
        {
            get { return selectedslaveidItems; }
            set
            {
                selectedslaveidItems = value;
                OnPropertyChanged("SelectedSlaveIDItems");
            }
        }

        public int I2CBitRate
        {
            get { return i2cBitRate; }
            set
            {
                i2cBitRate = value;
                OnPropertyChanged("I2CBitRate");
            }
        }

        public ObservableCollection<int> I2CBitRateItems
        {
            get { return i2cBitRateItems; }
            set
            {
                i2cBitRateItems = value;
                OnPropertyChanged("I2CBitRateItems");
            }
        }

        public string I2CDeviceAddressBits
        {
            get { return i2cdeviceaddressbits; }
            set
            {
                // The previous mode is kept so the address is rescaled only on a real switch;
                // setting the same mode again still updates ResolutionValue and raises
                // PropertyChanged.
                string previousAddressBits = i2cdeviceaddressbits;
                i2cdeviceaddressbits = value;
                OnPropertyChanged("I2CDeviceAddressBits");
                // ResolutionValue is set before the multiplication, so the address is scaled by
                // the new factor of 2: switching from "8" to "7" turns 80 into 160.
                if (I2CDeviceAddressBits == "7")
                {
                    ResolutionValue = 2;
                    if (previousAddressBits != value)
                        this.I2CDeviceAddress = i2cDeviceAddress * ResolutionValue;
                }
                else if (I2CDeviceAddressBits == "8")
                {
                    ResolutionValue = 1;
                    // Switching to "8" halves and rounds up: 160 becomes 80 and 161 becomes
                    // ceil(80.5) = 81, so an odd address held in "7" mode comes back as 162 after
                    // a round trip.
                    if (previousAddressBits != value)
                        this.I2CDeviceAddress = Math.Ceiling(i2cDeviceAddress / 2); //round off
                }
        }
        }

        /// <summary>
        /// Setting this directly only stores the factor; the address is not rescaled, and the next
        /// I2CDeviceAddressBits set to "7" or "8" overwrites it.
        /// </summary>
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
            get { return i2cDeviceAddressFormat; }
            set
            {
                i2cDeviceAddressFormat = value;
                OnPropertyChanged("I2CDeviceAddressFormat");
            }
        }

        public double I2CDeviceAddress
        {
            get { return i2cDeviceAddress; }
            set
            {
                i2cDeviceAddress = value;
                OnPropertyChanged("I2CDeviceAddress");
            }
        }

        public double I2CDeviceAddress_Min
        {
            get { return i2cDeviceAddressMin; }
            set
            {
                i2cDeviceAddressMin = value;
                OnPropertyChanged("I2CDeviceAddress_Min");
            }
        }
        public double I2CDeviceAddress_Max
        {
            get { return i2cDeviceAddressMax; }
            set
            {
                i2cDeviceAddressMax = value;
                OnPropertyChanged("I2CDeviceAddress_Max");
            }
        }
        public int SubAddressBytes
        {
            get { return subAddressBytes; }
            set
            {
                subAddressBytes = value;
                OnPropertyChanged("SubAddressBytes");
            }
        }
        public int SubAddressBytes_Min
        {
            get { return subAddressByteMin; }
            set
            {
                subAddressByteMin = value;
                OnPropertyChanged("SubAddressBytes_Min");
            }
        }

        public int SubAddressBytes_Max
        {
            get { return subAddressByteMax; }
            set
            {

                subAddressByteMax = value;
                OnPropertyChanged("SubAddressBytes_Max");
            }
        }
        public string SPISlaveSelectOption
        {
            get { return spiSlaveSelectOption; }
            set
            {
                spiSlaveSelectOption = value;
                OnPropertyChanged("SPISlaveSelectOption");
            }
        }
        public int SPISlaveSelectChannel
        {
            get { return spiSlaveSelectChannel; }
            set
            {
                spiSlaveSelectChannel = value;
                OnPropertyChanged("SPISlaveSelectChannel");
            }
        }

        public int SPISlaveSelectChannel_Min
        {
            get { return spiSlaveSelectChannelMin; }
            set
            {
                spiSlaveSelectChannelMin = value;
                OnPropertyChanged("SPISlaveSelectChannel_Min");
            }
        }

        public int SPISlaveSelectChannel_Max
        {
            get { return spiSlaveSelectChannelMax; }
            set
            {
                spiSlaveSelectChannelMax = value;
                OnPropertyChanged("SPISlaveSelectChannel_Max");
            }
        }

        public string SPIMode
        {
            get { return spiMode; }
            set
            {
                spiMode = value;
                OnPropertyChanged("SPIMode");
            }
        }

        public int CommandLength
        {
            get { return commandLength; }
            set
            {
                commandLength = value;
                OnPropertyChanged("CommandLength");
            }
        }

        public int CommandLength_Min
        {
            get { return commandLengthMin; }
            set
            {
                commandLengthMin = value;
                OnPropertyChanged("CommandLength_Min");
            }
        }

        public int CommandLength_Max
        {
            get { return commandLengthMax; }
            set
            {
                commandLengthMax = value;
                OnPropertyChanged("CommandLength_Max");
            }
        }

        public int WriteInstruction
        {
            get { return writeInstruction; }
            set
            {
                writeInstruction = value;
                OnPropertyChanged("WriteInstruction");
            }
        }

        public int WriteInstruction_Min
        {
            get { return writeInstructionMin; }
            set
            {
                writeInstructionMin = value;
                OnPropertyChanged("WriteInstruction_Min");
            }
        }

        public int WriteInstruction_Max
        {
            get { return writeInstructionMax; }
            set
            {
                writeInstructionMax = value;
                OnPropertyChanged("WriteInstruction_Max");
            }
        }

        public int WriteEnableInstruction
        {
            get { return writeEnableInstruction; }
            set
            {
                writeEnableInstruction = value;
                OnPropertyChanged("WriteEnableInstruction");
            }
        }

        public int WriteEnableInstruction_Min
        {
            get { return writeEnableInstructionMin; }
            set
            {
                writeEnableInstructionMin = value;
                OnPropertyChanged("WriteEnableInstruction_Min");
            }
        }

        public int WriteEnableInstruction_Max
        {
            get { return writeEnableInstructionMax; }
            set
            {
                writeEnableInstructionMax = value;
                OnPropertyChanged("WriteEnableInstruction_Max");
            }
        }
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
            get { return triggerMode; }
            set
            {
                triggerMode = value;
                OnPropertyChanged("TriggerMode");
            }
        }
        public string I2CBitRateView
        {
            get { return i2cbitrateview; }
            set
            {
                i2cbitrateview = value;
                OnPropertyChanged("I2CBitRateView");
            }
        }
        public string SPIBitrateview
        {
            get { return spibitrateview; }
            set
            {
                spibitrateview = value;
                OnPropertyChanged("SPIBitrateview");
            }
        }

        public int NumSlaves
        {
            get { return numSlaves; }
            set
            {
                numSlaves = value;
                OnPropertyChanged("NumSlaves");
                // Every set rebuilds the list as 0 to NumSlaves - 1, so 3 gives {0, 1, 2};
                // SelectedSlaveID is left as it was, even if it is no longer in the new list.
                CreateSlaveIDItems();
            }
        }

        #endregion

        /// <summary>
        /// This function will initialize the pluginPropertyValue from DSP.       
        /// </summary>

        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Names are matched exactly and case-sensitively; a name that matches no public
            // property yields null and the value is silently dropped.
            var property = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);

            if (property != null)
            {
                // The loaded address is already in the saved mode, so the mode is stored first and
                // its setter does not rescale it.
                if (objectNameToUpdate == "I2CDeviceAddressBits")
                {
                    // Because the field already equals the incoming value when the setter runs,
                    // the setter sees no change: it still sets ResolutionValue (2 for "7", 1 for
                    // "8") but leaves I2CDeviceAddress as loaded.
                    i2cdeviceaddressbits = Convert.ToString(pluginPropertyValue);
                }
                // Int properties go through Convert.ToInt32, so a saved long, double or numeric
                // string still fits, while text that is not a number throws FormatException.
                if (property.PropertyType == typeof(int))
                {
                    // The value goes through the property setter, so loading NumSlaves here also
                    // rebuilds SelectedSlaveIDItems.
                    property.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    // Other types receive the object unchanged, and SetValue throws if its runtime
                    // type does not match, such as a boxed int given to a double property like
                    // I2CDeviceAddress.
                    property.SetValue(this, pluginPropertyValue);
                }
            }

        }

        /// <summary>
        /// Create the list of selectable I2C bit rates
        /// </summary>
        private void CreateI2CBitRateItems()
        {
            // Create ObservableCollection for I2C
            ObservableCollection<int> i2cBitRateColl = new ObservableCollection<int>() { 400, 800, 1000 };
            // Assigned through the property so bindings are told about the new list before it is
            // registered for synchronization.
            I2CBitRateItems = i2cBitRateColl;

            //Enable the UI thread access to the ObservableCollection
            BindingOperations.EnableCollectionSynchronization(I2CBitRateItems, I2CBitRateItemsLock);
        }

        /// <summary>
        /// Create an m-length list where m is the number of slaves in the I2C/SPI configuration
        /// </summary>
        private void CreateSlaveIDItems()
        {
            // A fresh collection is built each time instead of clearing the old one, so the
            // property change points bindings at the new instance.
            ObservableCollection<int> selectedSlaveIDItemsColl = new ObservableCollection<int>();

            // A NumSlaves of zero or less skips the loop and leaves an empty list.
            for (int i = 0; i < NumSlaves; i++)
            {
                selectedSlaveIDItemsColl.Add(i);
            }

            SelectedSlaveIDItems = selectedSlaveIDItemsColl;

            // Each new instance has to be registered on its own; all of them share
            // SlaveIDItemsLock.
            BindingOperations.EnableCollectionSynchronization(SelectedSlaveIDItems, SlaveIDItemsLock);
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The handler is copied to a local first so a subscriber removed on another thread between
        /// the null check and the call cannot cause a null delegate to be invoked.
        /// </summary>
        private void OnPropertyChanged(string name)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

    }
}
