/*
 * Links and compiles a hierarchical model of platforms, processors, cores, schematics and
 * algorithms by fetching each shape's plugin instance by uid, then serves parameter tuning and
 * device-id updates against that compiled state. Link walks the model and yields ordered link
 * results for the system, each top-level shape and each schematic under an enabled core. Compile
 * consumes those results bottom-up (schematic, core, processor, platform), then compiles plain
 * channels and finally comm channels. Compile keeps per-schematic address and core maps, the
 * project info and the last compiled schematic in fields, and UpdateParameters,
 * GetModuleParameters and CheckLastCompilationThroughDSP read that state, so a full Compile must
 * run before them. Reset clears only the stored system model.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Properties;

namespace DortaTor.Components.CodeGeneratorInternals
{
    /// <summary>
    /// Code generator Class.
    /// This is created for Emulator as a Dependency where there is no host to give dependency calls to create Code generator.
    /// </summary>
    public class CodeGenerator : ICodeGenerator
    {
        /// <summary>
        /// Instances
        /// </summary>
        private IPluginManager m_pluginManager;

        /// <summary>
        /// Strustamsheet manager
        /// </summary>
        private ISsManager m_ssManager;

        /// <summary>
        /// LicenseManager
        /// </summary>
        private ILicenseManager m_licenseManager;

        /// <summary>
        /// The system
        /// </summary>
        private ISystemShapeModel m_system;

        /// <summary>
        /// Storage of address
        /// </summary>
        private IDictionary<string, IDictionary<string, AddressInfo>> m_compileAddressMap;

        /// <summary>
        /// The compile schematic core map
        /// </summary>
        private IDictionary<string, IDictionary<string, uint>> m_compileSchematicCoreMap;

        /// <summary>
        /// The compile uid param lookup
        /// </summary>
        private IDictionary<string, IDictionary<string, IParameter>> m_compileUidParamLookup;

        /// <summary>
        /// The project information
        /// </summary>
        private ProjectInfo m_projectInfo;

        /// <summary>
        /// The compile schematic for discriptors
        /// </summary>
        private ISchematic m_compileSchematicForDiscriptors;

        /// <summary>
        /// Initializes a new instance of the <see cref="CodeGenerator"/> class.
        /// </summary>
        /// <param name="pluginManager">The plugin manager.</param>
        /// <param name="ssManager">StrustamSheet Manager.</param>
        /// <param name="licenseManager">License ManageR</param>
        public CodeGenerator(IPluginManager pluginManager, ISsManager ssManager, ILicenseManager licenseManager)
        {
            // The three dependencies are stored as given, with no null check. The plugin manager
            // resolves every shape uid to its plugin instance throughout this class. The sheet
            // manager is used only to fetch RTV data during schematic compile. The license manager
            // gates both whole-schematic compilation and individual algorithms. All other fields
            // are filled by Compile.
            this.m_pluginManager = pluginManager;
            this.m_ssManager = ssManager;
            this.m_licenseManager = licenseManager;
        }

        /// <summary>
        /// To check the latest compilation has done through Dpu or emulator or not
        /// </summary>
        /// <returns>Flag of compilation mode</returns>
        public bool CheckLastCompilationThroughDSP()
        {
            // Returns true until some schematic has compiled successfully, because
            // m_compileSchematicForDiscriptors is assigned only after a schematic's Compile
            // succeeds. After that, the answer comes from the most recently compiled schematic,
            // which in a multi-schematic build is the last one reached in the platform, processor,
            // core, schematic walk.
            var isThroughDSP = true;
            if (this.m_compileSchematicForDiscriptors != null)
            {
                isThroughDSP = this.m_compileSchematicForDiscriptors.CheckThroughDSP();
            }

            return isThroughDSP;
        }

        /// <summary>
        /// Compiles the specified diagram.
        /// </summary>
        /// <param name="diagram">The diagram.</param>
        /// <param name="linkResults">The link results.</param>
        /// <param name="isCleanBuild">Boolean value for clean build.</param>
        /// <param name="projectInfo">project information.</param>
        /// <param name="isPltfrmCompile">flag to determine perform platform level compilation or not</param>
        /// <returns>Compile result entities</returns>
        public ICollection<ICompileResult> Compile(IBaseShapeModel diagram, ICollection<ILinkResult> linkResults, bool isCleanBuild, ProjectInfo projectInfo, bool isPltfrmCompile)
        {
            var rootShapes = diagram.GetShapes();
            // The cast requires the diagram to be a system shape model and throws
            // InvalidCastException otherwise. The stored model is what the lookup helpers walk
            // later during UpdateParameters.
            this.m_system = (ISystemShapeModel)diagram;
            // A full compile starts with fresh address, core and parameter maps and replaces the
            // stored project info. A platform-level compile keeps the maps and project info from
            // the previous full compile, so tuning still uses those addresses.
            if (!isPltfrmCompile)
            {
                this.m_compileAddressMap = new Dictionary<string, IDictionary<string, AddressInfo>>();
                this.m_compileSchematicCoreMap = new Dictionary<string, IDictionary<string, uint>>();
                this.m_compileUidParamLookup = new Dictionary<string, IDictionary<string, IParameter>>();
                this.m_projectInfo = projectInfo;
            }

            // Platforms are compiled first because their results are inputs to both the channel
            // stage and the comm-channel stage below.
            var platformCompileResults = this.CollectPlatformsAndCompile(linkResults, rootShapes, isCleanBuild, isPltfrmCompile);

            if (isPltfrmCompile)
            {
                // no need to execute rest of the compile process in case of platform compilation
                return platformCompileResults;
            }

            // Order matters here. Plain channels compile against the platform results. Comm
            // channel references are then rebuilt from the current links, and only after that can
            // DiscoverPlatformsAndUpdate pick each comm channel's inputs. The returned collection
            // holds only the comm channel results; the platform and channel results are not
            // returned on their own.
            var commChannels = diagram.GetChannels();
            var commChannelCompileResults = this.CollectCommChannelsAndCompile(platformCompileResults, commChannels, linkResults);
            CommChannelReferenceUpdate(this.m_system);
            return this.DiscoverPlatformsAndUpdate(platformCompileResults, commChannelCompileResults, this.m_system);
        }

        /// <summary>
        /// Collects the platforms and compile.
        /// </summary>
        /// <param name="t">Link Result entities</param>
        /// <param name="x">shape model structure</param>
        /// <param name="isCleanBuild">Boolean value to check clean build</param>
        /// <param name="isPltfrmCompile">Boolean value signify  platform compilation</param>
        /// <returns>Platform compile entities</returns>
        private ICollection<ICompileResult> CollectPlatformsAndCompile(ICollection<ILinkResult> t, IReadOnlyCollection<IShapeModel> x, bool isCleanBuild, bool isPltfrmCompile)
        {
            // Only direct children of the diagram whose InterfaceType string equals the IPlatform
            // type name are treated as platforms. Other top-level shapes add no result, and
            // neither does a platform whose plugin instance is not an IPlatform.
            ICollection<ICompileResult> platformCompileResultsCollection = new Collection<ICompileResult>();
            foreach (var shapeModel in x)
            {
                if (shapeModel.InterfaceType == typeof(IPlatform).ToString())
                {
                    var platformModel = shapeModel;
                    var processorModels = platformModel.GetShapes();
                    ICollection<ICompileResult> processorCompileResults;
                    if (!isPltfrmCompile)
                    {
                        // t is handed down unchanged to the schematic stage, where each schematic
                        // looks up its own link result by uid.
                        processorCompileResults = this.CollectProcessorsAndCompile(t, processorModels, isCleanBuild);
                    }
                    else
                    {
                        // no need to compile the processes in case of platform level compilation
                        // creating a temporary list of ICompileResult using processor models to get the build enables value from platform
                        processorCompileResults = new List<ICompileResult>();
                        // One placeholder ProcessorCompileResult is made for every child shape,
                        // whatever its type, carrying only plugin name and uid. This lets
                        // platform.Compile see every child without any child being compiled.
                        foreach (var model in processorModels)
                        {
                            ICompileResult processorResult = new ProcessorCompileResult(model.PluginName, model.Uid);
                            processorCompileResults.Add(processorResult);
                        }
                    }

                    // A null or non-IPlatform instance skips the platform silently, even though
                    // its children have already been compiled above.
                    var platform = this.m_pluginManager.GetPluginInstance(platformModel.Uid) as IPlatform;
                    if (platform != null)
                    {
                        var platformResult = platform.Compile(processorCompileResults);
                        platformCompileResultsCollection.Add(platformResult);
                    }
                }
            }

            return platformCompileResultsCollection;
        }

        /// <summary>
        /// Collects the processors and compile.
        /// </summary>
        /// <param name="t">Link Result entities</param>
        /// <param name="x">shape model structure</param>
        /// <param name="isCleanBuild">Boolean value to check clean build</param>
        /// <returns>Processor compile entities</returns>
        private ICollection<ICompileResult> CollectProcessorsAndCompile(ICollection<ILinkResult> t, IReadOnlyCollection<IShapeModel> x, bool isCleanBuild)
        {
            ICollection<ICompileResult> processorCompileResultsCollection = new Collection<ICompileResult>();

            foreach (var shapeModel in x)
            {
                // Children are dispatched on their InterfaceType string. A processor compiles its
                // cores first and then compiles itself with the stored project info. Transceivers,
                // codecs, memories and generic devices compile from their uid alone. Shapes of any
                // other type, and shapes whose plugin does not implement the matching interface,
                // add nothing.
                if (shapeModel.InterfaceType == typeof(IProcessor).ToString())
                {
                    var processorModels = shapeModel.GetShapes();
                    var coreCompileResults = this.CollectCoreAndCompile(t, processorModels, isCleanBuild);
                    var processor = this.m_pluginManager.GetPluginInstance(shapeModel.Uid) as IProcessor;
                    if (processor != null)
                    {
                        // m_projectInfo was set in Compile before this walk, and the schematic
                        // stage beneath may already have written SerializedModuleData and
                        // NumInstances into it. The processor therefore sees the values left by
                        // its last schematic that reached that point.
                        var processorResults = processor.Compile(coreCompileResults, this.m_projectInfo);
                        processorCompileResultsCollection.Add(processorResults);
                    }
                }
                else if (shapeModel.InterfaceType == typeof(ITransceiver).ToString())
                {
                    var transceiver = this.m_pluginManager.GetPluginInstance(shapeModel.Uid) as ITransceiver;
                    if (transceiver != null)
                    {
                        var transceiverResults = transceiver.Compile(shapeModel.Uid);
                        processorCompileResultsCollection.Add(transceiverResults);
                    }
                }
                else if (shapeModel.InterfaceType == typeof(ICodec).ToString())
                {
                    var codec = this.m_pluginManager.GetPluginInstance(shapeModel.Uid) as ICodec;
                    if (codec != null)
                    {
                        var codecResults = codec.Compile(shapeModel.Uid);
                        processorCompileResultsCollection.Add(codecResults);
                    }
                }
                else if (shapeModel.InterfaceType == typeof(IMemory).ToString())
                {
                    var memory = this.m_pluginManager.GetPluginInstance(shapeModel.Uid) as IMemory;
                    if (memory != null)
                    {
                        var memoryResults = memory.Compile(shapeModel.Uid);
                        processorCompileResultsCollection.Add(memoryResults);
                    }
                }
                else if (shapeModel.InterfaceType == typeof(IGenericDevice).ToString())
                {
                    var device = this.m_pluginManager.GetPluginInstance(shapeModel.Uid) as IGenericDevice;
                    if (device != null)
                    {
                        var deviceResults = device.Compile(shapeModel.Uid);
                        processorCompileResultsCollection.Add(deviceResults);
                    }
                }
            }

            return processorCompileResultsCollection;
        }

        /// <summary>
        /// Collects the core and compile.
        /// </summary>
        /// <param name="t">Link Result entities</param>
        /// <param name="x">shape model structure</param>
        /// <param name="isCleanBuild">Boolean value to check clean build</param>
        /// <returns>core compile entities</returns>
        private ICollection<ICompileResult> CollectCoreAndCompile(ICollection<ILinkResult> t, IReadOnlyCollection<IShapeModel> x, bool isCleanBuild)
        {
            ICollection<ICompileResult> coreCompileResultsCollection = new Collection<ICompileResult>();
            foreach (var shapeModel in x)
            {
                // A core is compiled only if its plugin is an ICore with IsEnabled set. Schematics
                // under a disabled core are never compiled, so they get no entries in the address
                // and core maps.
                var core = this.m_pluginManager.GetPluginInstance(shapeModel.Uid) as ICore;
                if (core != null && core.IsEnabled)
                {
                    var schematicModels = shapeModel.GetShapes();
                    var schematicCompileResults = this.CollectSchematicAndCompile(t, schematicModels, isCleanBuild);
                    // The core compiles from whatever its schematics produced, including
                    // error-only schematic results.
                    var coreResult = core.Compile(schematicCompileResults);
                    coreCompileResultsCollection.Add(coreResult);
                }
            }

            return coreCompileResultsCollection;
        }

        /// <summary>
        /// Collects the schematic and compile.
        /// </summary>
        /// <param name="linkResults">Link Result entities</param>
        /// <param name="schematicModels">Collection of schematic models</param>
        /// <param name="isCleanBuild">Boolean value to check clean build</param>
        /// <returns>Processor compile entities</returns>
        private ICollection<ICompileResult> CollectSchematicAndCompile(ICollection<ILinkResult> linkResults, IReadOnlyCollection<IShapeModel> schematicModels, bool isCleanBuild)
        {
            // algorithms and algorithmId are single instances reused for every schematic in this
            // call, cleared at the start of each iteration. errorUid is one list shared by all
            // schematics of this core and is never cleared here.
            ICollection<ICompileResult> schematicCompileResultsCollection = new Collection<ICompileResult>();
            ICollection<IAlgorithm> algorithms = new List<IAlgorithm>();
            IDictionary<IAlgorithm, string> algorithmId = new Dictionary<IAlgorithm, string>();
            ArrayList errorUid = new ArrayList();

            foreach (var schematicShapeModel in schematicModels)
            {
                // The plugin must be an ISchematic, since it is dereferenced below without a null
                // check.
                var schematic = this.m_pluginManager.GetPluginInstance(schematicShapeModel.Uid) as ISchematic;
                // First throws InvalidOperationException when Link produced no result with this
                // schematic's uid, so Link must have run over the same model. When a schematic
                // fails validation, Link still adds an entry under its uid.
                var schematicLink = linkResults.First(l => l.Uid == schematicShapeModel.Uid);

                algorithms.Clear();
                algorithmId.Clear();

                // The ordered uids from the link result are resolved to algorithm plugins in that
                // order. Per-algorithm license refusals are collected as errors rather than
                // thrown.
                var compileError = this.GetAlogrithmListAndCompileError(schematicLink.OrderedList as ICollection<string>, schematicShapeModel, ref algorithms, ref algorithmId);

                /* Check for license */
                bool canExecute = this.m_licenseManager.CanExecute(LicenseCategories.CompilerModule);
                // The compiler-module license is checked once per schematic. The schematic itself
                // turns the permission flag and expiry message into an error set.
                string licenseExpiryDate = this.m_licenseManager.LicenseExpiryMessage(LicenseCategories.CompilerModule);
                var hasValidLicense = schematic.ValidateLicense(canExecute, licenseExpiryDate);

                /* Find the uids with replaces */
                IReadOnlyDictionary<string, string> replace = schematicLink.ReplacementLinks;
                // Every link anywhere beneath the schematic is mapped to the uid it should be
                // compiled under: the replacement uid from Link when one exists, otherwise its own
                // uid. For example, if ReplacementLinks maps L5 to L9, link L5 is passed as L9 and
                // every other link keeps its uid. A link object met twice would make
                // Dictionary.Add throw ArgumentException.
                IDictionary<ILinkModel, string> linkWithNewUid = new Dictionary<ILinkModel, string>();
                foreach (var link in this.GetAllLinks(schematicShapeModel))
                {
                    if (replace.ContainsKey(link.Uid))
                    {
                        linkWithNewUid.Add(link, replace[link.Uid]);
                    }
                    else
                    {
                        linkWithNewUid.Add(link, link.Uid);
                    }
                }

                // Any license or algorithm error produces an error-only result for this schematic.
                // The schematic is not compiled, its RTV data is not fetched, and it gets no map
                // entries. The loop then continues with the next schematic.
                if (compileError.Errors.Any() || hasValidLicense.Errors.Any())
                {
                    var errorResult = new DortaTor.TypeDefinitions.CodeGenerator.CompileResult.SchematicCompileResult(schematicShapeModel.Name, schematicShapeModel.Uid);
                    compileError.Errors.ToList().ForEach(t => errorResult.CompileErrors.AddError(t.Key, t.Value));
                    hasValidLicense.Errors.ToList().ForEach(t => errorResult.CompileErrors.AddError(t.Key, t.Value));
                    schematicCompileResultsCollection.Add(errorResult);
                }
                else
                {
                    // The fetched data is written into the shared project info before the error
                    // check, so even an error value is left in SerializedModuleData.
                    var rtvPath = this.m_ssManager.GetRTVData(schematic);
                    this.m_projectInfo.SerializedModuleData = rtvPath;

                    // Now the RTV data and CTL data is sent from code generator itself, so if the data is string.error then the error RTV and CTL data are generated
                    // as an output of compile result.If the RTV/CTL data is error, then rtv data path will be uid + error description
                    if (rtvPath.Contains(";" + LogMessages.TypeDefinitionLoadingXmlErrorMessage))
                    {
                        // The text before the first colon becomes the uid of the error result; for
                        // example, a value beginning "S1:" yields "S1". The method then returns at
                        // once, so later schematics of this core are neither compiled nor
                        // reported, while earlier results are kept.
                        var schematicUid = rtvPath.Split(':')[0];
                        var errorMessage = new SchematicCompileResult(schematic.Name, schematicUid);
                        errorMessage.CompileErrors.AddError(schematicUid, LogMessages.CompilationErrorDuetoWrongXml);
                        schematicCompileResultsCollection.Add(errorMessage);
                        return schematicCompileResultsCollection;
                    }

                    // Get number of instances from schematic. Setting the num instances value in project info global.
                    this.m_projectInfo.NumInstances = (uint)schematicModels.Count();
                    var schematicCompileResultEntitite = schematic.Compile(algorithms, algorithmId, linkWithNewUid, errorUid, isCleanBuild, this.m_projectInfo);
                    schematicCompileResultsCollection.Add(schematicCompileResultEntitite);

                    // Entries are keyed by schematic uid so UpdateParameters and
                    // GetModuleParameters can find a schematic's addresses and core map. A second
                    // successful compile of the same uid within one Compile would make Add throw
                    // ArgumentException. The maps are recreated only on a full compile, and a
                    // platform-level compile never reaches this code.
                    this.m_compileAddressMap.Add(schematicShapeModel.Uid, schematicCompileResultEntitite.AddressMap);
                    this.m_compileSchematicCoreMap.Add(schematicShapeModel.Uid, schematicCompileResultEntitite.ModuleCoreMap);
                    this.m_compileUidParamLookup.Add(schematicShapeModel.Uid, new Dictionary<string, IParameter>());
                    // Remembers the last successfully compiled schematic for
                    // CheckLastCompilationThroughDSP.
                    this.m_compileSchematicForDiscriptors = schematic;
                }
            }

            return schematicCompileResultsCollection;
        }

        /// <summary>
        /// Updates the link if CommChannels are connected to multiple schematics
        /// </summary>
        /// <param name="system">The system</param>
        private static void CommChannelReferenceUpdate(ISystemShapeModel system)
        {
            // For each comm channel, both reference lists are rebuilt from scratch out of its
            // LinkReference uids, so references from an earlier model do not survive.
            var allCommChannels = system.GetCommChannels();
            foreach (var cc in allCommChannels)
            {
                cc.ShapeReference.Clear();
                cc.ChannelReference.Clear();
                foreach (var link in cc.LinkReference)
                {
                    // Each referenced uid must match exactly one system link, or Single throws
                    // InvalidOperationException. If any system link leaves that link's target, the
                    // comm channel is tied to whichever channel or comm channel carries each such
                    // outgoing link. Only when nothing leaves the target is the target itself
                    // recorded as a shape reference. Example: comm channel CC lists L1 from A to
                    // B. If L2 runs from B to C and channel CH lists L2, CH's uid goes into
                    // CC.ChannelReference; if nothing leaves B, B goes into CC.ShapeReference.
                    var schematicLink = system.GetLinks().Single(t => t.Uid == link);
                    if (system.GetLinks().Any(t => t.SourceUid == schematicLink.TargetUid))
                    {
                        foreach (var channel in system.GetLinks().Where(t => t.SourceUid == schematicLink.TargetUid))
                        {
                            // A plain channel is preferred over a comm channel when both list the
                            // outgoing link. An outgoing link listed by neither adds nothing, and
                            // the same uid can be added more than once.
                            if (system.GetChannels().Any(t => t.LinkReference.Contains(channel.Uid)))
                            {
                                cc.ChannelReference.Add(system.GetChannels().FirstOrDefault(t => t.LinkReference.Contains(channel.Uid)).Uid);
                            }
                            else if (system.GetCommChannels().Any(t => t.LinkReference.Contains(channel.Uid)))
                            {
                                cc.ChannelReference.Add(system.GetCommChannels().FirstOrDefault(t => t.LinkReference.Contains(channel.Uid)).Uid);
                            }
                        }
                    }
                    else
                    {
                        cc.ShapeReference.Add(schematicLink.TargetUid);
                    }
                }
            }
        }

        /// <summary>
        /// Discovers the platforms and update.
        /// </summary>
        /// <param name="t">Platform compile result</param>
        /// <param name="x">The comm channel compile result</param>
        /// <param name="system">The system</param>
        /// <returns>Code generator entities</returns>
        private ICollection<ICompileResult> DiscoverPlatformsAndUpdate(ICollection<ICompileResult> t, ICollection<ICompileResult> x, ISystemShapeModel system)
        {
            // checkForDuplication is shared across all comm channels, so each platform or channel
            // result goes to at most one comm channel: the first, in GetCommChannels order, whose
            // references name it. A comm channel that ends up with no inputs is not compiled and
            // produces no result.
            ICollection<ICompileResult> commChannelCompileResult = new Collection<ICompileResult>();
            ICollection<ICompileResult> checkForDuplication = new Collection<ICompileResult>();
            foreach (var commChannelModel in system.GetCommChannels())
            {
                ICollection<ICompileResult> compileResults = new Collection<ICompileResult>();
                foreach (var platformCompileResult in t)
                {
                    // Platform results are matched against ShapeReference, which
                    // CommChannelReferenceUpdate filled with terminal link targets. A platform is
                    // therefore picked only when a comm-channel link ends at its uid.
                    if (commChannelModel.ShapeReference.Any(d => d == platformCompileResult.Uid)
                        && !checkForDuplication.Any(d => d.Uid == platformCompileResult.Uid))
                    {
                        checkForDuplication.Add(platformCompileResult);
                        compileResults.Add(platformCompileResult);
                    }
                }

                // x holds the results from CollectCommChannelsAndCompile; they are matched by uid
                // against ChannelReference.
                foreach (var schematic in x)
                {
                    if (commChannelModel.ChannelReference.Any(d => d == schematic.Uid)
                        && !checkForDuplication.Any(d => d.Uid == schematic.Uid))
                    {
                        checkForDuplication.Add(schematic);
                        compileResults.Add(schematic);
                    }
                }

                if (compileResults.Any())
                {
                    var commChannel = this.m_pluginManager.GetPluginInstance(commChannelModel.Uid) as ICommChannel;
                    if (commChannel != null)
                    {
                        var commChannelResult = commChannel.Compile(compileResults, commChannelModel.Uid);
                        commChannelCompileResult.Add(commChannelResult);
                    }
                }
            }

            return commChannelCompileResult;
        }

        /// <summary>
        /// Collects the communication channels and compile.
        /// </summary>
        /// <param name="t">The model.</param>
        /// <param name="x">The commChannels.</param>
        /// <param name="linkResults">The link results.</param>
        /// <returns>Code generator entities</returns>
        private ICollection<ICompileResult> CollectCommChannelsAndCompile(ICollection<ICompileResult> t, IReadOnlyCollection<IChannelModel> x, ICollection<ILinkResult> linkResults)
        {
            // Channels whose plugin is an ICommChannel are skipped here even when listed among the
            // diagram channels, because DiscoverPlatformsAndUpdate compiles them later. Every
            // other channel receives all link results and all platform results, not only the ones
            // it connects.
            ICollection<ICompileResult> channelCompileResultsCollection = new Collection<ICompileResult>();
            foreach (var channelModel in x)
            {
                var channel = this.m_pluginManager.GetPluginInstance(channelModel.Uid) as IChannel;
                if (channel != null && !(channel is ICommChannel))
                {
                    var channelResult = channel.Compile(linkResults, t, channelModel.Uid, channelModel.GetPluginProperties());
                    channelCompileResultsCollection.Add(channelResult);
                }
            }

            return channelCompileResultsCollection;
        }

        /// <summary>
        /// Link Repository
        /// </summary>
        /// <param name="diagram">System model</param>
        /// <param name="errorOnEmptySchematic"> Prevent empty schematic</param>
        /// <returns>Collection of link results</returns>
        public ICollection<ILinkResult> Link(IBaseShapeModel diagram, bool errorOnEmptySchematic = true)
        {
            // Results are built top-down. System validation errors come first, then one ordered
            // entry for the system, one for each top-level shape, and one for each schematic under
            // each enabled core of each processor. Compile later looks schematics up in this list
            // by uid.
            var linkResults = new List<LinkResult>();
            var systemTopologicalSorter = new TopologicalSorter(diagram, this.m_pluginManager);
            var systemValidationErrors = systemTopologicalSorter.ValidateSystem(diagram);
            if (systemValidationErrors.Any())
            {
                // Each validation message is stored under its first space-separated word; for
                // example, a message "P2 x y" is stored under "P2". A marker entry for the whole
                // diagram follows. Sorting still runs afterwards, but these errors block every
                // schematic entry below.
                systemValidationErrors.ToList().ForEach(t => linkResults.Add(new LinkResult(t.Split(' ')[0], t)));
                linkResults.Add(new LinkResult(diagram.Uid, EmulatorString.SystemHasLoop));
            }

            // At system and platform level every link keeps its own uid in the map, while the
            // sorter's replacement links are passed alongside. Only the schematic entries below
            // apply replacements to the map.
            IDictionary<ILinkModel, string> systemLinkToNewUid = new Dictionary<ILinkModel, string>();
            foreach (var systemLink in diagram.GetLinks())
            {
                systemLinkToNewUid.Add(systemLink, systemLink.Uid);
            }

            linkResults.Add(new LinkResult(EmulatorString.SystemModelIdentity, systemTopologicalSorter.Sort(), systemTopologicalSorter.ReplaceLinks(), systemLinkToNewUid));

            foreach (var shapeModel in diagram.GetShapes())
            {
                IDictionary<ILinkModel, string> platformLinkToNewUid = new Dictionary<ILinkModel, string>();
                // Top-level shapes are sorted without a validation step, and their map covers only
                // their direct links, not the links of nested shapes.
                var platformTopologicalSorter = new TopologicalSorter(shapeModel, this.m_pluginManager);
                foreach (var platformLink in shapeModel.GetLinks())
                {
                    platformLinkToNewUid.Add(platformLink, platformLink.Uid);
                }

                linkResults.Add(new LinkResult(shapeModel.Uid, platformTopologicalSorter.Sort(), platformTopologicalSorter.ReplaceLinks(), platformLinkToNewUid));

                foreach (var coreModel in shapeModel.GetShapes())
                {
                    // Only processors are descended into, and only cores whose plugin is an
                    // enabled ICore. This is the same filter the compile walk uses, so every
                    // schematic that Compile reaches was visited here. Other children of a
                    // platform get no schematic entries.
                    if (coreModel.InterfaceType == typeof(IProcessor).ToString())
                    {
                        foreach (var microCoreModel in coreModel.GetShapes())
                        {
                            var microCore = this.m_pluginManager.GetPluginInstance(microCoreModel.Uid) as ICore;
                            if (microCore != null && microCore.IsEnabled)
                            {
                                foreach (var scmModel in microCoreModel.GetShapes())
                                {
                                    var coreTopologicalSorter = new TopologicalSorter(scmModel, this.m_pluginManager);
                                    // errorOnEmptySchematic is passed to the validator as given.
                                    // When validation reports errors, each message is stored under
                                    // its first word and a loop marker is stored under the
                                    // schematic uid. No ordered entry is made, so Compile's lookup
                                    // by this schematic's uid finds one of these error entries.
                                    var coreValidationErrors = coreTopologicalSorter.ValidateSchematic(errorOnEmptySchematic);
                                    if (coreValidationErrors.Any())
                                    {
                                        coreValidationErrors.ToList().ForEach(t => linkResults.Add(new LinkResult(t.Split(' ')[0], t)));
                                        linkResults.Add(new LinkResult(scmModel.Uid, EmulatorString.SchematicHasLoop));
                                    }

                                    // A schematic gets its ordered entry only if both it and the
                                    // whole system validated cleanly. Any system error suppresses
                                    // every schematic entry, and Compile's First lookup then
                                    // throws for a schematic that has no entry at all.
                                    if (!coreValidationErrors.Any() && !systemValidationErrors.Any())
                                    {
                                        var scmSortedList = coreTopologicalSorter.Sort();
                                        var scmReplaceList = coreTopologicalSorter.ReplaceLinks();
                                        var schematicReplace = scmReplaceList;
                                        IDictionary<ILinkModel, string> coreLinkToNewUid = new Dictionary<ILinkModel, string>();
                                        // Unlike the system and platform maps, this map covers
                                        // every link nested beneath the schematic and applies the
                                        // sorter's replacements. It is the same mapping that
                                        // CollectSchematicAndCompile rebuilds from
                                        // ReplacementLinks.
                                        foreach (var coreLink in this.GetAllLinks(scmModel))
                                        {
                                            if (schematicReplace.ContainsKey(coreLink.Uid))
                                            {
                                                coreLinkToNewUid.Add(coreLink, schematicReplace[coreLink.Uid]);
                                            }
                                            else
                                            {
                                                coreLinkToNewUid.Add(coreLink, coreLink.Uid);
                                            }
                                        }

                                        linkResults.Add(new LinkResult(scmModel.Uid, scmSortedList, scmReplaceList, coreLinkToNewUid));
                                    }
                                }
                            }
                        }
                    }
                }
            }

            if (linkResults.Count > 0)
            {
                // Converts the concrete LinkResult list into a new collection typed as
                // ILinkResult.
                return new Collection<ILinkResult>(linkResults.Select(t => (ILinkResult)t).ToList());
            }

            return new Collection<ILinkResult>();
        }

        /// <summary>
        /// Updates the parameters.
        /// </summary>
        /// <param name="args">The arguments.</param>
        /// <returns>
        /// The updated parameter values
        /// resultPack.
        /// </returns>
        public ICollection<DataResult> UpdateParameters(ReadWriteEventArgs args)
        {
            // An empty collection is returned when no system is stored, that is, before the first
            // Compile or after Reset. Only the first parameter in args decides the routing: its
            // ModuleId becomes control and its Name selects the branch, so the list must hold at
            // least one parameter.
            ICollection<DataResult> dataResult = new Collection<DataResult>();

            if (this.m_system != null)
            {
                /* Parameter tuning of "root" level parameters. */
                var control = args.ReadWriteParameters.FirstOrDefault().ModuleId;

                // For the capture-sink parameter, control names either a processor's direct child
                // or a processor itself. If control is a processor uid, GetPrimaryControlProcessor
                // finds nothing; that processor is then taken directly, and its first child's
                // first child becomes the tuned schematic. If control is a processor child, its
                // parent processor supplies the device id and the child's own first child is
                // tuned. A control that matches neither leaves controlScmUid null, and the
                // fallback then throws.
                if (args.ReadWriteParameters.FirstOrDefault().Name == SchematicParameters.SelectedCaptureSink)
                {
                    IShapeModel controlScmUid = null;
                    IShapeModel primaryScmUid = null;

                    var shapemodel = this.GetPrimaryControlProcessor(control);

                    if (shapemodel == null)
                    {
                        controlScmUid = this.GetProcessorShape(control);
                        shapemodel = controlScmUid.GetShapes().FirstOrDefault();
                        primaryScmUid = shapemodel.GetShapes().FirstOrDefault();
                    }
                    else
                    {
                        controlScmUid = this.GetSecondaryControlProcessorShape(control);
                        primaryScmUid = shapemodel.GetShapes().FirstOrDefault();
                    }

                    if (primaryScmUid != null)
                    {
                        var schematic = this.m_pluginManager.GetPluginInstance(primaryScmUid.Uid) as ISchematic;
                        // The map indexers require a compiled entry for primaryScmUid. Unlike the
                        // last branch there is no ContainsKey check here, so a schematic that
                        // failed or was never compiled raises KeyNotFoundException.
                        if (schematic != null && this.m_compileAddressMap != null && this.m_compileAddressMap.Count > 0)
                        {
                            dataResult = schematic.Tune(args, this.m_compileAddressMap[primaryScmUid.Uid], this.m_compileSchematicCoreMap[primaryScmUid.Uid]);
                            var processor = this.m_pluginManager.GetPluginInstance(controlScmUid.Uid) as IProcessor;

                            if (processor != null)
                            {
                                // The processor plugin must derive from BasePlatformChildPlugin,
                                // and its DeviceAddress must convert to a uint; otherwise the cast
                                // or Convert throws. Every returned packet is addressed to that
                                // one device.
                                var controlDeviceId = ((BasePlatformChildPlugin)processor).DeviceAddress;
                                foreach (var controlEventResult in dataResult)
                                {
                                    // MemWrite packets have their command replaced by the parameter
                                    // read/write command; reads keep the command built by Tune.
                                    if (controlEventResult.Mode == EPackageMode.MemWrite)
                                    {
                                        controlEventResult.Command.Clear();
                                        controlEventResult.Command.Add((byte)BlackFinCommands.ReadWriteParam);
                                    }

                                    controlEventResult.DeviceID = Convert.ToUInt32(controlDeviceId, CultureInfo.CurrentCulture);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Otherwise control is tried as a shape two levels below a processor, which is
                    // the level compiled as schematics. Here the packets are built straight from
                    // args by UpdateArrayDataFormat, not by Tune. The device id comes from the
                    // processor found through the schematic's first child.
                    var controlScmUid = this.GetSchematicForProcessor(control);
                    if (controlScmUid != null)
                    {
                        if (controlScmUid != null && controlScmUid.GetShapes().Any())
                        {
                            var p1 = this.GetControlProcessorShape(controlScmUid.GetShapes().First().Uid);
                            var schematic = this.m_pluginManager.GetPluginInstance(control) as ISchematic;

                            if (schematic != null && this.m_compileAddressMap != null && this.m_compileAddressMap.Count > 0)
                            {
                                // UpdateArrayDataFormat appends to the still-empty dataResult. In
                                // this branch the schematic plugin and the maps are only checked
                                // for presence and are not read.
                                UpdateArrayDataFormat(args, dataResult, control);
                                var control1 = this.m_pluginManager.GetPluginInstance(p1.Uid) as IProcessor;
                                if (control1 != null)
                                {
                                    var controlDeviceId = ((BasePlatformChildPlugin)control1).DeviceAddress;
                                    // Same command rewrite and single-device addressing as the
                                    // capture-sink branch above.
                                    foreach (var controlEventResult in dataResult)
                                    {
                                        if (controlEventResult.Mode == EPackageMode.MemWrite)
                                        {
                                            controlEventResult.Command.Clear();
                                            controlEventResult.Command.Add((byte)BlackFinCommands.ReadWriteParam);
                                        }

                                        controlEventResult.DeviceID = Convert.ToUInt32(controlDeviceId, CultureInfo.CurrentCulture);
                                    }
                                }
                            }
                        }
                    }
                    else if (!string.IsNullOrEmpty(control))
                    {
                        // Finally, control is taken as a shape somewhere below that schematic
                        // level. GetControlProcessorShape and GetMicroCoreForSchematic walk the
                        // same levels with the same CheckForAlgorithm test, so whenever the
                        // schematic shape is found, its processor is found too. Both maps are
                        // checked with ContainsKey here, so an uncompiled schematic yields an
                        // empty collection instead of an exception.
                        var controlProcessorShape = this.GetControlProcessorShape(control);
                        this.DiscoverControlProcessorAndSchematic(control);
                        var shapeModel = this.GetMicroCoreForSchematic(control);
                        if (shapeModel != null)
                        {
                            var schematic = this.m_pluginManager.GetPluginInstance(shapeModel.Uid) as ISchematic;
                            if (schematic != null && this.m_compileAddressMap != null && this.m_compileAddressMap.Count > 0 && this.m_compileAddressMap.ContainsKey(shapeModel.Uid) && this.m_compileSchematicCoreMap.ContainsKey(shapeModel.Uid))
                            {
                                dataResult = schematic.Tune(args, this.m_compileAddressMap[shapeModel.Uid], this.m_compileSchematicCoreMap[shapeModel.Uid]);
                                var control1 = this.m_pluginManager.GetPluginInstance(controlProcessorShape.Uid) as IProcessor;
                                if (control1 != null)
                                {
                                    var controlDeviceId = ((BasePlatformChildPlugin)control1).DeviceAddress;
                                    // Packets from Tune get the same MemWrite command rewrite and
                                    // device id as in the other branches.
                                    foreach (var controlEventResult in dataResult)
                                    {
                                        if (controlEventResult.Mode == EPackageMode.MemWrite)
                                        {
                                            controlEventResult.Command.Clear();
                                            controlEventResult.Command.Add((byte)BlackFinCommands.ReadWriteParam);
                                        }

                                        controlEventResult.DeviceID = Convert.ToUInt32(controlDeviceId, CultureInfo.CurrentCulture);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return dataResult;
        }

        /// <summary>
        /// Updates the device identifier.
        /// </summary>
        /// <param name="dataResultPack">Data result pack.</param>
        /// <returns>Updated device ID based on the emulation</returns>
        public ICollection<DataResult> UpdateDeviceId(ICollection<DataResult> dataResultPack)
        {
            // Every packet receives the device id of the processor named by the first packet's
            // PacketSender, so packets from different senders all get that one id. An empty pack
            // returns null rather than an empty collection. A sender that is not a processor
            // plugin leaves the pack unchanged.
            if (dataResultPack.Any())
            {
                var r = dataResultPack.FirstOrDefault().PacketSender;
                var processor = this.m_pluginManager.GetPluginInstance(r) as IProcessor;

                if (processor != null)
                {
                    var id = ((BasePlatformChildPlugin)processor).DeviceAddress;
                    foreach (var dataResult in dataResultPack)
                    {
                        dataResult.DeviceID = Convert.ToUInt32(id, CultureInfo.CurrentCulture);
                    }
                }

                return dataResultPack;
            }

            return null;
        }

        /// <summary>
        /// Gets the module parameters.
        /// </summary>
        /// <param name="diagram">The diagram.</param>
        /// <returns>Collection of core parameters</returns>
        public ICollection<ModuleResult> GetModuleParameters(IBaseShapeModel diagram)
        {
            // Each top-level shape is walked with no schematic uid and the TargetDefined format,
            // so the recursive overload fills SchematicId and the data format from the shapes it
            // passes through.
            ICollection<ModuleResult> moduleResults = new Collection<ModuleResult>();
            foreach (var shapemodel in diagram.GetShapes())
            {
                var parameters = this.GetModuleParameters(shapemodel, null, EDataFormat.TargetDefined);
                foreach (var param in parameters)
                {
                    var scmUid = param.SchematicId;
                    // Requires a prior full Compile, because m_compileAddressMap is null until
                    // Compile creates it. Addresses are filled only for modules whose schematic
                    // compiled and whose uid is in that schematic's address map; all other modules
                    // keep the address they already had. A null SchematicId, which comes from an
                    // algorithm not under a schematic shape, would make Dictionary.ContainsKey
                    // throw ArgumentNullException.
                    if (this.m_compileAddressMap.ContainsKey(scmUid))
                    {
                        IDictionary<string, AddressInfo> addressMap = this.m_compileAddressMap[scmUid];
                        if (addressMap.ContainsKey(param.Uid))
                        {
                            param.Address = addressMap[param.Uid].Address;
                        }
                    }
                }

                parameters.ToList().ForEach(t => moduleResults.Add(t));
            }

            return moduleResults;
        }

        /// <summary>
        /// Resets the system.
        /// </summary>
        public void Reset()
        {
            // Only the system model is dropped. The address maps, project info and last schematic
            // stay, so UpdateParameters returns empty until the next Compile, while
            // CheckLastCompilationThroughDSP and GetModuleParameters still see the old compile.
            this.m_system = null;
        }

        /// <summary>
        /// Gets the Parameters.
        /// </summary>
        /// <param name="t">Shape model</param>
        /// <param name="x">Schematic uid</param>
        /// <param name="dataFormat">format input</param>
        /// <returns>Module Result structure</returns>
        private ICollection<ModuleResult> GetModuleParameters(IShapeModel t, string x, EDataFormat dataFormat)
        {
            // Algorithm shapes become ModuleResults and are not descended into; every other shape
            // is descended into with the current schematic uid and data format. Because x and
            // dataFormat are reassigned in this frame, a schematic or core also affects the
            // siblings visited after it at the same level, not only its own subtree.
            ICollection<ModuleResult> paramCollection = new Collection<ModuleResult>();
            foreach (var shapeModel in t.GetShapes())
            {
                if (shapeModel.InterfaceType == typeof(IAlgorithm).ToString())
                {
                    ModuleResult moduleResult;
                    // ExcludeGen must hold a boxed bool when present, because its value is cast
                    // directly. BinarySymetry is read with Convert.ToBoolean, so a string such as
                    // "True" also works. ComputeReference is copied only when that flag is true;
                    // otherwise computePlugin stays empty.
                    bool excludeExport = shapeModel.GetProperties().Any(p => p.Key == ModelProperty.ExcludeGen) &&
                                         (bool)shapeModel.GetProperties().FirstOrDefault(p => p.Key == ModelProperty.ExcludeGen).Value;
                    // The plugin must be an IAlgorithm, because its members are read below without
                    // a null check.
                    var algorithm = this.m_pluginManager.GetPluginInstance(shapeModel.Uid) as IAlgorithm;

                    string computePlugin = string.Empty;

                    if (shapeModel.GetProperties().Any(p => p.Key == PluginProperties.BinarySymetry))
                    {
                        if (Convert.ToBoolean(shapeModel.GetProperties().FirstOrDefault(p => p.Key == PluginProperties.BinarySymetry).Value, CultureInfo.CurrentCulture))
                        {
                            computePlugin = algorithm.ComputeReference;
                        }
                    }

                    moduleResult = new ModuleResult
                    {
                        Uid = shapeModel.Uid,
                        Description = algorithm.Description,
                        PluginName = shapeModel.PluginName,
                        SchematicId = x,
                        ExcludeExport = excludeExport,
                        ComputePlugin = computePlugin,
                        Caption = algorithm.Caption
                    };

                    algorithm.AbstractedParameters.ToList().ForEach(item => moduleResult.AbstractedParameters.Add(item));
                    var moduleParameters = algorithm.ModuleParameters;
                    // Numeric and numeric-array parameters recompute their data before being
                    // exposed. Then every parameter still marked TargetDefined takes the inherited
                    // format, which stays TargetDefined unless a core above set its
                    // DefaultDataFormat. The parameter objects themselves go into the result;
                    // ToList copies only the references.
                    foreach (var parameter in moduleParameters)
                    {
                        var numericType = parameter as NumericParameter;
                        if (numericType != null)
                        {
                            numericType.ComputeData();
                        }

                        var arrayType = parameter as NumericArrayParameter;
                        if (arrayType != null)
                        {
                            arrayType.ComputeData();
                        }
                    }

                    moduleParameters.ToList().FindAll(p => p.DataFormat == EDataFormat.TargetDefined).ForEach(p => p.UpdateDataFormat(dataFormat));
                    moduleParameters.ToList().ForEach(item => moduleResult.ModuleParameters.Add(item));

                    paramCollection.Add(moduleResult);
                }
                else
                {
                    // Assign the applicable schematic uid to x, so algorithms can get the correct address
                    if (shapeModel.InterfaceType == typeof(ISchematic).ToString())
                    {
                        x = shapeModel.Uid;
                    }

                    if (shapeModel.InterfaceType == typeof(ICore).ToString())
                    {
                        var core = this.m_pluginManager.GetPluginInstance(shapeModel.Uid) as ICore;
                        // The core plugin must be an ICore. Its DefaultDataFormat replaces the
                        // inherited format for the shapes below it, so algorithms under different
                        // cores can receive different formats.
                        dataFormat = core.DefaultDataFormat;
                    }

                    this.GetModuleParameters(shapeModel, x, dataFormat).ToList().ForEach(result => paramCollection.Add(result));
                }
            }

            return paramCollection;
        }

        /// <summary>
        /// Discover Control of Processor and Schematics
        /// </summary>
        /// <param name="n">next Processor Model</param>
        /// <returns>The processor shape</returns>
        private IShapeModel DiscoverControlProcessorAndSchematic(string n)
        {
            // Finds the processor child under which n appears at least two levels down; the
            // child's own children are not compared with n. The null checks after each inner loop
            // carry the first match out through every loop, and null means no match.
            IShapeModel controlProcessor = null;

            foreach (var nextPlatformModels in this.m_system.GetShapes())
            {
                foreach (var nextCoreModels in nextPlatformModels.GetShapes())
                {
                    if (nextCoreModels.InterfaceType == typeof(IProcessor).ToString())
                    {
                        foreach (var nextSCMModels in nextCoreModels.GetShapes())
                        {
                            foreach (var nextAlgoModels in nextSCMModels.GetShapes())
                            {
                                if (this.CheckForAlgorithm(n, nextAlgoModels) != null)
                                {
                                    controlProcessor = nextSCMModels;
                                    break;
                                }
                            }

                            if (controlProcessor != null)
                            {
                                break;
                            }
                        }
                    }

                    if (controlProcessor != null)
                    {
                        break;
                    }
                }

                if (controlProcessor != null)
                {
                    break;
                }
            }

            return controlProcessor;
        }

        /// <summary>
        /// Discover Control of Processor and Schematics
        /// </summary>
        /// <param name="n">next Processor Model</param>
        /// <returns>The processor shape</returns>
        private IShapeModel GetControlProcessorShape(string n)
        {
            // Same walk as DiscoverControlProcessorAndSchematic, but it returns the processor
            // itself instead of the processor's child. Example: for an algorithm uid under
            // processor P, child C and grandchild S, this method returns P and
            // GetMicroCoreForSchematic returns S.
            IShapeModel controlProcessor = null;

            foreach (var nextPlatformModels in this.m_system.GetShapes())
            {
                foreach (var nextCoreModels in nextPlatformModels.GetShapes())
                {
                    if (nextCoreModels.InterfaceType == typeof(IProcessor).ToString())
                    {
                        foreach (var nextSCMModels in nextCoreModels.GetShapes())
                        {
                            foreach (var nextAlgoModels in nextSCMModels.GetShapes())
                            {
                                if (this.CheckForAlgorithm(n, nextAlgoModels) != null)
                                {
                                    controlProcessor = nextCoreModels;
                                    break;
                                }
                            }

                            if (controlProcessor != null)
                            {
                                break;
                            }
                        }
                    }

                    if (controlProcessor != null)
                    {
                        break;
                    }
                }

                if (controlProcessor != null)
                {
                    break;
                }
            }

            return controlProcessor;
        }

        /// <summary>
        /// Discover Control of Processor and Schematics
        /// </summary>
        /// <param name="n">next Processor Model</param>
        /// <returns>The processor shape</returns>
        private IShapeModel GetSecondaryControlProcessorShape(string n)
        {
            // Returns the processor that has a direct child with uid n, or null. It is the parent
            // lookup that pairs with GetPrimaryControlProcessor.
            IShapeModel controlProcessor = null;

            foreach (var nextPlatformModels in this.m_system.GetShapes())
            {
                foreach (var nextCoreModels in nextPlatformModels.GetShapes())
                {
                    if (nextCoreModels.InterfaceType == typeof(IProcessor).ToString())
                    {
                        foreach (var nextSCMModels in nextCoreModels.GetShapes())
                        {
                            if (nextSCMModels.Uid == n)
                            {
                                controlProcessor = nextCoreModels;
                                break;
                            }
                        }
                    }

                    if (controlProcessor != null)
                    {
                        break;
                    }
                }

                if (controlProcessor != null)
                {
                    break;
                }
            }

            return controlProcessor;
        }

        /// <summary>
        /// Discover the control processors
        /// </summary>
        /// <param name="n">Processor tuple</param>
        /// <returns>Control Processor Shape</returns>
        private IShapeModel GetPrimaryControlProcessor(string n)
        {
            // Returns the direct child of a processor whose uid is n. Unlike the InterfaceType
            // checks elsewhere, a shape counts as a processor here when its plugin instance is an
            // IProcessor.
            IShapeModel controlProcessor = null;

            foreach (var nextPlatformModels in this.m_system.GetShapes())
            {
                foreach (var nextCoreModels in nextPlatformModels.GetShapes())
                {
                    if (this.m_pluginManager.GetPluginInstance(nextCoreModels.Uid) is IProcessor)
                    {
                        foreach (var nextSCMModels in nextCoreModels.GetShapes())
                        {
                            if (nextSCMModels.Uid == n)
                            {
                                controlProcessor = nextSCMModels;
                                break;
                            }
                        }
                    }

                    if (controlProcessor != null)
                    {
                        break;
                    }
                }

                if (controlProcessor != null)
                {
                    break;
                }
            }

            return controlProcessor;
        }

        /// <summary>
        /// Gets the supporting shape
        /// </summary>
        /// <param name="n">Processor tuple</param>
        /// <returns>Support shape over the processor</returns>
        private IShapeModel GetSchematicForProcessor(string n)
        {
            // Returns the shape two levels below a processor whose uid is n, which is the level
            // compiled as schematics. The processor test again uses the plugin instance, and the
            // first match returns at once.
            foreach (var nextPlatformModels in this.m_system.GetShapes())
            {
                foreach (var nextCoreModels in nextPlatformModels.GetShapes())
                {
                    if (this.m_pluginManager.GetPluginInstance(nextCoreModels.Uid) is IProcessor)
                    {
                        foreach (var nextSCMModels in nextCoreModels.GetShapes())
                        {
                            foreach (var nextAlgoModels in nextSCMModels.GetShapes())
                            {
                                if (nextAlgoModels.Uid == n)
                                {
                                    return nextAlgoModels;
                                }
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the processor shape.
        /// </summary>
        /// <param name="n">Processor tuple</param>
        /// <returns>Processor Shape Model</returns>
        private IShapeModel GetProcessorShape(string n)
        {
            // Matches only direct children of top-level shapes, identified by InterfaceType, so a
            // processor nested deeper is not found.
            foreach (var nextPlatformModels in this.m_system.GetShapes())
            {
                foreach (var nextCoreModels in nextPlatformModels.GetShapes())
                {
                    if (nextCoreModels.InterfaceType == typeof(IProcessor).ToString() && nextCoreModels.Uid == n)
                    {
                        return nextCoreModels;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the processor shape.
        /// </summary>
        /// <param name="n">Processor tuple</param>
        /// <returns>Processor Shape Model</returns>
        private IShapeModel GetMicroCoreForSchematic(string n)
        {
            // Returns the processor grandchild (the schematic level) under which n appears.
            // UpdateParameters uses it as the key into the address and core maps.
            IShapeModel processorShapeModel = null;

            foreach (var nextPlatformModels in this.m_system.GetShapes())
            {
                foreach (var nextCoreModels in nextPlatformModels.GetShapes())
                {
                    if (nextCoreModels.InterfaceType == typeof(IProcessor).ToString())
                    {
                        foreach (var nextSCMModels in nextCoreModels.GetShapes())
                        {
                            foreach (var nextSCMModelsMicro in nextSCMModels.GetShapes())
                            {
                                if (this.CheckForAlgorithm(n, nextSCMModelsMicro) != null)
                                {
                                    processorShapeModel = nextSCMModelsMicro;
                                    break;
                                }
                            }

                            if (processorShapeModel != null)
                            {
                                break;
                            }
                        }
                    }

                    if (processorShapeModel != null)
                    {
                        break;
                    }
                }

                if (processorShapeModel != null)
                {
                    break;
                }
            }

            return processorShapeModel;
        }

        /// <summary>
        /// Get the List of Algorithms and corresponding ids
        /// </summary>
        /// <param name="n">Collection of Orderlist</param>
        /// <param name="t">Protype shape model</param>
        /// <param name="x">Algorithm collection</param>
        /// <param name="y">Algorithm id map</param>
        /// <returns>Adierror message</returns>
        private AdiError GetAlogrithmListAndCompileError(ICollection<string> n, IShapeModel t, ref ICollection<IAlgorithm> x, ref IDictionary<IAlgorithm, string> y)
        {
            // n is the ordered uid list from the link result; a null list yields no algorithms and
            // no errors. Each uid must be found below t and must resolve to an IAlgorithm plugin,
            // or the code throws. The same plugin listed twice makes y.Add throw
            // ArgumentException. Order in x follows n, the order the link stage produced.
            AdiError compileError = new AdiError();
            if (n != null)
            {
                foreach (string nextUid in n)
                {
                    var nextAlgorithm = this.CheckForAlgorithm(nextUid, t);

                    var algo = this.m_pluginManager.GetPluginInstance(nextAlgorithm.Uid) as IAlgorithm;

                    x.Add(algo);
                    y.Add(algo, nextAlgorithm.Uid);

                    // Algorithms with no license category are not checked. A refused category adds
                    // its expiry message as an error keyed by the algorithm uid, and the algorithm
                    // is still added to both collections.
                    if (!string.IsNullOrEmpty(algo.LicenseCategory) && !this.m_licenseManager.CanExecute(algo.LicenseCategory))
                    {
                        compileError.AddError(nextAlgorithm.Uid, this.m_licenseManager.LicenseExpiryMessage(algo.LicenseCategory));
                    }
                }
            }

            return compileError;
        }

        /// <summary>
        /// Check for the algorithm with uid
        /// </summary>
        /// <param name="uidKey">Uid key</param>
        /// <param name="prototype">Prototype for algorithm extraction</param>
        /// <returns>Found algorithm cursor</returns>
        private IShapeModel CheckForAlgorithm(string uidKey, IShapeModel prototype)
        {
            // Direct children are checked first, then each child's subtree is searched depth-first
            // in child order. For example, under prototype S, a uid that is a direct child of S is
            // returned even if the same uid also sits inside an earlier child. If it is not a
            // direct child, a match inside the first child's subtree beats one inside the second
            // child's subtree. The prototype itself is never compared with uidKey.
            var foundAlgoShapeModel = prototype.GetShapes().FirstOrDefault(nextAlgoModel => nextAlgoModel.Uid == uidKey);

            if (foundAlgoShapeModel == null)
            {
                foreach (var nextShapeModel in prototype.GetShapes())
                {
                    foundAlgoShapeModel = this.CheckForAlgorithm(uidKey, nextShapeModel);

                    if (foundAlgoShapeModel != null)
                    {
                        break;
                    }
                }
            }

            return foundAlgoShapeModel;
        }

        /// <summary>
        /// Get ALl links
        /// </summary>
        /// <param name="t">Shape model</param>
        /// <returns>Collection of link model</returns>
        private IReadOnlyCollection<ILinkModel> GetAllLinks(IShapeModel t)
        {
            // Collects links in pre-order: t's own links first, then each child's links
            // recursively, so the result holds every link nested at any depth. Collection<T>
            // implements IReadOnlyCollection<T>, so the as-cast returns the same object.
            ICollection<ILinkModel> linkModels = new Collection<ILinkModel>();
            foreach (ILinkModel link in t.GetLinks())
            {
                linkModels.Add(link);
            }

            foreach (IShapeModel shapeModel in t.GetShapes())
            {
                foreach (ILinkModel link in this.GetAllLinks(shapeModel))
                {
                    linkModels.Add(link);
                }
            }

            return linkModels as IReadOnlyCollection<ILinkModel>;
        }

        /// <summary>
        /// Update the array parameter data format.
        /// </summary>
        /// <param name="args">The arguments.</param>
        /// <param name="dataResult">The data result.</param>
        /// <param name="scmUid">The scm uid</param>
        private static void UpdateArrayDataFormat(ReadWriteEventArgs args, ICollection<DataResult> dataResult, string scmUid)
        {
            // Builds one packet per parameter directly from args, without compiled addresses.
            // NumericArrayParameter is tested before NumericParameter, so an object matching both
            // is packed as an array. Parameters of any other kind produce no packet.
            foreach (var param in args.ReadWriteParameters)
            {
                var paramList = param as NumericArrayParameter;
                if (paramList != null)
                {
                    // Array packets name the parameter's own ModuleId as sender, whereas numeric
                    // packets below use scmUid, the control uid passed in by UpdateParameters.
                    var dr = new DataResult
                    {
                        Name = paramList.Name,
                        Address = paramList.Address,
                        PacketSender = param.ModuleId,
                        Mode = param.Mode,
                        SkipCaptureDisplay = paramList.SkipCaptureDisplay,
                        PayloadType = EPayloadType.Data,
                        DataFormat = paramList.DataFormat,
                        RegisterByteLength = 4
                    };

                    // The array values and their data bytes are copied into the packet.
                    foreach (var d in paramList.Values)
                    {
                        dr.Values.Add(d);
                    }

                    foreach (var b in paramList.Data)
                    {
                        dr.Data.Add(b);
                    }

                    // Array and numeric packets set the IsLittleEndian property to 1; hex packets
                    // below set it to 0.
                    dr.Properties.Add(EmulatorString.IsLittleEndian, 0x01);
                    dataResult.Add(dr);
                }
                else
                {
                    var numParam = param as NumericParameter;
                    if (numParam != null)
                    {
                        var dr = new DataResult
                        {
                            Mode = numParam.Mode,
                            RegisterByteLength = 4,
                            Name = numParam.Name,
                            Address = numParam.Address,
                            SkipCaptureDisplay = numParam.SkipCaptureDisplay,
                            PacketSender = scmUid,
                            PayloadType = EPayloadType.Data,
                            DataFormat = numParam.DataFormat
                        };

                        // For TxBuffAdd the loop stops after index 1, so only the first two bytes
                        // are copied. Example: with four data bytes, a TxBuffAdd packet gets two
                        // bytes and a packet with any other name gets all four.
                        for (var i = 0; i < numParam.Data.Count(); i++)
                        {
                            dr.Data.Add(numParam.Data.ToList()[i]);
                            if (i == 1 && numParam.Name == SchematicParameters.TxBuffAdd)
                            {
                                break;
                            }
                        }

                        dr.Values.Add(numParam.Value);
                        dr.Properties.Add(EmulatorString.IsLittleEndian, 0x01);
                        dataResult.Add(dr);
                    }
                    else
                    {
                        var hexParam = param as HexParameter;
                        if (hexParam != null)
                        {
                            // Register length is 4 when the hex value's length is a multiple of 4
                            // and 2 otherwise; for example, length 8 gives 4, length 6 gives 2,
                            // and an empty value gives 4. Hex packets always use Integer32, and
                            // each element of Value is copied into Data in order.
                            var dr = new DataResult
                            {
                                Mode = param.Mode,
                                PayloadType = EPayloadType.Data,
                                RegisterByteLength = hexParam.Value.Length % 4 == 0 ? 4 : 2,
                                Name = hexParam.Name,
                                Address = hexParam.Address,
                                SkipCaptureDisplay = hexParam.SkipCaptureDisplay,
                                PacketSender = hexParam.ModuleId,
                                DataFormat = EDataFormat.Integer32
                            };

                            dr.Properties.Add(EmulatorString.IsLittleEndian, 0x00);

                            for (var i = 0; i < hexParam.Value.Length; i++)
                            {
                                dr.Data.Add(hexParam.Value[i]);
                            }

                            dataResult.Add(dr);
                        }
                    }
                }
            }
        }
    }
}
