/*
 * Holds one editable row for reading or writing a parameter chosen by module and parameter name,
 * raising PropertyChanged on its properties so a bound view stays in step. UpdatedParametersList
 * maps module name to parameter name to properties and must be assigned before selections have any
 * effect. Choosing a module rebuilds ModParamList from that map and clears the parameter choice.
 * Choosing a parameter copies its Address into ParamAddress and switches the row to write mode.
 * While a module is chosen, setting ReadEn sets WriteEn to the opposite value; with no module,
 * both stay false.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DortaTor.TypeDefinitions.Parameters;

namespace DortaTor.Plugins.Cores.Sigma300
{
    public class IPATEntry : INotifyPropertyChanged
    {
        private int _ipatAddress;
        private string _selectedModule;
        private bool _readEn;
        private string _selectedModuleParam;
        private string _selectedFormat;
        private double _paramValue;
        private bool _writeEn;
        private int _paramAddress;
        private bool _readClicked;
        private bool _writeClicked;
        private int _pageNumber;
        private PropertyChangedEventHandler _propertyChanged;
        private ObservableCollection<string> _moduleList;
        private ObservableCollection<string> _modParamList;
        /// <summary>
        /// Static, so all rows share the same two format choices.
        /// </summary>
        private static readonly ObservableCollection<string> _paramFormatList = new ObservableCollection<string> { "Hex", "Decimal"};
        /// <summary>
        /// Keyed first by module name, then by parameter name; FillModuleParamList and
        /// FillParamAddress read it, and it stays null until assigned.
        /// </summary>
        private Dictionary<string, Dictionary<string, IPATParameterProperties>> _updatedParametersList;

        public event PropertyChangedEventHandler PropertyChanged
        {
            // Subscribers are combined into a single delegate held in _propertyChanged, which
            // NotifyPropertyChange invokes.
            add {_propertyChanged = (PropertyChangedEventHandler) Delegate.Combine(_propertyChanged, value); }
            remove {_propertyChanged = (PropertyChangedEventHandler) Delegate.Remove(_propertyChanged, value); }
        }

        public void NotifyPropertyChange(string propertyName)
        {
            // With no subscribers the delegate is null and nothing is raised.
            _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public int IPATAddress
        {
            get { return _ipatAddress; }
            set
            {
                // Only a real change raises a notification; assigning the same value is silent.
                if (_ipatAddress != value)
                {
                    _ipatAddress = value;
                    NotifyPropertyChange("IPATAddress");
                }
            }
        }

        public int PageNo
        {
            get { return _pageNumber; }
            set
            {
                if (_pageNumber != value)
                {
                    _pageNumber = value;
                    NotifyPropertyChange("PageNo");
                }
            }
        }

        public string SelectedModule
        {
            get { return _selectedModule; }
            set
            {
                if (_selectedModule != value)
                {
                    _selectedModule = value;
                    // Runs after the field is set, so the list is rebuilt for the new module. It
                    // also resets SelectedModuleParam and ParamAddress before SelectedModule
                    // itself is announced.
                    FillModuleParamList();
                    NotifyPropertyChange("SelectedModule");
                }
            }
        }

        public string SelectedModuleParam
        {
            get { return _selectedModuleParam; }
            set
            {
                if (_selectedModuleParam != value)
                {
                    _selectedModuleParam = value;
                    // An empty parameter name from FillModuleParamList skips the lookup, so
                    // ParamAddress keeps the 0 set there.
                    FillParamAddress();
                    // WriteEn is set first, then ReadEn = false, which sets WriteEn to true again
                    // while a module is chosen, so the row always ends in write mode.
                    WriteEn = true;
                    ReadEn = false;
                    NotifyPropertyChange("SelectedModuleParam");
                }

                // Checked even when the value did not change, so both flags are forced off
                // whenever no module is selected.
                if (string.IsNullOrEmpty(_selectedModule))
                {
                    ReadEn = false;
                    WriteEn = false;
                }
            }
        }
        
        public int ParamAddress
        {
            get { return _paramAddress; }
            set
            {
                if (_paramAddress != value)
                {
                    _paramAddress = value;
                    NotifyPropertyChange("ParamValueString");
                }
            }
        }

        public string SelectedFormat
        {
            get { return _selectedFormat; }
            set
            {
                if (_selectedFormat != value)
                {
                    _selectedFormat = value;
                    NotifyPropertyChange("SelectedFormat");
                }
            }
        }

        public double ParamValue
        {
            get { return _paramValue; }
            set
            {
                if (_paramValue != value)
                {
                    _paramValue = value;
                    NotifyPropertyChange("ParamValue");
                }
            }
        }

        public bool ReadEn
        {
            get { return _readEn; }
            set
            {
                // Example: with module "A" chosen, ReadEn = true gives _readEn true and WriteEn
                // false; with no module, _readEn stays false whatever is assigned.
                if (!string.IsNullOrEmpty(_selectedModule))
                {
                    _readEn = value;
                    WriteEn = !_readEn;
                }
                else
                {
                    _readEn = false;
                }

                // Raised on every assignment, even when the value is unchanged, and WriteEn raises
                // its own event through the mirrored assignment.
                NotifyPropertyChange("ReadEn");
            }
        }

        public bool WriteEn
        {
            get { return _writeEn; }
            set
            {
                // With no module selected, write mode cannot be turned on.
                if (!string.IsNullOrEmpty(_selectedModule))
                {
                    _writeEn = value;
                }
                else
                {
                    _writeEn = false;
                }
                NotifyPropertyChange("WriteEn");
            }
        }

        public bool ReadClicked
        {
            get { return _readClicked; }
            set
            {
                if (_readClicked != value)
                {
                    _readClicked = value;
                    NotifyPropertyChange("ReadClicked");
                }
            }
        }

        public bool WriteClicked
        {
            get { return _writeClicked; }
            set
            {
                if (_writeClicked != value)
                {
                    _writeClicked = value;
                    NotifyPropertyChange("WriteClicked");
                }
            }
        }

        public ObservableCollection<string> ModuleList
        {
            get { return _moduleList; }
            set { _moduleList = value; }
        }

        public ObservableCollection<string> ModParamList
        {
            get { return _modParamList; }
            private set { _modParamList = value; }
        }

        public static ObservableCollection<string> ParamFormatList => _paramFormatList;

        public Dictionary<string, Dictionary<string, IPATParameterProperties>> UpdatedParametersList
        {
            get { return _updatedParametersList;}
            set { _updatedParametersList = value; }
        }

        public IPATEntry()
        {
            // Both lists start empty; ModParamList is only replaced through its private setter.
            _moduleList = new ObservableCollection<string>();
            _modParamList = new ObservableCollection<string>();
        }

        /// <summary>
        /// Looks up the address of the selected parameter within the selected module. Both names
        /// must be keys in the map, or the Dictionary indexer throws KeyNotFoundException.
        /// </summary>
        void FillParamAddress()
        {
            if (_updatedParametersList != null && _updatedParametersList.Count != 0 && !string.IsNullOrEmpty(SelectedModule) && !string.IsNullOrEmpty(SelectedModuleParam))
            {
                ParamAddress = _updatedParametersList[SelectedModule][SelectedModuleParam].Address;
            }
        }

        /// <summary>
        /// Rebuilds the parameter choices for the current module and resets the parameter selection
        /// and address. If the map is null or empty and a module is chosen, nothing changes.
        /// </summary>
        void FillModuleParamList()
        {
            if (_updatedParametersList != null && _updatedParametersList.Count != 0)
            {
                if (!string.IsNullOrEmpty(SelectedModule))
                {
                    if (ModParamList != null && ModParamList.Count != 0)
                    {
                        ModParamList.Clear();
                    }
                    // A leading empty entry gives the view a "no parameter" choice that matches
                    // the SelectedModuleParam reset below.
                    ModParamList.Add(string.Empty);

                    foreach (var item in _updatedParametersList[SelectedModule])
                    {
                        ModParamList.Add(item.Key);
                    }
                    // If the previous parameter name was not empty, this goes through the
                    // SelectedModuleParam setter, which turns on write mode.
                    SelectedModuleParam = string.Empty;
                    ParamAddress = 0;
                }
            }
            // Clearing the module also clears the parameter and address. Through the setters, this
            // leaves ReadEn and WriteEn false.
            if (string.IsNullOrEmpty(SelectedModule))
            {
                SelectedModuleParam = string.Empty;
                ParamAddress = 0;
            }
        }
    }
}
