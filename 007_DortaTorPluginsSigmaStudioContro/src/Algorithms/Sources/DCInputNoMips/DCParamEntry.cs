/*
 * Holds one parameter selection made through cascading lists: a memory choice, then a module, then
 * one of that module's parameters, which yields ParamAddress. The source is UpdatedParametersList,
 * keyed by module name and then parameter name, whose entries carry a Memory number and an
 * Address. Changing a memory flag rebuilds ModuleList, and changing SelectedModule rebuilds
 * ModParamList. Picking a parameter looks up its address. Each step raises PropertyChanged so
 * bound lists refresh. Both lists show only memory 0 entries when IsDM0 is set, and only memory 1
 * entries otherwise.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;


namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.DCInputNoMips
{

    public class DCParamEntry : INotifyPropertyChanged
    {
        private string _selectedModule;
        private string _selectedModuleParam;
        private bool _isDM0;
        private bool _isDM1;
        private uint _paramAddress;

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// To Notify Property's Value Changed
        /// </summary>
        /// <param name="propertyName"></param>
        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The dictionary is held by reference, so changes made to it later show up the next time a
        /// list is rebuilt.
        /// </summary>
        public DCParamEntry(ObservableCollection<string> controlIndex, Dictionary<string, Dictionary<string, IPATParameterProperties>> updatedParametersList)
        {
            this.ControlIndex = controlIndex;
            this.UpdatedParametersList = updatedParametersList;
        }

        public bool IsDM0
        {
            get { return _isDM0; }
            set
            {
                _isDM0 = value;
                // ModuleList is rebuilt on every set, even when the value is unchanged, and before
                // IsDM0 is notified.
                UpdateModuleListbyMemory();
                _notifyPropertyChange("IsDM0");
            }
        }

        public bool IsDM1
        {
            get { return _isDM1; }
            set
            {
                // IsDM1 does not decide the filter, because UpdateModuleListbyMemory tests only
                // _isDM0; with both flags false, memory 1 entries are listed.
                _isDM1 = value;
                UpdateModuleListbyMemory();
                _notifyPropertyChange("IsDM1");
            }
        }

        public uint ParamAddress
        {
            get { return _paramAddress; }
            set
            {
                // Notifies only on an actual change.
                if (_paramAddress != value)
                {
                    _paramAddress = value;
                    _notifyPropertyChange("ParamAddress");
                }
            }
        }

        #region CASCADING COMBOBOX PROPERTIES

        /// <summary>
        /// Rebuilds ModuleList with every module that has at least one parameter in the chosen
        /// memory. The Contains check adds a module only once; for example, a module with three
        /// memory 0 parameters appears once when IsDM0 is true.
        /// </summary>
        public void UpdateModuleListbyMemory()
        {
            if (this.ModuleList != null)
            {
                this.ModuleList.Clear();
            }
            if(this.ModParamList != null)
            {
                // ModParamList is emptied but not refilled here; only UpdateSelectedModParam fills
                // it again.
                this.ModParamList.Clear();
            }
            // UpdatedParametersList must be set before either memory flag changes, since it is
            // enumerated without a null check.
            foreach (var module in UpdatedParametersList)
            {
                foreach (var param in UpdatedParametersList[module.Key])
                {
                    if (_isDM0)
                    {
                        if (param.Value.Memory == 0 && !ModuleList.Contains(module.Key))
                        {
                            this.ModuleList.Add(module.Key);
                        }
                    }
                    else
                    {
                        if (param.Value.Memory == 1 && !ModuleList.Contains(module.Key))
                        {
                            this.ModuleList.Add(module.Key);
                        }
                    }
                }
            }
            _notifyPropertyChange("ModuleList");
        }

        public string SelectedModule
        {
            get { return _selectedModule; }
            set
            {
                // The parameter list is rebuilt only when the module name actually changes.
                if (_selectedModule != value)
                {
                    _selectedModule = value;
                    UpdateSelectedModParam();
                    _notifyPropertyChange("SelectedModule");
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
                    // The address is looked up only when module, parameter and dictionary are all
                    // present; a name missing from the dictionary would throw
                    // KeyNotFoundException.
                    if (!String.IsNullOrEmpty(this.SelectedModule) && !String.IsNullOrEmpty(this.SelectedModuleParam) && this.UpdatedParametersList != null )
                        if (UpdatedParametersList.Any())
                            this.ParamAddress = (uint)(this.UpdatedParametersList[this.SelectedModule][this.SelectedModuleParam].Address);
                    _notifyPropertyChange("SelectedModuleParam");
                }
            }
        }
        
        /// <summary>
        /// Refills ModParamList with the selected module's parameters in the current memory. It
        /// keeps SelectedModuleParam and refreshes ParamAddress only if that name is still listed.
        /// For example, if the newly selected module has no parameter of that name in this memory,
        /// the selection becomes empty.
        /// </summary>
        public void UpdateSelectedModParam()
        {
            if (UpdatedParametersList != null && UpdatedParametersList.Count != 0 && !String.IsNullOrEmpty(SelectedModule))
            {
                if (this.ModParamList != null && ModParamList.Count != 0)
                {
                    this.ModParamList.Clear();
                }
                foreach (var parm in UpdatedParametersList[SelectedModule])
                {
                    if (_isDM0)
                    {
                        if (parm.Value.Memory == 0)
                        {
                            this.ModParamList.Add(parm.Key);
                        }
                    }
                    else
                    {
                        if (parm.Value.Memory == 1)
                        {
                            this.ModParamList.Add(parm.Key);
                        }
                    }
                }
                // To reset selected module param when switching between DM0 and DM1
                if (!this.ModParamList.Contains(SelectedModuleParam))
                {
                    // Goes through the setter, which skips the lookup for an empty name, so
                    // ParamAddress keeps its previous value.
                    SelectedModuleParam = string.Empty;
                }
                else
                {
                    this.ParamAddress = (uint)(this.UpdatedParametersList[this.SelectedModule][this.SelectedModuleParam].Address);
                }
            }

            // With no module chosen, the parameter selection is cleared as well, whether or not
            // the dictionary has entries.
            if (String.IsNullOrEmpty(SelectedModule))
            {
                SelectedModuleParam = string.Empty;
            }
            this._notifyPropertyChange("ModParamList");
        }

        #endregion

        #region Public Properties

        
        //Memory selection controls/elems
        public Dictionary<string, Dictionary<string, IPATParameterProperties>> UpdatedParametersList { get; set; }
        /// <summary>
        /// Module names for the current memory choice, filled by UpdateModuleListbyMemory.
        /// </summary>
        public ObservableCollection<string> ModuleList { get; set; } = new ObservableCollection<string>();
        /// <summary>
        /// Parameter names of SelectedModule for the current memory choice.
        /// </summary>
        public ObservableCollection<string> ModParamList { get; set; } = new ObservableCollection<string>();
        public ObservableCollection<string> ControlIndex { get; set; } = new ObservableCollection<string>();
        #endregion

    }

}
