/*
 * Compile turns the algorithms mapped to this core into GriffinAlgorithm modules, builds a Config
 * from the schematic's stored settings and drives a SharcXICodeGenerator through validate, clean,
 * compile and download. In dual-core mode it runs a second generator for core 2. Errors gathered
 * in the shared compile result gate every later step, including those of the second core. After a
 * download, UpdateSizeProperty records the address of each algorithm with a Size parameter and
 * publishes that map as a plugin property. Compile then builds a table of parameter bytes keyed by
 * target address and hands it to the parameter event handler.
 */
namespace DortaTor.Plugins.Schematics
{
    #region Assemblies

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using DortaTor.Plugins.Cores.Sharc.CodeGeneration;
    using DortaTor.Plugins.Cores.Sharc.TypeDefinitions;
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.CodeGenerator;
    using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
    using DortaTor.TypeDefinitions.Data;
    using DortaTor.TypeDefinitions.Dom.SsprjDom;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;
    using Newtonsoft.Json;

    #endregion

    #region Types

    /// <summary>
    ///     This class represents Core Schematic of Griffin Plugin
    /// </summary>
    public sealed partial class GriffinSchematics : BaseSchematic, INotifyPlugin
    {
        #region Public Properties

        /// <summary>
        ///     Gets Tree Hierarchy of SharcXICore Schematic
        /// </summary>
        public override string TreeHierarchy => null;

        /// <summary>
        ///     Gets Caption of SharcXICore Schematic
        /// </summary>
        public override string Caption => StringConstants.SchematicCaption;

        /// <summary>
        ///     Gets UI Reference of SharcXICore Schematic
        /// </summary>
        public override string UiReference => string.Empty;

        /// <summary>
        ///     Gets Default Expanded UiReference of SharcXICore Schematic
        /// </summary>
        public override string DefaultExpandedUiReference => StringConstants.DefaultExpandedUiReference;

        /// <summary>
        ///     Gets additional UI Reference of SharcXICore Schematic
        /// </summary>
        public override IDictionary<string, string> AdditionalConfigViews =>
            new Dictionary<string, string> { { StringConstants.AdditionalConfigViewName, StringConstants.AdditionalConfigViewReference } };

        /// <summary>
        ///     Gets Documentation of SharcXICore Schematic
        /// </summary>
        public override string Documentation => string.Empty;

        /// <summary>
        ///     Gets Type of SharcXICore Schematic
        /// </summary>
        public override string Type => StringConstants.CoreType;

        #endregion

        #region Public Methods and Operators

        /// <summary>
        ///     Compile the current core search for the total memory needed by each of the algorithms
        /// </summary>
        /// <param name="algorithms">List of algorithm attached to this core</param>
        /// <param name="algorithmMaps">Core to Algorithm relation map</param>
        /// <param name="links"> Collection of links that come out of the algorithms on this core </param>
        /// <param name="memoryMap">Memory map containing unallocated address map</param>
        /// <param name="isCleanBuild">If this is a clean build</param>
        /// <param name="projectInfo">Project Information</param>
        /// <returns>Compile result of this Core compile</returns>
        public override SchematicCompileResult Compile(ICollection<IAlgorithm> algorithms, IDictionary<IAlgorithm, string> algorithmMaps, IDictionary<ILinkModel, string> links, ArrayList memoryMap, bool isCleanBuild, ProjectInfo projectInfo)
        {
            // Single throws when the ProcessorName property is missing or appears more than once,
            // so the plugin properties must hold exactly one entry for it. The InstanceID lookup
            // on the next line follows the same rule.
            string processorName = this.PluginProperties.Single(property => property.Name == StringConstants.ProcessorName).Value.ToString();
            // The parsed value is kept in the instanceId field, which the compile result and the
            // Config both read below. Each call overwrites it.
            this.instanceId = Convert.ToUInt32(this.PluginProperties.Single(property => property.Name == StringConstants.InstanceID).Value, CultureInfo.CurrentCulture);
            // Build output goes to a debug folder under the current user's roaming application
            // data folder, so it does not depend on the project location.
            string buildPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), StringConstants.SharcDebugFolder);

