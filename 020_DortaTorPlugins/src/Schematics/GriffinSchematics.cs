/*
 * Sets up a plugin object for a SHARC core schematic and hands its starting settings to Configure.
 * The constructor first fills the hardware fields (8 chains, 8 devices, a 64 bus width), 128 GPIO
 * value and direction entries, and the protocol and enumeration helpers. It then builds one
 * PluginPropertyChangedEventArgs holding each published setting with its start value, and passes
 * that batch to Configure as the last step. Several published values differ from the fields behind
 * the matching read-only properties, so the event, not the fields, carries the initial state.
 * GetSectionBufferMap turns plugin properties that share a name prefix into a string map for each
 * section.
 */
using DortaTor.Plugins.Cores.Sharc;
using DortaTor.Plugins.Cores.Sharc.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Globalization;
using System.Xml;

namespace DortaTor.Plugins.Schematics
{
    /// <summary>
    /// This class defines plugin of SHARC Griffin core for SharcXI;
    /// </summary>
    public sealed partial class GriffinSchematics : BaseSchematic, INotifyPlugin
    {
        /// <summary>
        /// The constructor sets this to 8 and publishes it as ChainCount.
        /// </summary>
        private UInt32 _chainCount;
        /// <summary>
        /// Also bounds the FlagIn loop in the constructor, so it must be assigned before that loop;
        /// with 8, FlagIn0 through FlagIn7 are published.
        /// </summary>
        private UInt32 _deviceCount;
        private UInt32 _activeDevice;
        /// <summary>
        /// The constructor sets this to 64 and publishes it as BusWidth.
        /// </summary>
        private UInt32 _busWidth;

        private bool _extendWordLengthEnable;

        /// <summary>
        /// Built in the constructor with the arguments 4000 and 5.
        /// </summary>
        private SHARCProtocol _sharcProtocol;
        private ParameterDictionary _parameters;
        /// <summary>
        /// Starts empty; the matching property is published under the
        /// FileUtility.CALIBRATIONBASE64STRING name with an empty value.
        /// </summary>
        private String _calibrationbase64string;

        /// <summary>
        /// After construction this holds keys 0 to 127, all false; FlagIn returns this same
        /// instance, so callers that change it change this field's contents.
        /// </summary>
        private readonly IDictionary<Int32, Boolean> _gpioPortValues;
        /// <summary>
        /// Filled in the same loop as _gpioPortValues, so both have the same 128 keys; unlike that
        /// field it is not readonly and can be replaced.
        /// </summary>
        private IDictionary<Int32, Boolean> _gpioPortDirections;

        /// <summary>
        /// All three lists start empty in the constructor; Spconfigs0 and Spconfigs1 return the
        /// second and third lists themselves, not copies.
        /// </summary>
        private List<SportConfig> allSportConfigurations;
        private List<SportConfig> sportConfigurations;
        private List<SportConfig> spSportConfigurations;

        /// <summary>
        /// These initializers run first, but the constructor then sets both rates to 0, so the
        /// published starting rates are 0, not 2 and 1.
        /// </summary>
        private UInt32 _inputSampleRate = 2u;
        private UInt32 _outputSampleRate = 1u;

        /// <summary>
        /// Filled in the constructor with nine speed labels, in the order they are added.
        /// </summary>
        private ICollection<String> _jtagSpeedOptions;
        private String _selectedJtagSpeed;
        private bool _sport0AEnable;
        private bool _sport0BEnable;
        private String _sport0AMode;
        private String _sport0BMode;
        private UInt32 _sport0AWordLength;
        private UInt32 _sport0BWordLength;
        private String _packageString;
        private String _emulatorCapability;
        private String _selectedFlashCodeOption;
        private String _selectedChannel0;
        private String _selectedChannel1;
        private UInt32 _referenceIndex;

        private SS4SHEnumerate _enumeration;
        private SHARCReadDecode _readDecode;
        /// <summary>
        /// TypeNameHandling.Auto writes a $type entry only where an object's runtime type differs
        /// from its declared type, so derived objects can be read back as the same type; the
        /// constructor's own serialization uses JsonConvert defaults, not these settings.
        /// </summary>
        private readonly JsonSerializerSettings _jsonSettings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto, Formatting = Newtonsoft.Json.Formatting.Indented };

