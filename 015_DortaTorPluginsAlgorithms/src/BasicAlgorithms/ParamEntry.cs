using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using System.Collections.ObjectModel;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    /// <summary>
    /// Represents the parameter properties for a parameter present in SigmaStudio Module.
    /// </summary>
    public class ParamEntry : INotifyPropertyChanged 
    {
        private bool isDM0;
        private bool isDM1;
        private string selectedModule;
        private string selectModParam;
        private uint paramAddress;
        private readonly Dictionary<string, Dictionary<string, IPATParameterProperties>> updatedParametersList;
        private readonly ObservableCollection<string> moduleList = new ObservableCollection<string>();
        private readonly ObservableCollection<string> modParamList = new ObservableCollection<string>();
        private readonly ObservableCollection<string> controlIndex = new ObservableCollection<string>();
        /// <summary>
        /// Event that gets fired when property change
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler runs on the calling thread. With no subscribers, nothing happens.
        /// </summary>
        private void TriggerPropertyChanged(string memberName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(memberName));
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ParamEntry"/> class.
        /// </summary>
        /// <param name="controlIndex">Holds the Label of all Controls.</param>
        /// <param name="updatedParametersList">Holds the Module List to Bind to the Drop down control. </param>
        public ParamEntry(ObservableCollection<string> controlIndex, Dictionary<string, Dictionary<string, IPATParameterProperties>> updatedParametersList)
        {
            // The collection passed in is kept as given, so the caller's changes show through
            // ControlIndex. If null is passed, ControlIndex returns null.
            this.controlIndex = controlIndex;
            // Kept as given. UpdateModuleListbyMemory iterates it without a null check, so a null
            // dictionary throws there. The other methods check for null.
            this.updatedParametersList = updatedParametersList;
        }

        /// <summary>
        /// Gets or sets Bool to indicate if the DM0 Button is enabled.
        /// </summary>
        public bool IsDM0
        {
            get
            {
                return this.isDM0;
            }

            set
            {
                this.isDM0 = value;
                // The list is rebuilt before the change is reported, so the screen reads the new
                // bank's modules when it handles IsDM0.
                this.UpdateModuleListbyMemory();
                this.TriggerPropertyChanged("IsDM0");
            }
        }

        /// <summary>
        /// Gets or sets Bool to indicate if the DM1 Button is enabled.
        /// </summary>
        public bool IsDM1
        {
            get
            {
                return this.isDM1;
            }

            set
            {
                this.isDM1 = value;
                this.UpdateModuleListbyMemory();
                this.TriggerPropertyChanged("IsDM1");
            }
        }

        /// <summary>
        /// Gets or sets Address of Parameter Node Selected from Drop Down Control.
        /// </summary>
        public uint ParamAddress
        {
            get
            {
                return this.paramAddress;
            }

            set
            {
                // The event is raised only on a real change, so picking a parameter at the same
                // address does not notify the screen again.
                if (this.paramAddress != value)
                {
                    this.paramAddress = value;
                    this.TriggerPropertyChanged("ParamAddress");
                }
            }
        }

        /// <summary>
        /// Updates the <see cref="moduleList"/> based on the <see cref="IsDM0"/> value.
        /// </summary>
        public void UpdateModuleListbyMemory()
        {
            if (this.moduleList != null)
            {
                this.moduleList.Clear();
            }

            if (this.modParamList != null)
            {
                this.modParamList.Clear();
            }

            // Rebuilds both lists from scratch, so the old parameter choices are dropped. A module
            // is listed once, even if several of its parameters sit in the chosen bank. For
            // example, a module with three bank 0 parameters adds one entry.
            foreach (KeyValuePair<string, Dictionary<string, IPATParameterProperties>> item in this.UpdatedParametersList)
            {
                foreach (KeyValuePair<string, IPATParameterProperties> item1 in this.updatedParametersList[item.Key])
                {
                    // Only isDM0 picks the bank. When it is false, bank 1 is shown, whatever isDM1
                    // holds, so clearing both flags still lists the bank 1 modules.
                    if (this.isDM0)
                    {
                        if (item1.Value.Memory == 0 && !this.moduleList.Contains(item.Key))
                        {
                            this.moduleList.Add(item.Key);
                        }
                    }
                    else
                    {
                        if (item1.Value.Memory == 1 && !this.moduleList.Contains(item.Key))
                        {
                            this.moduleList.Add(item.Key);
                        }
                    }
                }
            }

            // This event name matches the UpdatedParametersList property, not ModuleList. Bindings
            // rely on the ObservableCollection change events to see the new entries.
            this.TriggerPropertyChanged("UpdatedParametersList");
        }

        /// <summary>
        /// Tracks Setting of Module Name to the View (UI).
        /// </summary>
        public string SelectedModule
        {
            get
            {
                return this.selectedModule;
            }

            set
            {
                // The parameter list is refreshed before SelectedModule is reported, so the screen
                // sees the new module's parameters and any cleared parameter choice first.
                if (this.selectedModule != value)
                {
                    this.selectedModule = value;
                    this.UpdateSelectedModParam();
                    this.TriggerPropertyChanged("SelectedModule");
                }
            }
        }

        /// <summary>
        /// Tracks Setting of Parameter Name to the View (UI). 
        /// </summary>
        public string SelectedModuleParam
        {
            get
            {
                return this.selectModParam;
            }

            set
            {
                if (this.selectModParam != value)
                {
                    this.selectModParam = value;
                    if (!string.IsNullOrEmpty(this.SelectedModule) && !string.IsNullOrEmpty(this.SelectedModuleParam)
                        && this.UpdatedParametersList != null && this.UpdatedParametersList.Any())
                    {
                        // Runs only when both names are set and the dictionary has entries. The
                        // lookup throws if the module or parameter name is not a key in the
                        // dictionary. The cast to uint wraps a negative Address rather than
                        // rejecting it.
                        this.ParamAddress = (uint)this.UpdatedParametersList[this.SelectedModule][this.SelectedModuleParam].Address;
                    }

                    this.TriggerPropertyChanged("SelectedModuleParam");
                }
            }
        }

        /// <summary>
        /// Updates the <see cref="modParamList"/> of the Selected Module based on Properties in <see cref="updatedParametersList"/>.
        /// </summary>
        public void UpdateSelectedModParam()
        {
            if (this.UpdatedParametersList != null && this.UpdatedParametersList.Count != 0)
            {
                if (!string.IsNullOrEmpty(this.SelectedModule))
                {
                    if (this.modParamList != null && this.modParamList.Count != 0)
                    {
                        this.modParamList.Clear();
                    }

                    // Throws if SelectedModule is not a key in the dictionary. The lists built by
                    // UpdateModuleListbyMemory only contain keys, so a module picked from
                    // ModuleList is always found.
                    foreach (KeyValuePair<string, IPATParameterProperties> item in this.UpdatedParametersList[this.SelectedModule])
                    {
                        if (this.isDM0 == true)
                        {
                            if (item.Value.Memory == 0)
                            {
                                this.modParamList.Add(item.Key);
                            }
                        }
                        else
                        {
                            if (item.Value.Memory == 1)
                            {
                                this.modParamList.Add(item.Key);
                            }
                        }
                    }

                    // A parameter chosen under another module or bank is cleared. Its setter then
                    // skips the address lookup, because the name is empty, so ParamAddress keeps
                    // its last value.
                    if (!this.modParamList.Contains(this.SelectedModuleParam))
                    {
                        this.SelectedModuleParam = string.Empty;
                    }
                    else
                    {
                        this.ParamAddress = (uint)this.UpdatedParametersList[this.SelectedModule][this.SelectedModuleParam].Address;
                    }
                }
            }

            // With no module chosen there is no list to pick from, so the parameter choice is
            // emptied even when the dictionary is null or empty.
            if (string.IsNullOrEmpty(this.SelectedModule))
            {
                this.SelectedModuleParam = string.Empty;
            }

            // No property has this name, so bindings that listen for a property name ignore this
            // event.
            this.TriggerPropertyChanged("UpdateSelectedModParam");
        }

        /// <summary>
        /// Tracks Setting of the Parameter List to bind to UI. 
        /// </summary>
        public Dictionary<string, Dictionary<string, IPATParameterProperties>> UpdatedParametersList
        {
            get
            {
                return this.updatedParametersList;
            }
        }

        /// <summary>
        /// List of <see cref="moduleList"/> Supported by the Algorithm.
        /// </summary>
        public ObservableCollection<string> ModuleList
        {
            get
            {
                return this.moduleList;
            }
        }

        /// <summary>
        /// List of <see cref="modParamList"/> Supported by the Algorithm.
        /// </summary>
        public ObservableCollection<string> ModParamList
        {
            get
            {
                return this.modParamList;
            }
        }

        /// <summary>
        /// List of <see cref="controlIndex"/> Supported by the Algorithm.
        /// </summary>
        public ObservableCollection<string> ControlIndex
        {
            get
            {
                return this.controlIndex;
            }
        }
    }
}
