/*
 * Holds one set of code-generation settings as plain get/set properties over private fields, with
 * no validation, no derived values and no change notification. The constructor puts fixed defaults
 * into a subset of the fields. Any field it does not name starts at the runtime default: 0 for
 * uint, false for bool and null for the list and tables. Callers read and write the properties in
 * any order. Nothing in the class ties one value to another, so keeping related settings
 * consistent (for example channel counts and buffer counts) is up to the caller.
 */
using System.Collections;
using System.Collections.Generic;
using DortaTor.Plugins.Cores.Sharc.TypeDefinitions;


namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
	/// <summary>
	/// Every property reads or writes its own backing field directly. Two threads sharing one
	/// instance get no locking, and a value set here stays exactly as given until it is set again.
	/// </summary>
	public class Config
	{
		/// <summary>
		/// Every string setting starts as string.Empty rather than null. The setter does not check
		/// its value, so a caller can still store null and later readers must allow for it.
		/// </summary>
		public string ProjectName
		{
			get
			{
				return this.projectName;
			}
			set
			{
				this.projectName = value;
			}
		}

		public string ProcessorName
		{
			get
			{
				return this.processorName;
			}
			set
			{
				this.processorName = value;
			}
		}

		public string CoreName
		{
			get
			{
				return this.coreName;
			}
			set
			{
				this.coreName = value;
			}
		}

		public string SchematicName
		{
			get
			{
				return this.schematicName;
			}
			set
			{
				this.schematicName = value;
			}
		}

		public string BuildPath
		{
			get
			{
				return this.buildPath;
			}
			set
			{
				this.buildPath = value;
			}
		}

		/// <summary>
		/// The constructor does not set this, so it is 0 until assigned, and so is CoreID below.
		/// </summary>
		public uint InstanceID
		{
			get
			{
				return this.instanceID;
			}
			set
			{
				this.instanceID = value;
			}
		}

		public uint CoreID
		{
			get
			{
				return this.coreID;
			}
			set
			{
				this.coreID = value;
			}
		}

		/// <summary>
		/// The constructor leaves this and most other flags false. The exceptions are
		/// IsVisaModeEnabled and IsDifferentialDXE, which start true.
		/// </summary>
		public bool IsDualCoreMode
		{
			get
			{
				return this.isDualCoreMode;
			}
			set
			{
				this.isDualCoreMode = value;
			}
		}

		/// <summary>
		/// This is a bare uint with no range check. The constructor leaves it at 0, and any uint
		/// value is accepted.
		/// </summary>
		public uint ProcessMode
		{
			get
			{
				return this.processMode;
			}
			set
			{
				this.processMode = value;
			}
		}

		public bool IsGeneratedFilesToBeDeleted
		{
			get
			{
				return this.isGeneratedFilesToBeDeleted;
			}
			set
			{
				this.isGeneratedFilesToBeDeleted = value;
			}
		}

		public bool IsDebugModeEnabled
		{
			get
			{
				return this.isDebugModeEnabled;
			}
			set
			{
				this.isDebugModeEnabled = value;
			}
		}

		public bool IsMasterBypassActivated
		{
			get
			{
				return this.isMasterBypassActivated;
			}
			set
			{
				this.isMasterBypassActivated = value;
			}
		}

		public string ActiveToolChain
		{
			get
			{
				return this.activeToolChain;
			}
			set
			{
				this.activeToolChain = value;
			}
		}

		public string ActiveToolPath
		{
			get
			{
				return this.activeToolPath;
			}
			set
			{
				this.activeToolPath = value;
			}
		}

		public bool IsIPADisabled
		{
			get
			{
				return this.isIPADisabled;
			}
			set
			{
				this.isIPADisabled = value;
			}
		}

		public bool IsFixedAddressModeEnabled
		{
			get
			{
				return this.isFixedAddressModeEnabled;
			}
			set
			{
				this.isFixedAddressModeEnabled = value;
			}
		}

		public uint CodeGenVer
		{
			get
			{
				return this.codeGenVer;
			}
			set
			{
				this.codeGenVer = value;
			}
		}

		public bool IsVisaModeEnabled
		{
			get
			{
				return this.isVisaModeEnabled;
			}
			set
			{
				this.isVisaModeEnabled = value;
			}
		}

		public bool IsOldFWEnabled
		{
			get
			{
				return this.isOldFWEnabled;
			}
			set
			{
				this.isOldFWEnabled = value;
			}
		}

		public bool IsBuffersInterleaved
		{
			get
			{
				return this.isBuffersInterleaved;
			}
			set
			{
				this.isBuffersInterleaved = value;
			}
		}

		/// <summary>
		/// This defaults to 64u. The setter accepts any uint, including 0, so code that divides by
		/// it or allocates from it must check the value itself.
		/// </summary>
		public uint GlobalBlockSize
		{
			get
			{
				return this.globalBlockSize;
			}
			set
			{
				this.globalBlockSize = value;
			}
		}

		/// <summary>
		/// This defaults to 48000u and is stored as given with no check.
		/// </summary>
		public uint SamplingRate
		{
			get
			{
				return this.samplingRate;
			}
			set
			{
				this.samplingRate = value;
			}
		}

		public bool IsDifferentialDXE
		{
			get
			{
				return this.isDifferentialDXE;
			}
			set
			{
				this.isDifferentialDXE = value;
			}
		}

		public bool IsL3ControllerAbsent
		{
			get
			{
				return this.isL3ControllerAbsent;
			}
			set
			{
				this.isL3ControllerAbsent = value;
			}
		}

		public uint ExtraPrecisionBlockIndex
		{
			get
			{
				return this.extraPrecisionBlockIndex;
			}
			set
			{
				this.extraPrecisionBlockIndex = value;
			}
		}

		public string ApplicationDXE
		{
			get
			{
				return this.applicationDXE;
			}
			set
			{
				this.applicationDXE = value;
			}
		}

		public string WorkingSchematicName
		{
			get
			{
				return this.workingSchematicName;
			}
			set
			{
				this.workingSchematicName = value;
			}
		}

		public bool IsVersionCheckBypassed
		{
			get
			{
				return this.isVersionCheckBypassed;
			}
			set
			{
				this.isVersionCheckBypassed = value;
			}
		}

		/// <summary>
		/// Both IPBufferCount and OPBufferCount default to 3u and can be changed independently of
		/// each other.
		/// </summary>
		public uint IPBufferCount
		{
			get
			{
				return this.ipBufferCount;
			}
			set
			{
				this.ipBufferCount = value;
			}
		}

		public uint OPBufferCount
		{
			get
			{
				return this.opBufferCount;
			}
			set
			{
				this.opBufferCount = value;
			}
		}

		public bool EnableCustomFramework
		{
			get
			{
				return this.enableCustomFramework;
			}
			set
			{
				this.enableCustomFramework = value;
			}
		}

		/// <summary>
		/// The default is 2u here and 1u for AudioSinkCount.
		/// </summary>
		public uint AudioSourceCount
		{
			get
			{
				return this.audioSourceCount;
			}
			set
			{
				this.audioSourceCount = value;
			}
		}

		public uint AudioSinkCount
		{
			get
			{
				return this.audioSinkCount;
			}
			set
			{
				this.audioSinkCount = value;
			}
		}

		public bool CleanBuild
		{
			get
			{
				return this.cleanBuild;
			}
			set
			{
				this.cleanBuild = value;
			}
		}

		/// <summary>
		/// InputChannelCount, OutputChannelCount and NumInstances are not set by the constructor,
		/// so each reads 0 until assigned.
		/// </summary>
		public uint InputChannelCount
		{
			get
			{
				return this.inputChannelCount;
			}
			set
			{
				this.inputChannelCount = value;
			}
		}

		public uint OutputChannelCount
		{
			get
			{
				return this.outputChannelCount;
			}
			set
			{
				this.outputChannelCount = value;
			}
		}

		public uint NumInstances
		{
			get
			{
				return this.numInstances;
			}
			set
			{
				this.numInstances = value;
			}
		}

		/// <summary>
		/// This is null until something assigns a list. The setter keeps the caller's reference
		/// rather than copying it, so later changes to that list show up here.
		/// </summary>
		public List<SportConfig> SportConfigs
		{
			get
			{
				return this.sportConfigs;
			}
			set
			{
				this.sportConfigs = value;
			}
		}

		/// <summary>
		/// This is a non-generic Hashtable whose keys and values are object, so readers must cast
		/// entries. Like the other three maps, it is null until assigned.
		/// </summary>
		public Hashtable CodeSectionBufferMap
		{
			get
			{
				return this.codeSectionBufferMap;
			}
			set
			{
				this.codeSectionBufferMap = value;
			}
		}

		public Hashtable StateSectionBufferMap
		{
			get
			{
				return this.stateSectionBufferMap;
			}
			set
			{
				this.stateSectionBufferMap = value;
			}
		}

		public Hashtable ParamSectionBufferMap
		{
			get
			{
				return this.paramSectionBufferMap;
			}
			set
			{
				this.paramSectionBufferMap = value;
			}
		}

		/// <summary>
		/// The constructor does not create this table. It is not filled or checked against
		/// IsFixedAddressModeEnabled anywhere in this class.
		/// </summary>
		public Hashtable FixedAddressMap
		{
			get
			{
				return this.fixedAddressMap;
			}
			set
			{
				this.fixedAddressMap = value;
			}
		}

		/// <summary>
		/// The default values assigned here are the only initial values the class sets. Empty
		/// strings stop readers from seeing null text on a fresh instance, while the collections
		/// are deliberately not created.
		/// </summary>
		public Config()
		{
			this.projectName = string.Empty;
			this.processorName = string.Empty;
			this.coreName = string.Empty;
			this.schematicName = string.Empty;
			this.buildPath = string.Empty;
			this.activeToolChain = string.Empty;
			this.activeToolPath = string.Empty;
			this.isVisaModeEnabled = true;
			this.globalBlockSize = 64u;
			this.samplingRate = 48000u;
			this.isDifferentialDXE = true;
			this.applicationDXE = string.Empty;
			this.workingSchematicName = string.Empty;
			this.ipBufferCount = 3u;
			this.opBufferCount = 3u;
			this.audioSourceCount = 2u;
			this.audioSinkCount = 1u;
		}

		/// <summary>
		/// These backing fields are reached only through the properties above and the constructor.
		/// </summary>
		private string projectName;

		private string processorName;

		private string coreName;

		private string schematicName;

		private string buildPath;

		private uint instanceID;

		private uint coreID;

		private bool isDualCoreMode;

		private uint processMode;

		private bool isGeneratedFilesToBeDeleted;

		private bool isDebugModeEnabled;

		private bool isMasterBypassActivated;

		private string activeToolChain;

		private string activeToolPath;

		private bool isIPADisabled;

		private bool isFixedAddressModeEnabled;

		private uint codeGenVer;

		private bool isVisaModeEnabled;

		private bool isOldFWEnabled;

		private bool isBuffersInterleaved;

		private uint globalBlockSize;

		private uint samplingRate;

		private bool isDifferentialDXE;

		private bool isL3ControllerAbsent;

		private uint extraPrecisionBlockIndex;

		private string applicationDXE;

		private string workingSchematicName;

		private bool isVersionCheckBypassed;

		private uint ipBufferCount;

		private uint opBufferCount;

		private bool enableCustomFramework;

		private uint audioSourceCount;

		private uint audioSinkCount;

		private bool cleanBuild;

		private uint inputChannelCount;

		private uint outputChannelCount;

		private uint numInstances;

		/// <summary>
		/// This field keeps whatever reference was last passed to SportConfigs, which may be shared
		/// with the caller.
		/// </summary>
		private List<SportConfig> sportConfigs;

		private Hashtable codeSectionBufferMap;

		private Hashtable stateSectionBufferMap;

		private Hashtable paramSectionBufferMap;

		private Hashtable fixedAddressMap;
	}
}