            // The result is created before any checks so that the early return and the
            // no-algorithm branch still carry the register name, Uid and instance ID.
            SchematicCompileResult schematicCompileResult = new SchematicCompileResult(PluginHelper.RegisterName(this), this.Uid) { InstanceID = this.instanceId };
            bool isDualCore = this.coreMode == StringConstants.CORE_ENABLE;
            // The algorithms collection is not consulted here; only algorithmMaps decides whether
            // there is anything to build.
            if (algorithmMaps.Any())
            {
                // In dual-core mode only the schematic with coreId 1 builds both cores. Any other
                // core only publishes a message and returns a result with no errors added.
                if (isDualCore && this.coreId != 1)
                {
                    this.PublishMessage(this.Uid + StringConstants.DualCoreIdCheckError);
                    return schematicCompileResult;
                }

                // These wrapped modules are reused unchanged by both the core 1 and core 2 Compile
                // calls.
                ArrayList modules = new ArrayList();

                foreach (KeyValuePair<IAlgorithm, string> pair in algorithmMaps)
                {
                    GriffinAlgorithm algorithm = new GriffinAlgorithm(pair.Key, links, false);
                    modules.Add(algorithm);
                    schematicCompileResult.ModuleCoreMap.Add(algorithm.Text, algorithm.CoreID);
                }

                // The combined list is cleared first, so repeated compiles do not accumulate
                // entries. Source configurations come first and sink configurations after them.
                // AudioSourceCount and AudioSinkCount below give the size of each part of that
                // list.
                this.allSportConfigurations.Clear();
                this.allSportConfigurations.AddRange(this.sportConfigurations);
                this.allSportConfigurations.AddRange(this.spSportConfigurations);
                // ProcessMode maps RealTime to 0, Offline to 1 and any other mode to 2.
                // IsIPADisabled is the inverse of isIPAEnabled. This same Config object is later
                // changed in place for core 2, so fields set here carry over to the second pass.
                Config config = new Config
                                    {
                                        ProjectName = projectInfo.Name,
                                        ProcessorName = processorName,
                                        CoreName = "SHARC",
                                        SchematicName = this.Uid,
                                        CoreID = this.coreId,
                                        BuildPath = buildPath,
                                        GlobalBlockSize = this.blockSize,
                                        ActiveToolPath = this.GetToolChainPath(this.toolChain),
                                        IsDifferentialDXE = true,
                                        IsBuffersInterleaved = false,
                                        IsVisaModeEnabled = true,
                                        IsIPADisabled = !this.isIPAEnabled,
                                        ApplicationDXE = this.applicationDxe,
                                        IsDualCoreMode = isDualCore,
                                        ExtraPrecisionBlockIndex = 3,
                                        CleanBuild = isCleanBuild,
                                        NumInstances = projectInfo.NumInstances,
                                        IsGeneratedFilesToBeDeleted = true,
                                        IsDebugModeEnabled = this.debugMode == StringConstants.DebugMode,
                                        IPBufferCount = this.ipBufferCount,
                                        OPBufferCount = this.opBufferCount,
                                        ProcessMode = this.processMode == StringConstants.RealTime ? 0 : (this.processMode == StringConstants.Offline ? 1U : 2),
                                        IsFixedAddressModeEnabled = this.isFixedAddressEnabled,
                                        InstanceID = this.instanceId,
                                        InputChannelCount = this.inputChannelCount,
                                        OutputChannelCount = this.outputChannelCount,
                                        SportConfigs = this.allSportConfigurations,
                                        AudioSourceCount = (uint)this.sportConfigurations.Count,
                                        AudioSinkCount = (uint)this.spSportConfigurations.Count,
                                        ParamSectionBufferMap = this.GetParamSectionBufferMap(),
                                        StateSectionBufferMap = this.GetStateSectionBufferMap(),
                                        CodeSectionBufferMap = this.GetCodeSectionBufferMap(),
                                        FixedAddressMap = this.GetPluginNameMap(),
                                        EnableCustomFramework = this.enableCustomFramework
                                    };

                SharcXICodeGenerator modulesCodeGenerator = new SharcXICodeGenerator(config, memoryMap, this.inputs, this.outputs);
                // The handlers are attached before Validate runs, so memory details and output
                // messages from every step reach this schematic.
                modulesCodeGenerator.MemoryDetailsEvent += this.MemoryDetailsEventHandler;
                modulesCodeGenerator.OutputMessagesEvent += this.OutputMessageEventHandler;

                this.PublishMessage(StringConstants.CompletionTimeMessage + DateTime.Now.ToString(StringConstants.DateTimeFormat, CultureInfo.InvariantCulture) + StringConstants.Ln);
                this.PublishMessage(StringConstants.BuildPath + this.coreMode);
                // Validate and Clean both always run and their errors are merged. Compile runs
                // only if neither of them reported an error.
                schematicCompileResult.CompileErrors.CopyErrors(modulesCodeGenerator.Validate());
                schematicCompileResult.CompileErrors.CopyErrors(modulesCodeGenerator.Clean());
                if (!schematicCompileResult.CompileErrors.Errors.Any())
                {
                    schematicCompileResult.CompileErrors.CopyErrors(modulesCodeGenerator.Compile(modules));
                }

                // Download runs only after an error-free compile. It is what fills
                // schematicCompileResult.AddressMap, which UpdateSizeProperty and the parameter
                // table below depend on.
                if (!schematicCompileResult.CompileErrors.Errors.Any())
                {
                    schematicCompileResult.CompileErrors.CopyErrors(modulesCodeGenerator.DownLoad(schematicCompileResult));
                    this.UpdateSizeProperty(algorithmMaps, schematicCompileResult.AddressMap);
                }

                // Pin properties and the fixed address map are refreshed from the generator even
                // when an earlier step failed, because these calls are not gated by the error
                // check.
                this.UpdatePinProperties(modulesCodeGenerator.GetCodeSectionList(), modulesCodeGenerator.GetStateSectionList(), modulesCodeGenerator.GetParamSectionList());
                this.SetPluginNameMap(modulesCodeGenerator.GetFixedAddressMap());

                // The second pass reuses the same Config with CoreID 2 and the core 2 application
                // DXE, and builds a fresh generator for it. Clean is not called for core 2.
                // Because errors from core 1 are still in the result, a core 1 failure skips every
                // core 2 step.
                if (isDualCore)
                {
                    config.CoreID = 2;
                    config.ApplicationDXE = this.applicationDxeCore2;
                    modulesCodeGenerator = new SharcXICodeGenerator(config, memoryMap, this.inputs, this.outputs);
                    modulesCodeGenerator.MemoryDetailsEvent += this.MemoryDetailsEventHandler;
                    modulesCodeGenerator.OutputMessagesEvent += this.OutputMessageEventHandler;
                    if (!schematicCompileResult.CompileErrors.Errors.Any())
                    {
                        schematicCompileResult.CompileErrors.CopyErrors(modulesCodeGenerator.Validate());
                    }

                    if (!schematicCompileResult.CompileErrors.Errors.Any())
                    {
                        schematicCompileResult.CompileErrors.CopyErrors(modulesCodeGenerator.Compile(modules));
                    }

                    if (!schematicCompileResult.CompileErrors.Errors.Any())
                    {
                        schematicCompileResult.CompileErrors.CopyErrors(modulesCodeGenerator.DownLoad(schematicCompileResult));
                    }
                }

                // A SortedDictionary keeps entries in ascending address order. Algorithms missing
                // from AddressMap are skipped, which happens for all of them when no download ran.
                // Each address is the algorithm's buffer start plus the parameter offset; for
                // example, start 0x1000 and offset 8 give 0x1008.
                SortedDictionary<uint, DSPParameterInfo> dataTable = new SortedDictionary<uint, DSPParameterInfo>();
                foreach (KeyValuePair<IAlgorithm, string> pair in algorithmMaps)
                {
                    if (schematicCompileResult.AddressMap.Any(a => a.Key == pair.Key.Uid))
                    {
                        uint buffStartAddress = schematicCompileResult.AddressMap.Single(a => a.Key == pair.Key.Uid).Value.Address;
                        foreach (IParameter parameter in pair.Key.ModuleParameters)
                        {
                            // Null entries in ModuleParameters are skipped rather than failing the
                            // table build.
                            if (parameter != null)
                            {
                                byte[] data = this.GetParameterBytes(parameter);
                                uint paramOffset = parameter.Offset;
                                // pair.Value, the string mapped to this algorithm in
                                // algorithmMaps, is passed along with the parameter name and its
                                // bytes.
                                this.AddDspParameters(parameter.Name, pair.Value, data, buffStartAddress + paramOffset, dataTable);
                            }
                        }
                    }
                }

                // The table is stored under the SHARC identifier with the target-defined data
                // format, so consumers read the bytes in the layout the target expects.
                schematicCompileResult.DSPParamTables.DSPParameterTableCollection.Add(StringConstants.SharcIdentifier, dataTable);
                schematicCompileResult.DSPParamTables.DataFormats.Add(EDataFormat.TargetDefined);
                // The handler is called directly rather than raised through an event, so the
                // parameter tables are delivered before Compile returns.
                this.ParamDetailsEventHandler(this, new ParamEventArgs(this.Uid, schematicCompileResult.DSPParamTables, false));
            }
            else
            {
                // An empty algorithm map counts as an error, and no generator is created.
                schematicCompileResult.CompileErrors.AddError(this.Uid, Messages.NoAlgorithmPresent);
            }

