/*
 * Backs a parameter window that takes DSP parameter tables from an SDK facade, keeps them per
 * schematic, and shows the selected table as rows with byte-list, 8.24 fixed-point and 32-bit
 * integer renderings. A full parameter event clears the rows, stores the DM0, DM1 or all-modules
 * table for its schematic and sets the schematic selection, whose setter rebuilds the rows through
 * DMDropdown_Changed. A tune event instead writes the new values into the stored tables and
 * updates the existing rows in place. Settings entries added through HandlePip can request reads
 * of a parameter range, and get values, optionally appended to a file, on all-modules tune
 * updates. Project state events enable or disable the controls and reset the view, and every bound
 * collection is registered for cross-thread access with its own lock.
 */
using DortaTor.Components.Sdk;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Data;
using System.Windows.Input;

namespace DortaTor.SigmaStudio.ViewModel.ParamWindow
{
    /// <summary>
    /// Event subscriptions are made in the constructor, so facade events can reach this instance as
    /// soon as it is built.
    /// </summary>
    public class ParamViewModel : ViewModelBase, IViewModel
    {
        #region Declarations
        ICommand refreshParamEntries;
        private ISdkFacade sdkFacade;

        /// <summary>
        /// One lock per bound collection, each handed to EnableCollectionSynchronization in the
        /// constructor; paramLock is also held around the bulk clear and add of ParamViewEntries.
        /// </summary>
        readonly object paramLock;
        readonly object paramSettingsLock;
        readonly object optionsDMLock;
        readonly object optionsSchematicLock;
        readonly object moduleListLock;

        private ParamViewEntry selectedEntry;

        private bool paramsContentsVisibility = false;
        private bool isControlsActive = true;

        private bool isAddressEnable = true;
        private bool isDataHexEnable = true;
        private bool isData8_24Enable = true;
        private bool isData32_0Enable = true;
        private bool isNameEnable = true;
        private bool isModuleUidEnable = true;

        private int selectedIndexDM;
        private string selectedIndexSchematic;

        /// <summary>
        /// Choices for the DM dropdown; DMDropdown_Changed reads index 0 as the first stored table
        /// of a schematic and any other index as the second, if one exists.
        /// </summary>
        private ObservableCollection<string> optionsDM = new ObservableCollection<string>()
        {
            AppConstants.StrAppParapmeterType_Dm0,
            AppConstants.StrAppParapmeterType_Dm1
        };
        /// <summary>
        /// Per schematic uid, the tables received for it in arrival order; the position in each
        /// list, not the table key, decides which one the DM dropdown shows.
        /// </summary>
        private Dictionary<string, List<KeyValuePair<string, SortedDictionary<uint, DSPParameterInfo>>>> schematicDMPairs = new Dictionary<string, List<KeyValuePair<string, SortedDictionary<uint, DSPParameterInfo>>>>();
        /// <summary>
        /// The tables currently in use for reads, tune updates and refreshes; each holds the same
        /// dictionary instance as its entry in schematicDMPairs, so writing into Value also changes
        /// the stored copy.
        /// </summary>
        private KeyValuePair<string, SortedDictionary<uint, DSPParameterInfo>> dmTable0KVP;
        private KeyValuePair<string, SortedDictionary<uint, DSPParameterInfo>> dmTable1KVP;

        private ObservableCollection<string> moduleList = new ObservableCollection<string>();
        /// <summary>
        /// Maps each module name to its distinct parameter names; filled while rows are built and
        /// read when a settings entry selects a module.
        /// </summary>
        private Dictionary<string, List<string>> moduleParamList = new Dictionary<string, List<string>>();

        private ObservableCollection<string> optionsSchematic = new ObservableCollection<string>();

