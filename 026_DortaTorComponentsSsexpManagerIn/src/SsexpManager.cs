/*
 * Converts nested compiler results into a tree of export models (model, processor, core,
 * schematic, then modules and download buffers) and writes that tree out through the export
 * helpers. The compile-result Send clears the models and rebuilds the tree. The module-result and
 * link-result Send overloads find schematics by uid and attach modules, parameters and links to
 * them, so they only have an effect after the compile-result Send has created those schematics.
 * GenerateExports reads the per-format enables from the app config, then runs the helpers for each
 * model and raises one message per model. Initialize sets the folder and base name that every
 * helper receives.
 */
namespace DortaTor.Components.SsexpManagerInternals
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Globalization;
    using System.Text;
    using DortaTor;
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.Components;
    using DortaTor.TypeDefinitions.CodeGenerator;
    using CompileResult = DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
    using DortaTor.TypeDefinitions.Dom.SsexpDom;
    using DortaTor.TypeDefinitions.Dom.SsprjDom;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Package;
    using DortaTor.TypeDefinitions.Parameters;

    /// <summary>
    /// The Ssexp Manager exports projects to EW2.0 file sets: SSEXP, EXC, DATA, HEADER, NETLIST.
    /// </summary>
    public partial class SsexpManager : ISsexpManager
    {
        /// <summary>
        /// Folder and base name handed to every export helper; both stay empty strings until
        /// Initialize is called.
        /// </summary>
        private string exportFolder;
        private string exportName;
        /// <summary>
        /// Filled by the compile-result Send, which clears it first, so it holds one model per
        /// distinct processor uid from the latest compile only.
        /// </summary>
        private readonly ICollection<ISsexpModel> ssexpModelList;
        private readonly ISsAppCfgManager appConfig;

        /// <summary>
        /// Per-format switches; the constructor sets them all true, but GenerateExports overwrites
        /// every one from config or generateAll before any helper runs.
        /// </summary>
        private bool isGenerateSsp;
        private bool isGenerateXml;
        private bool isGenerateJson;
        private bool isGenerateData;
        private bool isGenerateSingleFile;
        private bool isGenerateExcludeData;
        private bool isGenerateHeader;
        private bool isGenerateNetlist;

        /// <summary>
        /// Initializes a new instance of the <see cref="SsexpManager"/> class.
        /// </summary>
        public SsexpManager(ISsAppCfgManager appConfig)
        {
            this.exportFolder = string.Empty;
            this.exportName = string.Empty;
            this.ssexpModelList = new Collection<ISsexpModel>();

            this.isGenerateSsp = true;
            this.isGenerateXml = true;
            this.isGenerateJson = true;
            this.isGenerateData = true;
            this.isGenerateSingleFile = true;
            this.isGenerateExcludeData = true;
            this.isGenerateHeader = true;
            this.isGenerateNetlist = true;

            // Kept for GetBoolAppConfig, which reads it on every GenerateExports call rather than
            // once at construction.
            this.appConfig = appConfig;
        }

        /// <summary>
        /// This event will get notified when message has to be send
        /// </summary>
        public event EventHandler<MessageEventArgs> OutputMessagesEvent;

        /// <summary>
        /// Initializes the SSP project file manager
        /// </summary>
        /// <param name="exportFolder">The folder to export to</param>
        /// <param name="exportName">The name of the project file</param>
        public void Initialize(string exportFolder, string exportName)
        {
            this.exportFolder = exportFolder;
            this.exportName = exportName;
        }

        /// <summary>
        /// Generates the EW1.0 source files: SSEXP, XML, EXC, DATA
        /// </summary>
        /// <param name="generateAll">True: generate all files formats defined in config file. False: generate currently enabled files only</param>
        public void GenerateExports(bool generateAll = false)
        {
            // Enables are refreshed on each call so config changes take effect; because of the
            // short-circuit in each assignment, generateAll true sets every flag without reading
            // the config at all.
            this.GetExportEnables(generateAll);

            foreach (ISsexpModel ssexpModel in this.ssexpModelList)
            {
                // Unlike JSON, header and netlist, which are skipped here when disabled, the XML
                // and data helpers are always called and receive their flags so they decide
                // themselves what to write.
                XMLExportHelper.GenerateXML(this.exportFolder, this.exportName, ssexpModel, this.isGenerateSsp, this.isGenerateXml);

                if (this.isGenerateJson)
                {
                    JsonExportHelper.GenerateJSON(this.exportFolder, this.exportName, ssexpModel);
                }

                DataExportHelper.ExportSchematicFiles(this.exportFolder, this.exportName, ssexpModel, this.isGenerateData, this.isGenerateSingleFile, this.isGenerateExcludeData);

                if (this.isGenerateHeader)
                {
                    HeaderExportHelper.ExportHeaderFiles(this.exportFolder, this.exportName, ssexpModel);
                }

                if (this.isGenerateNetlist)
                {
                    NetlistExportHelper.ExportNetlist(this.exportFolder, this.exportName, ssexpModel);
                }

                // One message per model, so two models raise two messages; an empty model list
                // writes nothing and raises no message.
                this.SendMessage(ExportFileGenerated, EMessageType.Information);
            }
        }

        /// <summary>
        /// Prepares data for the ssp xml export
        /// </summary>
        /// <param name="compileResult">The compile result to export</param>
        /// <returns>return Adierror to transfer warning and error messages</returns>
        public AdiError Send(ICollection<ICompileResult> compileResult)
        {
            // Stays empty when no level holds a platform result, in which case the parsing loop
            // below does nothing.
            ICollection<ICompileResult> collection = new List<ICompileResult>();
            bool isFound = false;
            // Clearing here discards any modules and links attached by earlier module-result or
            // link-result Send calls, so those must be sent again after every compile.
            this.ssexpModelList.Clear();

            // Walks down one level at a time through the first element's sub-results until some
            // element at the current level is a PlatformCompileResult. Example: input [solution]
            // whose sub-results are [platform A, platform B]; the first pass finds none and moves
            // to [A, B], and the second pass takes both. Siblings of the first element at
            // non-platform levels are never visited.
            while (isFound == false)
            {
                if (compileResult.Any(t => t is CompileResult.PlatformCompileResult))
                {
                    collection = compileResult;
                    isFound = true;
                }
                else
                {
                    if (compileResult.FirstOrDefault() != null && compileResult.FirstOrDefault().SubCompileResults != null)
                    {
                        compileResult = compileResult.FirstOrDefault().SubCompileResults;
                    }
                    else
                    {
                        // Stops when the current level is empty or its first element has no
                        // sub-results, leaving collection empty.
                        break;
                    }

                    isFound = false;
                }
            }

            // Every element at the platform level is scanned, including any non-platform ones
            // found there; only direct ProcessorCompileResult children are parsed, and all other
            // sub-results are ignored.
            foreach (ICompileResult control in collection)
            {
                foreach (ICompileResult sub in control.SubCompileResults)
                {
                    if (sub is CompileResult.ProcessorCompileResult processorResult)
                    {
                        this.ParseProcessor(processorResult);
                    }
                }
            }

            // Returns a fresh AdiError; nothing in this method adds anything to it.
            return new AdiError();
        }

        /// <summary>
        /// Links the output of one module with the input of another
        /// </summary>
        /// <param name="results">The initialized LinkResult list</param>
        /// <returns>return Adierror</returns>
        public AdiError Send(ICollection<ILinkResult> results)
        {
            // Each link result names its schematic by uid; results whose schematic is not in the
            // current models are skipped.
            foreach (ILinkResult link in results)
            {
                ISsexpSchematic schematic = this.GetSchematic(link.Uid);

                if (schematic == null)
                {
                    continue;
                }

                foreach (KeyValuePair<ILinkModel, string> linkValue in link.Links)
                {
                    // Modules are matched by AlgoName against the link's source and target uids,
                    // and the first match wins. The two ends are handled independently, so a
                    // missing source module still lets the target get its input link.
                    ISsexpModule sourceModule = schematic.ModuleList.FirstOrDefault(t => t.AlgoName == linkValue.Key.SourceUid);

                    if (sourceModule != null)
                    {
                        // The link value string and link uid are stored on both ends, tagged
                        // "Output" on the source pin and "Input" on the target pin.
                        sourceModule.AddLink(linkValue.Key.SourcePinName, "Output", linkValue.Value, linkValue.Key.Uid);
                    }

                    ISsexpModule targetModule = schematic.ModuleList.FirstOrDefault(t => t.AlgoName == linkValue.Key.TargetUid);

                    if (targetModule == null)
                    {
                        continue;
                    }

                    targetModule.AddLink(linkValue.Key.TargetPinName, "Input", linkValue.Value, linkValue.Key.Uid);
                }
            }

            return new AdiError();
        }

        /// <summary>
        /// Initializes the compile result data to $EXC block
        /// </summary>
        /// <param name="results">The module data results from parse</param>
        /// <returns>return Adierror</returns>
        public AdiError Send(ICollection<ModuleResult> results)
        {
            // A module is added for every result whose schematic exists, even with ExcludeExport
            // set; such modules simply get no abstract or module parameters.
            foreach (ModuleResult module in results)
            {
                ISsexpSchematic schematic = this.GetSchematic(module.SchematicId);

                if (schematic == null)
                {
                    continue;
                }

                ISsexpModule ssexpModule = schematic.AddModule(
                    module.Uid, module.PluginName, module.Description, module.Address, module.ComputePlugin, module.Caption);

                if (module.ExcludeExport == false)
                {
                    // The parameter type picks the kind string: Boolean gives "Enable", Numeric
                    // gives "Control" with Maximum and Minimum properties, NumericArray gives
                    // "Graph" with GetArrayString text, and List gives "User" with its first
                    // selected value. Any other parameter type is not added.
                    foreach (IParameter parameter in module.AbstractedParameters)
                    {
                        if (parameter is BooleanParameter booleanParameter)
                        {
                            // Numeric values use invariant culture, as GetArrayString does, so the
                            // decimal separator in the export does not depend on the machine's
                            // regional settings.
                            ssexpModule.AddAbstractParameter(parameter.Name, "Enable", booleanParameter.Value.ToString(CultureInfo.CurrentCulture));
                        }
                        else if (parameter is NumericParameter numericParameter)
                        {
                            // Invariant formatting makes a value of one half always read "0.5",
                            // whatever the regional settings.
                            ISsexpAbstractParameter contPara = ssexpModule.AddAbstractParameter(parameter.Name, "Control", numericParameter.Value.ToString(CultureInfo.InvariantCulture));
                            contPara.Properties.Add("Maximum", numericParameter.MaxValue.ToString(CultureInfo.InvariantCulture));
                            contPara.Properties.Add("Minimum", numericParameter.MinValue.ToString(CultureInfo.InvariantCulture));
                        }
                        else if (parameter is NumericArrayParameter arrayParameter)
                        {
                            ssexpModule.AddAbstractParameter(parameter.Name, "Graph", GetArrayString(arrayParameter.Values));
                        }
                        else if (parameter is ListParameter listParameter)
                        {
                            // First throws InvalidOperationException when a list parameter has no
                            // selected values, which ends the whole Send.
                            ssexpModule.AddAbstractParameter(parameter.Name, "User", listParameter.SelectedValues.First());
                        }
                    }

                    foreach (IParameter modParam in module.ModuleParameters)
                    {
                        AddressInfo fieldInfo = null;
                        // The key is the module id joined directly to the parameter name with no
                        // separator, e.g. "Gain1" and "Level" give "Gain1Level"; parameters
                        // without an entry are added with a null AddressInfo.
                        if (schematic.AddressMap.ContainsKey(modParam.ModuleId + modParam.Name))
                        {
                            fieldInfo = schematic.AddressMap[modParam.ModuleId + modParam.Name];
                        }

                        ssexpModule.AddModuleParameter(modParam, fieldInfo);
                    }
                }
            }

            return new AdiError();
        }

        /// <summary>
        /// Produces comma-separated, upper-case, two-digit hex with a 0x prefix, e.g. bytes {10,
        /// 255} give "0x0A,0xFF"; an empty collection gives an empty string. The builder's length
        /// decides whether a comma is needed.
        /// </summary>
        private static string GetBytestring(ICollection<byte> data)
        {
            StringBuilder dataString = new StringBuilder();

            foreach (byte dataByte in data)
            {
                if (dataString.Length != 0)
                {
                    dataString.AppendFormat(CultureInfo.InvariantCulture, ",0x{0:X2}", dataByte);
                }
                else
                {
                    dataString.AppendFormat(CultureInfo.InvariantCulture, "0x{0:X2}", dataByte);
                }
            }

            return dataString.ToString();
        }

        /// <summary>
        /// Finds the model whose processor name equals the result uid or creates one, so processor
        /// results that share a uid merge into one model; its core results are then parsed into
        /// that processor's AvailableCores.
        /// </summary>
        private void ParseProcessor(CompileResult.ProcessorCompileResult result)
        {
            ISsexpModel ssexpModel = null;
            ISsexpProcessor ssexpProcessor = null;

            if (this.ssexpModelList.Any(t => t.Processor != null && t.Processor.Name == result.Uid))
            {
                ssexpModel = this.ssexpModelList.FirstOrDefault(t => t.Processor != null && t.Processor.Name == result.Uid);
                ssexpProcessor = ssexpModel.Processor;
            }
            else
            {
                ssexpProcessor = ssexpProcessor.InitializeProcessor(result.Uid, result.PartNumber);
                ssexpModel = ssexpModel.InitializeModel(ssexpProcessor);

                this.ssexpModelList.Add(ssexpModel);
            }

            foreach (ICompileResult core in result.SubCompileResults)
            {
                if (core is CompileResult.CoreCompileResult coreResult)
                {
                    ParseCore(coreResult, ssexpProcessor.AvailableCores);
                }
            }
        }

        /// <summary>
        /// Same find-or-create pattern as for processors, keyed on core name; schematic results
        /// under the core go into its Schematic list.
        /// </summary>
        private static void ParseCore(CompileResult.CoreCompileResult result, IList<ISsexpCore> cores)
        {
            ISsexpCore core = null;
            if (cores.Any(t => t.Name == result.Uid))
            {
                core = cores.FirstOrDefault(t => t.Name == result.Uid);
            }
            else
            {
                core = core.InitializeCore(result.Uid, result.CoreID);
                cores.Add(core);
            }

            foreach (ICompileResult comp in result.SubCompileResults)
            {
                if (comp is CompileResult.SchematicCompileResult schematicResult)
                {
                    ParseSchematic(schematicResult, core.Schematic);
                }
            }
        }

        /// <summary>
        /// Find-or-create by schematic name, so a repeated schematic uid merges its address entries
        /// and buffers into the existing schematic.
        /// </summary>
        private static void ParseSchematic(CompileResult.SchematicCompileResult result, IList<ISsexpSchematic> schematics)
        {
            ISsexpSchematic schematic = null;
            if (schematics.Any(t => t.Name == result.Uid))
            {
                schematic = schematics.FirstOrDefault(t => t.Name == result.Uid);
            }
            else
            {
                schematic = schematic.InitializeSchematic(result.Uid, result.InstanceID);
                schematics.Add(schematic);
            }

            foreach (KeyValuePair<string, AddressInfo> item in result.AddressMap)
            {
                schematic.AddressMap.Add(item);
            }

            // Must run before the check below, because that check relies on the Program and
            // ProgramPacket lists this call fills.
            PrepareSequenceData(result, schematic);

            // When the sequence pass produced only packet-type program buffers, the program
            // buffers that are Mute or carry the Data flag are added to Program as well. Example:
            // a single Data-flagged, non-mute program buffer lands in ProgramPacket during
            // PrepareSequenceData, Program stays empty, and here Program also receives it.
            if (schematic.Program.Count() == 0 && schematic.ProgramPacket.Count() > 0)
            {
                foreach (DataResult dataResult in result.ProgramBuffers)
                {
                    if (dataResult.Mode == EPackageMode.Mute || HasPayloadType(dataResult.PayloadType, EPayloadType.Data))
                    {
                        ISsexpDownloadBase ssexpDownloadData = CreateDownloadBuffer(dataResult, schematic);
                        schematic.Program.Add(ssexpDownloadData);
                    }
                }
            }

            // Runs last, so parameter, data, other and unmute buffers follow all sequence buffers
            // in the Register list.
            PrepareParameterData(result, schematic);
        }

        // Splits result data into ssexp buffer data
        private static void PrepareSequenceData(CompileResult.SchematicCompileResult result, ISsexpSchematic schematic)
        {
            // PrepareSequenceData - Prepare Registers
            foreach (DataResult registerResult in result.PreliminaryInformation)
            {
                // Only Mute-mode or Data-flagged entries are kept; a non-mute entry flagged only
                // as Register is dropped from the preliminary, mute-register and register lists
                // alike.
                if (registerResult.Mode == EPackageMode.Mute || HasPayloadType(registerResult.PayloadType, EPayloadType.Data))
                {
                    ISsexpDownloadBase ssexpDownloadRegister = CreateDownloadBuffer(registerResult, schematic);
                    schematic.Register.Add(ssexpDownloadRegister);
                }
            }

            // Mute buffers go to Register whatever their flags. Otherwise the Register flag sends
            // a buffer to Meta and, failing that, the Data flag sends it to MetaPacket, so
            // Register wins when both flags are set and a buffer with neither flag is dropped.
            foreach (DataResult dataResult in result.MetadataBuffers)
            {
                if (dataResult.Mode == EPackageMode.Mute)
                {
                    ISsexpDownloadBase ssexpDownload = CreateDownloadBuffer(dataResult, schematic);
                    schematic.Register.Add(ssexpDownload);
                    continue;
                }

                if (HasPayloadType(dataResult.PayloadType, EPayloadType.Register))
                {
                    ISsexpDownloadBase ssexpDownloadData = CreateDownloadBuffer(dataResult, schematic);
                    schematic.Meta.Add(ssexpDownloadData);
                }
                else if (HasPayloadType(dataResult.PayloadType, EPayloadType.Data))
                {
                    ISsexpDownloadBase ssexpDownloadPacket = CreateDownloadBuffer(dataResult, schematic);
                    schematic.MetaPacket.Add(ssexpDownloadPacket);
                }
            }

            // Sources are read in a fixed order (preliminary, metadata, mute registers, registers,
            // program), and the Register list keeps that order.
            foreach (DataResult registerResult in result.MuteRegisters)
            {
                if (registerResult.Mode == EPackageMode.Mute || HasPayloadType(registerResult.PayloadType, EPayloadType.Data))
                {
                    ISsexpDownloadBase ssexpDownloadRegister = CreateDownloadBuffer(registerResult, schematic);
                    schematic.Register.Add(ssexpDownloadRegister);
                }
            }

            foreach (DataResult registerResult in result.Registers)
            {
                if (registerResult.Mode == EPackageMode.Mute || HasPayloadType(registerResult.PayloadType, EPayloadType.Data))
                {
                    ISsexpDownloadBase ssexpDownloadRegister = CreateDownloadBuffer(registerResult, schematic);
                    schematic.Register.Add(ssexpDownloadRegister);
                }
            }

            // Same routing as metadata, but targeting Program and ProgramPacket; this is what the
            // check in ParseSchematic inspects afterwards.
            foreach (DataResult dataResult in result.ProgramBuffers)
            {
                if (dataResult.Mode == EPackageMode.Mute)
                {
                    ISsexpDownloadBase ssexpDownload = CreateDownloadBuffer(dataResult, schematic);
                    schematic.Register.Add(ssexpDownload);
                    continue;
                }

                if (HasPayloadType(dataResult.PayloadType, EPayloadType.Register))
                {
                    ISsexpDownloadBase ssexpDownloadData = CreateDownloadBuffer(dataResult, schematic);
                    schematic.Program.Add(ssexpDownloadData);
                }
                else if (HasPayloadType(dataResult.PayloadType, EPayloadType.Data))
                {
                    ISsexpDownloadBase ssexpDownloadPacket = CreateDownloadBuffer(dataResult, schematic);
                    schematic.ProgramPacket.Add(ssexpDownloadPacket);
                }
            }
        }

        // Prepare application level parameter data
        private static void PrepareParameterData(CompileResult.SchematicCompileResult result, ISsexpSchematic schematic)
        {
            // Same routing again: Mute goes to Register, the Register flag goes to Parameter, and
            // otherwise the Data flag goes to ParameterPacket.
            foreach (DataResult parameterResult in result.ParameterBuffers)
            {
                if (parameterResult.Mode == EPackageMode.Mute)
                {
                    ISsexpDownloadBase ssexpDownload = CreateDownloadBuffer(parameterResult, schematic);
                    schematic.Register.Add(ssexpDownload);
                    continue;
                }

                if (HasPayloadType(parameterResult.PayloadType, EPayloadType.Register))
                {
                    ISsexpDownloadBase ssexpDownloadData = CreateDownloadBuffer(parameterResult, schematic);
                    schematic.Parameter.Add(ssexpDownloadData);
                }
                else if (HasPayloadType(parameterResult.PayloadType, EPayloadType.Data))
                {
                    ISsexpDownloadBase ssexpDownloadPacket = CreateDownloadBuffer(parameterResult, schematic);
                    schematic.ParameterPacket.Add(ssexpDownloadPacket);
                }
            }

            // Every data buffer goes to Register with no mode or flag check.
            foreach (DataResult dataResult in result.DataBuffers)
            {
                ISsexpDownloadBase ssexpDownloadData = CreateDownloadBuffer(dataResult, schematic);
                schematic.Register.Add(ssexpDownloadData);
            }

            // Only other buffers carrying the Register flag are kept, and they go to Register.
            foreach (DataResult otherResult in result.OtherBuffers)
            {
                if (HasPayloadType(otherResult.PayloadType, EPayloadType.Register))
                {
                    ISsexpDownloadBase ssexpDownloadData = CreateDownloadBuffer(otherResult, schematic);
                    schematic.Register.Add(ssexpDownloadData);
                }
            }

            // All branches here target Register, so the only unmute entries dropped are non-mute
            // ones with neither flag.
            foreach (DataResult registerResult in result.UnmuteRegisters)
            {
                if (registerResult.Mode == EPackageMode.Mute)
                {
                    ISsexpDownloadBase ssexpDownloadRegister = CreateDownloadBuffer(registerResult, schematic);
                    schematic.Register.Add(ssexpDownloadRegister);
                    continue;
                }

                if (HasPayloadType(registerResult.PayloadType, EPayloadType.Register))
                {
                    ISsexpDownloadBase ssexpDownloadData = CreateDownloadBuffer(registerResult, schematic);
                    schematic.Register.Add(ssexpDownloadData);
                }
                else if (HasPayloadType(registerResult.PayloadType, EPayloadType.Data))
                {
                    ISsexpDownloadBase ssexpDownloadPacket = CreateDownloadBuffer(registerResult, schematic);
                    schematic.Register.Add(ssexpDownloadPacket);
                }
            }

            foreach (IParameter parameter in result.SchematicParameters)
            {
                // Schematic parameters are grouped by module id; the first parameter of an unknown
                // id creates a module with "SYSCTRL" as description and caption and address 0, and
                // later parameters with that id reuse it.
                ISsexpModule ssexpModule = schematic.ModuleList.FirstOrDefault(t => t.AlgoName == parameter.ModuleId);

                // Create a module for the schematic parameters
                if (ssexpModule == null)
                {
                    ssexpModule = schematic.AddModule(parameter.ModuleId, string.Empty, "SYSCTRL", 0u, string.Empty, "SYSCTRL");
                }

                AddressInfo fieldInfo = null;
                // Unlike module parameters in the module-result Send, the lookup here uses the
                // parameter name alone as the key.
                if (schematic.AddressMap.ContainsKey(parameter.Name))
                {
                    fieldInfo = schematic.AddressMap[parameter.Name];
                }

                ssexpModule.AddModuleParameter(parameter, fieldInfo);
            }
        }

        private static ISsexpDownloadBase CreateDownloadBuffer(DataResult data, ISsexpSchematic schematic)
        {
            // The byte count is the number of elements in Data, matching the number of hex entries
            // in the string, e.g. 4 bytes give a count of 4 and "0x..,0x..,0x..,0x..". The
            // schematic's current PacketIndex is passed through unchanged.
            return schematic.CreateDownloadBuffer(data.Name, data.Address, (uint)data.RegisterByteLength, GetBytestring(data.Data), schematic, schematic.PacketIndex, (uint)data.Data.Count, data.Mode);
        }

        /// <summary>
        /// Linear search over every model, core and schematic that returns the first schematic with
        /// a matching name; models without a processor are skipped, and null means not found.
        /// </summary>
        private ISsexpSchematic GetSchematic(string uid)
        {
            foreach (ISsexpModel model in this.ssexpModelList)
            {
                if (model.Processor == null)
                {
                    continue;
                }

                foreach (ISsexpCore core in model.Processor.AvailableCores)
                {
                    foreach (ISsexpSchematic schematic in core.Schematic)
                    {
                        if (schematic.Name == uid)
                        {
                            return schematic;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Invariant formatting inside braces, separated by comma and space, e.g. {1.5, 2} gives
        /// "{1.5, 2}"; an empty collection gives "{}".
        /// </summary>
        private static string GetArrayString(ICollection<double> arrayPara)
        {
            bool isFirst = true;
            StringBuilder arrayString = new StringBuilder();

            arrayString.Append("{");
            foreach (double d in arrayPara)
            {
                if (isFirst)
                {
                    arrayString.AppendFormat(CultureInfo.InvariantCulture, "{0}", d);
                    isFirst = false;
                }
                else
                {
                    arrayString.AppendFormat(CultureInfo.InvariantCulture, ", {0}", d);
                }
            }

            arrayString.Append("}");

            return arrayString.ToString();
        }

        // Returns if the payload type flags contains the one given
        private static bool HasPayloadType(EPayloadType flags, EPayloadType value)
        {
            // True when any bit of value is set in flags, so a combined value matches on partial
            // overlap; a zero value always gives false.
            if ((flags & value) != 0)
            {
                return true;
            }

            return false;
        }

        // Sends a message to the AppManager to indicate progress or an exception has occured
        private void SendMessage(string text, EMessageType messageType)
        {
            MessageEventArgs messageEventArgs = new MessageEventArgs(string.Empty);
            messageEventArgs.Messages.Add(new Message(text, messageType));
            // With no subscribers the null-conditional call does nothing, so the message is
            // dropped.
            this.OutputMessagesEvent?.Invoke(this, messageEventArgs);
        }

        // Enables/disables EW 1.0 file format generation
        private void GetExportEnables(bool generateAll)
        {
            // Each flag is true when generateAll is set or the matching key in the export config
            // section reads true.
            this.isGenerateSsp = generateAll || this.GetBoolAppConfig(ExportSspSect);
            this.isGenerateXml = generateAll || this.GetBoolAppConfig(ExportXmlSect);
            this.isGenerateJson = generateAll || this.GetBoolAppConfig(ExportJsonSect);
            this.isGenerateData = generateAll || this.GetBoolAppConfig(ExportDataSect);
            this.isGenerateSingleFile = generateAll || this.GetBoolAppConfig(ExportSingleFileSect);
            this.isGenerateExcludeData = generateAll || this.GetBoolAppConfig(ExportExcludeDataSect);
            this.isGenerateHeader = generateAll || this.GetBoolAppConfig(ExportHeaderSect);
            this.isGenerateNetlist = generateAll || this.GetBoolAppConfig(ExportNetlistSect);
        }

        private bool GetBoolAppConfig(string key)
        {
            // A missing setting counts as enabled, so formats stay on unless the config turns them
            // off.
            bool enableValue = true;
            object appSettingValue = this.appConfig.GetAppSettings(ExportConfigSect, key, null);

            if (appSettingValue != null)
            {
                // Strings such as "True" or "false" parse case-insensitively; other strings make
                // Convert.ToBoolean throw FormatException, which stops GenerateExports before any
                // file is written.
                enableValue = Convert.ToBoolean(appSettingValue, CultureInfo.InvariantCulture);
            }

            return enableValue;
        }
    }
}
