/*
 * Holds the SPI read settings shown by the panel and the settings window. Each setter stores its
 * value and raises PropertyChanged only when the value actually changes, except IsPeriodic, which
 * raises it on every set. Setting SPICommandLength or AddressLength also shows a non-modal warning
 * when their sum exceeds four, but the new value is kept anyway.
 * ConfigureUIPropertiesFromPluginPropertiesOnLoad sets a public property by its name through
 * reflection, so loaded values pass through the same setters and notifications.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.SPIReadExternalTrigger
{
    public class SPIReadContentBoxViewModel : INotifyPropertyChanged
    {
        #region Fields
        private int spiSmmodeChannel = 0;
        private string spiSmmodeOption = "SPIM_independent";
        private string _sPIMode = "Master";
        private ObservableCollection<string> _sPIModeItems;
        private int _sPICommandLength = 1;
        private int _addressLength = 2;
        private int _dataLength = 1;
        /// <summary>
        /// Backing field for SPIBitrate.
        /// </summary>
        private int spiERead = 100;
        /// <summary>
        /// Backing field for AddressToRead.
        /// </summary>
        private int spiSlaveReadAddress = 0;
        /// <summary>
        /// Backing field for SPIReadInstruction.
        /// </summary>
        private int spiControlValue = 1;
        private int spiInitialOutputValue;
        private bool enablePeriodicIRQ1;
        /// <summary>
        /// Backing field for ReadInterval.
        /// </summary>
        private int periodicIRQ1PeriodSamples;
        /// <summary>
        /// Lock object that WPF takes when SPIModeItems is accessed from more than one thread.
        /// </summary>
        private readonly object _sPIModeItemslock = new object();

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        #region Constructor
        public SPIReadContentBoxViewModel()
        {
            // These values match the field initializers, so the setters see no change and raise
            // nothing; no handler could be attached yet in any case.
            SPIBitrate = 100;
            spiSmmodeOption = "SPIM_independent";
            _sPIMode = "Master";
            SPICommandLength = 1;
            AddressLength = 2;
            DataLength = 1;
            spiSlaveReadAddress = 0;
            // Must run before the next line, because collection synchronization needs an existing,
            // non-null collection.
            ConfigModeSelectionItems();
            // Synchronization is registered only for the collection present at this point; a
            // collection assigned to SPIModeItems later is not covered.
            BindingOperations.EnableCollectionSynchronization(SPIModeItems, _sPIModeItemslock);
        }
        #endregion

        #region Private Members   

        /// <summary>
        /// Builds the whole list first and then assigns it, so the property raises a single change
        /// notification.
        /// </summary>
        private void ConfigModeSelectionItems()
        {
            var spiMode = new ObservableCollection<string>();
            spiMode.Add("Master");
            spiMode.Add("Slave");
            SPIModeItems = spiMode;
        }

        /// <summary>
        /// Called by the two length setters after they store their new value, so the fields already
        /// hold the value being checked. Show does not block, so the setter continues and the value
        /// stays, even when it is over the limit.
        /// </summary>
        private void UpdateSPIMode()
        {
            if ((_sPICommandLength + _addressLength) > 4)
            {
                MessagePopup info = new MessagePopup("Bytes sent cannot exceed 4 Bytes!");
                info.Show();
            }
        }

        #endregion
        #region Public Properties
        public int SPIBitrate
        {
            get
            {
                return spiERead;
            }
            set
            {
                if (spiERead != value)
                {
                    spiERead = value;
                    NotifyPropertyChanged(nameof(SPIBitrate));
                }
            }
        }
        public string SPISlaveSelectOption
        {
            get
            {
                return spiSmmodeOption;
            }
            set
            {
                if (spiSmmodeOption != value)
                {
                    spiSmmodeOption = value;
                    NotifyPropertyChanged(nameof(SPISlaveSelectOption));
                }
            }
        }
        public int SPISlaveSelectChannel
        {
            get
            {
                return spiSmmodeChannel;
            }
            set
            {
                if (spiSmmodeChannel != value)
                {
                    spiSmmodeChannel = value;
                    NotifyPropertyChanged(nameof(SPISlaveSelectChannel));
                }
            }
        }
        public string SPIMode
        {
            get
            {
                return _sPIMode;
            }
            set
            {
                if (_sPIMode != value)
                {
                    _sPIMode = value;
                    NotifyPropertyChanged(nameof(SPIMode));
                }
            }
        }
        public ObservableCollection<string> SPIModeItems
        {
            get
            {
                return _sPIModeItems;
            }
            set
            {
                if (_sPIModeItems != value)
                {
                    _sPIModeItems = value;
                    NotifyPropertyChanged(nameof(SPIModeItems));
                }
            }
        }
        /// <summary>
        /// The order is store, then check the limit, then notify; this ensures the limit check sees
        /// the new length.
        /// </summary>
        public int SPICommandLength
        {
            get
            {
                return _sPICommandLength;
            }
            set
            {
                if (_sPICommandLength != value)
                {
                    _sPICommandLength = value;
                    UpdateSPIMode();
                    NotifyPropertyChanged(nameof(SPICommandLength));
                }
            }
        }
        public int AddressLength
        {
            get
            {
                return _addressLength;
            }
            set
            {
                if (_addressLength != value)
                {
                    _addressLength = value;
                    UpdateSPIMode();
                    NotifyPropertyChanged(nameof(AddressLength));
                }
            }
        }
        public int DataLength
        {
            get
            {
                return _dataLength;
            }
            set
            {
                if (_dataLength != value)
                {
                    _dataLength = value;
                    NotifyPropertyChanged(nameof(DataLength));
                }
            }
        }
        public int SPIReadInstruction
        {
            get
            {
                return spiControlValue;
            }
            set
            {
                if (spiControlValue != value)
                {
                    spiControlValue = value;
                    NotifyPropertyChanged(nameof(SPIReadInstruction));
                }
            }
        }

        public int AddressToRead
        {
            get
            {
                return spiSlaveReadAddress;
            }
            set
            {
                if (spiSlaveReadAddress != value)
                {
                    spiSlaveReadAddress = value;
                    NotifyPropertyChanged(nameof(AddressToRead));
                }
            }
        }

        public int InitialOutputValue
        {
            get
            {
                return spiInitialOutputValue;
            }
            set
            {
                if (spiInitialOutputValue != value)
                {
                    spiInitialOutputValue = value;
                    NotifyPropertyChanged(nameof(InitialOutputValue));
                }
            }
        }

        /// <summary>
        /// There is no equality check here, so every assignment raises PropertyChanged, even when
        /// the value is unchanged.
        /// </summary>
        public bool IsPeriodic
        {
            get { return enablePeriodicIRQ1; }
            set
            {
                enablePeriodicIRQ1 = value;
                NotifyPropertyChanged(nameof(IsPeriodic));
            }
        }

        public int ReadInterval
        {
            get
            {
                return periodicIRQ1PeriodSamples;
            }
            set
            {
                if (periodicIRQ1PeriodSamples != value)
                {
                    periodicIRQ1PeriodSamples = value;
                    NotifyPropertyChanged(nameof(ReadInterval));
                }
            }
        }
        #endregion

        /// <summary>
        /// GetProperties returns only public instance properties, and the match is case-sensitive.
        /// A name that matches no property is ignored.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            //find the property with the same name as the pluginproperty in the ViewModel
            System.Reflection.PropertyInfo property =
               this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            //if the property exists, update its value to match the one saved in the plugin property
            if (property != null)
            {
                // Stored values are converted for int properties. For example, a saved string
                // "100" for SPIBitrate becomes 100; a value of any other type must already match
                // the property type, or SetValue throws.
                if (property.PropertyType == typeof(System.Int32))
                {
                    property.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                    property.SetValue(this, pluginPropertyValue);
            }
        }

        //---------------------------------------------------------------------
        //  Plugin property and UI change notifications
        //---------------------------------------------------------------------       

        private void NotifyPropertyChanged(string property)
        {
            // The event is null while no handler is attached, so this check skips raising it in
            // that case.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }
    }
}