        private ObservableCollection<ParamSettingsEntry> paramSettingsEntries = new ObservableCollection<ParamSettingsEntry>();
        private ObservableCollection<ParamViewEntry> paramViewEntries = new ObservableCollection<ParamViewEntry>();
        #endregion
        #region Non-Shared properties
        public ObservableCollection<ParamSettingsEntry> ParamSettingsEntries { get => paramSettingsEntries; private set => paramSettingsEntries = value; }
        /// <summary>
        /// Every set, even to the same value, notifies and rebuilds the rows for the chosen table
        /// of the current schematic.
        /// </summary>
        public int SelectedIndexDM
        {
            get
            {
                return selectedIndexDM;
            }
            set
            {
                selectedIndexDM = value;
                NotifyPropertyChanged("SelectedIndexDM");
                DMDropdown_Changed(selectedIndexDM, SelectedIndexSchematic);
            }
        }
        /// <summary>
        /// Setting this also rebuilds the rows; an empty or null value only clears them, which is
        /// how the project reset empties the view.
        /// </summary>
        public string SelectedIndexSchematic
        {
            get
            {
                return selectedIndexSchematic;
            }
            set
            {
                selectedIndexSchematic = value;
                NotifyPropertyChanged("SelectedIndexSchematic");
                DMDropdown_Changed(SelectedIndexDM, SelectedIndexSchematic);
            }
        }
        public ObservableCollection<string> ModuleList
        {
            get
            {
                return moduleList;
            }
            set
            {
                if (moduleList != value)
                {
                    moduleList = value;
                    NotifyPropertyChanged("ModuleList");
                }
            }
        }
        public Dictionary<string, List<string>> ModuleParamList
        {
            get
            {
                return moduleParamList;
            }
            set
            {
                if (moduleParamList != value)
                {
                    moduleParamList = value;
                    NotifyPropertyChanged("ModuleParamList");
                }
            }
        }
        public ObservableCollection<string> OptionsDM
        {
            get => optionsDM; set
            {
                optionsDM = value;
                NotifyPropertyChanged("OptionsDM");
            }
        }
        public ObservableCollection<string> OptionsSchematic { get => optionsSchematic; set => optionsSchematic = value; }
        public ParamViewEntry SelectedEntry
        {
            get
            {
                return selectedEntry;
            }
            set
            {
                selectedEntry = value;
                NotifyPropertyChanged("SelectedEntry");
            }
        }
        /// <summary>
        /// To check whether the controls like refresh button,selection of Params are enabled.When project is still running in the background 
        /// we need to stop the user from inteacting with the system.
        ///  set to false: controls are inactivated[disabled]
        ///  set to true: controls are  activated[enabled]
        /// </summary>
        public bool IsControlsActive
        {
            get => isControlsActive;
            // Turning controls off also turns EnableDM off, but turning them on never re-enables
            // it, because EnableDM is only written here while it is already true.
            set
            {
                if (isControlsActive != value)
                {
                    isControlsActive = value;

                    if (EnableDM)
                        EnableDM = isControlsActive;

                    NotifyPropertyChanged("IsControlsActive");
                }
            }
        }

        /// <summary>
        /// Set true after a DM0 or DM1 table loads and false after an all-modules table loads,
        /// which has no second table to choose.
        /// </summary>
        bool enableDM = true;
        public bool EnableDM
        {
            get { return enableDM; }
            set
            {
                if (enableDM != value)
                {
                    enableDM = value;
                    NotifyPropertyChanged("EnableDM");
                }
            }
        }


        /// <summary>
        /// Lock objects must exist before EnableCollectionSynchronization is called, since that
        /// call stores the lock used for later binding access.
        /// </summary>
        public ParamViewModel()
        {

            paramLock = new object();
            paramSettingsLock = new object();
            optionsDMLock = new object();
            optionsSchematicLock = new object();
            moduleListLock = new object();


            SetupLiveDataAccess();

            // Lets WPF bindings read these collections while they are changed off the UI thread,
            // as long as writers take the same lock.
            BindingOperations.EnableCollectionSynchronization(ParamViewEntries, paramLock);
            BindingOperations.EnableCollectionSynchronization(ParamSettingsEntries, paramSettingsLock);
            BindingOperations.EnableCollectionSynchronization(OptionsDM, optionsDMLock);
            BindingOperations.EnableCollectionSynchronization(OptionsSchematic, optionsSchematicLock);
            BindingOperations.EnableCollectionSynchronization(ModuleList, moduleListLock);
        }

        void SetupLiveDataAccess()
        {
            // The facade comes from the shared manager; AddEvents then subscribes to its project
            // and parameter events.
            sdkFacade = ViewModelGlobals.Manager.Create<ISdkFacade>();
            AddEvents();
        }

        public ObservableCollection<ParamViewEntry> ParamViewEntries { get => paramViewEntries; private set => paramViewEntries = value; }

        public ICommand RefreshParamEntries
        {
            get
            {
                if (refreshParamEntries == null)
                {
                    refreshParamEntries = new RelayCommand(refreshParamEntries_Executed, refreshParamEntries_CanExecute);
                }
                return refreshParamEntries;
            }
        }

        /// <summary>
        /// The refresh command is enabled only while at least one row is shown.
        /// </summary>
        bool refreshParamEntries_CanExecute(object parameter)
        {
            if (ParamViewEntries.Count > 0)
                return true;
            return false;
        }
        void refreshParamEntries_Executed(object parameter)
        {
            RefreshParamEntriesResults();
        }
        /// <summary>
        /// To enable/disbale the visibility of controls for all parameters
        /// </summary>
        public bool ParamContentsVisibility { get => paramsContentsVisibility; set { paramsContentsVisibility = value; NotifyPropertyChanged("ParamContentsVisibility"); } }

        /// <summary>
        /// Column visibility flags; each setter notifies unconditionally, even when the value is
        /// unchanged.
        /// </summary>
        public bool IsAddressVisible
        { set { isAddressEnable = value; NotifyPropertyChanged("IsAddressVisible"); } get => isAddressEnable; }

        public bool IsDataHexVisible
        {
            set { isDataHexEnable = value; NotifyPropertyChanged("IsDataHexVisible"); }
            get => isDataHexEnable;
        }

        public bool IsData8_24Visible
        { set { isData8_24Enable = value; NotifyPropertyChanged("IsData8_24Visible"); } get => isData8_24Enable; }

        public bool IsData32_0Visible
        { set { isData32_0Enable = value; NotifyPropertyChanged("IsData32_0Visible"); } get => isData32_0Enable; }

