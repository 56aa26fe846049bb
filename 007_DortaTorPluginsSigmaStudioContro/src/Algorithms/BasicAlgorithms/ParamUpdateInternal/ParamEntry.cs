/*
 * Holds the selection state of one readback channel: the data memory it uses (DM0 or DM1), the
 * module and module parameter it points at, and that parameter's address. The choices come from
 * UpdatedParametersList, which maps module name to parameter name to parameter properties.
 * UpdateModuleListbyMemory fills ModuleList with the modules that have a parameter in the chosen
 * memory, and UpdateSelectedModParam fills ModParamList with the selected module's parameters in
 * that memory. Choosing a parameter copies its Address into ParamAddress, and each change is
 * raised through PropertyChanged so a listener can mirror the entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using DortaTor.TypeDefinitions;
using System.Windows.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.ObjectModel;
using DortaTor.TypeDefinitions.Parameters;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.ParamUpdateInternal
{
    //Backing object for serialization and deserialization
    public class ParamEntry : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Setters call this only after their state and dependent lists are updated, so a listener
        /// that reads the entry sees the new values.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The module and parameter lists start empty, while controlIndex and updatedParametersList
        /// are stored by reference, so the entry reads the same map the caller holds.
        /// </summary>
        public ParamEntry(ObservableCollection<string> controlIndex, Dictionary<string, Dictionary<string, IPATParameterProperties>> updatedParametersList)
        {
            _moduleList = new ObservableCollection<string>();
            _modParamList = new ObservableCollection<string>();
            _controlIndex = new ObservableCollection<string>();

            this.ControlIndex = controlIndex;
            this.UpdatedParametersList = updatedParametersList;
        }

        //when DM0 is checked , we need to check that the module has param 'Param@Module' is also in DM0
        //same with DM1
        // if there is a switch in DM mode , the 'selected module' param address should update.
        public bool IsDM0
        {
            get => _isDM0;
            // There is no change check here, so every assignment, even of the same value, rebuilds
            // ModuleList and clears ModParamList.
            set
            {
                _isDM0 = value;
                UpdateModuleListbyMemory();
                _notifyPropertyChange(nameof(IsDM0));
            }
        }

        public bool IsDM1
        {
            get => _isDM1;
            set
            {
                _isDM1 = value;
                UpdateModuleListbyMemory();
                _notifyPropertyChange(nameof(IsDM1));
            }
        }

        public uint ParamAddress
        {
            get => _paramAddress;
            set
            {
                if (_paramAddress != value)
                {
                    _paramAddress = value;
                    _notifyPropertyChange(nameof(ParamAddress));
                }
            }
        }

        /// <summary>
        /// Clears both lists, then adds each module once if any of its parameters is in the chosen
        /// memory: Memory 0 when IsDM0 is true, otherwise Memory 1. UpdatedParametersList must be
        /// non-null. For example, with IsDM0 true, module A has parameters in Memory 0 and 1 and B
        /// has only Memory 1, so ModuleList becomes just A.
        /// </summary>
        public void UpdateModuleListbyMemory()
        {

            ModuleList?.Clear();
            ModParamList?.Clear();

            foreach (string key in UpdatedParametersList.Keys)
            {
                foreach (string paramKey in UpdatedParametersList[key].Keys)
                {
                    if (IsDM0)
                    {
                        if ((UpdatedParametersList[key][paramKey].Memory == 0) && !ModuleList.Contains(key))
                        {
                            ModuleList.Add(key);
                        }
                    }
                    else
                    {
                        if ((UpdatedParametersList[key][paramKey].Memory == 1) && !ModuleList.Contains(key))
                        {
                            ModuleList.Add(key);
                        }
                    }
                }
            }

            // Only ModuleList is announced; ModParamList stays empty until UpdateSelectedModParam
            // refills it.
            _notifyPropertyChange(nameof(ModuleList));
        }


        string _selectedModule;
        public string SelectedModule
        {
            get => _selectedModule;
            set
            {
                if (_selectedModule != value)
                {
                    _selectedModule = value;
                    // The parameter list is rebuilt before the notification, so listeners see the
                    // list that matches the new module.
                    UpdateSelectedModParam();
                    _notifyPropertyChange(nameof(SelectedModule));
                }
            }
        }

        string _selectedModuleParam;
        public string SelectedModuleParam
        {
            get => _selectedModuleParam;
            set
            {
                if (_selectedModuleParam != value)
                {
                    _selectedModuleParam = value;
                    // The address lookup runs only when both names are non-empty and the map has
                    // entries, so resetting the parameter to empty leaves ParamAddress at its last
                    // value. A non-empty pair must exist in the map, or the indexer throws
                    // KeyNotFoundException.
                    if ((!string.IsNullOrEmpty(SelectedModule)) && (!string.IsNullOrEmpty(SelectedModuleParam)) && (UpdatedParametersList != null) && (UpdatedParametersList.Any()))
                    {
                        ParamAddress = (uint)(UpdatedParametersList[SelectedModule][SelectedModuleParam].Address);
                    }
                    _notifyPropertyChange(nameof(SelectedModuleParam));
                }
            }
        }

        /// <summary>
        /// Rebuilds ModParamList from the selected module's parameters in the chosen memory (0 when
        /// IsDM0 is true, else 1). It clears SelectedModuleParam if that parameter is no longer
        /// listed, as after a memory switch. With no module selected, the list is left as it is and
        /// the parameter is cleared.
        /// </summary>
        public void UpdateSelectedModParam()
        {
            if ((UpdatedParametersList != null) && (UpdatedParametersList.Any() && (!string.IsNullOrEmpty(SelectedModule))))
            {
                ModParamList?.Clear();
                foreach (string key in UpdatedParametersList[SelectedModule].Keys)
                {
                    if (IsDM0)
                    {
                        if (UpdatedParametersList[SelectedModule][key].Memory == 0)
                        {
                            ModParamList.Add(key);
                        }

                    }
                    else
                    {
                        if (UpdatedParametersList[SelectedModule][key].Memory == 1)
                        {
                            ModParamList.Add(key);
                        }
                    }
                }

                if (!ModParamList.Contains(SelectedModuleParam))
                {
                    SelectedModuleParam = string.Empty;
                }

            }

            if (string.IsNullOrEmpty(SelectedModule))
            {
                SelectedModuleParam = string.Empty;
            }

            _notifyPropertyChange(nameof(ModParamList));
        }

        Dictionary<string, Dictionary<string, IPATParameterProperties>> _updatedParametersList;

        public Dictionary<string, Dictionary<string, IPATParameterProperties>> UpdatedParametersList { get => _updatedParametersList; set => _updatedParametersList = value; }
        ObservableCollection<string> _moduleList;
        public ObservableCollection<string> ModuleList { get => _moduleList; set => _moduleList = value; }
        ObservableCollection<string> _modParamList;
        public ObservableCollection<string> ModParamList { get => _modParamList; set => _modParamList = value; }

        ObservableCollection<string> _controlIndex;
        public ObservableCollection<string> ControlIndex { get => _controlIndex; set => _controlIndex = value; }

        private bool _isDM0 = false;

        private bool _isDM1 = false;

        private uint _paramAddress;


    }

}
