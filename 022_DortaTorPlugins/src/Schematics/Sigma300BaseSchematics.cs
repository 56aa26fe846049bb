/*
 * Declares the shared state and the abstract hooks of a schematic base class for the Sigma300
 * core. The state is a large set of instance fields covering memory maps, safeload, slew,
 * framework, EEPROM and fixed address table settings. Every concrete subclass must implement the
 * abstract methods for registers, muting, framework choice, EEPROM content, buffer creation and
 * parameter write packs. Most fields are private, so subclasses reach this state only through the
 * protected fields and through the arguments the hooks receive. Several hooks return void and
 * deliver their output by adding to collections or dictionaries passed in to them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using DortaTor.Plugins.Algorithms.MasterControlPort;
using DortaTor.Plugins.Cores.Sigma300;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Package;
using Newtonsoft.Json;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using Sigma300;

namespace DortaTor.Plugins.Schematics
{
	public abstract partial class Sigma300BaseSchematics : BaseSchematic, IDisposable
	{
		private Dictionary<string, int> _instanceIndicesDM0;

		private Dictionary<string, int> _instanceIndicesDM1;

		private bool isCompileRequired;

		private bool slewDrcInterrupt;

		private bool slewDrcInterruptOrg;

		private bool masterRateHasChanged;

		private bool isLinkRequired;

		private bool isDownloadPending;

		private bool isFrameworkChanged;

		private int currentRateIndex;

		private int previousRateIndex;

		/// <summary>
		/// The count fields from here on are readonly, so only an initializer or a constructor can
		/// set them; after construction they stay fixed.
		/// </summary>
		private readonly uint NumberOfOutputEnableDM0;

		private readonly uint NumberOfOutputEnableDM1;

		private readonly uint NumberOfOutputEnableAux;

		private readonly uint NumberOfSelectedOutputPinDM0;

		private readonly uint NumberOfSelectedOutputPinDM1;

		private readonly uint NumberOfInputEnableDM0;

		/// <summary>
		/// Unlike the DM0 counts, this one and the Aux count are int rather than uint. By C# rules,
		/// mixing one with a uint count in arithmetic is done in long.
		/// </summary>
		private readonly int NumberOfInputEnableDM1;

		private readonly int NumberOfInputEnableAux;

		private IDictionary<int, bool> OutputEnableDM0;

		private IDictionary<int, bool> OutputEnableDM1;

		private IDictionary<int, bool> OutputEnableAux;

		private IDictionary<int, bool> SelectedOutputPin;

		private IDictionary<int, bool> SelectedOutputPinDM1;

		private IDictionary<int, bool> SelectedOutputPinAux;

		private IDictionary<int, bool> InputEnableDM0;

		private IDictionary<int, bool> InputEnableDM1;

		private IDictionary<int, bool> InputEnableAux;

		private bool isParameterCacheValid;

		private List<string> _names;

		private IDictionary<string, List<int>> _allocatedChannels;

		private IDictionary<string, int> _delaysDM0;

		private IDictionary<string, int> _delaysDM1;

		private IDictionary<string, int> _slotAssignments;

		private Sigma300E2Prom e2Prom;

		/// <summary>
		/// Public and mutable, so any holder of the schematic can replace this field, not only code
		/// in this class.
		/// </summary>
		public MemoryField SafeLoadDataRegs;

		public MemoryField SafeLoadAddressRegs;

		/// <summary>
		/// ObservableCollection raises change notifications when items are added, removed or
		/// replaced, so listeners bound to it see edits to the mode list.
		/// </summary>
		private ObservableCollection<Algorithms.MasterControlPort.RealTimeVariantHelper.Mode> _realTimeVariantModes;

		private string _realTimeVariantModesJson;

		private int newOperationRateFnc;

		/// <summary>
		/// Readonly only fixes which settings object the field holds; the settings object itself
		/// can still be changed.
		/// </summary>
		private readonly JsonSerializerSettings parameterJsonSettings;

		private Dictionary<string, bool> _optionFlags;

		private bool disableRegisterDownload;

		private bool disablePLLReset;

		private bool isSelfbootEnabled;

		private bool isCompiling;

		private bool isDownloading;

		private bool isMasterMode;

		private bool isTdmSlave;

		private bool isSlewEnabled;

		private bool isSafeLoadEnabled;

		private bool isMuteEnabled;

		private bool isDebugMode;

		private readonly bool isE2PromSupported;

		private Dictionary<string, string> _textByName;

		private Collection<ModuleMemory> moduleMemories;

		/// <summary>
		/// A public list: outside code can both replace the reference and edit its contents.
		/// </summary>
		public List<int> MEMORY_PROPERTIES;

		/// <summary>
		/// Static, so a single value is shared by every instance of this class and of its
		/// subclasses, unlike the per-instance selfbootProgrammer field.
		/// </summary>
		private static SelfbootProgrammer SelfbootProgrammerForE2Prom;

		private TargetPackage framework;

		private SchematicCompileResult gCompileResult;

		/// <summary>
		/// Protected, so subclasses can read and write it directly, unlike the private address
		/// tables around it.
		/// </summary>
		protected Dictionary<string, int> ParameterAddresses;

		private double _slewDelayS;

		private bool recalcSlew;

		private int _settingA;

		private int _settingB;

		private int _settingC;

		private int _settingD;

		private int _slewBankUntil;

		private string _readOnlyText;

		private string _textSettingA;

		private int SlaveModeHardwareSampleRate;

		private int _scratchSlewRateMask;

		private int _scratchSlewRateMaskTRM;

		private int SlewDelayWeight;

		private int _slewDelayCyclesSamples;

		private int _masterSlewRateSetting;

		private int _slewMask;

		private int _slewNumberOfChannels;

		private int _slewSlaveType;

		private int TDMSlaveOutMask;

		private int TDMSlaveBClockStart;

		private int TDMSlaveZeroLengthFS;

		private bool _slewSettingsChanged;

		private TargetPackage _defaultFramework;

		private TargetPackage _loadedFramework;

		private BaseFrameWork _frameWork;

		private Variant usedVariant;

		private readonly BaseChannel mainChannel;

		private MemoryAllocator _memoryAllocator;

		private ProjectInfo _compileProject;

		private IDictionary<string, object> compileFlags;

		private Assembler _assembler;

		/// <summary>
		/// These public fixed address table fields can be set from outside. The three ArrayLists
		/// hold elements as object, so value types are boxed and must be cast when read.
		/// </summary>
		public HashSet<string> FixedAddressTableModulesList;

		public Dictionary<string, Dictionary<string, IPATParameterProperties>> FixedAddressTableParametersList;

		public ArrayList FixedAddressTableSelectedParams;

		public ArrayList FixedAddressTableSelectedFormats;

		public ArrayList FixedAddressTableAddresses;

		public bool FixedAddressTableEnabled;

		private readonly JsonSerializerSettings _serializerSettings;

		private ArrayList _listA;

		private ArrayList _listB;

		private readonly ArrayList _listC;

		private readonly bool _optionEnabledB;

		private Dictionary<int, BlockPortData> inputChannels;

		private Dictionary<int, BlockPortData> outputChannels;

		private List<AssemblyLine> assemblyCode;

		private Dictionary<int, List<int>> LinksTable;

		private int _counterA;

		private int _counterB;

		private int numSafeloadTableEntries;

		private int PackedModeCounter;

		/// <summary>
		/// Non-generic Hashtables take object keys and values, so type errors in their contents
		/// show up only at cast time.
		/// </summary>
		private Hashtable _mapA;

		private Hashtable _mapB;

		private Hashtable ScratchPAddressTable;

		private Hashtable ModuleAddressTable;

		public Hashtable _moduloMapPM;

		private ArrayList _listD;

		private ArrayList _listE;

		private ArrayList AddressesPacketTableSR1;

		private ArrayList AddressesPacketTableSR2;

		private bool isFSlessMode;

		private bool isMultiRate;

		private Dictionary<string, long> regAddresses;

		private Dictionary<string, long> regScratchAddresses;

		private int _widthA;

		private bool InFineslewMode;

		private readonly bool _flag1;

		private readonly bool _flag2;

		private readonly bool _flag3;

		private readonly bool _flag4;

		private readonly bool _flag5;

		private readonly bool _flag6;

		private readonly bool _flag7;

		private readonly bool hasPackedMode;

		/// <summary>
		/// Protected along with CoreName, so subclasses can fill these in; the private fields are
		/// out of their reach.
		/// </summary>
		protected CoreInformation DspInfo;

		protected string CoreName;

		private int newOperationRateNonFnc;

		private string _textSettingB;

		private string _textSettingC;

		private string _textSettingD;

		private ICollection<IParameter> _parameters;

		private int eepromAddress;

		private readonly Dictionary<string, string> _textByKey;

		private Collection<IPATEntry> fixedAddressTable;
		private SelfbootProgrammer selfbootProgrammer;
		private Hashtable memAddressMap;
		private Hashtable dm1AddressMap;
		private Hashtable moduloMap;
		private ArrayList codeLines;
		private int fixedTableAddress;
		private int safeLoadAddress0Value;
		private int safeLoadAddress1Value;
		private TargetPackage settingsPack;
		private TargetPackage dm0TargetPack;
		private TargetPackage dm1TargetPack;
		private int dataStartAddress;
		private int blockSize;
		private int stackSize;
		private ArrayList dm0DebugLines;
		private ArrayList dm1DebugLines;
		private ArrayList pmDebugLines;
		/// <summary>
		/// Initialized at declaration, so it is non-null from construction until something assigns
		/// null to it. The lists and dictionary below are initialized the same way.
		/// </summary>
		private Dictionary<string, uint> moduloAddresses = new Dictionary<string, uint>();
		private Collection<IParameter> selfbootParameters;
		private int eepromMemorySpaceSize;
		private IDictionary<string, object> e2PromProperties;
		private Dictionary<string, string> protectedModuleList;
		/// <summary>
		/// Not readonly, unlike the other two serializer settings, so it can be replaced after
		/// construction.
		/// </summary>
		private JsonSerializerSettings _modeSerializerSettings;
		private bool isFixedAddressParamTableEnabled;
		private bool isFixedAddressTableNotifyEnabled;
		private bool isVariantModeEnabled;
		private bool checkSumEnabled;
		private bool fixedSafeLoadAddress;
		private bool thirdNopInsertion;
		private int fixedAddressTableLength;
		private bool numLoadVariableNameChanged;
		private ArrayList fixedAddressTableReadIndices;
		private bool memAllocReImplemented;
		private bool unusedPmClearSourceCode;
		private bool beginningCodeBugUpdate;
		private bool fourthNopUpdate;
		private bool monitorOverrunsAndFreeCycles;
		private bool heapAndModuloMemClear;
		private bool clearStateBuffers;
		private bool developer;
		private int frameworkVersion;
		private int frameworkRevision;
		private int eepromSpiWriteSpeed;
		private bool writeMemAllocDetails;
		private List<string> memoryWindowMessages = new List<string>();
		private Dictionary<string, string> algIdDict = new Dictionary<string, string>();
		private ArrayList linkedBlockAlgorithms = new ArrayList();
		private ArrayList linkedCodeFromAlgorithms = new ArrayList();
		private Dictionary<string, long> moduleInstructionCounts;
		private Dictionary<string, long> moduleRecursiveCalls;
		private bool isSampleMultiRate;
		private bool isBlockMultiRate;
		private int safeLoadHoldCount;
		private int storedSafeLoadHoldCount;
		private double schematicSampleRate;
		/// <summary>
		/// The class implements IDisposable; this is its only field named for that state.
		/// </summary>
		private bool disposed;
		private int maxSafeloadSize;
		private bool ipatHandleMemoryPages;
		private bool enableDMRemvZeroInit;
		// The core's state as Configure (.Configure) reads it from its properties.
		private bool PowerOnDM0, Power2KOnDM0, SoftMute0DM0, SoftMute1DM0, SoftMute2DM0, SoftMute3DM0;
		/// <summary>
		/// DM1 declares two soft mute flags, while DM0 declares four.
		/// </summary>
		private bool PowerOnDM1, Power2KOnDM1, SoftMute0DM1, SoftMute1DM1;
		private bool IsAppSupportedDM0, _IsAppSupportedDM0_, MuteDM0, MuteIo0DM0, MuteIo1DM0;
		private bool PowerSupplyMuteIo0DM0, PowerSupplyMuteIo1DM0, IsWndVisibleDM0, IsSchematicsCompletedDM0, _heapUpdatedFlag;
		private string AddressPageDM0, BitSelectDM0;
		private int HeapSizeDM0, AddressDM0, LengthDM0, TotalProgramLengthDM0, TotalDataLengthDM0, PageDM0, _rangeStep;

		/// <summary>
		/// Takes and returns nothing, so an override can act only through side effects, such as
		/// setting the protected DspInfo or CoreName.
		/// </summary>
		protected abstract void UpdateDSPInfo();

		/// <summary>
		/// The three flags share their names with private fields of this class. Overrides cannot
		/// read those fields, so they get the values as arguments and return the register packs as
		/// a collection.
		/// </summary>
		protected abstract ICollection<DataResult> GetRegisters(bool _disableRegisterDownload, bool _disablePLLReset, bool _isSelfbootEnabled);

		/// <summary>
		/// Takes the download flag as an argument for the same reason as GetRegisters: the field
		/// behind it is private to this class.
		/// </summary>
		protected abstract ICollection<DataResult> MutePartNoReset(string senderUid, bool _disableRegisterDownload);

		protected abstract ICollection<DataResult> UnmutePart(string senderUid, bool _disableRegisterDownload);

		/// <summary>
		/// Receives the changed property itself, so an override can update the mode registers for
		/// that one property.
		/// </summary>
		protected abstract void UpdateMPModeRegisters(PluginProperty prop);

		/// <summary>
		/// frameworkVersion and frameworkRevision are private here, so the version pair is passed
		/// in and the override returns the framework object it builds.
		/// </summary>
		protected abstract BaseFrameWork SetFramework(int version, int revision);

		protected abstract Sigma300E2Prom InitEEPROM();

		/// <summary>
		/// The SPI write speed arrives as an argument because eepromSpiWriteSpeed is private to
		/// this class; the header goes into the given EEPROM object.
		/// </summary>
		protected abstract void GetEEPROMHeader(Sigma300E2Prom eprom, int _eeprom_spi_write_speed);

		protected abstract void GetRegPacksForEEPROM(Sigma300E2Prom eprom);

		/// <summary>
		/// The multirate flag is passed in because isMultiRate is private and out of the override's
		/// reach.
		/// </summary>
		protected abstract void UpdateFrameWork(bool multirate);

		protected abstract void UpdateFrameworkProperties();

		/// <summary>
		/// Passed by ref, so the override can swap the caller's list for a new instance as well as
		/// change its contents.
		/// </summary>
		protected abstract void AssemblerBuild(ref List<string> codeToCompile);

		/// <summary>
		/// This and the three buffer hooks below return void, so an override hands back its buffers
		/// by adding them to the collection it receives.
		/// </summary>
		protected abstract void CreateProgramBuffers(ICollection<DataResult> programBuffers);

		protected abstract void CreateDataBuffers(ICollection<DataResult> dataBuffers);

		protected abstract void CreateSelfbootProgramBuffers(ICollection<DataResult> programBuffers);

		protected abstract void CreateSelfbootDataBuffers(ICollection<DataResult> dataBuffers);

		/// <summary>
		/// Maps a raw address in a given memory to the AddressInfo that the parameter write hooks
		/// below take.
		/// </summary>
		protected abstract AddressInfo CreateAddressInfo(uint address, MEM memory);

		protected abstract void UpdateSafeLoadAddressLength(DataResult safeloadAddressPack, int numSafeload, AddressInfo addressInfo);

		/// <summary>
		/// The override adds its entries to the passed dictionary. Adding a key that is already
		/// present makes Dictionary.Add throw, while the indexer overwrites.
		/// </summary>
		protected abstract void AddNumSafeLoadToAddressMap(ICollection<IParameter> schematicParameters, IDictionary<string, AddressInfo> addressMap);

		/// <summary>
		/// Write packs are appended to paramResults rather than returned, so one collection can
		/// gather the packs of many parameters. The array variant below works the same way.
		/// </summary>
		protected abstract void CreateNumericParamWritePacks(NumericParameter param, AddressInfo addrInfo, ICollection<DataResult> paramResults);

		protected abstract void CreateNumericArrayParamWritePacks(NumericArrayParameter param, AddressInfo addrInfo, ICollection<DataResult> paramResults);

		/// <summary>
		/// Returns a map from string keys to double values; the dictionary itself is made by the
		/// override.
		/// </summary>
		protected abstract IDictionary<string, double> GetMaxDelayValue();
	}
}