        public bool IsNameVisible
        { set { isNameEnable = value; NotifyPropertyChanged("IsNameVisible"); } get => isNameEnable; }

        public bool IsModuleUidVisible
        {
            set
            {
                isModuleUidEnable = value;
                NotifyPropertyChanged("IsModuleUidVisible");
            }
            get => isModuleUidEnable;
        }
        #endregion

        #region MEF EVents
        public event EventHandler<ViewModelEventArgs> VMEvent;
        /// <summary>
        /// Raised at the end of a full parameter load, after the rows and schematic selection have
        /// been rebuilt.
        /// </summary>
        public event EventHandler NewParamEntry;
        #endregion
        #region Event Handlers
        public void HandleEvent(object sender, ViewModelEventArgs args)
        {
            //No implementation required
        }
        #endregion

        #region Other function/Function Caller
        /// <summary>
        /// This function handles the piggyback read and write params 
        /// Function call to handle piggy back read/write
        /// </summary>
        internal void HandleReadWriteParams(ParamSettingsEntry settingsEntry)
        {
            // Collects the parameters to read into an address-sorted table, then sends one read
            // request per parameter to the facade; nothing is sent when no start parameter is
            // found.
            var read_writeData = new List<DataResult>();
            var tableforRW = new SortedDictionary<uint, DSPParameterInfo>();
            bool hasParams = false;

            KeyValuePair<uint, DSPParameterInfo> data;
            // Address mode looks in DM0 first and in DM1 only when the start address is not in
            // DM0; the whole range is taken from the same table.
            if (settingsEntry.AddressEnable)
            {
                if (dmTable0KVP.Value.Any(t => t.Key == settingsEntry.Address))
                {
                    data = dmTable0KVP.Value.Single(t => t.Key == settingsEntry.Address);
                    tableforRW[settingsEntry.Address] = data.Value;
                    hasParams = true;
                    //add all the params which are present in DM0 table
                    for (uint i = 1; i < settingsEntry.ParamLength; i++)
                    {
                        // Following addresses are taken when present and skipped otherwise; for
                        // example, Address 0x10 with ParamLength 3 checks 0x11 and 0x12, and a
                        // missing 0x11 leaves just 0x10 and 0x12.
                        if (dmTable0KVP.Value.Any(t => t.Key == settingsEntry.Address + i))
                        {
                            data = dmTable0KVP.Value.Single(t => t.Key == settingsEntry.Address + i);
                            tableforRW[data.Key] = data.Value;
                        }
                    }
                }
                else if (dmTable1KVP.Value.Any(t => t.Key == settingsEntry.Address))
                {
                    data = dmTable1KVP.Value.Single(t => t.Key == settingsEntry.Address);
                    tableforRW[data.Key] = data.Value;
                    hasParams = true;
                    //add all the params which are present in DM1 table
                    for (uint i = 1; i < settingsEntry.ParamLength; i++)
                    {
                        if (dmTable1KVP.Value.Any(t => t.Key == settingsEntry.Address + i))
                        {
                            data = dmTable1KVP.Value.Single(t => t.Key == settingsEntry.Address + i);
                            tableforRW[data.Key] = data.Value;
                        }
                    }
                }
            }
            else
            {
                // Name mode searches by ParamSelected only; the selected module is read but not
                // used to narrow the search.
                var module = settingsEntry.ModuleSelected;
                var param = settingsEntry.ParamSelected;
                uint address = 0;

                // The start address found here is written back to the settings entry, so later
                // tune updates can match it by address.
                if (dmTable0KVP.Value.Any(t => t.Value.ParamName == param))
                {
                    data = dmTable0KVP.Value.FirstOrDefault(t => t.Value.ParamName == param);
                    address = data.Key;

                    settingsEntry.Address = address;
                    data = dmTable0KVP.Value.FirstOrDefault(t => t.Key == address);
                    tableforRW[address] = data.Value;
                    hasParams = true;

                    //add all the params which are present in DM0 table
                    for (uint i = 1; i < settingsEntry.ParamLength; i++)
                    {
                        if (dmTable0KVP.Value.Any(t => t.Key == address + i))
                        {
                            data = dmTable0KVP.Value.Single(t => t.Key == address + i);
                            tableforRW[data.Key] = data.Value;
                        }
                    }
                }
                // DM1 is checked even when DM0 matched, so a name present in both adds both ranges
                // and leaves settingsEntry.Address at the DM1 address.
                if (dmTable1KVP.Value.Any(t => t.Value.ParamName == param))
                {
                    data = dmTable1KVP.Value.FirstOrDefault(t => t.Value.ParamName == param);
                    address = data.Key;

                    settingsEntry.Address = address;

                    data = dmTable1KVP.Value.FirstOrDefault(t => t.Key == address);
                    tableforRW[address] = data.Value;
                    hasParams = true;

                    // add all the params which are present in DM1 table
                    for (uint i = 1; i < settingsEntry.ParamLength; i++)
                    {
                        if (dmTable1KVP.Value.Any(t => t.Key == address + i))
                        {
                            data = dmTable1KVP.Value.Single(t => t.Key == address + i);
                            tableforRW[data.Key] = data.Value;
                        }
                    }
                }
            }
            if (hasParams)
            {
                foreach (var item in tableforRW)
                {
                    // Each request uses a two-byte address and a register length equal to the
                    // parameter's byte count, and carries the stored bytes in both Data and
                    // Values.
                    var result = new DataResult
                    {
                        Mode = EPackageMode.ReadRequest,
                        PayloadType = EPayloadType.Data,
                        PackSenderType = ESenderType.ParamWindow,
                        Address = item.Key,
                        AddressByteLength = 2
                    };
                    result.PacketSender = item.Value.Module;
                    result.RegisterByteLength = item.Value.Data.Count;
                    ((IDictionary<string, object>)result.Properties).Add("PropertyKey", 0);
                    foreach (byte b in item.Value.Data)
                    {
                        result.Data.Add(b);
                        result.Values.Add(b);
                    }
                    read_writeData.Add(result);
                }
            }
            // The facade call is skipped when nothing was collected.
            if (read_writeData.Count > 0)
                sdkFacade.ReadWrite(new ReadWriteEventArgs(read_writeData));
        }

