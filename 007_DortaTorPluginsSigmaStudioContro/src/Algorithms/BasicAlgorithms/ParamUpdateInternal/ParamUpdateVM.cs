/*
 * Backs the readback editor. It keeps one ParamEntry per channel in ParamUpdateDictionary and
 * mirrors the selected channel's entry into its own bindable properties. NumChannels resizes the
 * channel labels and entries and serializes the entries into SerializedParamDictionary. New
 * schematic text or a new DataRAMStartAddr re-parses the module and parameter map and pushes it to
 * each entry, and loading restores the entries through
 * ConfigureUIPropertiesFromPluginPropertiesOnLoad. _IsSchematicLoaded sets the direction of data
 * flow: while it is false the VM is copying from an entry, and while it is true the UI setters
 * write back to the selected entry.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Parameters;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.ParamUpdateInternal
{
    public class ParamUpdateVM : INotifyPropertyChanged
    {
        #region PROPERTIES

        string _serializedSchematic;
        /// <summary>
        /// Only SerialzeHelper uses these settings: Objects type-name handling writes each object's
        /// type into the JSON, and the output is indented.
        /// </summary>
        readonly JsonSerializerSettings _settings;

        //serialized by UI properties
        
        public string SerializedSchematic { get => _serializedSchematic; set
            {
                // The map is re-parsed only when the text actually changes.
                if (value != _serializedSchematic)
                {
                    _serializedSchematic = value;
                    //if schematic is changed we need to find out the new param address of the selected module param
                    DeserializeHelper();
                    _notifyPropertyChange(nameof(SerializedSchematic));
                }
            }
        }

        int _dataRAMStartAddr;

        public int DataRAMStartAddr
        {
            get => _dataRAMStartAddr;
            set
            {
                if (value != _dataRAMStartAddr)
                {
                    _dataRAMStartAddr = value;
                    // A changed start address re-runs DeserializeHelper on the current schematic
                    // text, which refreshes each entry's lists and address.
                    DeserializeHelper();
                    _notifyPropertyChange(nameof(DataRAMStartAddr));
                }
            }
        }

        string _serializedParamDictionary;
        public string SerializedParamDictionary { get => _serializedParamDictionary; 
            set {
                // There is no change check, so every assignment notifies, including the one
                // SerialzeHelper makes after each channel count change.
                _serializedParamDictionary = value;
                _notifyPropertyChange(nameof(SerializedParamDictionary));
            } }

        /// <summary>
        /// List of Help entries/strings to display for each section of UI
        /// </summary>
        public ObservableCollection<string> HelpEntries
        {
            // Each read builds a new collection that always holds these four strings in this
            // order.
            get{ return new ObservableCollection<string> { ControlLabels.ParamLoaderHelpStrings.OpCount, ControlLabels.ParamLoaderHelpStrings.ChannelOffset, ControlLabels.ParamLoaderHelpStrings.DMState, ControlLabels.ParamLoaderHelpStrings.ModuleandParamNames}; }
        }

        Dictionary<string, Dictionary<string, IPATParameterProperties>> _updatedParametersList;

        /// <summary>
        /// DeserializeHelper hands this same instance to every entry, so all channels choose from
        /// one parsed schematic.
        /// </summary>
        public Dictionary<string, Dictionary<string, IPATParameterProperties>> UpdatedParametersList { get => _updatedParametersList; set => _updatedParametersList = value; }
        ObservableCollection<string> _moduleList;
        /// <summary>
        /// These are copies of the selected entry's lists; UpdateUIContolLinkedProperties refills
        /// them in place, so bindings keep the same collection instance.
        /// </summary>
        public ObservableCollection<string> ModuleList { get => _moduleList; set => _moduleList = value; }
        ObservableCollection<string> _modParamList;
        public ObservableCollection<string> ModParamList { get => _modParamList; private set => _modParamList = value; }

        ObservableCollection<string> _controlIndex;
        /// <summary>
        /// These are the channel labels shown in the UI, and each new ParamEntry receives this same
        /// collection.
        /// </summary>
        public ObservableCollection<string> ControlIndex { get => _controlIndex; private set => _controlIndex = value; }
        
        Dictionary<string, ParamEntry> _paramUpdateDictionary;
        /// <summary>
        /// Keys are the same labels as in ControlIndex: Readbackstring followed by a 1-based
        /// channel number.
        /// </summary>
        public Dictionary<string, ParamEntry> ParamUpdateDictionary { get => _paramUpdateDictionary; set => _paramUpdateDictionary = value; }

        //writeback to the param entries is enabled only outside of UI refresh
        private bool _IsSchematicLoaded;

        //DM0 selection for the UI
        private bool _isDM0 ;
        public bool IsDM0 { get => _isDM0;
            set
            {
                // The change check ends the mutual updates. Switching IsDM0 from false to true
                // sets IsDM1 to false, whose setter assigns IsDM0 true again; that value is now
                // equal, so the setter returns.
                if (_isDM0 != value)
                {
                    _isDM0 = value;
                    IsDM1 = !value;
                    //writeback to source if not default param
                    if ( (_IsSchematicLoaded) && (ParamUpdateDictionary != null) && (!string.IsNullOrEmpty(SelectedControlIndex)) )
                    {
                        ParamUpdateDictionary[SelectedControlIndex].IsDM0 = value;
                    }
                    _notifyPropertyChange(nameof(IsDM0));
                }
            } }

        //Number of channels of l/p that will have an input
        private int _numChannels;
        public int NumChannels { get => _numChannels; 
            set
            {
                if (_numChannels != value)
                {
                    _numChannels = value;
                    
                    // The channel labels and entries are resized, and the result serialized,
                    // before the notification goes out.
                    AddRemoveUpdatedParam();
                    _notifyPropertyChange(nameof(NumChannels));
                }
            } }

        //data bound selected module, only choices are those that are valid(based on DM selection)
        string _selectedModule;
        public string  SelectedModule { get => _selectedModule; 
            set
            {
                if (_selectedModule != value)
                {
                    _selectedModule = value;
                    if (_IsSchematicLoaded)
                    {
                        // This writes back without checking SelectedControlIndex, so a channel
                        // must be selected whenever _IsSchematicLoaded is true.
                        ParamUpdateDictionary[SelectedControlIndex].SelectedModule = value;
                    }
                    // Any module change clears the parameter choice, and while loaded this also
                    // writes an empty parameter to the entry.
                    SelectedModuleParam = string.Empty;
                    _notifyPropertyChange(nameof(SelectedModule));
                }
            } }
        //data bound selected module param, only params that are valid and in the selected module category are chosen
        string _selectedModuleParam;
        public string SelectedModuleParam { get => _selectedModuleParam;
            set
            {
                if (_selectedModuleParam != value)
                {
                    _selectedModuleParam = value;
                    if (_IsSchematicLoaded)
                    {
                        ParamUpdateDictionary[SelectedControlIndex].SelectedModuleParam = value;
                    }
                    _notifyPropertyChange(nameof(SelectedModuleParam));
                }
            } }

        //DM1 selection for the UI
        private bool _isDM1;
        public bool IsDM1 { get => _isDM1; 
            set
            {
                if (_isDM1 != value)
                {
                    _isDM1 = value;
                    IsDM0 = !value;
                    if ((_IsSchematicLoaded) && (ParamUpdateDictionary != null) && (!string.IsNullOrEmpty(SelectedControlIndex)))
                    {
                        ParamUpdateDictionary[SelectedControlIndex].IsDM1 = value;
                    }
                    _notifyPropertyChange(nameof(IsDM1));
                }
            } }

        //Backing var for Selected Control for ParamUpdate properties
        string _selectedControlIndex ;
        //Selected Control for ParamUpdate properties
        public string SelectedControlIndex { get => _selectedControlIndex; set
            {
                // Null or empty values are ignored, so this setter cannot clear the selection. A
                // newly chosen channel copies its entry into the UI properties before the change
                // is announced.
                if ((_selectedControlIndex != value)&&(!string.IsNullOrEmpty(value)))
                {
                    _selectedControlIndex = value;
                    UpdateUIContolLinkedProperties(SelectedControlIndex);

                    _notifyPropertyChange(nameof(SelectedControlIndex));
                }
            } }

        #endregion PROPERTIES

        /// <summary>
        /// _IsSchematicLoaded stays false here, so no setter writes back to an entry until the
        /// first successful UpdateUIContolLinkedProperties.
        /// </summary>
        public ParamUpdateVM()
        {
            //setup serializer settings
            _settings = new JsonSerializerSettings() { TypeNameHandling = TypeNameHandling.Objects, Formatting = Newtonsoft.Json.Formatting.Indented };
            _selectedControlIndex = string.Empty;
            ParamUpdateDictionary = new Dictionary<string, ParamEntry>();
            ModuleList = new ObservableCollection<string>();
            ModParamList = new ObservableCollection<string>();
            ControlIndex = new ObservableCollection<string>();
        }

        /// <summary>
        /// Handler for when user changes Number of Channels
        /// </summary>
        public void AddRemoveUpdatedParam()
        {
            // ControlIndex is resized first by appending or removing at its end, and then the
            // dictionary is resized by its own count. For example, going from 2 to 4 channels
            // appends labels 3 and 4 and creates two entries; going from 4 back to 1 removes the
            // last three labels and the keys for 4, 3 and 2, in that order.
            int controlsInUI = ControlIndex.Count();

            for (; controlsInUI < NumChannels; controlsInUI++) { ControlIndex.Add(ControlLabels.Readbackstring + (controlsInUI + 1).ToString());  }
            for (; controlsInUI > NumChannels; controlsInUI--) { ControlIndex.RemoveAt(controlsInUI - 1);  }

            controlsInUI = ParamUpdateDictionary.Count();

            for (; controlsInUI < NumChannels; controlsInUI++)
            {
                // Existing keys are skipped, so entries restored from JSON are not overwritten. A
                // new entry gets the current parsed map, which is null until a schematic has been
                // parsed.
                if (!ParamUpdateDictionary.ContainsKey(ControlLabels.Readbackstring + (controlsInUI + 1).ToString()))
                {
                    ParamEntry tempEntry = new ParamEntry(ControlIndex, UpdatedParametersList);
                    ParamUpdateDictionary.Add(ControlLabels.Readbackstring + (controlsInUI + 1).ToString(), tempEntry);

                    // Any change in an entry refreshes the UI from whichever channel is selected,
                    // which is not necessarily this one.
                    tempEntry.PropertyChanged += callUpdateListbySelectedControlIndex;

                }
            }
            for (; controlsInUI > NumChannels; controlsInUI--)
            {
                if (ParamUpdateDictionary.ContainsKey(ControlLabels.Readbackstring + (controlsInUI).ToString()))
                {
                    ParamUpdateDictionary.Remove(ControlLabels.Readbackstring + (controlsInUI).ToString());
                }
            }

            // With a single label, the only dictionary key is selected.
            if(ControlIndex.Count() == 1)
            {
                SelectedControlIndex = ParamUpdateDictionary.Keys.SingleOrDefault();
            }
            // A selected channel that was just removed gives way to the last channel left, so the
            // setters never look up a removed entry.
            else if (!string.IsNullOrEmpty(SelectedControlIndex) && !ParamUpdateDictionary.ContainsKey(SelectedControlIndex))
            {
                SelectedControlIndex = ControlIndex.LastOrDefault();
            }

            // The entries are serialized on every call, even when the count did not change.
            SerialzeHelper();
        }

        /// <summary>
        /// Serializer helper
        /// </summary>
        public  void SerialzeHelper()
        {
            try
            {
                // A failure is swallowed, and SerializedParamDictionary keeps its previous text.
                SerializedParamDictionary = JsonConvert.SerializeObject(ParamUpdateDictionary, _settings);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Deserializer helper
        /// </summary>
        public void DeserializeHelper()
        {
            try
            {
                // Parses the schematic text into a map of module name to parameter name to
                // properties. Any exception here or below, such as from null or malformed text, is
                // swallowed by the catch, and the remaining entries are not processed.
                UpdatedParametersList = JsonConvert.DeserializeObject<Dictionary<string, Dictionary<string, IPATParameterProperties>>>(_serializedSchematic);
                if ((UpdatedParametersList.Count != 0)&& (ParamUpdateDictionary!=null) && (ParamUpdateDictionary.Any()))
                {
                    foreach(var v in ParamUpdateDictionary)
                    {
                        // Every entry gets the new map, but its lists are rebuilt below only when
                        // it has a module selected.
                        v.Value.UpdatedParametersList = UpdatedParametersList; 
                        //MUST update the selected module and its param in the new version of param dictioanry to keep this knowledge from last schematic
                        if (!string.IsNullOrEmpty(v.Value.SelectedModule))
                        {
                            if (UpdatedParametersList.ContainsKey(v.Value.SelectedModule))
                            {
                                // The module list is rebuilt first because doing so clears
                                // ModParamList. The parameter list is then refilled, which may
                                // clear SelectedModuleParam if that parameter is not in the chosen
                                // memory.
                                v.Value.UpdateModuleListbyMemory();
                                v.Value.UpdateSelectedModParam();
                                // The address is re-read so that a parameter at a new location in
                                // this schematic gets its current address.
                                if (UpdatedParametersList[v.Value.SelectedModule][v.Value.SelectedModuleParam].Address != v.Value.ParamAddress)
                                {
                                    v.Value.ParamAddress = (uint)(UpdatedParametersList[v.Value.SelectedModule][v.Value.SelectedModuleParam].Address);
                                }
                                // Copies this entry into the VM's bound properties.
                                UpdateUIContolLinkedProperties(v.Key);
                            }
                            else
                            {
                                // A module missing from the new schematic resets the entry to DM0
                                // with no module or parameter selected and address 0. Setting
                                // IsDM0 refills ModuleList with the DM0 modules of the new map.
                                v.Value.ModParamList.Clear();
                                v.Value.ModuleList.Clear();
                                v.Value.IsDM0 = true;
                                v.Value.SelectedModule = string.Empty;
                                v.Value.SelectedModuleParam = string.Empty;
                                v.Value.ParamAddress = 0;
                            }
                        }

                    }
                }
                
            }
            catch
            {
            };
        }

        /// <summary>
        /// Deserializer helper
        /// </summary>
        public void DeserializeParamDictioary()
        {
            try
            {
                // The existing dictionary instance is cleared and refilled, not replaced, so any
                // reference to ParamUpdateDictionary sees the restored entries.
                Dictionary<string, ParamEntry> deserialized = JsonConvert.DeserializeObject<Dictionary<string, ParamEntry>>(_serializedParamDictionary);
                if (deserialized != null)
                {
                    //clear existing if any
                    if ((ParamUpdateDictionary != null) & (ParamUpdateDictionary.Any()))
                    {
                        ParamUpdateDictionary.Clear();
                    }

                    foreach (var item in deserialized)
                    {
                        //Below command not executed if added already to existing dictionary so, added clear statement before
                        ParamUpdateDictionary.Add(item.Key, item.Value);
                        // Restored entries are subscribed here because event handlers are not part
                        // of the JSON.
                        ParamUpdateDictionary[item.Key].PropertyChanged += callUpdateListbySelectedControlIndex;
                    }
                   
                    // Refreshes the UI from the selected channel, or from channel 1's key when
                    // SelectedControlIndex is null.
                    if (SelectedControlIndex == null)
                    {
                        UpdateUIContolLinkedProperties(ControlLabels.Readbackstring + 1.ToString());
                    }
                    else
                    {
                        UpdateUIContolLinkedProperties(SelectedControlIndex);
                    }
                }
             }
            catch
            {
            };
        }

        /// <summary>
        /// private method for callback when param entry changes, refreshes the properties of the selected control index.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void callUpdateListbySelectedControlIndex(object sender, PropertyChangedEventArgs e)
        {
            // The handler ignores which entry or property changed and re-copies the selected
            // channel.
            UpdateUIContolLinkedProperties(SelectedControlIndex);
        }

        /// <summary>
        /// API for updating UI with entries in the param entry dictionary
        /// </summary>
        /// <param name="name"></param>
        private void  UpdateUIContolLinkedProperties(string name)
        {
            // Nothing happens for an empty name or for a name that is not a key in the dictionary.
            if ((ParamUpdateDictionary != null) && (ParamUpdateDictionary.Any() && (ParamUpdateDictionary.ContainsKey(name)) && (!string.IsNullOrEmpty(name))))
            {
                // Clearing the flag keeps the setters below from writing the values straight back
                // into the entry being read.
                _IsSchematicLoaded = false;
                 IsDM0 = ParamUpdateDictionary[name].IsDM0;
    
                // The lists are refilled in place, so bindings keep their collection instances.
                ModuleList.Clear();
                ModParamList.Clear();
    
                foreach (string mod in ParamUpdateDictionary[name].ModuleList)
                {
                    ModuleList.Add(mod);
                }
                foreach (string modParam in ParamUpdateDictionary[name].ModParamList)
                {
                    ModParamList.Add(modParam);
                }
    
                // The module must be set before the parameter, because the SelectedModule setter
                // clears SelectedModuleParam and the reverse order would lose the stored
                // parameter.
                SelectedModule = ParamUpdateDictionary[name].SelectedModule;
                SelectedModuleParam = ParamUpdateDictionary[name].SelectedModuleParam;
                // Write-back resumes only after a complete copy; when the name is not found, the
                // flag keeps its previous value.
                _IsSchematicLoaded = true;
            }

        }

        /// <summary>
        /// call back when designer changes a selected param, during load and runtime
        /// updates the backed property, so serializing and deserializing can occur
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string name, object value)
        {
            // Looks up a public property of this class by its exact name; an unknown name is
            // ignored.
            PropertyInfo propInfo = this.GetType().GetProperties().SingleOrDefault(x => x.Name == name);
            if (propInfo != null)
            {
                if (propInfo.PropertyType == typeof(int))
                {
                    // int properties such as NumChannels and DataRAMStartAddr go through
                    // Convert.ToInt32, so a boxed long or a numeric string also works, and their
                    // setters run as usual.
                    propInfo.SetValue(this, Convert.ToInt32(value));
                }
                else if (propInfo.Name == ControlLabels.SerializedParamDictionary)
                {
                    // An empty or non-string value is skipped so the existing entries are kept;
                    // otherwise the text is stored and the entries are rebuilt from it.
                    if (!string.IsNullOrEmpty(value as string))
                    {
                        propInfo.SetValue(this, value);
                        DeserializeParamDictioary();
                    }
                }
                else
                {
                    // Other values are assigned as they are, so their runtime type must match the
                    // property type.
                    propInfo.SetValue(this, value);
                }
            }
        }
       
        public event PropertyChangedEventHandler PropertyChanged;
        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