            return schematicCompileResult;
        }

        /// <summary>
        /// UpdateSizeProperty rebuilds _parameters from scratch on every successful download, so
        /// stale entries from earlier compiles are dropped.
        /// </summary>
        private void UpdateSizeProperty(IDictionary<IAlgorithm, string> algorithmMaps, IDictionary<string, AddressInfo> addressMap)
        {
            this._parameters.Clear();
            foreach (KeyValuePair<IAlgorithm, string> pair in algorithmMaps)
            {
                // The as-cast is reached only when a Size parameter exists, because &&
                // short-circuits. Such an algorithm must implement ISharcXIAlgorithm; otherwise
                // reading SizeParamMem throws. Algorithms whose SizeParamMem is 0 are left out.
                if (pair.Key.ModuleParameters.Any(parameter => parameter != null && (parameter.Name == StringConstants.Size)) && (pair.Key as ISharcXIAlgorithm).SizeParamMem != 0)
                {
                    // The indexer throws if the algorithm's Uid has no entry, so every qualifying
                    // algorithm must appear in the address map produced by DownLoad.
                    AddressInfo addressInfo = addressMap[pair.Key.Uid];
                    this._parameters.AddParameterInfo(pair.Key, addressInfo.Address);
                }
            }

            // The map is serialized with _jsonSettings and published as a plugin-specific property
            // updated at the same level. This happens even when no algorithm qualified, in which
            // case the empty parameter set is published.
            this.schematicMemoryMap = JsonConvert.SerializeObject(this._parameters, this._jsonSettings);
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.UpdatedProperties.Add(new PluginProperty { Name = StringConstants.SchematicMemoryMap, Value = this.schematicMemoryMap, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
            this.NotifyPropertyChanged(args);
        }

        #endregion
    }

    #endregion
}
