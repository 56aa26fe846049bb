/*
 * Holds bindable settings for a memory image and its transfer: protocol, memory size, page size,
 * write speed, address bytes, SPI read instruction and start and end addresses kept as strings. It
 * also holds a list of modes, each with its own sequences. Every property change reaches listeners
 * through Notify. Setting ModeCount grows or shrinks Modes and then syncs the count back to the
 * real list size. Plugin values are applied to properties by name through reflection on load.
 * Captured entries are turned into sequences and added to the selected mode.
 */
using DortaTor.TypeDefinitions.Data;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort
    .RunTime.RealTimeVariant
{
    public class RealtimeVarientViewModel : INotifyPropertyChanged

    {
        string _modeName;
        string _protocol;
        string _spiMode;
        int _memorySize;
        int _numPageBytes;
        int _writeSpeed;
        int _numAddressBytes;      
        int _spiInstructionByte;
        string _defaultstartaddress;
        string _defaultEndaddress;
        /// <summary>
        /// These locks are handed to BindingOperations.EnableCollectionSynchronization in the
        /// constructor, one for Modes and one for RefSequence. They are readonly, so the registered
        /// lock objects never change.
        /// </summary>
        readonly object _dataModelsLock;
        readonly object _sequencesLock;
        /// <summary>
        /// ModesChangeNotify writes Modes.Count into this field. It can therefore differ from the
        /// value last assigned to ModeCount, because shrinking stops at three modes.
        /// </summary>
        int _modeCount;                
        int _selectedModeIndex;
        ObservableCollection<Sequence> _sequenceCollection;
        ObservableCollection<Mode> _modesCollection;
        bool _autoCalculateaddressBytes;
        bool _enableVariantParamCopy;
        /// <summary>
        /// It helps to derive the eeprom total count from followig paramters
        /// Mode count
        /// Total Sequence count
        /// Total data bytes
        /// </summary>
        bool _eEPROMAddressCalc;
        /// <summary>
        /// This will give the filesize as per the protocol
        /// </summary>
        public int MemorySize
        {
            get
            {
                return _memorySize;
            }
            set
            {
                // The value is compared before storing, so assigning the current value raises no
                // notification. Most scalar setters here follow this pattern.
                if (_memorySize != value)
                {
                    _memorySize = value;
                    Notify(nameof(MemorySize));
                }
            }
        }
        /// <summary>
        /// it could be eeprom/eeprom@spi/...
        /// </summary>
        public string Protocol
        {
            get { return _protocol; }
            set
            {
                if (_protocol != value)
                {
                    _protocol = value;
                    Notify(nameof(Protocol));
                }
            }
        }

        /// <summary>
        /// Size of Page (maximumline in SPI/eeprom@spi)
        /// </summary>        
        public int PageSize
        {
            get
            {
                return this._numPageBytes;
            }
            set
            {
                if (_numPageBytes != value)
                {
                    this._numPageBytes = value;
                    Notify(nameof(PageSize));
                }
            }
        }
        /// <summary>
        /// Speed (For eg: 20Mbps)
        /// It help as a message 
        /// time = filesize/timespeed 
        /// </summary>
        public int WriteSpeed
        {
            get
            {
                return this._writeSpeed;
            }
            set
            {
                if (_writeSpeed != value)
                {
                    this._writeSpeed = value;
                    Notify(nameof(WriteSpeed));
                }
            }
        }

        public int NumAddressBytes
        {
            get
            {
                return this._numAddressBytes;
            }
            set
            {
                if (_numAddressBytes != value)
                {
                    this._numAddressBytes = value;
                    Notify(nameof(NumAddressBytes));
                }
            }
        }

        /// <summary>
        /// Not in use
        /// </summary>
        public string SPIMode
        {
            get
            {
                return _spiMode;
            }
            set
            {
                if (_spiMode != value)
                {
                    _spiMode = value;
                    Notify(nameof(SPIMode));
                }
            }
        }

        public int SPIReadInstruction
        {
            get
            {
                return this._spiInstructionByte;
            }
            set
            {
                if (_spiInstructionByte != value)
                {
                    this._spiInstructionByte = value;
                    Notify(nameof(SPIReadInstruction));
                }
            }
        }
        public ObservableCollection<Mode> Modes
        {
            get
            {
                return _modesCollection;
            }
            set
            {
                // This setter has no equality check, so it notifies even when the same collection
                // instance is assigned again.
                _modesCollection = value;
                Notify(nameof(Modes));
            }
        }

        public int ModeCount
        {
            get
            {
                return _modeCount;
            }
            // Assigning 5 while three modes exist adds Mode_3 and Mode_4, then notifies.
            // ModesChangeNotify has already raised ModeCount once inside the call, so listeners
            // see it twice.
            set
            {
                if (_modeCount != value)
                {
                    _modeCount = value;
                    // The old count passed here is the collection's actual size, not the previous
                    // field value. Resizing therefore works from what the list really holds.
                    ModesCountChangeNotify(_modesCollection.Count, _modeCount);
                    Notify(nameof(ModeCount));
                }
            }
        }

        public ObservableCollection<Sequence> RefSequence
        {
            get
            {
                return _sequenceCollection;
            }
            set
            {
                _sequenceCollection = value;
                Notify(nameof(RefSequence));
            }
        }
        public string CurrentModeName
        {
            get
            {
               return _modeName;
            }
            set
            {
                if (_modeName != value)
                {
                    _modeName = value;
                    Notify(nameof(CurrentModeName));
                }
            }            
        }
        public int SelectedModeIndex
        {
            get { return _selectedModeIndex; }
            set
            {
                if (value != _selectedModeIndex)
                {
                    _selectedModeIndex = value;
                    Notify(nameof(SelectedModeIndex));
                }
            }
        }

        public string SelfbootImageStartAddress
        {
            get { return _defaultstartaddress; }
            set
            {
                if (_defaultstartaddress != value)
                {
                    _defaultstartaddress = value;
                    Notify(nameof(SelfbootImageStartAddress));
                }
            }
        }

        public string SelfbootImageEndAddress
        {
            get { return _defaultEndaddress; }
            set
            {
                if (_defaultEndaddress != value)
                {
                    _defaultEndaddress = value;
                    Notify(nameof(SelfbootImageEndAddress));
                }
            }
        }

        public bool AutoCalculateAddresses
        {
            get { return _autoCalculateaddressBytes; }
            set
            {
                // This setter and the next two raise a notification on every assignment, even when
                // the value is unchanged.
                _autoCalculateaddressBytes = value;
                Notify(nameof(AutoCalculateAddresses));
            }
        }

        public bool EnableVariantParamCopy
        {
            get { return _enableVariantParamCopy; }
            set {                
                _enableVariantParamCopy = value;
                Notify(nameof(EnableVariantParamCopy));
            }
        }

        /// <summary>
        /// Update flips this flag, so every Update call produces a change notification whatever the
        /// flag's current value.
        /// </summary>
        public bool EEPROMAddressCalc
        {
            get { return _eEPROMAddressCalc; }
            set
            {                
                _eEPROMAddressCalc = value;
                Notify(nameof(EEPROMAddressCalc));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event with this view model as sender. Property setters, ModesChangeNotify and
        /// DownloadMode all go through here.
        /// </summary>
        private void Notify(string v)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(v));
            }
        }

        /// <summary>
        /// Re-raises a child's event with the child as sender and the child's property name.
        /// Listeners must check the sender to tell child changes apart from this view model's own.
        /// </summary>
        public void Entry_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(sender, e);
            }
        }

        /// <summary>
        /// Modes created in ModesCountChangeNotify are subscribed here, so their property changes
        /// reach this view model's listeners.
        /// </summary>
        public void Mode_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(sender, e);
            }
        }

        /// <summary>
        /// Matches a public property by exact name. If there is no match, SingleOrDefault gives
        /// null and nothing is set. Int32 properties go through Convert.ToInt32, so a string "256"
        /// or a long 256 both become 256, while a non-numeric string throws. Other values are set
        /// as given and must already fit the property type, or SetValue throws.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            PropertyInfo prop = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (prop != null)
            {
                if (prop.PropertyType == typeof(System.Int32))
                {
                    prop.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    prop.SetValue(this, pluginPropertyValue);
                }
            }
        }

        public void Export(string fileName)
        {
        }

        public void Import(string fileName)
        {
        }

        public void ReSync()
        {
        }

        /// <summary>
        /// "Download_Mode" is not a property name, so listeners have to test for this exact string
        /// to react.
        /// </summary>
        public void DownloadMode()
        {
            //load the back the mode
            Notify("Download_Mode");
        }

        public void Update()
        {
            EEPROMAddressCalc = !EEPROMAddressCalc;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RealtimeVarientViewModel()
        {
            // Defaults are written to the backing fields directly, so construction raises no
            // notifications.
            _protocol = "EEPROM";
            _spiMode = "Mode3";
            _memorySize = 1048576;                     
            _numPageBytes = 256;
            _writeSpeed = 10000;
            _numAddressBytes = 3;
            _spiInstructionByte = 3;
            // Addresses are kept as hex-style strings and are not parsed or checked in this class.
            _defaultstartaddress = "0x00000";
            _defaultEndaddress = "0x00FFF";
            _autoCalculateaddressBytes = true;
            _enableVariantParamCopy = true;
            
            // The locks and collections must exist before registration, because Modes and
            // RefSequence simply return these new fields.
            _dataModelsLock = new object();
            _sequencesLock = new object();
            _sequenceCollection = new ObservableCollection<Sequence>();
            _modesCollection = new ObservableCollection<Mode>();
            BindingOperations.EnableCollectionSynchronization(Modes, _dataModelsLock);
            BindingOperations.EnableCollectionSynchronization(RefSequence, _sequencesLock);
        }

        void ModesCountChangeNotify(int oldModeCount, int newModeCount)
        {
            // When growing, modes are named by index. Going from 2 to 4 adds "Mode_2" and
            // "Mode_3", each with command "MyCommand", an empty sequence list and a subscription
            // to Mode_PropertyChanged.
            if (newModeCount > oldModeCount)
            {
                for (int i = oldModeCount; i < newModeCount; i++)
                {
                    Mode mode = new Mode("Mode_" + i.ToString(), "MyCommand", 13, 0, new ObservableCollection<Sequence>());                    
                    mode.PropertyChanged += Mode_PropertyChanged;
                    _modesCollection.Add(mode);
                }
            }
            else if (newModeCount < oldModeCount)
            {
                // When shrinking, modes are removed from the end, but removal stops once three or
                // fewer remain. Going from 6 to 1 removes three modes and leaves 3, and
                // ModesChangeNotify then reports ModeCount as 3.
                for (int i = oldModeCount - 1; i > newModeCount - 1; i--)
                {
                    if (_modesCollection.Count <= 3) break;
                    _modesCollection.RemoveAt(_modesCollection.Count - 1);
                }
            }
            // This runs after both branches and when the counts are equal, so ModeCount always
            // ends up matching the collection.
            ModesChangeNotify();
        }

        public void ModesChangeNotify()
        {
            // The field is written directly to bypass the ModeCount setter. Using the setter would
            // start another resize through ModesCountChangeNotify.
            _modeCount = Modes.Count;
            Notify(nameof(ModeCount));
            Notify(nameof(Modes));
        }

        public void UpdateModeWCaptureEntries(ObservableCollection<CaptureViewEntry> entries)
        {
            // Nothing is added when there are no modes or when SelectedModeIndex is outside
            // 0..Count-1. For example, -1 or an index equal to Count is ignored.
            if (Modes != null && Modes.Any() && SelectedModeIndex >= 0 && SelectedModeIndex < Modes.Count)
            {
                Mode mode = Modes[SelectedModeIndex];
                foreach (CaptureViewEntry entries_ in entries)
                {
                    string modeType = entries_.Mode;
                    // The capture mode "MyCommand" is stored as "D", and any other mode string
                    // passes through unchanged. The address is kept in its ToString form.
                    if (modeType == "MyCommand")
                    {
                        modeType = "D";
                    }
                    Sequence sequence = new Sequence(modeType, entries_.Address.ToString(), entries_.NoOfDataBytes, entries_.HexStringValues, entries_.Sender, entries_.Name);
                    // Sequences are appended to whatever the mode already holds. Calling this
                    // again with the same entries therefore adds duplicate sequences.
                    mode.Sequences.Add(sequence);
                }
            }
        }
    }
}