        // Core build settings read by Compile and Tune.
        private uint instanceId;
        private uint coreId;
        private string coreMode = string.Empty;
        private uint blockSize;
        private string toolChain;
        private bool isIPAEnabled;
        private string applicationDxe;
        private string applicationDxeCore2;
        private string debugMode;
        private uint ipBufferCount;
        private uint opBufferCount;
        private string processMode;
        private bool isFixedAddressEnabled;
        private uint inputChannelCount;
        private uint outputChannelCount;
        private bool enableCustomFramework;
        private readonly IDictionary<int, bool> inputs = new Dictionary<int, bool>();
        private readonly IDictionary<int, bool> outputs = new Dictionary<int, bool>();
        private string schematicMemoryMap;
        private uint rowNumber;
        private readonly ICollection<uint> staticDataRows = new List<uint>();

        // SPORT configuration requests from the processor (ReceiveInterPlugInMessage).
        private uint bytesNumber;
        private uint spBytesNumber;
        private uint generationStage;
        private uint generationMode;
        private string processorName = string.Empty;
        private uint syncSource;
        private uint bitFillOutSize;
        private uint bitFillData;
        private uint bitFillData2;

        // Audio core settings (Configure).
        private readonly List<bool> _sai = Enumerable.Repeat(false, 128).ToList();
        /// <summary>
        /// Like _sai, this starts as 128 false entries; the list reference is readonly but its
        /// entries can still be set by index.
        /// </summary>
        private readonly List<bool> _saiTxExist = Enumerable.Repeat(false, 128).ToList();
        private uint _coresNumber;
        private uint _coresNumberUpdatedFlag;
        private uint _totalCoresNumber;
        private uint _xcvrFrequency;
        private uint _numberOfCores;
        private List<SportConfig> _mConfigurationList;
        private List<SportConfig> _nConfigurationList;
        private uint _coreId;
        private bool _isXcvrProcessor;
        private string _sai1WidgetValue;
        private string _sai2WidgetValue;
        private bool _immersiveModeFlag;
        private bool _narrowBandFlag;
        private string _softwareVersion;
        private string _streamType;
        private uint _hmgControllerTxrControlIn;
        private uint _c2CBase;
        private string _totalSlots;
        private string _packetSize;
        private uint _selectedCore;
        private string _minAuraVersion;
        private string _deviceType;

