/*
 * Gives a new Sigma300 schematic its starting state and announces that state to the plugin host as
 * one PluginPropertyChangedEventArgs. The constructor first gives every field its default. Then it
 * calls UpdateMemory and reads one application setting. Next it fills the zero-based boolean usage
 * tables whose sizes the NumberOf… counts set. It then appends properties to evnt in a fixed
 * sequence: hand-built ones, CreateProperty results, values taken from fields, and one numbered
 * property per slot of each count. The same counts drive both the tables and the numbered
 * properties, so the two stay the same length when a count changes.
 */
#pragma warning disable 1591

namespace DortaTor.Plugins.Schematics
{
    
    
    public abstract partial class Sigma300BaseSchematics : global::DortaTor.TypeDefinitions.Plugins.BaseSchematic, global::System.IDisposable
    {
        
        /// <summary>
        /// Builds the complete default state and then publishes one batch of plugin properties. The
        /// order matters. Every collection is created before UpdateMemory runs. The pool sizes
        /// are set before the loops that fill the usage tables. The mode JSON is produced before
        /// the property that carries it. Configure is called once, at the end, with every property
        /// collected in evnt.
        /// </summary>
        public Sigma300BaseSchematics()
        {
            // Two separate string-to-int maps, one per DM side, both empty here, so nothing
            // recorded for one side can show up in the other.
            _instanceIndicesDM0 = new global::System.Collections.Generic.Dictionary<string, int>();
            _instanceIndicesDM1 = new global::System.Collections.Generic.Dictionary<string, int>();
            // These counts are read further down by two sets of loops: the loops that fill the
            // usage tables and the loops that add the numbered properties. A count of N gives keys
            // 0 to N-1 in its table and N properties named prefix plus 0 to N-1. For example, 48
            // gives keys 0..47 and 48 properties for the first output table. The counts must be
            // assigned before either set of loops runs.
            NumberOfOutputEnableDM0 = 48u;
            NumberOfOutputEnableDM1 = 3u;
            NumberOfOutputEnableAux = 16u;
            NumberOfSelectedOutputPinDM0 = 26u;
            NumberOfSelectedOutputPinDM1 = 8u;
            NumberOfInputEnableDM0 = 8u;
            NumberOfInputEnableDM1 = 20;
            NumberOfInputEnableAux = 20;
            // All nine boolean tables start empty. The loops below fill most of them with
            // Dictionary.Add, which throws ArgumentException for a key that is already present, so
            // each filled table must have no entries when its loop starts. SelectedOutputPin, with
            // no suffix, is the table sized by NumberOfSelectedOutputPinDM0.
            OutputEnableDM0 = new global::System.Collections.Generic.Dictionary<int, bool>();
            OutputEnableDM1 = new global::System.Collections.Generic.Dictionary<int, bool>();
            OutputEnableAux = new global::System.Collections.Generic.Dictionary<int, bool>();
            SelectedOutputPin = new global::System.Collections.Generic.Dictionary<int, bool>();
            SelectedOutputPinDM1 = new global::System.Collections.Generic.Dictionary<int, bool>();
            SelectedOutputPinAux = new global::System.Collections.Generic.Dictionary<int, bool>();
            InputEnableDM0 = new global::System.Collections.Generic.Dictionary<int, bool>();
            InputEnableDM1 = new global::System.Collections.Generic.Dictionary<int, bool>();
            InputEnableAux = new global::System.Collections.Generic.Dictionary<int, bool>();
            // Name list, per-name channel lists, the two per-side delay maps and slot assignments
            // all start empty. _allocatedChannels maps a string to its own List<int>, and no lists
            // are created here.
            _names = new global::System.Collections.Generic.List<string>();
            _allocatedChannels = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.List<int>>();
            _delaysDM0 = new global::System.Collections.Generic.Dictionary<string, int>();
            _delaysDM1 = new global::System.Collections.Generic.Dictionary<string, int>();
            _slotAssignments = new global::System.Collections.Generic.Dictionary<string, int>();
            // The mode collection starts empty and the JSON text starts as an empty string. The
            // text gets real content only when the collection is serialized further down, just
            // before the event is assembled.
            _realTimeVariantModes = new global::System.Collections.ObjectModel.ObservableCollection<global::DortaTor.Plugins.Algorithms.MasterControlPort.RealTimeVariantHelper.Mode>();
            _realTimeVariantModesJson = global::System.String.Empty;
            // With TypeNameHandling.Auto, Json.NET writes a $type entry when an object's runtime
            // type differs from its declared type, so a Mode subclass keeps its concrete type name
            // in the JSON. Indented gives multi-line output. These settings are used when the mode
            // collection is serialized below.
            _modeSerializerSettings = new global::Newtonsoft.Json.JsonSerializerSettings();
            _modeSerializerSettings.TypeNameHandling = global::Newtonsoft.Json.TypeNameHandling.Auto;
            _modeSerializerSettings.Formatting = global::Newtonsoft.Json.Formatting.Indented;
            // The option flag dictionary starts empty. The same instance is later handed to
            // CreateProperty as the value of one of the user-setting properties.
            _optionFlags = new global::System.Collections.Generic.Dictionary<string, bool>();
            _optionEnabledA = true;
            _textByName = new global::System.Collections.Generic.Dictionary<string, string>();
            // Module memory list and memory property list start empty. Both exist before
            // UpdateMemory runs.
            moduleMemories = new global::System.Collections.ObjectModel.Collection<global::DortaTor.TypeDefinitions.CodeGenerator.ModuleMemory>();
            MEMORY_PROPERTIES = new global::System.Collections.Generic.List<int>();
            // Twenty parameter names, each mapped to address 0. The collection initializer calls
            // Add once per pair, so if two entries resolved to the same string, construction would
            // stop here with ArgumentException.
            ParameterAddresses = new global::System.Collections.Generic.Dictionary<string, int>(){{ global::Resources.EncodedStrings.Get(310338), 0}, { global::Resources.EncodedStrings.Get(310368), 0}, { global::Resources.EncodedStrings.Get(310386), 0}, { global::Resources.EncodedStrings.Get(310410), 0}, { global::Resources.EncodedStrings.Get(310434), 0}, { global::Resources.EncodedStrings.Get(310464), 0}, { global::Resources.EncodedStrings.Get(310496), 0}, { global::Resources.EncodedStrings.Get(310520), 0}, { global::Resources.EncodedStrings.Get(310546), 0}, { global::Resources.EncodedStrings.Get(310588), 0}, { global::Resources.EncodedStrings.Get(310640), 0}, { global::Resources.EncodedStrings.Get(310680), 0}, { global::Resources.EncodedStrings.Get(310720), 0}, { global::Resources.EncodedStrings.Get(310762), 0}, { global::Resources.EncodedStrings.Get(310802), 0}, { global::Resources.EncodedStrings.Get(310828), 0}, { global::Resources.EncodedStrings.Get(310866), 0}, { global::Resources.EncodedStrings.Get(310908), 0}, { global::Resources.EncodedStrings.Get(310936), 0}, { global::Resources.EncodedStrings.Get(310952), 0}, };
            // Four numeric settings with starting values 1, 1, 5 and 1. Each one is published
            // further down as the Value of its own hand-built property. Of those four, only the
            // property for _settingC also sets PropertyUsage to UserSetting.
            _settingA = 1;
            _settingB = 1;
            _settingC = 5;
            _settingD = 1;
            // Both texts start empty and are published unchanged as property values. The read-only
            // one is published with PropertyUsage UserSetting.
            _readOnlyText = global::System.String.Empty;
            _textSettingA = global::System.String.Empty;
            // A fresh Variant object is created for each schematic instance.
            usedVariant = new global::DortaTor.Plugins.Cores.Sigma300.Variant();
            // Fixed address table state: a set of module names, a per-module map from name to
            // parameter properties, three untyped ArrayLists for selected parameters, formats and
            // addresses, and an enabled flag that starts true.
            FixedAddressTableModulesList = new global::System.Collections.Generic.HashSet<string>();
            FixedAddressTableParametersList = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, global::DortaTor.TypeDefinitions.Parameters.IPATParameterProperties>>();
            FixedAddressTableSelectedParams = new global::System.Collections.ArrayList();
            FixedAddressTableSelectedFormats = new global::System.Collections.ArrayList();
            FixedAddressTableAddresses = new global::System.Collections.ArrayList();
            FixedAddressTableEnabled = true;
            // A second settings object with the same two options as the mode settings. It is a
            // separate instance, so changing one leaves the other as it was.
            _serializerSettings = new global::Newtonsoft.Json.JsonSerializerSettings();
            _serializerSettings.TypeNameHandling = global::Newtonsoft.Json.TypeNameHandling.Auto;
            _serializerSettings.Formatting = global::Newtonsoft.Json.Formatting.Indented;
            // Three untyped lists start empty. The second option flag starts true.
            _listA = new global::System.Collections.ArrayList();
            _listB = new global::System.Collections.ArrayList();
            _listC = new global::System.Collections.ArrayList();
            _optionEnabledB = true;
            // Input and output channel maps are keyed by int with BlockPortData values, and both
            // start empty.
            inputChannels = new global::System.Collections.Generic.Dictionary<int, Sigma300.BlockPortData>();
            outputChannels = new global::System.Collections.Generic.Dictionary<int, Sigma300.BlockPortData>();
            // Both counters start at 1 and blockSize starts at 64. None of the three is read again
            // in this constructor.
            _counterA = 1;
            _counterB = 1;
            blockSize = 64;
            // Three non-generic Hashtables start empty. Their indexer returns null for a missing
            // key instead of throwing, and values come back as object, so readers must cast.
            _mapA = new global::System.Collections.Hashtable();
            _mapB = new global::System.Collections.Hashtable();
            _moduloMapPM = new global::System.Collections.Hashtable();
            _listD = new global::System.Collections.ArrayList();
            _listE = new global::System.Collections.ArrayList();
            // _widthA starts at 16 and all seven numbered flags start true. None of them is
            // published in this constructor.
            _widthA = 16;
            _flag1 = true;
            _flag2 = true;
            _flag3 = true;
            _flag4 = true;
            _flag5 = true;
            _flag6 = true;
            _flag7 = true;
            // CoreName comes from the encoded string table. It is published near the end as the
            // Value of a property that carries this.Uid as OwnerUid.
            CoreName = global::Resources.EncodedStrings.Get(308756);
            // All three text settings start from the same encoded entry, and an early hand-built
            // property also uses it as its Value. They are published further down in the order D,
            // B, C.
            _textSettingB = global::Resources.EncodedStrings.Get(2104);
            _textSettingC = global::Resources.EncodedStrings.Get(2104);
            _textSettingD = global::Resources.EncodedStrings.Get(2104);
            // The parameter collection and the key-to-text map start empty.
            _parameters = new global::System.Collections.ObjectModel.Collection<global::DortaTor.TypeDefinitions.Parameters.IParameter>();
            _textByKey = new global::System.Collections.Generic.Dictionary<string, string>();
            // UpdateMemory is called only after every field above has been given its default.
            // Anything it reads or replaces is already in place. The DspInfo and SetFramework
            // overrides it calls run before the derived class's own constructor body, so they
            // must not rely on state that the subclass sets in its constructor.
            this.UpdateMemory();
            // AppSettings returns null when the key is absent from the application configuration.
            // In that case, or when the value differs, the flag is left as it was.
            string appVerificationCfg = global::System.Configuration.ConfigurationManager.AppSettings[global::Resources.EncodedStrings.Get(310990)];
            // String == compares ordinally and is case-sensitive, so only an exact match with the
            // expected encoded value turns verification on. A value that differs only in letter
            // case does not.
            if (((appVerificationCfg != null) 
                        && (appVerificationCfg == global::Resources.EncodedStrings.Get(311024))))
            {
                // This is the only place in the constructor that assigns the flag, and it only
                // ever sets it to true.
                this._appVerificationEnabled = true;
            }
            // i is an int and the count is compared against it on every pass. Each key is added
            // once, false at first, so the table ends with exactly as many entries as the count,
            // here 48.
            for (int i = 0; (i < NumberOfOutputEnableDM0); i = (i + 1))
            {
                this.OutputEnableDM0.Add(i, false);
            }
            // Same pattern with 3 entries, keys 0..2.
            for (int i = 0; (i < NumberOfOutputEnableDM1); i = (i + 1))
            {
                this.OutputEnableDM1.Add(i, false);
            }
            // Same pattern with 16 entries, keys 0..15.
            for (int i = 0; (i < NumberOfOutputEnableAux); i = (i + 1))
            {
                this.OutputEnableAux.Add(i, false);
            }
            // SelectedOutputPin gets 26 entries, keys 0..25, sized by
            // NumberOfSelectedOutputPinDM0.
            for (int i = 0; (i < NumberOfSelectedOutputPinDM0); i = (i + 1))
            {
                this.SelectedOutputPin.Add(i, false);
            }
            // E and E2 are two parallel tables that share the single size NumberOfSelectedOutputPinDM1. Both get
            // keys 0..7 in the same pass. Changing NumberOfSelectedOutputPinDM1 resizes both.
            for (int i = 0; (i < NumberOfSelectedOutputPinDM1); i = (i + 1))
            {
                this.SelectedOutputPinDM1.Add(i, false);
                this.SelectedOutputPinAux.Add(i, false);
            }
            // The DM0 input table gets keys 0..7 from a count of 8.
            for (int i = 0; (i < NumberOfInputEnableDM0); i = (i + 1))
            {
                this.InputEnableDM0.Add(i, false);
            }
            // These two tables are seeded by indexer assignment instead of a loop. The indexer
            // adds key 0, or overwrites it if it is already there, and never throws on a duplicate
            // the way Add would.
            this.InputEnableDM1[0] = false;
            this.InputEnableAux[0] = false;
            // evnt collects every property in the order the code adds them, and nothing is handed
            // on until the final Configure call. Moving an Add changes the order the receiver
            // sees.
            global::DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs evnt = new global::DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs();
            // The first six hand-built properties set no OwnerUid and no PropertyUsage. Their
            // values are false, 0, an encoded default string, two empty List<string> and one empty
            // List<int>. Each list is created inline, so no two properties share a list instance.
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(311100),
                        Value = false,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(311134),
                        Value = 0,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(311168),
                        Value = global::Resources.EncodedStrings.Get(2104),
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(311190),
                        Value = new global::System.Collections.Generic.List<string>(),
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(311220),
                        Value = new global::System.Collections.Generic.List<string>(),
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(311280),
                        Value = new global::System.Collections.Generic.List<int>(),
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            // If the mode collection is still empty at this point, Json.NET writes "[]". The
            // property that carries this text gets the string as it is now, so later changes to
            // the collection do not alter the value already in evnt.
            _realTimeVariantModesJson = global::Newtonsoft.Json.JsonConvert.SerializeObject(_realTimeVariantModes, _modeSerializerSettings);
            // The GPIO option flags are listed after the hand-built properties above and before the
            // CreateProperty calls below, which publish them.
            this.CreateGPIOPropertyList();
            // Twenty CreateProperty calls follow, each taking a name, a default value, the
            // plugin-specific type and the UserSetting usage. The defaults are of mixed types,
            // including int, string, bool, the JSON text and the option flag dictionary, so
            // whatever reads them back must cast by name.
            evnt.NewProperties.Add(this.CreateProperty(global::Resources.EncodedStrings.Get(311330), 1048576, global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific, global::DortaTor.TypeDefinitions.Plugins.EPropertyUsage.UserSetting));
            evnt.NewProperties.Add(this.CreateProperty(global::Resources.EncodedStrings.Get(311380), global::Resources.EncodedStrings.Get(311426), global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific, global::DortaTor.TypeDefinitions.Plugins.EPropertyUsage.UserSetting));
            evnt.NewProperties.Add(this.CreateProperty(global::Resources.EncodedStrings.Get(311436), 256, global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific, global::DortaTor.TypeDefinitions.Plugins.EPropertyUsage.UserSetting));
            evnt.NewProperties.Add(this.CreateProperty(global::Resources.EncodedStrings.Get(311482), 10000, global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific, global::DortaTor.TypeDefinitions.Plugins.EPropertyUsage.UserSetting));
            evnt.NewProperties.Add(this.CreateProperty(global::Resources.EncodedStrings.Get(311532), 3, global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific, global::DortaTor.TypeDefinitions.Plugins.EPropertyUsage.UserSetting));
            evnt.NewProperties.Add(this.CreateProperty(global::Resources.EncodedStrings.Get(311592), global::Resources.EncodedStrings.Get(311636), global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific, global::DortaTor.TypeDefinitions.Plugins.EPropertyUsage.UserSetting));
            evnt.NewProperties.Add(this.CreateProperty(global::Resources.EncodedStrings.Get(311656), 3, global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific, global::DortaTor.TypeDefinitions.Plugins.EPropertyUsage.UserSetting));
            evnt.NewProperties.Add(this.CreateProperty(global::Resources.EncodedStrings.Get(311722), 0, global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific, global::DortaTor.TypeDefinitions.Plugins.EPropertyUsage.UserSetting));
            // An empty literal here has the same value as String.Empty. This default is empty,
            // while the neighbouring string defaults come from the encoded table.
            evnt.NewProperties.Add(this.CreateProperty(global::Resources.EncodedStrings.Get(311770), "", global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific, global::DortaTor.TypeDefinitions.Plugins.EPropertyUsage.UserSetting));
            evnt.NewProperties.Add(this.CreateProperty(global::Resources.EncodedStrings.Get(311830), global::Resources.EncodedStrings.Get(311910), global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific, global::DortaTor.TypeDefinitions.Plugins.EPropertyUsage.UserSetting));
            evnt.NewProperties.Add(this.CreateProperty(global::Resources.EncodedStrings.Get(311928), global::Resources.EncodedStrings.Get(312004), global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific, global::DortaTor.TypeDefinitions.Plugins.EPropertyUsage.UserSetting));
            evnt.NewProperties.Add(this.CreateProperty(global::Resources.EncodedStrings.Get(312028), true, global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific, global::DortaTor.TypeDefinitions.Plugins.EPropertyUsage.UserSetting));
            evnt.NewProperties.Add(this.CreateProperty(global::Resources.EncodedStrings.Get(312102), true, global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific, global::DortaTor.TypeDefinitions.Plugins.EPropertyUsage.UserSetting));
            evnt.NewProperties.Add(this.CreateProperty(global::Resources.EncodedStrings.Get(312176), 0, global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific, global::DortaTor.TypeDefinitions.Plugins.EPropertyUsage.UserSetting));
            // This property carries the mode JSON serialized just above, so that serialization
            // must stay ahead of this call.
            evnt.NewProperties.Add(this.CreateProperty(global::Resources.EncodedStrings.Get(312240), _realTimeVariantModesJson, global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific, global::DortaTor.TypeDefinitions.Plugins.EPropertyUsage.UserSetting));
            evnt.NewProperties.Add(this.CreateProperty(global::Resources.EncodedStrings.Get(312308), false, global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific, global::DortaTor.TypeDefinitions.Plugins.EPropertyUsage.UserSetting));
            evnt.NewProperties.Add(this.CreateProperty(global::Resources.EncodedStrings.Get(312370), false, global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific, global::DortaTor.TypeDefinitions.Plugins.EPropertyUsage.UserSetting));
            // The option flag dictionary itself is passed as the default, after the GPIO step has
            // had its chance to fill it.
            evnt.NewProperties.Add(this.CreateProperty(global::Resources.EncodedStrings.Get(312434), _optionFlags, global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific, global::DortaTor.TypeDefinitions.Plugins.EPropertyUsage.UserSetting));
            evnt.NewProperties.Add(this.CreateProperty(global::Resources.EncodedStrings.Get(312498), false, global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific, global::DortaTor.TypeDefinitions.Plugins.EPropertyUsage.UserSetting));
            evnt.NewProperties.Add(this.CreateProperty(global::Resources.EncodedStrings.Get(312552), true, global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific, global::DortaTor.TypeDefinitions.Plugins.EPropertyUsage.UserSetting));
            // This block publishes current field values: the _propertyValue fields, the three text
            // settings and the four numeric settings. None of them sets OwnerUid. The
            // _propertyValue fields are not assigned in this constructor, so their values are
            // whatever the object holds after the field defaults and UpdateMemory.
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(312632),
                        Value = this._propertyValue01,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(312664),
                        Value = this._textSettingD,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(312688),
                        Value = this._textSettingB,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(312714),
                        Value = this._textSettingC,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(312740),
                        Value = this._propertyValue02,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            // Among the hand-built properties, only this one and the next set PropertyUsage to
            // UserSetting. The others leave it at the PluginProperty default.
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(312766),
                        Value = this._readOnlyText,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = global::DortaTor.TypeDefinitions.Plugins.EPropertyUsage.UserSetting,
            });
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(312804),
                        Value = this._settingC,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = global::DortaTor.TypeDefinitions.Plugins.EPropertyUsage.UserSetting,
            });
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(312830),
                        Value = this._settingA,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(312852),
                        Value = this._propertyValue03,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(312888),
                        Value = this._settingB,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(312918),
                        Value = this._settingD,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(312954),
                        Value = this._textSettingA,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            // From here until the CoreName property, each property sets OwnerUid to this.Uid. The
            // base class must therefore already provide a usable Uid while this constructor runs.
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(312994),
                        OwnerUid = this.Uid,
                        Value = this._optionEnabledA,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(313026),
                        OwnerUid = this.Uid,
                        Value = this._propertyValue04,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(313062),
                        OwnerUid = this.Uid,
                        Value = this._propertyValue05,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(313104),
                        OwnerUid = this.Uid,
                        Value = this._propertyValue06,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(313140),
                        OwnerUid = this.Uid,
                        Value = this._propertyValue07,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(313176),
                        OwnerUid = this.Uid,
                        Value = this._propertyValue08,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(313226),
                        OwnerUid = this.Uid,
                        Value = this._propertyValue09,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(313260),
                        OwnerUid = this.Uid,
                        Value = this._propertyValue10,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(313308),
                        OwnerUid = this.Uid,
                        Value = this._propertyValue11,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(313340),
                        OwnerUid = this.Uid,
                        Value = this._propertyValue12,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(313382),
                        OwnerUid = this.Uid,
                        Value = this._propertyValue13,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(313406),
                        OwnerUid = this.Uid,
                        Value = this._propertyValue14,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(313438),
                        OwnerUid = this.Uid,
                        Value = this._propertyValue15,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(313472),
                        OwnerUid = this.Uid,
                        Value = this._propertyValue16,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(313506),
                        OwnerUid = this.Uid,
                        Value = this._propertyValue17,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            // One property per DM0 output slot, all starting false to match the table. Names are
            // the encoded prefix plus the index; for a non-negative int, CurrentCulture formatting
            // gives plain digits, so the names run from prefix0 to prefix47.
            for (int i = 0; (i < NumberOfOutputEnableDM0); i = (i + 1))
            {
                evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                            Name = (global::Resources.EncodedStrings.Get(313540) + i.ToString(global::System.Globalization.CultureInfo.CurrentCulture)),
                            OwnerUid = this.Uid,
                            Value = false,
                            PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                            UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
                });
            }
            // Three single properties come between the DM0 and DM1 output loops, so a reader that
            // walks NewProperties in order meets them there.
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(313560),
                        OwnerUid = this.Uid,
                        Value = this._propertyValue18,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(313590),
                        OwnerUid = this.Uid,
                        Value = this._propertyValue19,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(313628),
                        OwnerUid = this.Uid,
                        Value = this._propertyValue20,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            // Three numbered properties, suffixes 0..2, with their own prefix.
            for (int i = 0; (i < NumberOfOutputEnableDM1); i = (i + 1))
            {
                evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                            Name = (global::Resources.EncodedStrings.Get(313656) + i.ToString(global::System.Globalization.CultureInfo.CurrentCulture)),
                            OwnerUid = this.Uid,
                            Value = false,
                            PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                            UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
                });
            }
            // Sixteen numbered properties, suffixes 0..15.
            for (int i = 0; (i < NumberOfOutputEnableAux); i = (i + 1))
            {
                evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                            Name = (global::Resources.EncodedStrings.Get(313686) + i.ToString(global::System.Globalization.CultureInfo.CurrentCulture)),
                            OwnerUid = this.Uid,
                            Value = false,
                            PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                            UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
                });
            }
            // Twenty-six numbered properties, suffixes 0..25, matching the size of
            // SelectedOutputPin.
            for (int i = 0; (i < NumberOfSelectedOutputPinDM0); i = (i + 1))
            {
                evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                            Name = (global::Resources.EncodedStrings.Get(313714) + i.ToString(global::System.Globalization.CultureInfo.CurrentCulture)),
                            OwnerUid = this.Uid,
                            Value = false,
                            PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                            UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
                });
            }
            // There are two loops over NumberOfSelectedOutputPinDM1, each with its own name prefix. They line up
            // with the parallel E and E2 usage tables filled earlier.
            for (int i = 0; (i < NumberOfSelectedOutputPinDM1); i = (i + 1))
            {
                evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                            Name = (global::Resources.EncodedStrings.Get(313730) + i.ToString(global::System.Globalization.CultureInfo.CurrentCulture)),
                            OwnerUid = this.Uid,
                            Value = false,
                            PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                            UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
                });
            }
            // A different prefix from the loop above keeps the two sets of eight names apart, so
            // no name appears twice in evnt.
            for (int i = 0; (i < NumberOfSelectedOutputPinDM1); i = (i + 1))
            {
                evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                            Name = (global::Resources.EncodedStrings.Get(313746) + i.ToString(global::System.Globalization.CultureInfo.CurrentCulture)),
                            OwnerUid = this.Uid,
                            Value = false,
                            PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                            UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
                });
            }
            // Eight numbered properties for the DM0 input slots, suffixes 0..7.
            for (int i = 0; (i < NumberOfInputEnableDM0); i = (i + 1))
            {
                evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                            Name = (global::Resources.EncodedStrings.Get(313762) + i.ToString(global::System.Globalization.CultureInfo.CurrentCulture)),
                            OwnerUid = this.Uid,
                            Value = false,
                            PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                            UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
                });
            }
            // NumberOfInputEnableDM1 is 20, so this adds twenty properties with suffixes 0..19.
            // All the numbered loops together add 48+3+16+26+8+8+8+20+20, which is 157 properties.
            for (int i = 0; (i < NumberOfInputEnableDM1); i = (i + 1))
            {
                evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                            Name = (global::Resources.EncodedStrings.Get(313782) + i.ToString(global::System.Globalization.CultureInfo.CurrentCulture)),
                            OwnerUid = this.Uid,
                            Value = false,
                            PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                            UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
                });
            }
            // Another twenty properties with suffixes 0..19, sized by NumberOfInputEnableAux.
            for (int i = 0; (i < NumberOfInputEnableAux); i = (i + 1))
            {
                evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                            Name = (global::Resources.EncodedStrings.Get(313794) + i.ToString(global::System.Globalization.CultureInfo.CurrentCulture)),
                            OwnerUid = this.Uid,
                            Value = false,
                            PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                            UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
                });
            }
            // The last property that carries OwnerUid. It publishes the CoreName set during field
            // setup.
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(313806),
                        OwnerUid = this.Uid,
                        Value = this.CoreName,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            // Three properties start at 0 and, like the first group, set no OwnerUid.
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(313826),
                        Value = 0,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(313878),
                        Value = 0,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(313936),
                        Value = 0,
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            // A choice property whose starting Value is the same encoded entry as the first of its
            // eight choices. The ItemSource initializer adds items to the collection the
            // PluginProperty already holds instead of assigning a new one, so that collection must
            // exist once the object is created.
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        Name = global::Resources.EncodedStrings.Get(313964),
                        Value = global::Resources.EncodedStrings.Get(112),
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
                        ItemSource = {
                            global::Resources.EncodedStrings.Get(112),
                            global::Resources.EncodedStrings.Get(134),
                            global::Resources.EncodedStrings.Get(248),
                            global::Resources.EncodedStrings.Get(314004),
                            global::Resources.EncodedStrings.Get(314032),
                            global::Resources.EncodedStrings.Get(314056),
                            global::Resources.EncodedStrings.Get(314082),
                            global::Resources.EncodedStrings.Get(314104),
                        },
                        
            });
            // The framework that UpdateMemory set above supplies the text.
            evnt.NewProperties.Add(new global::DortaTor.TypeDefinitions.Plugins.PluginProperty() {
                        // The text lookup uses the same encoded key as the choice default just
                        // above. _frameWork must be non-null here; otherwise construction stops
                        // with an exception before Configure is reached.
                        Name = global::Resources.EncodedStrings.Get(314136),
                        Value = this._frameWork.GetText(global::Resources.EncodedStrings.Get(112)),
                        PropertyType = global::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = global::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
            });
            // The last statement. Configure receives this instance and the complete event, with
            // every table filled and every property appended.
            this.Configure(this, evnt);
        }
    }
}
