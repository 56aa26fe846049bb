/*
 * Holds the settings of an external SPI delay block as bindable properties, many of them with _Min
 * and _Max companions that give a UI the limits for each field. Every setter stores the value and
 * raises PropertyChanged with the property's name, and all but WriteEnableInstructionEnabled do so
 * only when the value differs. NumChannels and RAMSize are coupled: changing either recomputes
 * MaxDelay_Max as RAMSize / (4 * NumChannels). Values from plugin properties enter by name through
 * ConfigureUIPropertiesFromPluginPropertiesOnLoad, which goes through the same setters, so each
 * load also raises change notifications.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.ExtSPIDelay
{
    public class ExtDelayViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Lock object handed to BindingOperations.EnableCollectionSynchronization in the
        /// constructor; WPF takes this lock when it reads SPIModeItems, so code changing that
        /// collection from another thread should lock it too.
        /// </summary>
        private readonly object _syncObj = new object();

        
        #region Delay
        /// <summary>
        /// Backing field of MaxDelay, declared here apart from its property; the 1.0f float literal
        /// widens to the double 1.0.
        /// </summary>
        double _maxDelay = 1.0f;
        /// <summary>
        /// Upper limit for MaxDelay; besides direct assignment it is rewritten whenever NumChannels
        /// or RAMSize changes.
        /// </summary>
        public double MaxDelay_Max
        {
            get
            {
                return (_maxDelayMax);
            }
            set
            {
                if(value != _maxDelayMax)
                {
                    _maxDelayMax = value;
                    OnPropertyChanged(nameof(ExtDelayViewModel.MaxDelay_Max));
                }
            }
        }
        /// <summary>
        /// The default of 32768 equals the formula used by NumChannels and RAMSize with their
        /// defaults, 131072 / (4 * 1) = 32768, so the limit starts consistent without either setter
        /// having run.
        /// </summary>
        private double _maxDelayMax = 32768;

        public double MaxDelay_Min
        {
            get
            {
                return (_maxDelayMin);
            }
            set
            {
                if(value != _maxDelayMin)
                {
                    _maxDelayMin = value;
                    OnPropertyChanged(nameof(ExtDelayViewModel.MaxDelay_Min));
                }
            }
        }
        private double _maxDelayMin = 0;

        /// <summary>
        /// The setter stores any value and does not check it against MaxDelay_Min or MaxDelay_Max,
        /// so lowering MaxDelay_Max leaves an existing larger MaxDelay in place.
        /// </summary>
        public double MaxDelay
        {
            get => this._maxDelay;
            set
            {
                if (value != this._maxDelay)
                {
                    this._maxDelay = value;
                    this.OnPropertyChanged(nameof(ExtDelayViewModel.MaxDelay));
                }
            }
        }

        /// <summary>
        /// Lower limit for CurrDelay, which has no _Max companion in this class.
        /// </summary>
        double _currDelay_Min = 1;
        public double CurrDelay_Min
        {
            get
            {
                return (_currDelay_Min);
            }
            set
            {
                if(value != _currDelay_Min)
                {
                    _currDelay_Min = value;
                    OnPropertyChanged(nameof(ExtDelayViewModel.CurrDelay_Min));
                }
            }
        }

        double _currDelay = 1;
        public double CurrDelay
        {
            get
            {
                return (_currDelay);
            }
            set
            {
                if(value != _currDelay)
                {
                    _currDelay = value;
                    OnPropertyChanged(nameof(ExtDelayViewModel.CurrDelay));
                }
            }
        }

        /// <summary>
        /// BitRate defaults to 10000, inside the 100..100000 range given by BitRate_Min and
        /// BitRate_Max; like the other limits, these are not enforced by the setter.
        /// </summary>
        int _bitRate = 10000;
        public int BitRate
        {
            get
            {
                return (_bitRate);
            }
            set
            {
                if(value != _bitRate)
                {
                    _bitRate = value;
                    OnPropertyChanged(nameof(ExtDelayViewModel.BitRate));
                }
            }
        }

        int _bitRate_Min = 100;
        public int BitRate_Min
        {
            get
            {
                return (_bitRate_Min);
            }
            set
            {
                if(value != _bitRate_Min)
                {
                    _bitRate_Min = value;
                    OnPropertyChanged(nameof(ExtDelayViewModel.BitRate_Min));
                }
            }
        }

        int _bitRate_Max = 100000;
        public int BitRate_Max
        {
            get
            {
                return (_bitRate_Max);
            }
            set
            {
                if(value != _bitRate_Max)
                {
                    _bitRate_Max = value;
                    OnPropertyChanged(nameof(ExtDelayViewModel.BitRate_Max));
                }
            }
        }

        /// <summary>
        /// SlaveSelect defaults to 0, and its limits allow 0 through 6.
        /// </summary>
        int _slaveSelect = 0;
        public int SlaveSelect
        {
            get
            {
                return (_slaveSelect);
            }
            set
            {
                if(value != _slaveSelect)
                {
                    _slaveSelect = value;
                    OnPropertyChanged(nameof(ExtDelayViewModel.SlaveSelect));
                }
            }
        }

        int _slaveSelect_Min = 0;
        public int SlaveSelect_Min
        {
            get
            {
                return (_slaveSelect_Min);
            }
            set
            {
                if(value != _slaveSelect_Min)
                {
                    _slaveSelect_Min = value;
                    OnPropertyChanged(nameof(ExtDelayViewModel.SlaveSelect_Min));
                }
            }
        }

        int _slaveSelect_Max = 6;
        public int SlaveSelect_Max
        {
            get
            {
                return(_slaveSelect_Max);
            }
            set
            {
                if(value != _slaveSelect_Max)
                {
                    _slaveSelect_Max = value;
                    OnPropertyChanged(nameof(ExtDelayViewModel.SlaveSelect_Max));
                }
            }
        }
        /// <summary>
        /// SPIMode is meant to hold one of the strings in SPIModeItems; the default "Default"
        /// matches the second item added in the constructor, but the setter accepts any string.
        /// </summary>
        string _sPIMode = "Default";
        public string SPIMode
        {
            get
            {
                return (_sPIMode);
            }
            set
            {
                if(value != _sPIMode)
                {
                    _sPIMode = value;
                    OnPropertyChanged(nameof(ExtDelayViewModel.SPIMode));
                }
            }
        }
        /// <summary>
        /// Choice list for SPIMode, filled in the constructor; replacing the whole collection
        /// raises a notification here, while adding or removing items is reported by the collection
        /// itself.
        /// </summary>
        ObservableCollection<string> _sPIModeItems;
        public ObservableCollection<string> SPIModeItems
        {
            get
            {
                return _sPIModeItems;
            }
            set
            {
                if(value != _sPIModeItems)
                {
                    _sPIModeItems = value;
                    OnPropertyChanged(nameof(ExtDelayViewModel.SPIModeItems));
                }
            }
        }
        bool _writeEnableEnabled = false;
        public bool WriteEnableInstructionEnabled
        {
            get
            {
                return (_writeEnableEnabled);
            }
            set
            {
                // Unlike the other setters this one has no equality check, so assigning the
                // current value still raises PropertyChanged.
                _writeEnableEnabled = value;
                OnPropertyChanged(nameof(ExtDelayViewModel.WriteEnableInstructionEnabled));
            }
        }
        /// <summary>
        /// WriteEnableInstruction, ReadInstruction and WriteInstruction each default to a value
        /// inside a 0..255 range, which fits in one byte.
        /// </summary>
        int _writeEnableInstruction = 6;
        public int WriteEnableInstruction
        {
            get
            {
                return (_writeEnableInstruction);
            }
            set
            {
                if(value != _writeEnableInstruction)
                {
                    _writeEnableInstruction = value;
                    OnPropertyChanged(nameof(ExtDelayViewModel.WriteEnableInstruction));
                }
            }
        }
        int _writeEnableInstruction_Min = 0;
        public int WriteEnableInstruction_Min
        {
            get
            {
                return (_writeEnableInstruction_Min);
            }
            set
            {
                if(value != _writeEnableInstruction_Min)
                {
                    _writeEnableInstruction_Min = value;
                    OnPropertyChanged(nameof(ExtDelayViewModel.WriteEnableInstruction_Min));
                }
            }
        }

        int _writeEnableInstruction_Max = 255;
        public int WriteEnableInstruction_Max
        {
            get
            {
                return (_writeEnableInstruction_Max);
            }
            set
            {
                if(value != _writeEnableInstruction_Max)
                {
                    _writeEnableInstruction_Max = value;
                    OnPropertyChanged(nameof(ExtDelayViewModel.WriteEnableInstruction_Max));
                }
            }
        }
        /// <summary>
        /// Setting NumChannels to 0 throws DivideByZeroException from the division below, after
        /// _numChannels has already been stored and before NumChannels is announced.
        /// </summary>
        int _numChannels = 1;
        public int NumChannels
        {
            get
            {
                return (_numChannels);
            }
            set
            {
                if(value != _numChannels)
                {
                    _numChannels = value;
                    // Integer division, then widened to double: with RAMSize 131072 and 2
                    // channels, 131072 / 8 = 16384; with 3 channels, 131072 / 12 = 10922, the
                    // remainder dropped. MaxDelay_Max is announced before NumChannels.
                    MaxDelay_Max = RAMSize / (4 * _numChannels);
                    OnPropertyChanged(nameof(ExtDelayViewModel.NumChannels));
                }
            }
        }

        int _ramSize = 131072;
        public int RAMSize
        {
            get
            {
                return (_ramSize);
            }
            set
            {
                if(value != _ramSize)
                {
                    _ramSize = value;
                    OnPropertyChanged(nameof(ExtDelayViewModel.RAMSize));
                    // RAMSize is announced before MaxDelay_Max is recomputed, the reverse of the
                    // NumChannels setter, so a handler for RAMSize still reads the old
                    // MaxDelay_Max; for example RAMSize 65536 with 1 channel gives 65536 / 4 =
                    // 16384.
                    MaxDelay_Max = (_ramSize  / (4 * NumChannels));
                }
            }
        }
        /// <summary>
        /// By these limits RAMSize runs from 4 to 16777216; the minimum of 4 with one channel gives
        /// MaxDelay_Max = 4 / 4 = 1.
        /// </summary>
        int _ramSize_Min = 4;
        public int RAMSize_Min
        {
            get
            {
                return (_ramSize_Min);
            }
            set
            {
                if(value != _ramSize_Min)
                {
                    _ramSize_Min = value;
                    OnPropertyChanged(nameof(ExtDelayViewModel.RAMSize_Min));
                }
            }
        }

        int _ramSize_Max = 16777216;
        public int RAMSize_Max
        {
            get
            {
                return (_ramSize_Max);
            }
            set
            {
                if(value != _ramSize_Max)
                {
                    _ramSize_Max = value;
                    OnPropertyChanged(nameof(ExtDelayViewModel.RAMSize_Max));
                }
            }
        }
        /// <summary>
        /// SubAddressBytes defaults to 3, within limits of 1..4.
        /// </summary>
        int _subAddressBytes = 3;
        public int SubAddressBytes
        {
            get
            {
                return (_subAddressBytes);
            }
            set
            {
                if(value != _subAddressBytes)
                {
                    _subAddressBytes = value;
                    OnPropertyChanged(nameof(ExtDelayViewModel.SubAddressBytes));
                }
            }
        }

        int _subAddressBytes_Min = 1;
        public int SubAddressBytes_Min
        {
            get
            {
                return (_subAddressBytes_Min);
            }
            set
            {
                if(value != _subAddressBytes_Min)
                {
                    _subAddressBytes_Min = value;
                    OnPropertyChanged(nameof(ExtDelayViewModel.SubAddressBytes_Min));
                }
            }
        }

        int _subAddressBytes_Max = 4;
        public int SubAddressBytes_Max
        {
            get
            {
                return (_subAddressBytes_Max);
            }
            set
            {
                if(value != _subAddressBytes_Max)
                {
                    _subAddressBytes_Max = value;
                    OnPropertyChanged(nameof(ExtDelayViewModel.SubAddressBytes_Max));
                }
            }
        }

        int _readInstruction = 3;
        public int ReadInstruction
        {
            get
            {
                return (_readInstruction);
            }
            set
            {
                if (value != _readInstruction)
                {
                    _readInstruction = value;
                    OnPropertyChanged(nameof(ExtDelayViewModel.ReadInstruction));
                }
            }
        }

        int _readInstruction_Min = 0;
        public int ReadInstruction_Min
        {
            get
            {
                return (_readInstruction_Min);
            }
            set
            {
                if (value != _readInstruction_Min)
                {
                    _readInstruction_Min = value;
                    OnPropertyChanged(nameof(ExtDelayViewModel.ReadInstruction_Min));
                }
            }
        }

        int _readInstruction_Max = 255;
        public int ReadInstruction_Max
        {
            get
            {
                return (_readInstruction_Max);
            }
            set
            {
                if (value != _readInstruction_Max)
                {
                    _readInstruction_Max = value;
                    OnPropertyChanged(nameof(ExtDelayViewModel.ReadInstruction_Max));
                }
            }
        }

        /// <summary>
        /// CommandBytes defaults to 1, with limits of 0..255.
        /// </summary>
        int _commandBytes = 1;
        public int CommandBytes
        {
            get
            {
                return (_commandBytes);
            }
            set
            {
                if (value != _commandBytes)
                {
                    _commandBytes = value;
                    OnPropertyChanged(nameof(ExtDelayViewModel.CommandBytes));
                }
            }
        }
        int _commandBytes_Min = 0;
        public int CommandBytes_Min
        {
            get
            {
                return (_commandBytes_Min);
            }
            set
            {
                if (value != _commandBytes_Min)
                {
                    _commandBytes_Min = value;
                    OnPropertyChanged(nameof(ExtDelayViewModel.CommandBytes_Min));
                }
            }
        }

        int _commandBytes_Max = 255;
        public int CommandBytes_Max
        {
            get
            {
                return (_commandBytes_Max);
            }
            set
            {
                if (value != _commandBytes_Max)
                {
                    _commandBytes_Max = value;
                    OnPropertyChanged(nameof(ExtDelayViewModel.CommandBytes_Max));
                }
            }
        }
        
        int _writeInstruction = 2;
        public int WriteInstruction
        {
            get
            {
                return (_writeInstruction);
            }
            set
            {
                if(value != _writeInstruction)
                {
                    _writeInstruction = value;
                    OnPropertyChanged(nameof(ExtDelayViewModel.WriteInstruction));
                }
            }
        }
        int _writeInstruction_Min = 0;
        public int WriteInstruction_Min
        {
            get
            {
                return (_writeInstruction_Min);
            }
            set
            {
                if(value != _writeInstruction_Min)
                {
                    _writeInstruction_Min = value;
                    OnPropertyChanged(nameof(ExtDelayViewModel.WriteInstruction_Min));
                }
            }
        }
        int _writeInstruction_Max = 255;
        public int WriteInstruction_Max
        {
            get
            {
                return (_writeInstruction_Max);
            }
            set
            {
                if(value != _writeInstruction_Max)
                {
                    _writeInstruction_Max = value;
                    OnPropertyChanged(nameof(ExtDelayViewModel.WriteInstruction_Max));
                }
            }
        }
        #endregion
        /// <summary>
        /// Applies one loaded plugin value by finding the public property whose name equals
        /// objectNameToUpdate and assigning through its setter, so the usual notifications and the
        /// MaxDelay_Max recompute take place. An unknown name is ignored.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // The name comparison is exact and case-sensitive, and SingleOrDefault gives null when
            // nothing matches.
            PropertyInfo property = this.GetType()
                                        .GetProperties()
                                        .SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (property != null)
            {
                // Only int properties get converted: Convert.ToInt32 accepts boxed longs, numeric
                // strings such as "6" and doubles, which round to the nearest integer with ties to
                // even (2.5 becomes 2, 3.5 becomes 4).
                if (property.PropertyType == typeof(int))
                {
                    property.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    // Every other type is assigned unconverted, so the value must already suit the
                    // property: a string "1.5" for the double MaxDelay, or a double for the bool
                    // WriteEnableInstructionEnabled, makes SetValue throw ArgumentException.
                    property.SetValue(this, pluginPropertyValue);
                }
            }
        }
        
        #region Constructor
        /// <summary>
        /// Fills the SPIMode choice list with two entries and registers it for cross-thread access.
        /// </summary>
        public ExtDelayViewModel()
        {
            var items = new ObservableCollection<String>();
            items.Add("Compatible");
            items.Add("Default");
            SPIModeItems = items;
            // Registering with _syncObj lets WPF bindings read SPIModeItems while another thread
            // changes it under the same lock.
            BindingOperations.EnableCollectionSynchronization(SPIModeItems, _syncObj);
        }
        #endregion

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given name; the null-conditional call makes it a no-op
        /// while nothing is subscribed, as during the SPIModeItems assignment in the constructor.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

}