        public GriffinSchematics()
        {
            // The parameter store is created before anything else in the constructor.
            _parameters = new ParameterDictionary();

            _calibrationbase64string = String.Empty;

            _gpioPortValues = new Dictionary<Int32, Boolean>();
            _gpioPortDirections = new Dictionary<Int32, Boolean>();
            // _selectedJtagSpeed is not set here and stays null, while the published
            // SelectedJTAGSpeed value is 0.
            _jtagSpeedOptions = new Collection<String>()
                {
                    HardCodeStrings.ThirtyMegaHerz,
                    HardCodeStrings.FifteenMegaHerz,
                    HardCodeStrings.SevenAndHalfMegaHerz,
                    HardCodeStrings.ThreeAndQuarterMegaHerz,
                    HardCodeStrings.TwoMegaHerz,
                    HardCodeStrings.OneMegaHerz,
                    HardCodeStrings.HalfMegaHerz,
                    HardCodeStrings.TwoFiftyKiloHerz,
                    HardCodeStrings.OneTwentyFiveKiloHerz
                };
            allSportConfigurations = new List<SportConfig>();
            sportConfigurations = new List<SportConfig>();
            spSportConfigurations = new List<SportConfig>();

            // Hardware defaults; _deviceCount must be set here, before the FlagIn loop that reads
            // it.
            _chainCount = 8;
            _deviceCount = 8;
            _activeDevice = 0;
            _busWidth = 64;

            _extendWordLengthEnable = false;
            // Read before the FlashCodeOptions entry is built, so that entry carries this result,
            // which is an empty string.
            _emulatorCapability = ReadEmulatorCapability();
            // Replaces the field initializers, so both rates start at 0.
            _inputSampleRate = 0;
            _outputSampleRate = 0;

            // Runs 128 times for keys 0 to 127; Dictionary.Add throws on a repeated key, so this
            // works only on the freshly created dictionaries above.
            for (Int32 i = 0; i < 128; i++)
            {
                _gpioPortValues.Add(i, false);
                _gpioPortDirections.Add(i, false);
            }

            // The arguments are passed as they stand and are not used elsewhere in the
            // constructor.
            _sharcProtocol = new SHARCProtocol(4000, 5);
            _enumeration = new SS4SHEnumerate();

            // Every entry added below has OwnerUid = Uid, type PluginSpecific and direction
            // Samelevel; the whole batch reaches Configure at once.
            PluginPropertyChangedEventArgs e = new PluginPropertyChangedEventArgs();
            // GetPropertyName uses the lambda only to take the property's name, so the entry is
            // named "ChainCount", and the value comes from the field.
            e.NewProperties.Add(new PluginProperty { Name = ClassUtilities.GetPropertyName(() => ChainCount), OwnerUid = Uid, Value = _chainCount, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
            e.NewProperties.Add(new PluginProperty { Name = ClassUtilities.GetPropertyName(() => DeviceCount), OwnerUid = Uid, Value = _deviceCount, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
            e.NewProperties.Add(new PluginProperty { Name = ClassUtilities.GetPropertyName(() => ActiveDevice), OwnerUid = Uid, Value = _activeDevice, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
            e.NewProperties.Add(new PluginProperty { Name = ClassUtilities.GetPropertyName(() => BusWidth), OwnerUid = Uid, Value = _busWidth, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
            e.NewProperties.Add(new PluginProperty { Name = ClassUtilities.GetPropertyName(() => ExtendWordLengthEnable), OwnerUid = Uid, Value = _extendWordLengthEnable, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
            // WordLength is published as an empty string, matching the auto-property's
            // initializer.
            e.NewProperties.Add(new PluginProperty { Name = ClassUtilities.GetPropertyName(() => WordLength), OwnerUid = Uid, Value = String.Empty, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });

            // One FlagIn entry per device, not one per GPIO key, so with 8 devices only 8 of the
            // 128 keys get a published entry.
            for (Int32 i = 0; i < _deviceCount; i++)
            {
                // The index is added to the name, for example "FlagIn" plus 3 gives "FlagIn3";
                // each starts false.
                e.NewProperties.Add(new PluginProperty { Name = ClassUtilities.GetPropertyName(() => FlagIn) + i.ToString(CultureInfo.CurrentCulture), OwnerUid = Uid, Value = false, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
            }

            e.NewProperties.Add(new PluginProperty { Name = ClassUtilities.GetPropertyName(() => SelectedJTAGSpeed), OwnerUid = Uid, Value = 0, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });

            e.NewProperties.Add(new PluginProperty { Name = ClassUtilities.GetPropertyName(() => InputSampleRate), OwnerUid = Uid, Value = _inputSampleRate, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
            e.NewProperties.Add(new PluginProperty { Name = ClassUtilities.GetPropertyName(() => OutputSampleRate), OwnerUid = Uid, Value = _outputSampleRate, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });

            // Both lists are empty here, so JsonConvert gives "[]" for each.
            e.NewProperties.Add(new PluginProperty { Name = ClassUtilities.GetPropertyName(() => Spconfigs0), OwnerUid = Uid, Value = JsonConvert.SerializeObject(sportConfigurations), PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
            e.NewProperties.Add(new PluginProperty { Name = ClassUtilities.GetPropertyName(() => Spconfigs1), OwnerUid = Uid, Value = JsonConvert.SerializeObject(spSportConfigurations), PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
            // These published selections differ from the fields: the channel fields stay null,
            // while "SPORT 0A" and "SPORT 0B" are published, with 0A enabled, 0B disabled and both
            // word lengths 3.
            e.NewProperties.Add(new PluginProperty { Name = ClassUtilities.GetPropertyName(() => SelectedChannel0), OwnerUid = Uid, Value = "SPORT 0A", PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
            e.NewProperties.Add(new PluginProperty { Name = ClassUtilities.GetPropertyName(() => SelectedChannel1), OwnerUid = Uid, Value = "SPORT 0B", PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
            e.NewProperties.Add(new PluginProperty { Name = ClassUtilities.GetPropertyName(() => SPort0AEnable), OwnerUid = Uid, Value = true, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
            e.NewProperties.Add(new PluginProperty { Name = ClassUtilities.GetPropertyName(() => SPort0BEnable), OwnerUid = Uid, Value = false, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
            e.NewProperties.Add(new PluginProperty { Name = ClassUtilities.GetPropertyName(() => SPort0AMode), OwnerUid = Uid, Value = String.Empty, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
            e.NewProperties.Add(new PluginProperty { Name = ClassUtilities.GetPropertyName(() => SPort0BMode), OwnerUid = Uid, Value = String.Empty, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
            e.NewProperties.Add(new PluginProperty { Name = ClassUtilities.GetPropertyName(() => SPort0AWordLength), OwnerUid = Uid, Value = 3u, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
            e.NewProperties.Add(new PluginProperty { Name = ClassUtilities.GetPropertyName(() => SPort0BWordLength), OwnerUid = Uid, Value = 3u, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
            // Publishes the emulator capability read earlier, an empty string, under the
            // FlashCodeOptions name.
            e.NewProperties.Add(new PluginProperty { Name = ClassUtilities.GetPropertyName(() => FlashCodeOptions), OwnerUid = Uid, Value = _emulatorCapability, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
            e.NewProperties.Add(new PluginProperty { Name = ClassUtilities.GetPropertyName(() => SelectedFlashCodeOption), OwnerUid = Uid, Value = String.Empty, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
            e.NewProperties.Add(new PluginProperty { Name = ClassUtilities.GetPropertyName(() => ReferenceIndex), OwnerUid = Uid, Value = 1, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });

            // This entry's name comes from a FileUtility constant rather than from a property of
            // this class.
            e.NewProperties.Add(new PluginProperty { Name = FileUtility.CALIBRATIONBASE64STRING, OwnerUid = Uid, Value = String.Empty, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
            e.NewProperties.Add(new PluginProperty { Name = ClassUtilities.GetPropertyName(() => PackageString), OwnerUid = Uid, Value = String.Empty, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });

            // Must stay last so that Configure receives the complete set, with this object as
            // sender.
            Configure(this, e);
        }

        // Property names published by the constructor (read through ClassUtilities.GetPropertyName).
        public UInt32 ChainCount => _chainCount;
        public UInt32 DeviceCount => _deviceCount;
        public UInt32 ActiveDevice => _activeDevice;
        public UInt32 BusWidth => _busWidth;
        public bool ExtendWordLengthEnable => _extendWordLengthEnable;
        public String WordLength { get; private set; } = String.Empty;
        /// <summary>
        /// Returns the live 128-entry dictionary, while the published properties cover only the
        /// first DeviceCount indexes.
        /// </summary>
        public IDictionary<Int32, Boolean> FlagIn => _gpioPortValues;
        public String SelectedJTAGSpeed => _selectedJtagSpeed;
        public UInt32 InputSampleRate => _inputSampleRate;
        public UInt32 OutputSampleRate => _outputSampleRate;
        /// <summary>
        /// Returns the live list; changes made through it also change what this class holds.
        /// </summary>
        public List<SportConfig> Spconfigs0 => sportConfigurations;
        public List<SportConfig> Spconfigs1 => spSportConfigurations;
        public String SelectedChannel0 => _selectedChannel0;
        public String SelectedChannel1 => _selectedChannel1;
        public bool SPort0AEnable => _sport0AEnable;
        public bool SPort0BEnable => _sport0BEnable;
        public String SPort0AMode => _sport0AMode;
        public String SPort0BMode => _sport0BMode;
        public UInt32 SPort0AWordLength => _sport0AWordLength;
        public UInt32 SPort0BWordLength => _sport0BWordLength;
        public String FlashCodeOptions => _emulatorCapability;
        public String SelectedFlashCodeOption => _selectedFlashCodeOption;
        public UInt32 ReferenceIndex => _referenceIndex;
        public String PackageString => _packageString;

        /// <summary>Flash options of the attached emulator: none can be read without one, so empty.</summary>
        private static String ReadEmulatorCapability() => String.Empty;

        // Section-to-buffer maps kept as properties by UpdatePinProperties (code, state, parameter sections).
        private System.Collections.Hashtable GetCodeSectionBufferMap() => GetSectionBufferMap("DAI_PIN_OUT");
        private System.Collections.Hashtable GetStateSectionBufferMap() => GetSectionBufferMap("DPI_PIN_OUT");
        private System.Collections.Hashtable GetParamSectionBufferMap() => GetSectionBufferMap("PIN_BUFFER_CFG");

        /// <summary>
        /// Builds a map from every plugin property whose name starts with prefix: the key is the
        /// name with the prefix removed, and the value is the property's value as a string.
        /// </summary>
        private System.Collections.Hashtable GetSectionBufferMap(String prefix)
        {
            var map = new System.Collections.Hashtable();
            // StartsWith compares using the current culture; properties are visited in the order
            // _pluginProperties holds them.
            foreach (PluginProperty p in _pluginProperties.Where(p => p.Name.StartsWith(prefix, StringComparison.CurrentCulture)))
            {
                // Replace strips every occurrence of prefix, not only the leading one, so
                // "PIN_BUFFER_CFG2" gives key "2". Hashtable.Add throws if two names reduce to the
                // same key, and Convert.ToString turns a null value into an empty string.
                map.Add(p.Name.Replace(prefix, String.Empty), Convert.ToString(p.Value, CultureInfo.CurrentCulture));
            }

            // If no property name starts with prefix, the map comes back empty rather than null.
            return map;
        }

        /// <summary>
        /// Get name of base schematic object;
        /// </summary>
        public override String Name => SharcDefinitions.GRIFFIN;

        /// <summary>
        /// Get version number of base schematic object;
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);
    }
}
