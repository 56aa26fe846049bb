/*
 * Backs a flash-programming panel with SPI or I2C transfer settings, numeric instruction values
 * for write, read, unlock and erase, and a resizable list of FileDetail entries. Most setters
 * notify only on a real change, while WriteEvent, ReadEvent, EraseEvent, ResolutionValue and
 * I2CBitrateItems notify on every assignment. Changing Protocol, NumFiles or IsConfigurableAddress
 * first rewrites dependent properties or the file list, then announces itself. Host values come in
 * by property name through ConfigureUIPropertiesFromPluginPropertiesOnLoad, which uses the
 * setters, and each FileDetail's changes are re-raised from this object with the entry as sender.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.FlashMemory
{
    public class FlashProgrammerViewModel : INotifyPropertyChanged
    {
        #region Private Fields

        private string _protocol;
        private string _spiMode;
        private string _dataFileType;
        private int _bitRate;
        private int _i2cBitrate;
        private double _spiSlaveSelect;
        /// <summary>
        /// The upper bound paired with _spiSlaveSelect, which the Protocol setter sets to 6 for SPI
        /// and 65536 for I2C.
        /// </summary>
        private double _spiSlaveSelectMax;
        private double _subAddressBytes;
        private double _pageSize;
        private double _spiCommandLength;
        private double _spiWriteInstruction;
        private double _spiReadInstruction;
        private bool _isSPIBlockProtectionUnlockEnabled;
        private double _spiBlockProtectionUnlockInstruction;
        private bool _isSPIBlockEraseInstructionEnabled;
        private double _spiBlockEraseInstruction;
        private double _spiWriteEnableInstrcution;
        private double _spiChipEraseInstruction;
        private double _spiChipEraseTime;
        private double _spiBlockAddressToErase;
        private bool _isConfigurableAddress;
        /// <summary>
        /// The requested entry count, which FileDetailCountChange enforces; entries created on load
        /// by file number can make the list longer without changing it.
        /// </summary>
        private int _numFiles;
        private ObservableCollection<FileDetail> _fileDetails;
        private ObservableCollection<int> _i2cBitrateItems;
        private bool _writeEvent;
        private bool _readEvent;
        private bool _eraseEvent;
        private double _resolutionValue;
        /// <summary>
        /// _collectionLock guards I2CBitrateItems and _collectionLock2 guards FileDetails; both
        /// must exist before HandleDefaultValues registers them.
        /// </summary>
        private readonly object _collectionLock;
        private readonly object _collectionLock2;

        #endregion Private Fields

        #region Public Properties

        public string Protocol
        {
            get => _protocol;
            set
            {
                if (_protocol != value)
                {
                    _protocol = value;
                    // Switching to the SPI string sets the bit rate to 100, sets the cap to 6 and
                    // sets slave select to 0, and each of these setters raises its own
                    // notification before Protocol's.
                    if (Protocol == Properties.Resources.SPIString)
                    {
                        SPIBitrate = 100;
                        SpiSlaveSelectMax = 6;
                        SPISlaveSelect = 0;
                    }
                    else if (Protocol == Properties.Resources.I2cString)
                    {
                        // For I2C the same field may go up to 65536, and only a value of 0 is
                        // moved to 1, so 5 stays 5; the bit rate is left alone, and any other
                        // protocol string changes nothing else.
                        SpiSlaveSelectMax = 65536;
                        if (SPISlaveSelect == 0)
                        {
                            SPISlaveSelect = 1;
                        }
                    }
                    OnPropertyChanged("Protocol");
                }
            }
        }
        public string SPIMode
        {
            get => _spiMode;
            set
            {
                if (_spiMode != value)
                {
                    _spiMode = value;
                    OnPropertyChanged("SPIMode");
                }
            }
        }
        public string DataFileType
        {
            get => _dataFileType;
            set
            {
                if (_dataFileType != value)
                {
                    _dataFileType = value;
                    OnPropertyChanged("DataFileType");
                }
            }
        }
        public int SPIBitrate
        {
            get => _bitRate;
            set
            {
                if (_bitRate != value)
                {
                    _bitRate = value;
                    OnPropertyChanged("SPIBitrate");
                }
            }
        }
        public int I2CBitrate
        {
            get => _i2cBitrate;
            set
            {
                if (_i2cBitrate != value)
                {
                    _i2cBitrate = value;
                    OnPropertyChanged("I2CBitrate");
                }
            }
        }
        /// <summary>
        /// No clamping to SpiSlaveSelectMax happens here; the Protocol setter makes the only
        /// adjustments.
        /// </summary>
        public double SPISlaveSelect
        {
            get => _spiSlaveSelect;
            set
            {
                if (_spiSlaveSelect != value)
                {
                    _spiSlaveSelect = value;
                    OnPropertyChanged("SPISlaveSelect");
                }
            }
        }
        public double SpiSlaveSelectMax
        {
            get => _spiSlaveSelectMax;
            set
            {
                if (_spiSlaveSelectMax != value)
                {
                    _spiSlaveSelectMax = value;
                    OnPropertyChanged("SpiSlaveSelectMax");
                }
            }
        }
        public double SubAddressBytes
        {
            get => _subAddressBytes;
            set
            {
                if (_subAddressBytes != value)
                {
                    _subAddressBytes = value;
                    OnPropertyChanged("SubAddressBytes");
                }
            }
        }
        public double PageSize
        {
            get => _pageSize;
            set
            {
                if (_pageSize != value)
                {
                    _pageSize = value;
                    OnPropertyChanged("PageSize");
                }
            }
        }
        public double SPICommandLength
        {
            get => _spiCommandLength;
            set
            {
                if (_spiCommandLength != value)
                {
                    _spiCommandLength = value;
                    OnPropertyChanged("SPICommandLength");
                }
            }
        }
        public double SPIWriteInstruction
        {
            get => _spiWriteInstruction;
            set
            {
                if (_spiWriteInstruction != value)
                {
                    _spiWriteInstruction = value;
                    OnPropertyChanged("SPIWriteInstruction");
                }
            }
        }
        public double SPIReadInstruction
        {
            get => _spiReadInstruction;
            set
            {
                if (_spiReadInstruction != value)
                {
                    _spiReadInstruction = value;
                    OnPropertyChanged("SPIReadInstruction");
                }
            }
        }
        public bool IsSPIBlockProtectionUnlockEnabled
        {
            get => _isSPIBlockProtectionUnlockEnabled;
            set
            {
                if (_isSPIBlockProtectionUnlockEnabled != value)
                {
                    _isSPIBlockProtectionUnlockEnabled = value;
                    OnPropertyChanged("IsSPIBlockProtectionUnlockEnabled");
                }
            }
        }
        /// <summary>
        /// EraseEvent's setter notifies on every assignment, so each call raises exactly one
        /// notification; starting from false, two calls give two notifications and leave the value
        /// false.
        /// </summary>
        public void Erase()
        {
            EraseEvent = !EraseEvent;
        }
        public double SPIBlockProtectionUnlockInstruction
        {
            get => _spiBlockProtectionUnlockInstruction;
            set
            {
                if (_spiBlockProtectionUnlockInstruction != value)
                {
                    _spiBlockProtectionUnlockInstruction = value;
                    OnPropertyChanged("SPIBlockProtectionUnlockInstruction");
                }
            }
        }
        public bool IsSPIBlockEraseInstructionEnabled
        {
            get => _isSPIBlockEraseInstructionEnabled;
            set
            {
                if (_isSPIBlockEraseInstructionEnabled != value)
                {
                    _isSPIBlockEraseInstructionEnabled = value;
                    OnPropertyChanged("IsSPIBlockEraseInstructionEnabled");
                }
            }
        }
        public double SPIBlockEraseInstruction
        {
            get => _spiBlockEraseInstruction;
            set
            {
                if (_spiBlockEraseInstruction != value)
                {
                    _spiBlockEraseInstruction = value;
                    OnPropertyChanged("SPIBlockEraseInstruction");
                }
            }
        }
        public double SPIWriteEnableInstrcution
        {
            get => _spiWriteEnableInstrcution;
            set
            {
                if (_spiWriteEnableInstrcution != value)
                {
                    _spiWriteEnableInstrcution = value;
                    OnPropertyChanged("SPIWriteEnableInstrcution");
                }
            }
        }
        public double SPIChipEraseInstruction
        {
            get => _spiChipEraseInstruction;
            set
            {
                if (_spiChipEraseInstruction != value)
                {
                    _spiChipEraseInstruction = value;
                    OnPropertyChanged("SPIChipEraseInstruction");
                }
            }
        }
        public double SPIChipEraseTime
        {
            get => _spiChipEraseTime;
            set
            {
                if (_spiChipEraseTime != value)
                {
                    _spiChipEraseTime = value;
                    OnPropertyChanged("SPIChipEraseTime");
                }
            }
        }
        public double SPIBlockAddressToErase
        {
            get => _spiBlockAddressToErase;
            set
            {
                if (_spiBlockAddressToErase != value)
                {
                    _spiBlockAddressToErase = value;
                    OnPropertyChanged("SPIBlockAddressToErase");
                }
            }
        }
        public bool IsConfigurableAddress
        {
            get => _isConfigurableAddress;
            set
            {
                if (_isConfigurableAddress != value)
                {
                    _isConfigurableAddress = value;
                    // Entries are updated before IsConfigurableAddress is announced, so listeners
                    // to that notification already see the new visibility.
                    OnConfigurableAddressChanged();
                    OnPropertyChanged("IsConfigurableAddress");
                }
            }
        }
        /// <summary>
        /// Assigning a new collection raises no PropertyChanged, and the WPF synchronization
        /// registered in HandleDefaultValues stays with the collection it was given.
        /// </summary>
        public ObservableCollection<FileDetail> FileDetails
        {
            get => _fileDetails;
            set => _fileDetails = value;
        }
        public ObservableCollection<int> I2CBitrateItems
        {
            get => _i2cBitrateItems;
            set
            {
                _i2cBitrateItems = value;
                OnPropertyChanged("I2CBitrateItems");
            }
        }
        public double ResolutionValue
        {
            get => _resolutionValue;
            set
            {
                _resolutionValue = value;
                OnPropertyChanged("ResolutionValue");
            }
        }
        public int NumFiles
        {
            get => _numFiles;
            set
            {
                if (_numFiles == value)
                {
                    return;
                }
                else
                {
                    _numFiles = value;
                    // The list is resized before NumFiles is announced; for example, going from 1
                    // to 3 adds two entries whose events are already forwarded when listeners hear
                    // the new count.
                    FileDetailCountChange(_numFiles);
                    OnPropertyChanged("NumFiles");
                }
            }
        }
        /// <summary>
        /// Unlike most setters here, there is no equality check, so assigning the current value
        /// still raises WriteEvent; ReadEvent and EraseEvent work the same way.
        /// </summary>
        public bool WriteEvent
        {
            get => _writeEvent;
            set
            {
                _writeEvent = value;
                OnPropertyChanged("WriteEvent");
            }
        }
        public bool ReadEvent
        {
            get => _readEvent;
            set
            {
                _readEvent = value;
                OnPropertyChanged("ReadEvent");
            }
        }
        public bool EraseEvent
        {
            get => _eraseEvent;
            set
            {
                _eraseEvent = value;
                OnPropertyChanged("EraseEvent");
            }
        }

        #endregion Public Properties

        #region Private methods

        /// <summary>
        /// Makes FileDetails hold exactly i entries, appending or removing at the end only, so
        /// earlier entries keep their values. New entries get an empty path and address 1; the
        /// first entry is always shown, and later ones are shown only when IsConfigurableAddress is
        /// true. For example, going from 1 to 3 with the flag false gives visibility true, false,
        /// false, and then 0 removes all three.
        /// </summary>
        private void FileDetailCountChange(int i)
        {
            while (FileDetails.Count < i)
            {
                if (IsConfigurableAddress || FileDetails.Count == 0)
                {
                    FileDetail extraDetail = new FileDetail("", 1, true);
                    extraDetail.PropertyChanged += ExtraDetail_PropertyChanged;
                    FileDetails.Add(extraDetail);
                }
                else
                {
                    FileDetail extraDetail = new FileDetail("", 1, false);
                    extraDetail.PropertyChanged += ExtraDetail_PropertyChanged;
                    FileDetails.Add(extraDetail);
                }
            }
            while (FileDetails.Count > i)
            {
                FileDetails.Remove(FileDetails.Last());
            }
        }

        private void OnConfigurableAddressChanged()
        {
            // The loop starts at index 1, so the first entry keeps the visibility it was created
            // with, whatever the flag.
            for (int i = 1; i < FileDetails.Count; i++)
            {
                FileDetails[i].StartAddressVisible = IsConfigurableAddress;
            }
        }

        /// <summary>
        /// Runs at the end of the constructor. Because _numFiles is still 0, NumFiles = 1 goes
        /// through the setter and creates the first, visible entry.
        /// </summary>
        private void HandleDefaultValues()
        {
            NumFiles = 1;
            I2CBitrateItems = new ObservableCollection<int>
            {
                400,
                800,
                1000
            };
            // EnableCollectionSynchronization lets WPF bindings use these collections while other
            // threads change them, provided those changes lock the same object.
            BindingOperations.EnableCollectionSynchronization(I2CBitrateItems, _collectionLock);
            BindingOperations.EnableCollectionSynchronization(FileDetails, _collectionLock2);
        }

        /// <summary>
        /// Applies one host-stored value by name. A name matching a public property here is set
        /// through its setter, so side effects such as those of Protocol or NumFiles run. Int
        /// properties pass through Convert.ToInt32, so another numeric type or a numeric string
        /// still fits; other types must already match, or SetValue throws.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Names with no public property here yield null and skip this step.
            PropertyInfo property = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (property != null)
            {
                if (property.PropertyType == typeof(Int32))
                {
                    property.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    property.SetValue(this, pluginPropertyValue);
                }
            }
            // For per-file names, the number matched by the resource Regex pattern selects the
            // FileDetail index, and the text before the first '_' names the FileDetail property to
            // set.
            if (objectNameToUpdate.Contains(Properties.Resources.FilePath))
            {
                int fileNo = Convert.ToInt32(Regex.Match(objectNameToUpdate, Properties.Resources.Regex).Value, CultureInfo.CurrentCulture);
                // Entries up to that index are created hidden and subscribed, without touching
                // NumFiles; for example, index 2 on a one-entry list adds entries 1 and 2.
                while (FileDetails.Count <= fileNo)
                {
                    FileDetail extraDetail = new FileDetail("", 1, false);
                    extraDetail.PropertyChanged += ExtraDetail_PropertyChanged;
                    FileDetails.Add(extraDetail);
                }
                string propertyName = objectNameToUpdate.Split('_').First();
                // If that prefix names no FileDetail property, property is null here and the next
                // line throws.
                property = FileDetails[fileNo].GetType().GetProperties().SingleOrDefault(x => x.Name == propertyName);
                property.SetValue(FileDetails[fileNo], pluginPropertyValue);
            }
        }

        #endregion Private methods

        #region Public Constructor

        /// <summary>
        /// Fields are assigned directly, so no notifications fire and Protocol's side effects do
        /// not run. The initial SPI state therefore keeps bit rate 10000 and slave select 0,
        /// whereas a later switch to SPI sets the bit rate to 100.
        /// </summary>
        public FlashProgrammerViewModel()
        {
            _protocol = Properties.Resources.SPIString;
            _bitRate = 10000;
            _i2cBitrate = 400;
            _subAddressBytes = 3;
            _pageSize = 256;
            _spiCommandLength = 1;
            _spiWriteInstruction = 2;
            _spiReadInstruction = 3;
            _spiMode = Properties.Resources.Mode0;
            _dataFileType = Properties.Resources.Binary;
            _spiBlockProtectionUnlockInstruction = 152;
            _spiBlockEraseInstruction = 216;
            _spiWriteEnableInstrcution = 6;
            _spiChipEraseInstruction = 199;
            _spiChipEraseTime = 5;
            _resolutionValue = 10;
            _collectionLock = new object();
            _collectionLock2 = new object();
            _spiSlaveSelectMax = 6;
            // Must be created before HandleDefaultValues, which resizes and synchronizes it.
            _fileDetails = new ObservableCollection<FileDetail>();
            HandleDefaultValues();
        }

        #endregion Public Constructor

        #region Public events

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Re-raises an entry's event unchanged with the FileDetail as sender, so a listener has to
        /// check the sender type to tell entry changes from view-model changes, and must look up
        /// the entry's index itself.
        /// </summary>
        private void ExtraDetail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(sender, e);
        }

        #endregion Public events
    }
}
