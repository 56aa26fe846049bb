/*
 * Holds the editable settings of one parameter read/write entry: selected module and parameter,
 * address, length, value, readback period and file-output options. It raises PropertyChanged so
 * WPF bindings follow edits. The module and parameter lists each have a lock registered with WPF,
 * so writers that take the same lock can change them from other threads while they are bound.
 * PropertyChanged subscribers live in one delegate field that is updated by a lock-free
 * compare-and-swap loop, and NotifyPropertyChanged invokes that field.
 */
namespace DortaTor.SigmaStudio.ViewModel.ParamWindow
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading;
    using System.Windows.Data;
    using System.Windows.Threading;

    [Serializable]
    public class ParamSettingsEntry : INotifyPropertyChanged
    {
        #region MEMBER VARIABLES

        /// <summary>
        /// Passed to WPF for ModuleList in the constructor; code that changes that collection off
        /// the UI thread must lock on it too.
        /// </summary>
        private readonly object moduleListLock;
        private readonly object paramListLock;

        private string parameterID, paramValue;

        /// <summary>
        /// Initialised with Collection&lt;string&gt;, which raises no collection-change
        /// notifications; the setters can swap in another collection.
        /// </summary>
        private ICollection<string> moduleList;
        private ICollection<string> paramList;

        private string moduleSelected;
        private string paramSelected;
        private uint address;
        private bool addressEnable;
        private uint paramLength;
        private string writeFilePath;
        private bool continuousReadback;
        private bool outputToFile;
        private bool readEnabled;
        private uint readbackPeriod;
        private uint writeDuration;
        /// <summary>
        /// Written only through the internal setter of ParamDoubleValue, which raises no
        /// notification.
        /// </summary>
        private double paramDoubleValue;

        #endregion

        #region INTERMNAL FIELDS

        /// <summary>
        /// The only store for PropertyChanged subscribers; written only by the CompareExchange
        /// loops below and read by NotifyPropertyChanged.
        /// </summary>
        private PropertyChangedEventHandler propertyChangedEvents;

        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// The locks must exist before EnableCollectionSynchronization, which receives them
        /// together with the initial collections; a collection assigned later through ModuleList or
        /// ParamList is not registered by this class.
        /// </summary>
        public ParamSettingsEntry()
        {
            // Create locking variables
            this.moduleListLock = new object();
            this.paramListLock = new object();

            this.moduleList = new Collection<string>();
            this.paramList = new Collection<string>();
            this.paramLength = 1;
            this.readbackPeriod = 500;
            this.writeDuration = 1;
            this.writeFilePath = "Untitled.txt";
            this.readEnabled = true;

            this.paramValue = "0";

            // Enable data binding for a collection from any thread
            BindingOperations.EnableCollectionSynchronization(this.ModuleList, this.moduleListLock);
            BindingOperations.EnableCollectionSynchronization(this.ParamList, this.paramListLock);
        }

        #endregion

        #region INTERFACE PROPERTIES

        /// <summary>
        /// Explicit accessors keep subscribers in propertyChangedEvents and update that field
        /// without taking a lock.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler = this.propertyChangedEvents;
                PropertyChangedEventHandler comparand;
                do
                {
                    comparand = handler;
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(comparand, value);
                    // Delegates are immutable, so Combine builds a new list; CompareExchange
                    // stores it only if the field still holds comparand, and it returns the value
                    // it found. If another thread changed the field in between, that value becomes
                    // the next comparand and the combine is retried, so no concurrent subscription
                    // is lost.
                    handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChangedEvents, value2, comparand);
                }
                while (handler != comparand);
            }

            remove
            {
                PropertyChangedEventHandler handler = this.propertyChangedEvents;
                PropertyChangedEventHandler comparand;
                do
                {
                    comparand = handler;
                    // Delegate.Remove drops the last occurrence of value; if value is not
                    // subscribed, it returns the same list, and the exchange stores an unchanged
                    // delegate.
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChangedEvents, value2, comparand);
                }
                while (handler != comparand);
            }
        }

        #endregion

        #region PROPERTIES

        public string ParameterID
        {
            get
            {
                return this.parameterID;
            }

            set
            {
                // Setters with an equality check raise PropertyChanged only on a real change;
                // strings compare by value, so assigning an equal string raises nothing.
                if (this.parameterID != value)
                {
                    this.parameterID = value;
                    this.NotifyPropertyChanged("ParameterID");
                }
            }
        }

        public string ParamValue
        {
            get
            {
                return this.paramValue;
            }

            set
            {
                if (this.paramValue != value)
                {
                    this.paramValue = value;
                    this.NotifyPropertyChanged("ParamValue");
                }
            }
        }

        public ICollection<string> ModuleList
        {
            get
            {
                return this.moduleList;
            }

            set
            {
                // Compares references: a different collection holding the same items still
                // notifies, and the new collection is not registered for synchronization.
                if (this.moduleList != value)
                {
                    this.moduleList = value;
                    this.NotifyPropertyChanged("ModuleList");
                }
            }
        }

        public string ModuleSelected
        {
            get
            {
                return this.moduleSelected;
            }

            set
            {
                if (this.moduleSelected != value)
                {
                    this.moduleSelected = value;
                    this.NotifyPropertyChanged("ModuleSelected");
                }
            }
        }

        public ICollection<string> ParamList
        {
            get
            {
                return this.paramList;
            }

            set
            {
                if (this.paramList != value)
                {
                    this.paramList = value;
                    this.NotifyPropertyChanged("ParamList");
                }
            }
        }

        public string ParamSelected
        {
            get
            {
                return this.paramSelected;
            }

            set
            {
                if (this.paramSelected != value)
                {
                    this.paramSelected = value;
                    this.NotifyPropertyChanged("ParamSelected");
                }
            }
        }

        public uint Address
        {
            get
            {
                return this.address;
            }

            set
            {
                if (this.address != value)
                {
                    this.address = value;
                    this.NotifyPropertyChanged("Address");
                }
            }
        }

        public bool AddressEnable
        {
            get
            {
                return this.addressEnable;
            }

            // No equality check, so assigning the current value still raises PropertyChanged;
            // ContinuousReadback, OutputToFile and IsReadEnabled behave the same way.
            set
            {
                this.addressEnable = value;
                this.NotifyPropertyChanged("AddressEnable");
            }
        }

        public string WriteFilePath
        {
            get
            {
                return this.writeFilePath;
            }

            set
            {
                if (this.writeFilePath != value)
                {
                    this.writeFilePath = value;
                    this.NotifyPropertyChanged("WriteFilePath");
                }
            }
        }

        /// <summary>
        /// Starts at 1; any uint, including 0, is stored as given.
        /// </summary>
        public uint ParamLength
        {
            get
            {
                return this.paramLength;
            }

            set
            {
                if (this.paramLength != value)
                {
                    this.paramLength = value;
                    this.NotifyPropertyChanged("ParamLength");
                }
            }
        }

        public bool ContinuousReadback
        {
            get
            {
                return this.continuousReadback;
            }

            set
            {
                this.continuousReadback = value;
                this.NotifyPropertyChanged("ContinuousReadback");
            }
        }

        public bool OutputToFile { get { return this.outputToFile; } set { this.outputToFile = value; this.NotifyPropertyChanged("OutputToFile"); } }
        public bool IsReadEnabled
        {
            get
            {
                return this.readEnabled;
            }

            // Notifies under the name IsReadEnabled while the backing field is readEnabled, which
            // starts true.
            set
            {
                this.readEnabled = value;
                this.NotifyPropertyChanged("IsReadEnabled");
            }
        }

        public uint ReadbackPeriod
        {
            get
            {
                return this.readbackPeriod;
            }

            // Starts at 500; this class enforces no bounds, so 0 is accepted.
            set
            {
                if (this.readbackPeriod != value)
                {
                    this.readbackPeriod = value;
                    this.NotifyPropertyChanged("ReadbackPeriod");
                }
            }
        }

        public uint WriteDuration
        {
            get
            {
                return this.writeDuration;
            }

            set
            {
                if (this.writeDuration != value)
                {
                    this.writeDuration = value;
                    this.NotifyPropertyChanged("WriteDuration");
                }
            }
        }

        #endregion

        #region INTERNAL PROPERTIES

        /// <summary>
        /// Anyone can read it, but only this assembly can assign it, and assignment raises no
        /// notification, so bindings to it do not refresh.
        /// </summary>
        public double ParamDoubleValue
        {
            get
            {
                return this.paramDoubleValue;
            }

            internal set
            {
                this.paramDoubleValue = value;
            }
        }

        #endregion

        #region HELPER METHODS

        /// <summary>
        /// Does nothing when there are no subscribers; otherwise every handler runs synchronously
        /// on the calling thread with this entry as sender.
        /// </summary>
        protected void NotifyPropertyChanged(string property)
        {
            if (this.propertyChangedEvents != null)
            {
                this.propertyChangedEvents(this, new PropertyChangedEventArgs(property));
            }
        }

        #endregion
    }
}
