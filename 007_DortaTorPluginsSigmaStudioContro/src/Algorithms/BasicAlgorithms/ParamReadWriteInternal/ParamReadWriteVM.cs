namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.ParamReadWriteInternal
{
    using DortaTor.TypeDefinitions.Data;
    using DortaTor.TypeDefinitions.Parameters;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Data;

    /// <summary>
    /// Standard View Model for plugins that use a data model
    /// The View Model should be created with a base that implements INotifyPropertyChanged
    /// This allows for updates to the VM as well as notification of changes to the UI (2-way) such that it does not need to observe the change.
    /// In addition there should be validation of values where necessary in the setters (not implemented in this template)
    /// </summary>

    public class ParamReadWriteVM : INotifyPropertyChanged
    {
        /// <summary>
        /// Dictionary from the backend
        /// </summary>
        private ParameterDictionary dictionary;

        /// <summary>
        /// Name of the selected module (persisted)
        /// </summary>
        private string selectedModule;

        /// <summary>
        /// Name of selected module's parameter (persisted)
        /// </summary>
        private string selectedModuleParam;

        /// <summary>
        /// Mode of operation (read or write) (persisted)
        /// </summary>
        private string mode;

        /// <summary>
        /// Address of the register to read or write (persisted)
        /// </summary>
        private double address;

        /// <summary>
        /// Data format used (persisted)
        /// </summary>
        private string dataFormat;

        /// <summary>
        /// Max supported register address by this instance of ADAU1452 (persisted)
        /// </summary>
        private double maxAddress;

        /// <summary>
        /// Is the data displayed in Hex (persisted)
        /// </summary>
        private bool isHex;

        /// <summary>
        /// Type of data to dispaly 24 bit or 32 bit
        /// </summary>
        private string dataType;

        /// <summary>
        /// Lock for module list synchronisation
        /// </summary>
        private readonly object listLockModules;

        /// <summary>
        /// Lock for parameter list synchronisation
        /// </summary>
        private readonly object listLockParameters;

        /// <summary>
        /// Lock for channel list synchronisation
        /// </summary>
        private readonly object listLockChannels;

        /// <summary>
        /// Data formats that are supported
        /// </summary>
        private readonly ICollection<string> dataFormats;

        #region Public Members
        public event PropertyChangedEventHandler PropertyChanged;
        public string Uid { get; set; }
        public string DisplayLabel { get; set; }
        public string SelectedChannel { get; set; }
        public string SelectedModule
        {
            get
            {
                return this.selectedModule;
            }
            set
            {
                if (this.selectedModule != value)
                {
                    // A null value is stored as an empty string, so the getter never returns null
                    // after a set. Setting null while the value is already empty still counts as a
                    // change, because null differs from the empty string.
                    this.selectedModule = value ?? string.Empty;
                    this.NotifyPropertyChange("SelectedModule");
                    // The parameter list is rebuilt after notifying, so listeners see the new
                    // module while the old parameter list is still present.
                    this.BuildModuleParameterList();
                }
            }
        }
        public string SelectedModuleParam
        {
            get
            {
                return this.selectedModuleParam;
            }
            set
            {
                if (this.selectedModuleParam != value)
                {
                    this.selectedModuleParam = value ?? string.Empty;
                    this.NotifyPropertyChange("SelectedModuleParam");
                }
            }
        }
        public string DataTypeDisplay
        {
            get
            {
                return this.dataType;
            }
            set
            {
                if (this.dataType != value)
                {
                    this.dataType = value;
                    this.NotifyPropertyChange("DataTypeDisplay");
                }
            }
        }
        public double Address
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
                    this.NotifyPropertyChange("Address");
                }
            }
        }
        public double MaxAddress
        {
            get
            {
                return this.maxAddress;
            }
            set
            {
                if (this.maxAddress != value)
                {
                    this.maxAddress = value;
                    this.NotifyPropertyChange("MaxAddress");
                }
            }
        }
        public string Mode
        {
            get
            {
                return this.mode;
            }
            set
            {
                if (this.mode != value)
                {
                    this.mode = value;
                    this.NotifyPropertyChange("Mode");
                }
            }
        }
        public bool IsHex
        {
            get
            {
                return this.isHex;
            }
            set
            {
                if (this.isHex != value)
                {
                    this.isHex = value;
                    this.NotifyPropertyChange("IsHex");
                    // Keeps DataTypeDisplay in step with IsHex: hex shows "64 bit", otherwise "32
                    // bit".
                    this.UpdateListViewType();
                }
            }
        }

        public string DataFormat
        {
            get
            {
                return this.dataFormat;
            }
            set
            {
                if (this.dataFormat != value)
                {
                    this.dataFormat = value;
                    this.NotifyPropertyChange("DataFormat");
                }
            }
        }

        public ICollection<string> DataFormatList
        {
            get
            {
                return this.dataFormats;
            }
        }
        public ObservableCollection<string> ChannelList { get; set; }
        public ObservableCollection<string> ModuleList { get; set; }
        public ObservableCollection<string> ModuleParameterList { get; private set; }
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public ParamReadWriteVM()
        {
            // Default states
            this.selectedModule = string.Empty;
            this.selectedModuleParam = string.Empty;
            this.mode = "Read";

            // Utilize preferred data type
            this.dataFormat = EDataFormat.Integer32.ToString();
            // Default upper bound for the address. Nothing in this class enforces it against
            // Address.
            this.maxAddress = 1000;
            this.dataType = "32 bit";

            // Prepare the view for sync
            this.listLockModules = new object();
            this.listLockParameters = new object();
            this.listLockChannels = new object();

            // Only these 2 formats are supported
            this.dataFormats = new Collection<string> { EDataFormat.SinglePrecisionFloat.ToString(), EDataFormat.Integer32.ToString() };

            // Initialize Defaults
            this.DisplayLabel = "Parameter Write";
            this.SelectedChannel = "None";
            this.ChannelList = new ObservableCollection<string>() { "None" };
            this.ModuleList = new ObservableCollection<string>();
            this.ModuleParameterList = new ObservableCollection<string>();
            // Lets WPF bindings read these collections while they are changed from a thread other
            // than the UI thread, provided writers hold the matching lock.
            BindingOperations.EnableCollectionSynchronization(this.ModuleList, this.listLockModules);
            BindingOperations.EnableCollectionSynchronization(this.ModuleParameterList, this.listLockParameters);
            BindingOperations.EnableCollectionSynchronization(this.ChannelList, this.listLockChannels);
        }

        /// <summary>
        /// Updates the database from the back end
        /// </summary>
        /// <param name="paramDictionary">JSON string of the dictionary available from the backend</param>
        public void UpdateDictionary(string paramDictionary)
        {
            // If the JSON is "null", the dictionary becomes null and the lists are left as they
            // were.
            this.dictionary = JsonConvert.DeserializeObject<ParameterDictionary>(paramDictionary);

            // If it was successfully deserialized repopulate the modules query
            // possibly select values that are still relevant
            if (this.dictionary != null)
            {
                // The selection is captured first because BuildModuleList clears ModuleList, and a
                // bound selector may reset the selection while it is empty.
                string previousModule = this.SelectedModule;
                string previousParameter = this.SelectedModuleParam;
                this.BuildModuleList();
                if (this.ModuleList.Contains(previousModule))
                {
                    this.SelectedModule = previousModule;
                    // Called explicitly because the setter skips the rebuild when the module name
                    // is unchanged.
                    this.BuildModuleParameterList();
                    if (this.ModuleParameterList.Contains(previousParameter))
                    {
                        this.SelectedModuleParam = previousParameter;
                    }
                }
            }
        }

        /// <summary>
        /// Used to determine if the configuration UI requires parameters to configure
        /// </summary>
        /// <returns>If there are any eligible parameters</returns>
        public bool CanLaunchConfigUI()
        {
            // Throws if Modules is null in the deserialized dictionary.
            return (this.dictionary != null && this.dictionary.Modules.Any(x => x.ModuleUid == this.Uid));
        }

        /// <summary>
        /// Instructs the UI to request a ParameterInfo from SigmaStudio
        /// </summary>
        public void RequestNewDictionary()
        {
            this.NotifyPropertyChange("RequestNewDictionary");
        }

        /// <summary>
        /// Property change utility for simple VM properties that do not require validation
        /// </summary>
        /// <param name="name">Property Name</param>
        /// <param name="value">Boxed value to change</param>
        public void ConfigureUIProperties(string name, object value)
        {
            if (name == "SelectedModule")
            {
                this.SelectedModule = Convert.ToString(value);
            }
            else if (name == "SelectedModuleParam")
            {
                this.SelectedModuleParam = Convert.ToString(value);
            }
            else if (name == "Address")
            {
                this.Address = Convert.ToDouble(value);
            }
            else if (name == "DataFormat")
            {
                // A saved value of UNDEFINED becomes FLOAT, so the UI always shows one of the two
                // supported formats.
                if (Convert.ToString(value) == EDataFormat.TargetDefined.ToString())
                {
                    this.DataFormat = EDataFormat.SinglePrecisionFloat.ToString();
                }
                else
                {
                    this.DataFormat = Convert.ToString(value);
                }
            }
            else if (name == "IsHex")
            {
                this.IsHex = Convert.ToBoolean(value);
            }
            else if (name == "Mode")
            {
                this.Mode = Convert.ToString(value);
            }
        }

        /// <summary>
        /// Property change helper
        /// </summary>
        /// <param name="name">Property that has been changed</param>
        private void NotifyPropertyChange(string name)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Builds the list of parameters for the module selected
        /// </summary>
        private void BuildModuleParameterList()
        {
            // Clear the underlying collection
            lock (this.listLockParameters)
            {
                this.ModuleParameterList.Clear();
            }

            // Only build the parameter list if a module is selected
            if (this.dictionary != null && !string.IsNullOrEmpty(this.SelectedModule))
            {
                ParameterInfo module = this.dictionary.Modules.FirstOrDefault(x => x.ModuleUid == this.SelectedModule);
                if (module != null)
                {
                    // The parameter names are the keys of the module's Address map.
                    lock (this.listLockParameters)
                    {
                        module.Address.ToList().ForEach(a => this.ModuleParameterList.Add(a.Key));
                    }
                }
            }
        }

        /// <summary>
        /// Builds the list of modules based on the dictionary
        /// This implementation would eliminate modules that the plugin should not be used 
        /// to affect such as parameter read and writes as an example
        /// </summary>
        private void BuildModuleList()
        {
            // Clear all prior modules
            lock (this.listLockModules)
            {
                this.ModuleList.Clear();
            }
            // Modules whose plugin is a parameter read or write block are excluded, so these
            // controls cannot target one another.
            string paramReadMod = "ParamRead_1";
            string paramWriteMod = "ParamWrite_1";
            // Populate from the dictionary the relevant modules
            if (this.dictionary != null)
            {
                // ModuleList holds module Uids rather than plugin names; SelectedModule is matched
                // against ModuleUid.
                lock (this.listLockModules)
                {
                    this.dictionary.Modules.Where(t => t.PluginName != paramReadMod && t.PluginName != paramWriteMod).ToList()
                        .ForEach(t => this.ModuleList.Add(t.ModuleUid));
                }
            }
        }

        /// <summary>
        /// Updates the display based on the data type teh user is viewing in
        /// </summary>
        private void UpdateListViewType()
        {
            if (this.isHex)
            {
                this.DataTypeDisplay = "64 bit";
            }
            else
            {
                this.DataTypeDisplay = "32 bit";
            }
        }
    }
}
