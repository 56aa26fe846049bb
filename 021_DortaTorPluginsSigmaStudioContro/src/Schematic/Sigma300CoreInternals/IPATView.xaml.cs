/*
 * Code-behind for the IPAT panel, plus the row model that its grid edits. IPATView's click
 * handlers take the grid's selected IPATEntry, or an address offset from BaseAddress, and pass it
 * to the shared MaximizedViewModel. That view model must be assigned through the ViewModel
 * property before any handler runs. IPATEntry raises change notifications for grid binding and
 * keeps its fields consistent with each other. Choosing a module rebuilds the parameter list from
 * UpdatedParametersList and clears the parameter, choosing a parameter looks up its address and
 * puts the row in write mode, and the read and write flags stay false while no module is chosen.
 */
using DortaTor.TypeDefinitions.Parameters;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

namespace DortaTor.Plugins.SigmaStudioControls.Schematic.Sigma300CoreInternals
{
    /// <summary>
    /// Interaction logic for IPATView.xaml
    /// </summary>
    public partial class IPATView : UserControl
    {

        /// <summary>
        /// Set by the Maximized control to the same instance it uses as DataContext; each handler
        /// below dereferences it without a null check.
        /// </summary>
        private MaximizedViewModel _viewModel;

        public MaximizedViewModel ViewModel
        {
            get 
            {
                return _viewModel;
            }

            set
            {
                _viewModel = value;
            }
        }

        public IPATView()
        {
            InitializeComponent();
        }

        # region IPAT View

        /// <summary>
        /// Wraps the grid's selected row in a one-item collection and passes it to the view model's
        /// RequestReadEntries.
        /// </summary>
        private void DeleteSelectedIPATAction(object sender, RoutedEventArgs e)
        {
            Collection<IPATEntry> _deleteEntries = new Collection<IPATEntry>();
            IPATEntry _entry = IPATDataGrid.SelectedItem as IPATEntry;
            _deleteEntries.Add(_entry);
            this.ViewModel.RequestReadEntries(_deleteEntries);
        }

        /// <summary>
        /// IPAT Defragment Action
        /// </summary>
        private void DefragmentIPAT(object sender, RoutedEventArgs e)
        {
            // Delegates entirely to the view model; the view keeps no IPAT state of its own.
            this.ViewModel.DefragmentEntries();
        }

        private void AddIPATPlaceholder(object sender, RoutedEventArgs e)
        {
            // Turns the absolute IPAT start address into an offset from the base before the page
            // read, e.g. start 0x1200 with base 0x1000 gives 0x200.
            int _addrOffset = ViewModel.IPATStartAddress - ViewModel.BaseAddress;
            this.ViewModel.ReadPageEntries(_addrOffset);
        }

        /// <summary>
        /// Click View IPAT
        /// </summary>
        private void OnViewIPAT(object sender, RoutedEventArgs e)
        {
            // Nothing is read when no entry is selected.
            IPATEntry entry = IPATDataGrid.SelectedItem as IPATEntry;
            if (entry == null)
                return;
            // ReadIndex is stored as an offset from BaseAddress, computed the same way as in
            // AddIPATPlaceholder, and is assigned before the read is requested.
            ViewModel.ReadIndex = entry.IPATAddress - ViewModel.BaseAddress;
            ViewModel.RequestReadEntry(entry);
        }
        # endregion
    }

