using DortaTor.TypeDefinitions.Parameters;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.DCInputNoMips
{
    
    public class ParamUpdateVM : INotifyPropertyChanged
    {
        #region Local Variables

        
        private string _selectedModule;
        
        
        private string _selectedModuleParam;
       
        
        private bool _isDM0;
       
        
        private bool _isDM1;
        
        
        private int _numparamcount = 0;
       
        private string _selectedControlIndex;
       
        private string _serializedSchematic;
        
        private bool _chooseWriteParameters = false;
        
        private double _dcValue;
        
        private bool _IsHex;

        
        private bool _Is_double;
        
        
        private int _FormatX;
        
        
        private int _FormatY;
        
        
        private double _DCMax;
        
        
        private double _DCMin;
        
        
        private int _DataRAMStartAddr;
        
        
        private string _SerializedParamDictionary;
        
        /// <summary>
        /// Serializer settings used to persist the control data.
        /// </summary>
        
        JsonSerializerSettings JSON_SETTINGS = new JsonSerializerSettings()
        {
            TypeNameHandling = TypeNameHandling.All,
            Formatting = Formatting.Indented
        };
        
        /// <summary>
        /// this contains all the data for all the numberic controls used in the UI and all the required data per control.
        /// </summary>
        private Dictionary<string, Dictionary<string, IPATParameterProperties>> _updatedParametersList;

        // If this list is directly references below it will cause for the docking to not work. 

        private ObservableCollection<string> _moduleList;
       
        private ObservableCollection<string> _modParamList;
       
        private ObservableCollection<string> _controlIndex;
       
        private Dictionary<string, DCParamEntry> _paramUpdateDictionary = new Dictionary<string, DCParamEntry>();
        

        #endregion Local Variables

        #region Variable Getters/Setters
        
        /// <summary>
        /// Serialized Schematic helper, Contains list of updated parameters from when the original module was dropped into mem.
        /// </summary>
        public string SerializedSchematic
        {
            get
            {
                return this._serializedSchematic;
            }
            set
            {

                if (value != this._serializedSchematic)
                {
                    this._serializedSchematic = value;
                    this.DeserializeHelper();
                    _notifyPropertyChange(nameof(SerializedSchematic));
                }
            }
        }
        
        /// <summary>
        /// Address of the DataRAM Block in memory after architecture generation..
        /// </summary>
        public int DataRAMStartAddr
        {
            get
            {
                return this._DataRAMStartAddr;
            }
            set
            {

                if (value != this._DataRAMStartAddr)
                {
                    this._DataRAMStartAddr = value;
                    this.DeserializeHelper();
                    _notifyPropertyChange(nameof(DataRAMStartAddr));
                }
            }
        }
        
        /// <summary>
        /// Used for persistance, Serialzed List of all Paramater data selected per control.
        /// </summary>
        public string SerializedParamDictionary
        {
            get
            {
                return _SerializedParamDictionary;
            }
            set
            {
                _SerializedParamDictionary = value;
                this._notifyPropertyChange(nameof(SerializedParamDictionary));
            }
        }


        /// <summary>
        /// Help Entries, maybe should be changed to readle from a file later
        /// </summary>
        public ObservableCollection<string> HelpEntries //no need to put in JSON
        {
            get
                {
                    return new ObservableCollection<string>
                    {
                        "   You can lookup past values( Format2_30 & Format8_24 ). Also, you can write any values ( Format2_30 & Format8_24 ) you want to the Control." +
                            "\r\n" +
                            "\r\n",
                        "   1) Click on 'Format2_30' or 'Format8_24' Radio Button." +
                                    "\r\n" +
                                    "\r\n",
                        "   2) Enter an integer value in the 'Time Marker'." +
                                    "\r\n" +
                                    "\r\n",
                        "   3) Check the check box that is in WriteOverlay. This will overwrite whatever comes from the source modules." +
                                    "\r\n" +
                                    "\r\n",
                    };
                }
            
            
        }

        /// <summary>
        /// this contains all the data for all the numberic controls used in the UI and all the required data per control.
        /// </summary>
        public Dictionary<string, Dictionary<string, IPATParameterProperties>> UpdatedParametersList
        {
            get
            {
                return _updatedParametersList;
            }
            set
            {

                _updatedParametersList = value;
            }

        }
        
        
        /// <summary>
        /// Loaded as params are read from memory
        /// </summary>
        public ObservableCollection<string> ModuleList
        {
            get
            {
                return _moduleList;
            }
            set
            {               
                _moduleList = value;
            }
        }

        /// <summary>
        /// generated when selected module is set
        /// </summary>
        public ObservableCollection<string> ModParamList
        {
            get
            {
                return _modParamList;
            }
            private set
            {
                _modParamList = value;
            }
        }
        
        /// <summary>
        /// Readonly list, AssignedSharcModules/Schematic or Newly Dropped Module on to the schematic will have this list which defines the number of control options for this modle.
        /// </summary>
        public ObservableCollection<string> ControlIndex
        {
            get
            {
                return _controlIndex;
            }
            private set
            {
                _controlIndex = value;
            }
        }

       
        /// <summary>
        /// each control index key contains the valueas for the controls.
        /// </summary>
        public Dictionary<string, DCParamEntry> ParamUpdateDictionary
        {
            get
            {
                return _paramUpdateDictionary;
            }
            set
            {
                _paramUpdateDictionary = value;
            }
        }
        
        /// <summary>
        /// On the UI this indicates to writethe given value to the bottom first 24bits
        /// </summary>
        public bool IsDM0
        {
            get
            {
                return _isDM0;
            }
            set
            {
                if(_isDM0 != value)
                {
                    _isDM0 = value;
                    // IsDM0 and IsDM1 set each other to the opposite value. The equality check
                    // ends the mutual call after one round trip.
                    IsDM1 = !(value);

                    // canSetData is false while OnIndexSelectionChanged loads a control's values
                    // into this view model, so loading does not write them back into the entry it
                    // came from.
                    if (canSetData)
                    {
                        if (_paramUpdateDictionary != null)
                        {
                            if (!(string.IsNullOrEmpty(SelectedControlIndex)) && this._paramUpdateDictionary.ContainsKey(this.SelectedControlIndex))
                            {
                                this._paramUpdateDictionary[this.SelectedControlIndex].IsDM0 = value;
                            }

                        }

                    }
                   
                    this._notifyPropertyChange(nameof(IsDM0));
                }

            }
        }

       

        /// <summary>
        /// I ndicates the number of control boxes to be shown
        /// </summary>
        public int NumParamCount
        {
            get
            {
                return this._numparamcount;
            }
            set
            {
                if (this._numparamcount != value)
                {
                    this._numparamcount = value;
                    this.AddRemoveUpdatedParam();
                    this._notifyPropertyChange(nameof(NumParamCount));
                }
            }
        
        }

        /// <summary>
        /// this Property is bound explicitly to display and read the required module selected
        /// </summary>
        public string SelectedModule
        {
            get
            {
                return _selectedModule;
            }
            set
            {

                if (_selectedModule != value)
                {
                    _selectedModule = value;

                    if (canSetData && this._paramUpdateDictionary.ContainsKey(this.SelectedControlIndex))
                    {
                        // The write is skipped when SelectedControlIndex no longer names an
                        // existing entry.
                        this._paramUpdateDictionary[this.SelectedControlIndex].SelectedModule = value;
                    }


                    // Changing the module clears the parameter choice. When canSetData is true,
                    // the cleared value also goes into the active entry.
                    this.SelectedModuleParam = String.Empty;

                    this._notifyPropertyChange(nameof(SelectedModule));
                }
            }
        }

        /// <summary>
        /// this Property is bound explicitly to display and read the required module parameters
        /// </summary>
        public string SelectedModuleParam
        {
            get
            {
                return _selectedModuleParam;
            }
            set
            {
                if (_selectedModuleParam != value)
                {
                    _selectedModuleParam = value;

                    if (canSetData && this._paramUpdateDictionary.ContainsKey(this.SelectedControlIndex))
                    {
                        this._paramUpdateDictionary[this.SelectedControlIndex].SelectedModuleParam = value;
                    }


                    this._notifyPropertyChange(nameof(SelectedModuleParam));
                }
            }
        }
       
        /// <summary>
        /// On the UI this indicates to writethe given value to the top 8 bits
        /// </summary>
        public bool IsDM1
        {
            get
            {
                return _isDM1;
            }
            set
            {
                if (_isDM1 != value)
                {
                    _isDM1 = value;
                    IsDM0 = !(value);
                    if (canSetData)
                    {
                        if (_paramUpdateDictionary != null)
                        {
                            if (!(string.IsNullOrEmpty(SelectedControlIndex)) && this._paramUpdateDictionary.ContainsKey(this.SelectedControlIndex))
                            {
                                this._paramUpdateDictionary[this.SelectedControlIndex].IsDM1 = value;
                            }

                        }

                    }
                    this._notifyPropertyChange(nameof(IsDM1));
                }

            }


        }

        
        /// <summary>
        /// this indicates which index of control is active, the items used in this binding are generated when the num control property is set
        /// </summary>
        public string SelectedControlIndex
        {
            get
            {
                return this._selectedControlIndex;
            }
            set
            {
                // Null or empty indexes are ignored, so a selection can only move to a non-empty
                // key and cannot be cleared.
                if ((this._selectedControlIndex != value) && (!(string.IsNullOrEmpty(value))))
                {
                    this._selectedControlIndex = value;
                    OnIndexSelectionChanged(SelectedControlIndex);
                    this._notifyPropertyChange(nameof(SelectedControlIndex));
                }
                
            }

        }

        /// <summary>
        /// indicates if overwrite is checked
        /// </summary>
        public bool ChooseWriteParameters
        {
            get 
            { 
                return _chooseWriteParameters;
            }
            set
            {
                if (_chooseWriteParameters != value)
                {

                    _chooseWriteParameters = value;
                    this._notifyPropertyChange(nameof(ChooseWriteParameters));
                } 
            }
        }

        /// <summary>
        /// Actual value to be applied. displayed in UI for read
        /// </summary>
        public double DCValue
        {
     
            get
            {
                return _dcValue;
            }
            set
            {
                if (_dcValue != value)
                {


                    _dcValue = value;
                    
                    this._notifyPropertyChange(nameof(DCValue));
                }
            }
        }

        /// <summary>
        /// convience command not used
        /// </summary>
        public bool IsHex
        {
            get 
            {
                return _IsHex; 
            }
            set
            {
                _IsHex = value;
                this._notifyPropertyChange(nameof(IsHex));

            }
        }

        /// <summary>
        /// not used
        /// </summary>
        public bool Is_double
        {
            get 
            { 
                return _Is_double;
            }
            set
            {
                if (_Is_double != value)
                {
                    _Is_double = value;
                    IsHex = !(value);
                    this._notifyPropertyChange(nameof(Is_double));

                }
            }
        }

        /// <summary>
        /// Format Value i.e Number of bits to the left of the decimal point
        /// </summary>
        public int FormatX
        {
            get
            {
                return this._FormatX;
            }
            set
            {
                if (value != this._FormatX)
                {
                    // Only 2, 5 and 8 are kept; any other value stores 32, which means no format
                    // is set.
                    if (value == 2 || value == 5 || value == 8)
                    {
                        this._FormatX = value;
                    }
                    else
                    {
                        this._FormatX = 32; //This is to specify that nothing is set
                    }
                    this._notifyPropertyChange(nameof(FormatX));
                    // Setting FormatY calls back into FormatX with 32 - FormatY, which equals the
                    // stored value, so its equality check stops the recursion.
                    this.FormatY = 32 - this._FormatX;
                    // Worked example for FormatX 8: FormatY is 24, so DCMax is (2^7 - 1) + (2^23 -
                    // 1) / 2^23, about 127.99999988, and DCMin is -128. With FormatX 32, FormatY
                    // is 0 and the fractional term is (2^-1 - 1) / 2^-1 = -1.
                    this.DCMax = (Math.Pow(2, FormatX - 1) - 1) + ((Math.Pow(2, FormatY - 1) - 1) / Math.Pow(2, (FormatY - 1)));
                    this.DCMin = -Math.Pow(2, FormatX - 1);
                }
            }
        }
        
        /// <summary>
        /// Format Value i.e Number of bits to the right fo the decimal point
        /// </summary>
        public int FormatY
        {
            get
            {
                return this._FormatY;
            }
            set
            {
                if (value != this._FormatY)
                {
                    this._FormatY = value;
                    this._notifyPropertyChange(nameof(FormatY));
                    // FormatX stores only 2, 5 or 8 and turns anything else into 32, so FormatX
                    // can end up other than 32 - FormatY. FormatX then writes FormatY back to 32 -
                    // FormatX, so the last-set value need not stay.
                    this.FormatX = 32 - value;
                }
            }
        }
        
        /// <summary>
        /// Maximium allowable DC Value based on the format values
        /// </summary>
        public double DCMax
        {
            get
            {
                return this._DCMax;
            }
            set
            {
                if (value != this._DCMax)
                {
                    this._DCMax = value;
                    this._notifyPropertyChange(nameof(DCMax));
                }
            }
        }
        
        /// <summary>
        /// Minimum allowable DC Value based on the format values
        /// </summary>
        
        public double DCMin
        {
            get
            {
                return this._DCMin;
            }
            set
            {
                if (value != this._DCMin)
                {
                    this._DCMin = value;
                    this._notifyPropertyChange(nameof(DCMin));
                }
            }
        }

        
        #endregion Variable Getters/Setters

        #region constructor
        
        public ParamUpdateVM()
        {
            this._selectedControlIndex = string.Empty;
            this.DCMin = -128;
            this.DCMax = 127;
            this._Is_double = true;
            // Backing fields are set directly, so no notification or range recalculation runs. The
            // -128/127 bounds above are integer approximations of the 8.24 range.
            this._FormatX = 8;
            this._FormatY = 24;
            this.ModuleList = new ObservableCollection<string>();
            this.ModParamList = new ObservableCollection<string>();
            this.ControlIndex = new ObservableCollection<string>();
        }
        #endregion constructor

        #region public methods

        /// <summary>
        /// adds or removes the required controls based on the number requested
        /// </summary>
        public void AddRemoveUpdatedParam()
        {
            var v = this.ControlIndex.Count();

            // Control names are 1-based: the nth control is "Control" + n. Growing appends names
            // at the end, and shrinking removes from the end.
            for (; v < this.NumParamCount; v++)
            {
                this.ControlIndex.Add("Control" + (v + 1).ToString());

            }
            for (; v > this.NumParamCount; v--)
            {
                this.ControlIndex.RemoveAt(v - 1);
            }



            //Keeps track of data for each control
            v = this.ParamUpdateDictionary.Count();

            // The dictionary is resized separately from ControlIndex because entries loaded from
            // JSON may already exist. The ContainsKey checks skip keys that are already present or
            // already gone.
            for (; v < this.NumParamCount; v++)
            {
                if (!this.ParamUpdateDictionary.ContainsKey("Control" + (v + 1).ToString()))
                {
                    // Each new entry receives the shared ControlIndex collection and the current
                    // UpdatedParametersList, which is null if no schematic has been deserialized
                    // yet.
                    var temp = new DCParamEntry(this.ControlIndex, this.UpdatedParametersList);
                    this.ParamUpdateDictionary.Add("Control" + (v + 1).ToString(), temp);
                    this.ParamUpdateDictionary["Control" + (v + 1).ToString()].PropertyChanged += OnParamUpdateDictionaryIndexChanged;
                }
            }
            for (; v > this.NumParamCount; v--)
            {
                if (this.ParamUpdateDictionary.ContainsKey("Control" + (v).ToString()))
                {
                    this.ParamUpdateDictionary.Remove("Control" + (v).ToString());
                }
            }


            // With exactly one control, it is auto-selected. SingleOrDefault throws if the
            // dictionary holds more than one key at that point.
            if (this.ControlIndex.Count() == 1)
            {
                this.SelectedControlIndex = this.ParamUpdateDictionary.Keys.SingleOrDefault();
            }

            // Every resize re-serializes, so SerializedParamDictionary always reflects the current
            // set of controls.
            this.SerialzeHelper();
        }
        
        /// <summary>
        /// Helper function: uses newtonsoft to seriazlie the control data which is then stured as a string(can be found in the project file xml).
        /// </summary>
        public void SerialzeHelper()
        {
            try
            {

                // TypeNameHandling.All writes $type metadata into the JSON. Any exception is
                // swallowed, and the previous serialized string is kept.
                this.SerializedParamDictionary = JsonConvert.SerializeObject(this.ParamUpdateDictionary, JSON_SETTINGS);
            }
            catch { }
            
        }
        
        /// <summary>
        /// uses newtonsoft to deseriazlie the data which is loaded into the properties
        /// </summary>
        public void DeserializeHelper()
        {
            try
            {
                this.UpdatedParametersList = JsonConvert.DeserializeObject<Dictionary<string, Dictionary<string, IPATParameterProperties>>>(this.SerializedSchematic);

                // If SerializedSchematic is null, DeserializeObject returns null, and Count()
                // throws into the empty catch. The whole refresh is then skipped.
                if ((this.UpdatedParametersList.Count() != 0) && (this.ParamUpdateDictionary != null) && (this.ParamUpdateDictionary.Any()))
                {
                    
                    foreach (var item in this.ParamUpdateDictionary)
                    {
                        item.Value.UpdatedParametersList = this.UpdatedParametersList;
                        if (!(string.IsNullOrEmpty(item.Value.SelectedModule)))
                        {


                            if (this.UpdatedParametersList.ContainsKey(item.Value.SelectedModule))
                            {

                                item.Value.UpdateModuleListbyMemory();
                                item.Value.UpdateSelectedModParam();
                                // The address is refreshed only when the stored parameter is still
                                // present in the module.
                                if (!string.IsNullOrEmpty(item.Value.SelectedModuleParam) && UpdatedParametersList[item.Value.SelectedModule].ContainsKey(item.Value.SelectedModuleParam) && UpdatedParametersList[item.Value.SelectedModule][item.Value.SelectedModuleParam].Address != item.Value.ParamAddress)
                                    item.Value.ParamAddress = (uint)UpdatedParametersList[item.Value.SelectedModule][item.Value.SelectedModuleParam].Address;

                                OnIndexSelectionChanged(this.SelectedControlIndex);
                            }
                            else
                            {
                                    // When the module is no longer in the schematic, the entry is
                                    // reset to an unmapped state at address 0 with DM0 selected.
                                    item.Value.ModParamList.Clear();
                                    item.Value.ModuleList.Clear();
                                    item.Value.IsDM0 = true;
                                    item.Value.SelectedModule = String.Empty;
                                    item.Value.SelectedModuleParam = String.Empty;
                                    item.Value.ParamAddress = 0; 
                            }
                            

                        }
                    }




                }
            }
            catch { }
            

        }

        /// <summary>
        /// uses newtonsoft to deseriazlie the control data for persistance
        /// </summary>
        public void DeserializeParamDictioary()
        {
            try
            {

                var temp = JsonConvert.DeserializeObject<Dictionary<string, DCParamEntry>>(this.SerializedParamDictionary);


                if (temp != null)
                {
                    if ((this.ParamUpdateDictionary != null) && (ParamUpdateDictionary.Any()))
                    {
                        // The existing entries are dropped without unsubscribing
                        // OnParamUpdateDictionaryIndexChanged.
                        this.ParamUpdateDictionary.Clear();
                    }

                    foreach (var item in temp)
                    {

                        this.ParamUpdateDictionary.Add(item.Key, item.Value);
                        // Entries loaded from JSON need the change handler reattached, because
                        // event subscriptions are not serialized.
                        this.ParamUpdateDictionary[item.Key].PropertyChanged += OnParamUpdateDictionaryIndexChanged;
                    }


                    // The constructor sets this to string.Empty, not null, so this branch only
                    // runs if it was later set to null some other way.
                    if (this.SelectedControlIndex == null)
                    {
                        OnIndexSelectionChanged("Control1");
                    }
                    else
                    {
                        OnIndexSelectionChanged(this.SelectedControlIndex);
                    }


                }
            }
            catch { }
        }



        /// <summary>
        /// TypeDefinition method used by the plugin framework
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string name, object value)
        {
            PropertyInfo property = this.GetType().GetProperties().SingleOrDefault(x => x.Name == name);

            if (property != null)
            {
                // Int32 values may arrive as other numeric types, such as long from JSON, so they
                // go through Convert.ToInt32 before reflection sets them.
                if (property.PropertyType == typeof(Int32))
                {
                    property.SetValue(this, Convert.ToInt32(value));
                }
                else if (property.Name == nameof(SerializedParamDictionary))
                {
                    // An empty or null saved dictionary is ignored, which leaves the current
                    // entries in place.
                    if (!(string.IsNullOrEmpty((value as string))))
                    {
                        property.SetValue(this, value);
                        this.DeserializeParamDictioary();
                    }
                }
                else
                {
                    property.SetValue(this, value);
                }
            }
        }

        /// <summary>
        /// Property changed event call back
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Property changed helper
        /// </summary>
        /// <param name="propertyName"></param>
        public void _notifyPropertyChange(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        
        private void OnParamUpdateDictionaryIndexChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any change inside an entry reloads the currently selected control, not necessarily
            // the one that changed.
            OnIndexSelectionChanged(this.SelectedControlIndex);
        }


        private bool canSetData;
        /// <summary>
        /// Sets the internals of the Param Viewmodel
        /// </summary>
        /// <param name="currentindex"></param>
        private void OnIndexSelectionChanged(string currentindex)
        {
            if(this._paramUpdateDictionary != null)
            {
                if(this._paramUpdateDictionary.Any())
                {
                    if(this._paramUpdateDictionary.ContainsKey(currentindex))
                    {
                        if (!(string.IsNullOrEmpty(currentindex)))
                        {
                            this.canSetData = false;
                            // Only IsDM0 is copied. Its setter derives IsDM1.
                            this.IsDM0 = this._paramUpdateDictionary[currentindex].IsDM0;
                            this.ModuleList.Clear();
                            this.ModParamList.Clear();
                            foreach (var item in this._paramUpdateDictionary[currentindex].ModuleList)
                            {
 
                                this.ModuleList.Add(item);
                                

                            }

                            foreach (var item in this._paramUpdateDictionary[currentindex].ModParamList)
                            {

                                
                                
                                this.ModParamList.Add(item);

                            }
                            this.SelectedModule = this._paramUpdateDictionary[currentindex].SelectedModule;
                            this.SelectedModuleParam = this._paramUpdateDictionary[currentindex].SelectedModuleParam;

                            // canSetData is false until the first successful load, so setters
                            // before that only change this view model.
                            this.canSetData = true;

                            
                            
                        }
                    }
                }
            }
        }

        #endregion public methods

        
    }


}
