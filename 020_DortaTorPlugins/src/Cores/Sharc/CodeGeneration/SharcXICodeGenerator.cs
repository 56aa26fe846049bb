namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Collections.Generic;
    using System.Collections;
    using System.Linq;
    using System.Globalization;

    using Newtonsoft.Json.Linq;
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.CodeGenerator;
    using DortaTor.TypeDefinitions.Package;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;
    using DortaTor.Plugins.Cores.Sharc.TypeDefinitions;
    using IDictionary = System.Collections.IDictionary;

    /// <summary>
    /// Calss implements the sharc code generation
    /// </summary>
    public partial class SharcXICodeGenerator
    {
        private readonly IDictionary<int, bool> inputChannels = new Dictionary<int, bool>();
        private readonly IDictionary<int, bool> outputChannels = new Dictionary<int, bool>();

        /// <summary>
        /// Holds the data received from UI
        /// </summary>
        private readonly Config rules = new Config();

        /// <param name="fixedAddressManager"> Object for fixed address functionality</param>
        private FixedAddressManager fixedAddressManager = new FixedAddressManager();

        // Actual Memory Manager for a given core selection.
        private MemoryManager memoryManager;

        // Holds the memory manager information of first core if mode selection is dual.
        private MemoryManager memoryManagerC0;

        // Framework configuration used for SGWP
        private FrameworkConfig fwconfig;

        // Protocol wrapper used for SGWP
        private SHARCProtocol protocol;

        /// <summary> Used to hold the address location of the Interrupt vector </summary>
        private uint interruptRoutineAddress;

        /// <summary> Used to hold the address location of the Max Modules </summary>
        private uint firstAddress;

        //---- Values written by the code generator begin -----------------------------------------

        /// <summary> Used to indicate the state of the build process</summary>
        private bool compilationStatus;

        /// <summary> Indicates whether the LDF file is created</summary>
        private bool bLdfCreationFlag;

        private uint ngCodeLocation;

        /// <summary> Holds the starting address of data section SDRAM (0xE000000)</summary>
        private uint ngDataLocation;

        /// <summary> Holds the starting address of State section SDRAM (0xF8C0000)</summary>
        private uint ngStateLocation;

        ////Used for holding UART Tx and Rx Addresses for implementing Text Comm Lib Channels
        private uint ngTxAddressToHost;
        private uint ngRxAddressFromHost;
        ////Used for holding UART Tx and Rx Addresses for implementing Sigma Studio Events
        private uint ngTxSigmaStudioEventsAddressToHost;
        private uint ngRxSigmaStudioEventsAddressFromHost;
        private uint ngStatusAddressSigmaStudioEvents;

        ////Used for holding UART Tx and Rx Addresses for implementing Sigma Studio Parameter download
        private uint ngTxSigmaStudioParameterAddressToHost;
        private uint ngRxSigmaStudioParameterAddressFromHost;
        private uint ngStatusAddressSigmaStudioParameter;
        //Used for holding UART Tx and Rx Address for communication with audio stream core
        private uint ngTxAddressToAStream;
        private uint ngRxAddressFromAStream;
        private uint ngStatusAddressAStream;
        //Used for holding UART Tx and Rx Address for communication with processing core from host
        private uint ngTxAddressProcCoreFromHost;
        private uint ngRxAddressProcCoreFromHost;

        private List<string> ngImplementedModules;

        /// <summary> Used to Indicate the Core Mode </summary>
        private bool bDualCoreFlag;

        /// <summary> Flag to Indicate SPORT Protocol Available </summary>
        private bool bProtFlag;

        /// <summary> Free mem location</summary>
        private readonly bool m_bFreeBlockFlag;

        /// <summary> Holds the arraylist of IO buffers</summary>
        private ArrayList algorithmList = new ArrayList();
        private ArrayList moduleList = new ArrayList();
        private int moduleCount = 1;
        private string applicationDXE;

        /// <summary> Indicates a Griffin Lite target </summary>
        private bool isGriffinLite;

        private bool bCoresSame;

        /// <summary> Holds the number of sample used for rate change functionality </summary>
        private int numDown = 1;

        /// <summary>Holds the Hash table of all misc parameters</summary>
        private System.Collections.Hashtable htMisc = new Hashtable();

        /// <summary>Holds the Hash table of all misc parameters</summary>
        private System.Collections.Hashtable allParamsAddresses = new Hashtable();

        /// <summary> Holds the IO buffer list of algorithm</summary>
        private uint ngT2GTInputIP;

        /// <summary> Holds the byttes required for I/O buffers</summary>
        private uint ngT2GTOutputIP;

        ////Used for holding UART Tx and Rx Addresses for implementing audio stream HAL handshake connection active
        private uint ngStatusAddressPCG;

        protected ArrayList alMessageList;
        //// Code Generation Parameters - End

        /// <summary>
        /// To store the size to be released in the loader, in the multicore mode
        /// and also core to be released
        /// </summary>
        private uint ngSizeInBytesToBeReleased;
        private uint ngCoreToBeReleased = 2;

        protected ArrayList MemOffsets;
        protected ArrayList BlockProperties;
        protected ArrayList MemOffsetsSH0;
        protected ArrayList BlockPropertiesSH0;
        protected ArrayList aExtModuleParamInfo;
        protected ArrayList aAddressResolve;
        protected ArrayList aDLMTables;
        protected Hashtable fixedAddrMap = new Hashtable();
        protected Hashtable htFullAddressMap = new Hashtable();

        private ParameterManager allParams;
        private ICollection<byte> downloadBytes;

        /// <summary> Holds the values of number of input and output pins</summary>
        protected uint nMaxInPins, nMaxOutPins;

        /// <summary> Holds the Dependency information</summary>
        private ArrayList SDependencies = new ArrayList();

        /// <summary> Holds the Dependency information</summary>
        private ArrayList m_arrLibraryInfo1 = new ArrayList();

        /// <summary> Holds the Dependency information</summary>
        private int nMaxNumLibraries = 1;

        /// <summary>Holds the file suffix</summary>
        private string strFileSuffix = string.Empty;

        /// <summary>Holds the audio stream offset value</summary>
        private uint AStreamOffsetValue;

        //// changes - start
        private ArrayList generalModuleList = new ArrayList();
        private ArrayList accelModuleList = new ArrayList();
        //// changes - end

        /// <summary>
        /// Used to test build modules alternately, generic while searching for the exact culprit or
        /// Split the modules evenly between sharc and accelerator while debugging any issues
        /// </summary>
        private readonly bool bTestBuildSplit;

        //---- Values written by the code generator begin -----------------------------------------

        /// <summary>List of all loader status address strings </summary>
        protected List<string> compileroutput = new List<string>();

        /// <summary> List of all loader status address strings </summary>
        protected List<string> compileroutputfile = new List<string>();

        /// <summary> Holds the debug messages </summary>
        protected List<string> compilerlogfile = new List<string>();

        /// <summary>
        /// /// Dictionary to store the location of the temp_CONFIG_birthpad.h file, and the values written
        /// to it previously
        /// </summary>
        private Dictionary<string, uint[]> configSymbolLocation = new Dictionary<string, uint[]>();

        /// <summary>
        /// Holds the target processor name
        /// </summary>
        private string targetProcessor;

        /// <summary> Indicates whether EZKIT or Specific Processor</summary>
        protected bool bNoL3Controller;

        //// ADD Section List which contains a list of all sections
        protected ArrayList aDataSectionList = new ArrayList();
        protected ArrayList aCodeSectionList = new ArrayList();
        protected ArrayList aStateSectioninfo = new ArrayList();

        protected Hashtable htStateAlgSectionMap = new Hashtable();

        #region Properties

        /// <summary>
        /// Gets the larger of the input and output channel counts
        /// </summary>
        public int SizeOffsetIO
        {
            get
            {
                return Math.Max((int)this.rules.InputChannelCount, (int)this.rules.OutputChannelCount);
            }
        }

        private string OutputFileName
        {
            get
            {
                // Spaces in the suffix are replaced with underscores so the name stays a single
                // token in file paths.
                return this.strFileSuffix.Replace(' ', '_') + "[unreadable]";
            }
        }

        /// <summary>
        /// Gets or sets the target processor name
        /// </summary>
        public string TargetProcessor
        {
            get
            {
                return this.targetProcessor;
            }

            set
            {
                this.targetProcessor = value;
            }
        }

        private uint SharedMemoryBaseAddress
        {
            get
            {
                // The shared memory base depends on the version string. A match gives 0x35000000,
                // and every other version, including the default "-1", gives 0x3B000000.
                if (this.versionNumber.Contains("[unreadable]"))
                {
                    return 0x35000000;
                }

                return 0x3B000000;
            }
        }

        public int ModulesPerFile
        {
            get
            {
                return 100;
            }
        }

        public int LinesPerFile
        {
            get
            {
                return 1000;
            }
        }

        /// <summary>
        /// To indicate whether to perform debug on the code - configuration, code gen,
        /// dependency generation
        /// </summary>
        private readonly bool bDebugStatements = true;
        #endregion

        private string versionNumber = "-1";

        /// <summary>
        /// The Event message
        /// </summary>
        private EventHandler<MessageEventArgs> onMessage;

        /// <summary>
        /// The Event memory
        /// </summary>
        private EventHandler<MemoryEventArgs> onMemory;

        #region Constructor/Destructor

        /// <summary>
        /// Constructor for the CodeGenerator
        /// </summary>
        /// <param name="config">Config config</param>
        /// <param name="memorydetails">memory managers of all cores</param>
        /// <param name="inputChannels">input channels</param>
        /// <param name="outputChannels">output channels</param>
        public SharcXICodeGenerator(
            Config config, ArrayList memorydetails,
            IDictionary<int, bool> inputChannels, IDictionary<int, bool> outputChannels)
        {
            rules = config;
            // The parameter manager and protocol wrapper are created with fixed sizes on every
            // construction.
            this.allParams = new ParameterManager(0x00040000, 4);
            this.protocol = new SHARCProtocol(4000, 5);

            this.applicationDXE = rules.ApplicationDXE;
            this.TargetProcessor = DiffDXEManager.ReadTargetProcessor(this.applicationDXE);

            this.strFileSuffix = rules.ProjectName + @"_" + rules.ProcessorName + @"_" + rules.CoreName + @"_"
                + rules.SchematicName;
            this.passedSharcRootDir = this.strFileSuffix;

            this.inputChannels = inputChannels;
            this.outputChannels = outputChannels;

            // Go through the list and add memory for other cores into a internal list
            // Push runtime memory for core-1 to a global scope object for use in sigma register space updates
            foreach (MemoryManager memMgr in memorydetails)
            {
                if (memMgr.CoreID == 1)
                {
                    // This has the memory manager for core-1
                    this.memoryManagerC0 = memMgr;
                }

                // Note-1: TargetProcessor variable holds the core dxe value for DXE
                // Note-2: Already the local core dxe is part of the enumeration so no need to push that
                // That enumeration has the location of the app, framework and algorithm binaries
                if (memMgr.CoreID == rules.CoreID)
                {
                    // This has the memory manager for core-n - the above argument can be merged into this one
                    this.memoryManager = memMgr;
                    // The memory manager's target processor and DXE override the values read
                    // earlier from the config's DXE.
                    this.TargetProcessor = this.memoryManager.TargetProcessor;
                    this.applicationDXE = this.memoryManager.ApplicationDXE;
                    this.isGriffinLite = this.memoryManager.IsGriffinLite;
                    break;
                }
            }

            // When no manager matches this core, a fresh one is built on a new FrameworkConfig and
            // appended to the caller's list, so later users of that list can see it. Otherwise the
            // framework config is shared with the existing manager.
            if (this.memoryManager == null)
            {
                // Push that to the internal list
                this.fwconfig = new FrameworkConfig();
                this.memoryManager = new MemoryManager(this.fwconfig);

                memorydetails.Add(this.memoryManager);
            }
            else
            {
                this.fwconfig = this.memoryManager.FWConfig;
            }
        }

        #endregion

        #region IAlgorithm Members

        /// <summary>
        /// Validates sharc rules for IO settings and Processing mode settings if any
        /// This functions also invokes methods to fill hash tables for SMAP generation
        /// </summary>
        /// <returns>AdiError object with appropriate errors added</returns>
        public AdiError Validate()
        {
            List<SportConfig> sportConfigs;
            var validModuleList = new ArrayList();
            var error = new AdiError();
            bool bValidateStatus = false;

            if (!ValidatetheGeneratorFilesAvailablity())
            {
                bValidateStatus = true;
            }
            else if (this.rules.GlobalBlockSize < 8 || this.rules.GlobalBlockSize % 8 != 0)
            {
                    error.AddError("[unreadable]", @"Invalid Global block size");
                    bValidateStatus = true;
            }

            // Everything below runs only when the application DXE was found and the block size is
            // valid. Otherwise only the generic error below is reported.
            if (!bValidateStatus)
            {
                SetSharcProcessingMode(rules.ActiveToolPath);
                this.memoryManager.ClearInstanceID();

                int sampling_rate = (int)rules.SamplingRate;
                int digital_clipping = 0;
                int isDualCoreProject = rules.IsDualCoreMode ? 1 : 0;
                EmitProcessorFileMessageString(this.applicationDXE, false);

                // With no SPORT configuration from the UI, three defaults are used. The first is
                // TDM8 with 6 channels, the second is I2S with 2 channels at 24 bits, and the
                // third is TDM8 with 8 channels. Their DAI and SPORT numbers differ between
                // Griffin Lite and other targets.
                if (this.rules.SportConfigs.Count == 0)
                {
                    sportConfigs = new List<SportConfig>
                    {
                        new SportConfig()
                        {
                            DAISelectionForData = this.isGriffinLite ? 0 : 1, DAIPinSelectionForData = 6,
                            EnableSec = 0, DAISelectionForDataSec = this.isGriffinLite ? 0 : 1,
                            DAIPinSelectionForDataSec = 6, NumSportChannels = 6, SportNumber = this.isGriffinLite ? 1 : 4, SportHalf = 0,
                            BitClockSyncPolarity = SportConfig.ClockPolarity.FallingEdge,
                            FrameSyncPolarity = SportConfig.ClockPolarity.RisingEdge,
                            OpMode = SportConfig.SportOperationMode.TDM8, SerialWordLength = 32
                        },

                        new SportConfig()
                        {
                            DAISelectionForData = 0, DAIPinSelectionForData = this.isGriffinLite ? 10 : 5,
                            EnableSec = 0, DAISelectionForDataSec = 0,
                            DAIPinSelectionForDataSec = this.isGriffinLite ? 10 : 5, NumSportChannels = 2, SportNumber = 0, SportHalf = 0,
                            BitClockSyncPolarity = SportConfig.ClockPolarity.FallingEdge,
                            FrameSyncPolarity = SportConfig.ClockPolarity.RisingEdge,
                            OpMode = SportConfig.SportOperationMode.I2S, SerialWordLength = 24
                        },

                        new SportConfig()
                        {
                            DAISelectionForData = this.isGriffinLite ? 0 : 1, DAIPinSelectionForData = 1,
                            EnableSec = 0, DAISelectionForDataSec = this.isGriffinLite ? 0 : 1,
                            DAIPinSelectionForDataSec = 1, NumSportChannels = 8, SportNumber = this.isGriffinLite ? 2 : 5, SportHalf = 0,
                            BitClockSyncPolarity = SportConfig.ClockPolarity.FallingEdge,
                            FrameSyncPolarity = SportConfig.ClockPolarity.RisingEdge,
                            OpMode = SportConfig.SportOperationMode.TDM8, SerialWordLength = 32
                        }
                    };
                }
                else
                {
                    sportConfigs = this.rules.SportConfigs;
                }
                                
                this.fwconfig.UpdateHostParams((int)rules.GlobalBlockSize, sampling_rate, (int)rules.InputChannelCount, (int)rules.OutputChannelCount,
                digital_clipping, isDualCoreProject, (int)rules.ProcessMode, inputChannels, outputChannels,
                rules.InstanceID, rules.IPBufferCount, rules.OPBufferCount, (int)rules.AudioSourceCount,
                (int)rules.AudioSinkCount, sportConfigs, versionNumber, this.rules.EnableCustomFramework);

                this.memoryManager.SetInstanceID(rules.InstanceID);
                this.fwconfig.SetInstanceID(rules.InstanceID);
                this.fwconfig.SetNumInstances(rules.NumInstances);

                // For dual core project, update the numInstances for the second core such that, both core-0, and core-1 match
                foreach (MemoryManager mem in validModuleList)
                {
                    if (mem.CoreID == this.rules.CoreID)
                    {
                        mem.NumInstances = this.memoryManager.NumInstances;
                    }
                }

                // Only the first instance checks for the DXE file and reads its dependency and ARG
                // information. Later instances skip this and rely on the state set up by instance
                // 0.
                if (this.rules.InstanceID == 0)
                {
                    // Check for the file existence for C0 and C1
                    if (!File.Exists(this.applicationDXE))
                    {
                        bValidateStatus = true;
                        // The log text and the error text number the core differently. The log
                        // uses CoreID - 1, while the error message uses CoreID.
                        writeToErrorLog(@"Application DXE missing for core-" + ((this.rules.CoreID - 1).ToString(CultureInfo.CurrentCulture)) + @"'. ");
                        error.AddError("Core-" + ((this.rules.CoreID - 1).ToString(CultureInfo.CurrentCulture)), @"Application DXE missing for core-" + this.rules.CoreID.ToString(CultureInfo.CurrentCulture) + @"'. ");
                    }
                    else if (!this.LoadSourceFiles(this.applicationDXE, this.rules.ActiveToolPath))
                    {
                        bValidateStatus = true;
                        writeToErrorLog(@"Failed to process the core-0 DXE file. ");
                        error.AddError("Core-" + ((this.rules.CoreID - 1).ToString(CultureInfo.CurrentCulture)), @"Failed to process the core-0 DXE file. ");
                    }
                    else
                    {
                        this.memoryManager.CoreID = this.rules.CoreID;
                        this.memoryManager.ApplicationDXE = this.applicationDXE;
                        this.memoryManager.TargetProcessor = this.TargetProcessor;
                        this.memoryManager.IsGriffinLite = this.isGriffinLite;
                        this.memoryManager.IsLegacySharc = this.bCoresSame;
                        validModuleList.Add(this.memoryManager);
                    }
                }
            }

            // Any earlier failure adds this generic per-core error on top of the specific ones, so
            // a failed validation always reports at least one error under the "Core-n" key.
            if (bValidateStatus)
            {
                this.writeToErrorLog(@"[unreadable]");
                error.AddError("Core-" + ((this.rules.CoreID - 1).ToString(CultureInfo.CurrentCulture)), @"[unreadable]");
            }

            return error;
        }

        /// <summary>
        /// Clean the generated files
        /// </summary>
        /// <returns>AdiError</returns>
        public AdiError Clean()
        {
            if (this.rules.CleanBuild)
            {
                // This deletes the whole per-project build folder recursively, and only when a
                // clean build is requested. A missing folder is not an error.
                if (Directory.Exists(this.rules.BuildPath + @"\" + this.strFileSuffix))
                {
                    Directory.Delete(this.rules.BuildPath + @"\" + this.strFileSuffix, true);
                }
            }

            return new AdiError();
        }

        /// <summary>
        /// Generates the code for the sharc chip
        /// </summary>
        /// <param name="algorithmarray">List of modules</param>
        /// <returns>Error object with errors if any else null</returns>
        public AdiError Compile(ArrayList algorithmarray)
        {
            var error = new AdiError();
            var srcFileList = new List<string>();
            var generatedFiles = new List<string>();
            string currentWorkingDirectory = this.SetSharcTools();

            // Modules are split by processing type, and any other type is silently dropped. The
            // lists are member fields that are never cleared here, so calling Compile again
            // appends to them.
            foreach (GriffinAlgorithm gAlg in algorithmarray)
            {
                if (gAlg.ProcessingType == EProcessingType.Block)
                {
                    this.generalModuleList.Add(gAlg);
                }
                else if (gAlg.ProcessingType == EProcessingType.Block)
                {
                    this.accelModuleList.Add(gAlg);
                }
            }

            //// Different types of dependencies need to be collected first for setting correct offsets in both
            //// sharc and accelerator
            this.AStreamOffsetValue = 0;
            AdiError moduleError = this.ValidateModules(this.accelModuleList, this.generalModuleList);
            if (moduleError.Errors.Count != 0)
            {
                error.AddError("[unreadable]", "[unreadable]");
                error.CopyErrors(moduleError);
                return error;
            }

            DualCoreDependency dualCoreDependency = new DualCoreDependency(this.rules.GlobalBlockSize);
            if (this.rules.IsDualCoreMode)
            {
                dualCoreDependency.GenerateDependencies(this.generalModuleList);
                this.AStreamOffsetValue = dualCoreDependency.SharedStateSize;
            }

            AcceleratorDependency acdepObject = new AcceleratorDependency();
            AStreamOffsetValue = acdepObject.GenerateAcceleratorDepModuleList(this.generalModuleList, AStreamOffsetValue);

            // The steps below are chained, and each one runs only when the previous one succeeded.
            // They are code generation, then memory location calculation, then compilation, then
            // the optional fixed address file.
            try
            {
                CodeGeneratorInfo codeGenInfo = this.Make3(this.accelModuleList, this.generalModuleList, this.outputChannels, this.bTestBuildSplit, dualCoreDependency, acdepObject);

                for (int i = 0; i < algorithmList.Count; i++)
                {
                    srcFileList.Add((string)algorithmList[i]);
                }

                if (!codeGenInfo.CodeGenerationStatus)
                {
                    error.AddError("[unreadable]", @"Code generation failed in SharcXICodeGenerator");
                }
                else if (!this.GenerateSignalInformationFiles(this.accelModuleList, codeGenInfo, ref srcFileList, ref generatedFiles))
                {
                    error.AddError("[unreadable]", @"[unreadable]");
                    this.writeToErrorLog(@"Memory allocation failed on Core-" + ((this.rules.CoreID - 1).ToString(CultureInfo.CurrentCulture)) + @"'. ");
                }
                else if (!this.GenerateFirmware(this.accelModuleList, srcFileList))
                {
                    error.AddError("[unreadable]", @"[unreadable]");
                    this.writeToErrorLog(@"Memory allocation failed on Core-" + ((this.rules.CoreID - 1).ToString(CultureInfo.CurrentCulture)) + @"' ");
                }
                else if (this.rules.IsFixedAddressModeEnabled)
                {
                    this.fixedAddressManager.GenerateAddressFile(
                        this.strFileSuffix + @"_FixedAddress.cfg", this.strFileSuffix, this.rules.ProcessorName, this.memoryManager.GetParamMemoryAddress(),
                        !this.rules.IsDualCoreMode, ref this.ngImplementedModules, this.rules.CoreID);
                }
            }
            catch (Exception ex)
            {
                error.AddError("[unreadable]", ex.Message);
            }
            finally
            {
                // This always runs, even after an exception. Generated files are deleted when
                // requested, and the working directory is restored, because the build steps may
                // change it.
                if (this.rules.IsGeneratedFilesToBeDeleted)
                {
                    this.RemoveBuildFiles(this.SDependencies, this.moduleList, generatedFiles, srcFileList);
                }

                Directory.SetCurrentDirectory(currentWorkingDirectory);
            }

            return error;
        }

        /// <summary>
        /// Event to implement download functionality for the SharcXICore
        /// </summary>
        /// <param name="result">The SchematicCompileResult contatining the IP and OP data sections
        /// from code generator such as loader</param>
        /// <returns>AdiError</returns>
        public AdiError DownLoad(DortaTor.TypeDefinitions.CodeGenerator.CompileResult.SchematicCompileResult result)
        {
            var error = new AdiError();
            if (this.DownLoader(result))
            {
                // Add the address location for each of the parameter to the resulting SigmaStudio parameters
                if (this.htFullAddressMap != null)
                {
                    foreach (DictionaryEntry parameter in this.htFullAddressMap)
                    {
                        // Entries already in the result's address map are kept, and only missing
                        // parameter names are added from the full address map.
                        if (!result.AddressMap.ContainsKey((string)parameter.Key))
                        {
                            result.AddressMap.Add(
                                (string)parameter.Key,
                                new AddressInfo { Address = Convert.ToUInt32(parameter.Value, CultureInfo.InvariantCulture) });
                        }
                    }
                }
            }
            else
            {
                // The address map is only filled when the download succeeded.
                error.AddError(result.Uid, "Download Failure! Contact back end Team"); 
            }

            return error;
        }

        private bool DownLoader(DortaTor.TypeDefinitions.CodeGenerator.CompileResult.SchematicCompileResult result)
        {
            bool bRetVal = true;
            this.loaderDownload(result);
            this.AddSchematicMetadata(result);
            this.AddFirmwareVersionCheck(result);
            // The single '&' is deliberate: both configDownload and activityDownload always run,
            // even when the first one fails. Switching to '&&' would skip the activity download
            // after a config failure. The loader, status and parameter steps run first, and their
            // outcome does not affect the returned value.
            return (bRetVal &= this.AddProgramBuffers(result) & this.AddParameterBuffers(result));
        }

        private void loaderDownload(DortaTor.TypeDefinitions.CodeGenerator.CompileResult.SchematicCompileResult result)
        {
            //// Get the SMAP memory data for downloading it first prior to global creg creation from code generator.
            //// The reason is that we do not have a Global CREG variable written from code generator.
            var receivedSMAP = this.memoryManager.FormSMAPData(false).ToArray();
            // Each SMAP entry is a 32-bit word, so the byte buffer is four times the entry count.
            // An empty SMAP gives an empty block write.
            var receivedSMAPbytes = new byte[receivedSMAP.Length * 4];

            for (int i = 0; i < receivedSMAP.Length; i++)
            {
                // BitConverter yields host byte order, which is little-endian on usual .NET
                // platforms; reversing each 4-byte word makes the SMAP payload big-endian. For
                // example, 0x00040000 is sent as 00 04 00 00 instead of 00 00 04 00.
                var value = BitConverter.GetBytes(receivedSMAP[i]);
                Array.Reverse(value);

                Array.Copy(value, 0, receivedSMAPbytes, i * 4, 4);
            }

            var dataResult = new DataResult
            {
                Name = "SMAP",
                Mode = EPackageMode.Custom,
                PacketSender = this.rules.SchematicName
            };
            dataResult.Data.Add(0x00);
            dataResult.Data.Add(0xC8);

            result.MetadataBuffers.Add(dataResult);

            var cregData = new DataResult
            {
                Mode = EPackageMode.MemWrite,
                PayloadType = EPayloadType.Data,
                RegisterByteLength = 4,
                Name = this.rules.CoreID == 1 ? SigmaRegC0 : SigmaRegC1,
                Address = 0x00000000U,
                PacketSender = this.rules.SchematicName
            };

            // The core ID is passed as the byte-width property, and the sub-index is fixed at 0
            // for the CREG block.
            cregData.Properties.Add(new KeyValuePair<string, object>(SigmaStudioByteWidth, this.rules.CoreID));
            cregData.Properties.Add(new KeyValuePair<string, object>(SigmaStudioSubIndex, 0));
            
            for (int i = 0; i < receivedSMAPbytes.Length; i++)
            {
                cregData.Data.Add(receivedSMAPbytes[i]);
            }

            result.MetadataBuffers.Add(cregData);

            // The wrapped packets are appended after the raw CREG block itself, so the order of
            // MetadataBuffers is the SMAP request, then the raw CREG block, then its
            // protocol-wrapped copies.
            this.protocol.WrapProtocol(cregData).ToList().ForEach(result1 => result.MetadataBuffers.Add(result1));

            // Only instance 0 sends the extra SMAP request carrying the core and instance as
            // properties, so it is sent once per core and not once per instance.
            if (this.rules.InstanceID == 0)
            {
                var InstanceData = new DataResult
                {
                    Name = "SMAP",
                    Mode = EPackageMode.Custom,
                    PacketSender = this.rules.SchematicName
                };

                InstanceData.Properties.Add(new KeyValuePair<string, object>(SigmaStudioByteWidth, this.rules.CoreID));
                InstanceData.Properties.Add(new KeyValuePair<string, object>(SigmaStudioSubIndex, this.rules.InstanceID));
                InstanceData.Data.Add(0x05);
                InstanceData.Data.Add(0x00);
                result.MetadataBuffers.Add(InstanceData);
            }
        }

        #endregion

        #region Code generation step and its state

        // Register and property names of the SMAP/CREG download (see loaderDownload).
        private const string SigmaRegC0 = "SigmaRegC0";
        private const string SigmaRegC1 = "SigmaRegC1";
        private const string SigmaStudioByteWidth = "SigmaStudioByteWidth";
        private const string SigmaStudioSubIndex = "SigmaStudioSubIndex";

        /// <summary> Set until StreamGraphAsmMethod has written the one-time init section </summary>
        private bool isFirstStreamGraph = true;

        // Values handed to InstructionBlocks.ModuleCallFunction and the header generation.
        private int fileIndex;
        private bool isFIRAccPresent;
        private bool isIIRAccPresent;
        private uint maxIOChannels;
        private uint pmScratchOffset;
        private uint pinScratchOffset;

        /// <summary> Number of numbered inline parameter files (old framework) </summary>
        private int inlineParamFileCount;

        // Section lengths (words) of the buffers 4, 6, 8, 9 and 10 sized in AllocateMemory.
        private uint sizeBuffer4, sizeBuffer6, sizeBuffer8, sizeBuffer9, sizeBuffer10;

        /// <summary> Parameter base address and block kept from the previous build (fixed-address mode) </summary>
        private uint fixedParamAddress, fixedParamBlock;

        // Schematic metadata word and the embedded memory table (AddSchematicMetadata, AddGlobalParameters).
        private bool schematicMetadataFlag;
        private bool isMemoryTableEmbedded;
        private uint memoryTableOffset;

        /// <summary>
        /// Code generation: writes and compiles each module's source; the object files go to
        /// algorithmList for the link. Status is false when a module fails.
        /// </summary>
        private CodeGeneratorInfo Make3(ArrayList accelModules, ArrayList generalModules, IDictionary<int, bool> outputChannels,
            bool testBuildSplit, DualCoreDependency dualCoreDependency, AcceleratorDependency acceleratorDependency)
        {
            var info = new CodeGeneratorInfo();
            this.alMessageList = new ArrayList();
            this.allObjFileNames = new ArrayList();
            this.allSourceFileNames = new ArrayList();
            this.embeddedLibFileNames = new ArrayList();
            this.requiredExtLibraries = new ArrayList();

            var modules = GetGriffinAlgorithmList(generalModules, accelModules).ToList();
            this.isFIRAccPresent = modules.Any(m => m.IsFIRAccelerator);
            this.isIIRAccPresent = modules.Any(m => m.IsIIRAccelerator);
            this.maxIOChannels = (uint)this.SizeOffsetIO;
            this.inlineParamFileCount = (accelModules.Count + this.ModulesPerFile - 1) / this.ModulesPerFile;

            // Only a designer module carries its own C source; the others are framework calls.
            foreach (GriffinAlgorithm module in modules.Where(m => m.IsDesignerModule))
            {
                string objectFile = null;
                // getSourceFileName returns true on failure
                if (this.getSourceFileName(module, ref objectFile))
                {
                    info.CodeGenerationStatus = false;
                    return info;
                }

                this.algorithmList.Add(objectFile);
            }

            return info;
        }

        /// <summary> The Griffin algorithms of both lists, in list order </summary>
        private static IEnumerable<GriffinAlgorithm> GetGriffinAlgorithmList(ArrayList first, ArrayList second)
        {
            return first.OfType<GriffinAlgorithm>().Concat(second.OfType<GriffinAlgorithm>());
        }

        /// <summary> Processor names the code generator supports </summary>
        private static List<string> GetListOfProcessors()
        {
            return new List<string> { "SC598", "SC589", "SC582" };
        }

        /// <summary> Firmware version number sent in the version check </summary>
        private int GetFirmwareVersion()
        {
            return int.TryParse(this.versionNumber, NumberStyles.Integer, CultureInfo.InvariantCulture, out int version) ? version : -1;
        }

        /// <summary> Adds a line to the build's debug log </summary>
        private void writeToErrorLog(string message)
        {
            this.compilerlogfile.Add(message);
        }

        #endregion
    }

    /// <summary> Names of the files kept per source in CodeGenOutputs to skip unchanged compiles </summary>
    internal static class FileNamesManager
    {
        internal const string HashDigestFileName = "HashDigest.txt";
        internal const string SourceHashToolFileName = "SourceHashTool.txt";
        internal const string SourceFileHashFileName = "SourceFileHash.txt";
        internal const string SourceStructureFileHashFileName = "SourceStructureFileHash.txt";
    }
}