    /// <summary>
    /// IPAT Entry
    /// </summary>
    public class IPATEntry : INotifyPropertyChanged
    {
        /// <summary>
        /// Property changed event
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the property changed event
        /// </summary>
        public void NotifyPropertyChange(string propertyName)
        {
            // Raising is a no-op while nothing is subscribed; the names passed in are literal
            // strings, so they must match the property names or bound views will not refresh.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private int _address;

        /// <summary>
        /// IPAT Address 
        /// </summary>
        public int IPATAddress
        {
            get { return _address; }
            set
            {
                // The equality guards on these simple setters suppress redundant notifications;
                // ReadEn and WriteEn below notify on every assignment instead.
                if (this._address != value)
                {
                    _address = value;
                    NotifyPropertyChange("IPATAddress");
                }
            }
        }

        private int _pageNumber;

        /// <summary>
        /// IPAT Page No
        /// </summary>
        public int PageNo
        {
            get { return _pageNumber; }
            set
            {
                if (this._pageNumber != value)
                {
                    _pageNumber = value;
                    NotifyPropertyChange("PageNo");
                }
            }
        }

        private string _selectedModule;

        /// <summary>
        /// Module name
        /// </summary>
        public string SelectedModule
        {
            get { return _selectedModule; }
            set
            {
                if (this._selectedModule != value)
                {
                    // The field is assigned before UpdateModuleParamInfo runs because that helper
                    // reads SelectedModule to choose which parameter list to load.
                    _selectedModule = value;
                    // This re-enters the SelectedModuleParam setter, which can reset ParamAddress
                    // and the read/write flags, so the row already reflects the new module when
                    // SelectedModule is announced.
                    UpdateModuleParamInfo();
                    NotifyPropertyChange("SelectedModule");
                }
            }
        }

        private string _moduleParamName;

        /// <summary>
        /// Module Parameter name
        /// </summary>
        public string SelectedModuleParam
        {
            get { return _moduleParamName; }
            set
            {
                if (this._moduleParamName != value)
                {
                    _moduleParamName = value;
                    // UpdateAddress reads the new value back through the property, so the field
                    // has to be set first.
                    UpdateAddress();
                    // Picking a parameter puts the row in write mode: WriteEn becomes true, then
                    // ReadEn is set false and its setter sets WriteEn to the inverse, true again;
                    // with no module chosen both setters store false instead.
                    WriteEn = true;
                    ReadEn = false;
                    NotifyPropertyChange("SelectedModuleParam");
                }
                // Runs even when the value did not change, so assigning any parameter while no
                // module is selected clears both flags.
                if (string.IsNullOrEmpty(_selectedModule))
                {
                    ReadEn = false;
                    WriteEn = false;
                }
            }
        }

        private int _paramAddress;

        /// <summary>
        /// Parameter address
        /// </summary>
        public int ParamAddress
        {
            get { return _paramAddress; }
            set
            {
                if (this._paramAddress != value)
                {
                    _paramAddress = value;
                    NotifyPropertyChange("ParamAddress");
                }
            }
        }

        private string _selectedFormat;

        /// <summary>
        /// Parameter Type
        /// </summary>
        public string SelectedFormat
        {
            get { return _selectedFormat; }
            set
            {
                if (this._selectedFormat != value)
                {
                    _selectedFormat = value;
                    NotifyPropertyChange("SelectedFormat");
                }
            }
        }

        private double _paramValue;

        /// <summary>
        /// Parameter Value
        /// </summary>
        public double ParamValue
        {
            get { return _paramValue; }
            set
            {
                if (this._paramValue != value)
                {
                    _paramValue = value;
                    // The change notification uses the name "ParamValue".
                    NotifyPropertyChange("ParamValue");
                }
            }
        }

        private bool _readChecked;

        /// <summary>
        /// Read enabled
        /// </summary>
        public bool ReadEn
        {
            get 
            {
                return _readChecked;
            }
            set
            {
                // Read can only be enabled while a module is chosen, and setting it also sets
                // WriteEn to the opposite value; the WriteEn setter does not touch ReadEn in
                // return.
                if (!string.IsNullOrEmpty(this.SelectedModule))
                {
                    _readChecked = value;
                    this.WriteEn = !_readChecked;
                }
                else
                {
                    _readChecked = false;
                }
                // Notifies under the property name "ReadEn".
                NotifyPropertyChange("ReadEn");
            }
        }

        private bool _writeChecked;

        /// <summary>
        /// Write enabled
        /// </summary>
        public bool WriteEn
        {
            get
            {
                return this._writeChecked;
            }
            set
            {
                // Same module rule as ReadEn: without a module the requested value is ignored and
                // false is stored.
                if (!string.IsNullOrEmpty(this.SelectedModule))
                {
                    _writeChecked = value;
                }
                else
                {
                    _writeChecked = false;
                }
                // Notifies under the property name "WriteEn".
                NotifyPropertyChange("WriteEn");
            }
        }

        private bool _readClicked;

        /// <summary>
        /// Perform IPAT read
        /// </summary>
        public bool ReadClicked
        {
            get { return _readClicked; }
            set
            {
                if (this._readClicked != value)
                {
                    _readClicked = value;
                    NotifyPropertyChange("ReadClicked");
                }
            }
        }

        private bool _writeClicked;

        /// <summary>
        /// Perform IPAT write
        /// </summary>
        public bool WriteClicked
        {
            get { return _writeClicked; }
            set
            {
                if (this._writeClicked != value)
                {
                    _writeClicked = value;
                    NotifyPropertyChange("WriteClicked");
                }
            }
        }

        /// <summary>
        /// Each bound collection gets its own lock object, and the constructor registers each list
        /// with its lock.
        /// </summary>
        readonly object _turboDpModlistLock = new object();
        private ObservableCollection<string> _moduleList = new ObservableCollection<string>();
        /// <summary>
        /// Module List
        /// </summary>
        public ObservableCollection<string> ModuleList
        {
            get { return _moduleList; }
            set { _moduleList = value; }
        }

        readonly object _turboDpModParamlistLock = new object();
        private ObservableCollection<string> _paramList = new ObservableCollection<string>();
        /// <summary>
        /// Module parameters list
        /// </summary>
        public ObservableCollection<string> ModParamList
        {
            get { return _paramList; }
            private set { _paramList = value; }
        }

        readonly object _turboDpFormatTypeListLock = new object();
        /// <summary>
        /// Static, so every entry shares the same two format choices.
        /// </summary>
        private static readonly ObservableCollection<string> _paramFormatList
            = new ObservableCollection<string> { "Decimal", "Hexadecimal" };
        /// <summary>
        /// Parameter formats list
        /// </summary>
        public static ObservableCollection<string> ParamFormatList
        {
            get { return _paramFormatList; }
        }

        /// <summary>
        /// Maps module name to parameter name to parameter properties, and the setter stores the
        /// reference it is given; both private helpers below skip their lookups while it is null or
        /// empty.
        /// </summary>
        private Dictionary<string, Dictionary<string, IPATParameterProperties>> PCBmodsToLoad;
        /// <summary>
        /// Dictionary<moduleName,Dictionary<ModuleParameterName, Parameter properties>>
        /// </summary>
        public Dictionary<string, Dictionary<string, IPATParameterProperties>> UpdatedParametersList
        {
            set
            {
                PCBmodsToLoad = value;
            }
            get  
            {
                return PCBmodsToLoad;
            }
        }
        
        #region Constructor

        public IPATEntry()
        {
            // Registers each list with WPF's binding engine, so the engine locks on the paired
            // object whenever it accesses that collection; code on other threads must take the
            // same lock when it changes a list.
            BindingOperations.EnableCollectionSynchronization(this.ModuleList, this._turboDpModlistLock);
            BindingOperations.EnableCollectionSynchronization(this.ModParamList, this._turboDpModParamlistLock);
            BindingOperations.EnableCollectionSynchronization(IPATEntry.ParamFormatList, this._turboDpFormatTypeListLock);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Method to update the parameter address, when 
        /// a new module parameter is selected from module properties window
        /// </summary>
        private void UpdateAddress()
        {
            // Both lookups use the dictionary indexer, so the selected module and parameter must
            // exist as keys, otherwise a KeyNotFoundException is thrown.
            if (UpdatedParametersList != null && UpdatedParametersList.Count != 0 && 
                !string.IsNullOrEmpty(this.SelectedModule) && !string.IsNullOrEmpty(this.SelectedModuleParam))
            {
                ParamAddress = UpdatedParametersList[SelectedModule][SelectedModuleParam].Address;
            }
        }

        /// <summary>
        /// Method to update module parameter list and address, 
        /// when a new module is selected from module properties window
        /// </summary>
        private void UpdateModuleParamInfo()
        {
            if (UpdatedParametersList != null && UpdatedParametersList.Count != 0 && !string.IsNullOrEmpty(this.SelectedModule))
            {
                if (ModParamList != null && ModParamList.Count != 0)
                    ModParamList.Clear();

                // The leading empty string gives a blank choice that matches the reset below; a
                // module with parameters A and B yields the list "", A, B.
                ModParamList.Add(string.Empty);
                foreach (KeyValuePair<string, IPATParameterProperties> module in UpdatedParametersList[SelectedModule])
                {
                    ModParamList.Add(module.Key);
                }
                // Reset module properties
                SelectedModuleParam = string.Empty;
                // Clearing the parameter runs its setter, which switches the row back to write
                // mode when the value changed; the address is zeroed here because UpdateAddress
                // skips an empty parameter.
                ParamAddress = 0;
            }
            // Covers a module cleared to empty or null: the rebuild above is skipped, so the
            // parameter and address are reset here, and the parameter setter's empty-module check
            // turns both flags off.
            if (string.IsNullOrEmpty(SelectedModule))
            {
                // Reset module properties
                SelectedModuleParam = string.Empty;
                ParamAddress = 0;
            }
        }
        # endregion
    }
}