        /// <summary>
        /// to write the dsp parameters on the file selected for each parameter
        /// </summary>
        internal void HandleWriteToFile(ParamSettingsEntry settingsEntry)
        {
            try
            {
                // Appends one line per call with the value formatted in the current culture; any
                // exception from the write is caught and discarded, so the caller's update loop
                // continues.
                System.IO.File.AppendAllText(settingsEntry.WriteFilePath, settingsEntry.ParamDoubleValue.ToString() + System.Environment.NewLine);
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// The handler is attached before the entry is added, so a module chosen later always
        /// refreshes the entry's parameter list.
        /// </summary>
        internal void HandlePip(ParamSettingsEntry settingsEntry)
        {
            settingsEntry.PropertyChanged += ParamSettingsEntry_PropertyChanged;
            ParamSettingsEntries.Add(settingsEntry);
        }

        void AddEvents()
        {
            // Facade events cover project replacement, parameter data (full or tune) and project
            // state.
            sdkFacade.ProjectChangedEvent += ProjectChanged_Handler;
            sdkFacade.ParamDetailsEvent += ParamDetailsUpdate_Handler;
            sdkFacade.ProjectStateChangedEvent += SdkFacade_ProjectStateChangedEvent;
        }

        void ParamSettingsEntry_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The selected module must be a key of moduleParamList; Single needs exactly one
            // matching key, and the key set is built in DMDropdown_Changed.
            if (sender is ParamSettingsEntry changedEntry && e.PropertyName == "ModuleSelected")
            {
                changedEntry.ParamList = moduleParamList.Single(t => t.Key == changedEntry.ModuleSelected).Value;
            }
        }

        private void ProjectChanged_Handler(object sender, EventArgs e)
        {
            // Clearing SelectedIndexSchematic triggers DMDropdown_Changed with an empty id, which
            // clears the rows a second time before the schematic choices are emptied.
            ClearParamRecords(); SelectedIndexSchematic = string.Empty;
            OptionsSchematic.Clear();
            IsControlsActive = false;
        }

        private void ParamDetailsUpdate_Handler(object sender, ParamEventArgs e)
        {
            // Tune events patch values in place; any other event replaces the whole view.
            if (e.IsTuneEvent)
                GetParamValuesForTuneMode(e);
            else
                GetParamValues(e);
        }

        void GetParamValuesForTuneMode(ParamEventArgs arg)
        {
            // The tune path does not rebuild schematic data and only updates addresses already
            // present in the tables and rows.
            schematicId = arg.SchematicUid;
            foreach (var table in arg.DSPParameterTables.DSPParameterTableCollection)
            {
                // Keys are upper-cased before comparison, so a table key matches its constant
                // regardless of case.
                if (table.Key.ToUpperInvariant() == AppConstants.StrAppParapmeterType_Dm0)
                {
                    if (table.Value != null)
                    {
                        foreach (var item in table.Value)
                        {
                            ParamViewEntry entry = CreateParamViewEntry(item);
                            // The stored DM0 table is written directly; RefreshParamEntry then
                            // copies the new values onto the matching row, and no row is added
                            // when none matches.
                            dmTable0KVP.Value[item.Key] = item.Value;

                            RefreshParamEntry(entry);
                        }

                    }
                }
                else if (table.Key.ToUpperInvariant() == AppConstants.StrAppParapmeterType_Dm1)
                {
                    if (table.Value != null)
                    {
                        foreach (var item in table.Value)
                        {
                            ParamViewEntry entry = CreateParamViewEntry(item);

                            dmTable1KVP.Value[item.Key] = item.Value;

                            RefreshParamEntry(entry);
                        }
                    }

                }
                else if (table.Key.ToUpperInvariant() == AppConstants.StrAppParapmeterType_AllModules)
                {
                    if (table.Value != null)
                    {
                        foreach (var item in table.Value)
                        {
                            ParamViewEntry entry = CreateParamViewEntry(item);
                            // The all-modules table is stored in dmTable0KVP, so DM1 may be null.
                            // A missing DM1 table is skipped and the rest of the update still runs.
                            if (dmTable0KVP.Value != null)
                            {
                                // The value goes to DM1 when that table holds the address,
                                // otherwise to DM0 when it holds it, and is dropped from the
                                // stored tables if neither does.
                                if (dmTable1KVP.Value != null && dmTable1KVP.Value.Any(t => t.Key == entry.Address))
                                {
                                    dmTable1KVP.Value[item.Key] = item.Value;
                                }
                                else if (dmTable0KVP.Value.Any(t => t.Key == entry.Address))
                                {
                                    dmTable0KVP.Value[item.Key] = item.Value;
                                }

                                // The row is replaced by the new entry object at the same index,
                                // so the list order stays the same.
                                if (ParamViewEntries.Any(t => t.Address == entry.Address))
                                {
                                    ParamViewEntry param = ParamViewEntries.SingleOrDefault(t => t.Address == entry.Address);
                                    int index = ParamViewEntries.IndexOf(param);
                                    ParamViewEntries.Remove(param);
                                    ParamViewEntries.Insert(index, entry);
                                }
                                // Within the tune path, only this branch pushes new values to
                                // settings entries.
                                if (ParamSettingsEntries.Any(t => t.Address == entry.Address))
                                {
                                    UpdateParamResult(entry);
                                }
                            }
                        }
                    }

                }
            }
            ParamContentsVisibility = true;
        }
        void RefreshParamEntry(ParamViewEntry entry)
        {
            // Only an existing row with the same address is changed; the row object itself is kept
            // and its fields are overwritten.
            if (ParamViewEntries.Any(t => t.Address == entry.Address))
            {
                ParamViewEntry param = new ParamViewEntry();
                param = ParamViewEntries.SingleOrDefault(t => t.Address == entry.Address);
                param.Data32_0 = entry.Data32_0;
                param.Data8_24 = entry.Data8_24;
                param.DataValues = entry.DataValues;
                param.DoubleValue = entry.DoubleValue;
                param.HexStringShortValue = entry.HexStringShortValue;
                param.HexStringValues = entry.HexStringValues;
                param.ModuleUID = entry.ModuleUID;
                param.Name = entry.Name;
                param.NoOfBytesPerLine = entry.NoOfBytesPerLine;
                param.NoOfLinesOfData = entry.NoOfLinesOfData;
                param.Values = entry.Values;
            }
            ParamContentsVisibility = true;
        }
        /// <summary>
        /// Each settings entry with the same address gets the short byte text as ParamValue and the
        /// 32-bit integer reading as ParamDoubleValue.
        /// </summary>
        void UpdateParamResult(ParamViewEntry param)
        {
            foreach (var item in ParamSettingsEntries)
            {
                if (item.Address == param.Address)
                {
                    item.ParamValue = param.HexStringShortValue;
                    item.ParamDoubleValue = param.Data32_0;

                }
                // File output is skipped when the path contains the Program Files (x64) folder
                // constant. Only the settings entry whose address matched appends its current
                // value to its file.
                if (item.Address == param.Address && item.OutputToFile && !string.IsNullOrEmpty(item.WriteFilePath) && !item.WriteFilePath.Contains(GlobalConstants.StrProgram_Files_x64))
                {
                    HandleWriteToFile(item);
                }
            }
            ParamContentsVisibility = true;
        }

        private void SdkFacade_ProjectStateChangedEvent(object sender, ProjectStateChangedEventArgs e)
        {
            // Initialized enables the controls, Processing performs the full project reset, and
            // every other state disables the controls.
            if(e.State == EProjectState.Initialized)
            {
                IsControlsActive = true;
            }
            else if(e.State == EProjectState.Processing)
            {
                ProjectChanged_Handler(sender, e);
            }
            else
            {
                IsControlsActive = false;
            }
               
        }

        void GetParamValues(ParamEventArgs eventArgs)
        {
            // A full load starts from an empty row list; the rows are then rebuilt by the
            // schematic selection set inside each table handler.
            ClearParamRecords();

            foreach (var table in eventArgs.DSPParameterTables.DSPParameterTableCollection)
            {
                // Tables are handled in collection order, and that order decides their positions
                // in schematicDMPairs.
                if (table.Key.ToUpperInvariant() == AppConstants.StrAppParapmeterType_Dm0)
                {
                    GetTableDataDM0(table, eventArgs);
                }
                else if (table.Key.ToUpperInvariant() == AppConstants.StrAppParapmeterType_Dm1)
                {
                    GetTableDataDM1(table, eventArgs);
                }
                else if (table.Key.ToUpperInvariant() == AppConstants.StrAppParapmeterType_AllModules)
                {
                    GetTableDataAllModules(table, eventArgs);
                }
            }
            ParamContentsVisibility = true;

            // The schematic id is stored only after all tables have been processed, just before
            // listeners are told about the new data.
            schematicId = eventArgs.SchematicUid;
            NewParamEntry?.Invoke(this, new EventArgs());
        }

        void GetTableDataDM0(KeyValuePair<string, SortedDictionary<uint, DSPParameterInfo>> tabledata, ParamEventArgs param)
        {
            if (tabledata.Value != null)
            {
                // The DM0 table becomes the active one before the schematic list is updated, so
                // the rebuild triggered below can use it.
                dmTable0KVP = tabledata;
                // A new schematic gets a one-table list and is added to the schematic choices.
                if (!schematicDMPairs.Any(t => (t.Key == param.SchematicUid)))
                {//if current schematic id is not present in dictionary
                    var newTableData = new List<KeyValuePair<string, SortedDictionary<uint, DSPParameterInfo>>>() { tabledata };
                    schematicDMPairs[param.SchematicUid] = newTableData;

                    OptionsSchematic.Add(param.SchematicUid);
                }
                else
                {//update the Dm0 keyvaluepair
                    // When the list already holds a pair keyed as the DM0 constant, the list is
                    // cleared and holds only the new table afterwards, dropping any DM1 table
                    // stored with it; otherwise the new table is appended.
                    if (schematicDMPairs.SingleOrDefault(t => t.Key == param.SchematicUid)
                        .Value.Any(t => t.Key == AppConstants.StrAppParapmeterType_Dm0))
                    {
                        if (!OptionsSchematic.Any(t => t == param.SchematicUid))
                        {
                            OptionsSchematic.Add(param.SchematicUid);
                        }
                        schematicDMPairs.SingleOrDefault(t => t.Key == param.SchematicUid).Value.Clear();
                        schematicDMPairs.SingleOrDefault(t => t.Key == param.SchematicUid).Value.Add(tabledata);
                    }//add Dm0 since it does not exist in DM pairs
                    else if (!schematicDMPairs.SingleOrDefault(t => t.Key == param.SchematicUid)
                        .Value.Any(t => t.Key == AppConstants.StrAppParapmeterType_Dm0))
                    {
                        if (!OptionsSchematic.Any(t => t == param.SchematicUid))
                        {
                            OptionsSchematic.Add(param.SchematicUid);
                        }
                        schematicDMPairs.SingleOrDefault(t => t.Key == param.SchematicUid).Value.Add(tabledata);
                    }
                }

                // Setting the selection rebuilds the rows from the table at the current DM index;
                // EnableDM is then turned on so both DM tables can be chosen.
                SelectedIndexSchematic = param.SchematicUid;               
                EnableDM = true;
            }

        }

        void GetTableDataDM1(KeyValuePair<string, SortedDictionary<uint, DSPParameterInfo>> tableData,ParamEventArgs param)
        {
            if (tableData.Value != null)
            {
                dmTable1KVP = tableData;
                if (!schematicDMPairs.Any(t => (t.Key == param.SchematicUid)))
                {//if current schematic id is not present in dictionary
                    var newTableData = new List<KeyValuePair<string, SortedDictionary<uint, DSPParameterInfo>>>() { tableData };
                    schematicDMPairs[param.SchematicUid] = newTableData;

                    OptionsSchematic.Add(param.SchematicUid);
                }
                else
                {//update the Dm1 keyvaluepair
                    if (schematicDMPairs.SingleOrDefault(t => t.Key == param.SchematicUid)
                        .Value.Any(t => t.Key == AppConstants.StrAppParapmeterType_Dm1))
                    {
                        if (!OptionsSchematic.Any(t => t == param.SchematicUid))
                        {
                            OptionsSchematic.Add(param.SchematicUid);
                        }
                        schematicDMPairs.SingleOrDefault(t => t.Key == param.SchematicUid).Value.Clear();
                        schematicDMPairs.SingleOrDefault(t => t.Key == param.SchematicUid).Value.Add(tableData);
                    }//add Dm1 since it does not exist in DM pairs
                    else if (!schematicDMPairs.SingleOrDefault(t => t.Key == param.SchematicUid)
                        .Value.Any(t => t.Key == AppConstants.StrAppParapmeterType_Dm1))
                    {
                        if (!OptionsSchematic.Any(t => t == param.SchematicUid))
                        {
                            OptionsSchematic.Add(param.SchematicUid);
                        }
                        schematicDMPairs.SingleOrDefault(t => t.Key == param.SchematicUid).Value.Add(tableData);
                    }

                }
                SelectedIndexSchematic = param.SchematicUid;
                EnableDM = true;
            }

        }

        void GetTableDataAllModules(KeyValuePair<string, SortedDictionary<uint, DSPParameterInfo>> tableData, ParamEventArgs param)
        {
            if (tableData.Value != null)
            {
                // An all-modules table takes the DM0 slot, so reads and tune updates treat it as
                // the first table.
                dmTable0KVP = tableData;
                if (!schematicDMPairs.Any(t => (t.Key == param.SchematicUid)))
                {//if current schematic id is not present in dictionary
                    var all = new List<KeyValuePair<string, SortedDictionary<uint, DSPParameterInfo>>>() { tableData };
                    schematicDMPairs[param.SchematicUid] = all;

                    OptionsSchematic.Add(param.SchematicUid);
                }
                else
                {
                    if (schematicDMPairs.SingleOrDefault(t => t.Key == param.SchematicUid)
                       .Value.Any(t => t.Key == AppConstants.StrAppParapmeterType_AllModules))
                    {
                        if (!OptionsSchematic.Any(t => t == param.SchematicUid))
                        {
                            OptionsSchematic.Add(param.SchematicUid);
                        }
                        schematicDMPairs.SingleOrDefault(t => t.Key == param.SchematicUid).Value.Clear();
                        schematicDMPairs.SingleOrDefault(t => t.Key == param.SchematicUid).Value.Add(tableData);
                    }
                    else if (!schematicDMPairs.SingleOrDefault(t => t.Key == param.SchematicUid)
                       .Value.Any(t => t.Key == AppConstants.StrAppParapmeterType_AllModules))
                    {
                        if (!OptionsSchematic.Any(t => t == param.SchematicUid))
                        {
                            OptionsSchematic.Add(param.SchematicUid);
                        }
                        schematicDMPairs.SingleOrDefault(t => t.Key == param.SchematicUid).Value.Add(tableData);
                    }

                }
                // The schematic set triggers one rebuild, and forcing the DM index to 0 triggers a
                // second one showing this table; the dropdown is then locked.
                SelectedIndexSchematic = param.SchematicUid;
                SelectedIndexDM = 0;
                EnableDM = false;
            }

        }

        ParamViewEntry CreateParamViewEntry(KeyValuePair<uint, DSPParameterInfo> item)
        {
            // NoOfBytesPerLine is set to the byte count, so the byte text normally fits one line
            // before the fixed-point values are filled in.
            var source = item.Value.Module;
            ParamViewEntry entry = new ParamViewEntry
            {
                Address = item.Key,
                Name = item.Value.ParamName,
                Values = item.Value.Data,
                NoOfBytesPerLine = item.Value.Data.Count,
                ModuleUID = source
            };
            BytesTostring(entry);

            GetDataFraction(entry);
            return entry;
        }

        void DMDropdown_Changed(int selectedDM, string selectedSchematicID)
        {
            if (!string.IsNullOrEmpty(selectedSchematicID))
            {
                if (ParamViewEntries.Any())
                {
                    ClearParamRecords();
                }
                ObservableCollection<ParamViewEntry> paramEntries = new ObservableCollection<ParamViewEntry>();
                ParamViewEntry entry = null;
                var selectedTable = new KeyValuePair<string, SortedDictionary<uint, DSPParameterInfo>>();
                // Index 0 always reads the first stored table; any other index reads the second
                // only when the schematic holds at least two.
                if (selectedDM == 0)
                {
                    dmTable0KVP = schematicDMPairs[selectedSchematicID]
                        .First();
                    selectedTable = dmTable0KVP;
                }
                else if (schematicDMPairs[selectedSchematicID].Count > 1)
                {
                    // With fewer than two tables, selectedTable stays default, its Value is null,
                    // and the method stops after showing the empty view.
                    dmTable1KVP = schematicDMPairs[selectedSchematicID]
                        .ElementAt(1);
                    selectedTable = dmTable1KVP;
                }
                if (selectedTable.Value == null)
                {
                    ParamContentsVisibility = true;
                    return;
                }
                foreach (var item in selectedTable.Value)
                {

                    entry = new ParamViewEntry
                    {
                        Address = item.Key,
                        Name = item.Value.ParamName,
                        Values = item.Value.Data,
                        NoOfBytesPerLine = item.Value.Data.Count,
                        ModuleUID = item.Value.Module
                    };

                    var source = item.Value.Module;

                    // A module is listed once, and only when its name is non-empty and does not
                    // start with the AppRef constant; ModuleList is not cleared here, so modules
                    // accumulate across rebuilds.
                    if (!ModuleList.Any(t => t == item.Value.Module) && !source.StartsWith(AppConstants.StrAppRef) && !string.IsNullOrEmpty(source))
                    {
                        ModuleList.Add(item.Value.Module);
                        ModuleParamList[source] = new List<string> { item.Value.ParamName };
                    }
                    else if (ModuleParamList.Any(t => t.Key == source))
                    {
                        // Parameter names are added without duplicates for modules already listed.
                        if (!ModuleParamList.Single(t => t.Key == source).Value.Any(x => x == item.Value.ParamName))
                        {
                            ModuleParamList.Single(t => t.Key == source).Value.Add(item.Value.ParamName);
                        }
                    }

                    BytesTostring(entry);                      
                    GetDataFraction(entry);
                    paramEntries.Add(entry);
                }
                // The lock is paramLock, the one EnableCollectionSynchronization registered, so
                // it coordinates with binding access.
                lock (paramLock)
                {
                    paramEntries.ToList().ForEach(t => ParamViewEntries.Add(t));
                }
                // Every settings entry receives the same ModuleList instance, so later additions
                // reach them all.
                foreach (var paramSettings in ParamSettingsEntries)
                {
                    paramSettings.ModuleList = ModuleList;
                }
                ParamContentsVisibility = true;
            }
            else
                ClearParamRecords();
        }

        /// <summary>
        /// Schematic uid of the latest parameter event, set by both the tune and the full load
        /// paths.
        /// </summary>
        string schematicId = string.Empty;

        void BytesTostring(ParamViewEntry entry)
        {

            // Collects one text line per NoOfBytesPerLine bytes; the last line may be shorter.
            List<string> hexStringList = new List<string>();

            StringBuilder sb = new StringBuilder();
            int byteCount = 0;
            foreach (var b in entry.Values)
            {
                // Each byte is written in decimal followed by a comma and a space; for example
                // 0x1A becomes "26, ".
                sb.AppendFormat(CultureInfo.InvariantCulture, "{0}, ", b);
                byteCount += 1;

                // Example with four bytes 0, 0, 1, 0 and three per line: after the third byte "0,
                // 0, 1, " is stored, and the fourth gives a final line "0, ".
                if (byteCount % entry.NoOfBytesPerLine == 0)
                {
                    hexStringList.Add(sb.ToString());
                    sb.Clear();
                }

                if (byteCount == entry.Values.Count)
                {
                    hexStringList.Add(sb.ToString());
                    sb.Clear();
                }
            }


            // A single line is used for both the full and short text; the trailing ", " is trimmed
            // from the short text only when NoOfLinesOfData is 1.
            if (hexStringList.Count == 1)
            {
                entry.HexStringValues = entry.HexStringShortValue = hexStringList[0];
                if (entry.NoOfLinesOfData == 1)
                {
                    entry.HexStringShortValue = entry.HexStringValues.TrimEnd(' ').TrimEnd(',');
                }
            }
            else if (hexStringList.Count > 1)
            {
                // With several lines the full text joins them with line breaks, and the short text
                // is the first line; in the example above that is "0, 0, 1, ".
                StringBuilder stringBuilder = new StringBuilder();
                foreach (string s in hexStringList)
                {
                    stringBuilder.AppendLine(s);
                }

                entry.HexStringValues = stringBuilder.ToString();
                entry.HexStringShortValue = entry.HexStringValues.Split('\r', '\n').FirstOrDefault();
            }

            // DoubleValue shows the first element of DataValues in invariant culture, or an empty
            // string when there is none.
            if (entry.DataValues != null && entry.DataValues.Any())
            {
                entry.DoubleValue = Convert.ToString(entry.DataValues.FirstOrDefault(), CultureInfo.InvariantCulture);
            }
            else
            {
                entry.DoubleValue = string.Empty;
            }
        }
        /// <summary>
        /// Function to get the Hex data on paramViewEntry and get the fractional bit value , data in decimal
        /// </summary>
        void GetDataFraction(ParamViewEntry entry)
        {
            // Entries with fewer than four bytes keep their previous numeric values; only the
            // first four bytes are read.
            if (entry != null && entry.Values.Count >= 4)
            {
                byte[] paramInputValues = entry.Values.ToArray();
                // The copy from ToArray is reversed, so the entry's bytes stay untouched;
                // reversing makes the first byte most significant on a little-endian machine.
                Array.Reverse(paramInputValues, 0, 4);

                // Example: bytes 01 00 00 00 become 00 00 00 01, read as 0x01000000, so Data32_0
                // is 16777216.
                var data32_0 = (float)BitConverter.ToUInt32(paramInputValues, 0);
                entry.Data32_0 = data32_0;

                // The same four bytes read as signed and divided by 2^24 give the 8.24 fixed-point
                // value; 16777216 gives 1.0, and a leading byte of 0xFF gives a negative result.
                var data8_24double = BitConverter.ToInt32(paramInputValues, 0) / Math.Pow(2, 24);
                entry.Data8_24 = data8_24double;
            }
        }
        void ClearParamRecords()
        {
            // Contents are hidden only when rows were actually removed, all under the lock
            // registered for bindings.
            lock (paramLock)
            {
                if (ParamViewEntries.Count > 0)
                {
                    ParamViewEntries.Clear();
                    ParamContentsVisibility = false;
                }
            }
        }
        void RefreshParamEntriesResults()
        {
            // Refresh is ignored while a project is busy or not initialized.
            if (!IsControlsActive)
                return;

            var read_writeData = new List<DataResult>();
            // Read requests cover every parameter in both active tables, and a table with no
            // dictionary is skipped.
            foreach (var table in new[] { dmTable0KVP, dmTable1KVP })
            {
                if (table.Value == null)
                    continue;

                foreach (var item in table.Value)
                {
                    var result = new DataResult
                    {
                        Name = item.Value.ParamName,
                        Mode = EPackageMode.ReadRequest,
                        PayloadType = EPayloadType.Data,
                        PackSenderType = ESenderType.ParamWindow,
                        Address = item.Key,
                        PacketSender = item.Value.Module,
                        RegisterByteLength = item.Value.Data.Count,
                        AddressByteLength = 2
                    };
                    ((IDictionary<string, object>)result.Properties).Add("PropertyKey", 0);
                    foreach (byte b in item.Value.Data)
                    {
                        result.Data.Add(b);
                        result.Values.Add(b);
                    }
                    read_writeData.Add(result);
                }
            }
            // The request list goes to the facade even when it is empty.
            sdkFacade.ReadWrite(new ReadWriteEventArgs(read_writeData));
        }
        #endregion
    }
}
