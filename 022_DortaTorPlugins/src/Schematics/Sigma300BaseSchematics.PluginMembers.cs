using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.Plugins.Cores.Sigma300;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;
using Sigma300;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Assembler = Sigma300.Assembler;

namespace DortaTor.Plugins.Schematics
{
    /// <summary>
    /// This is the base schematic class that all Sigma300/350 schematic classes should inherit from
    /// </summary>
    public abstract partial class Sigma300BaseSchematics : BaseSchematic, IDisposable
    {
        /// <summary>
        /// This is the code that gets called when we need to handle an intra-plugin message.
        /// If the message is one we need to pass on up...just re-trigger it so the parent of this schematic can get it.
        /// </summary>
        /// <param name="args"></param>
        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            // Only the special message type is forwarded, and it is sent as a new message from
            // this developer. The serialized-algorithm message below is passed up unchanged.
            if (args.Messages.Any(pair => pair.Key.Equals(SSPRJModelCacheWriter.SPECIAL_MESSAGE, StringComparison.OrdinalIgnoreCase)))
            {
                NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs(SSPRJModelCacheWriter.SPECIAL_MESSAGE, developer));
            }

            if (args.Messages.Any(pair => pair.Key.Equals(UsbFuncOpTargetExportAlgorithm.SERIALIZED_ALG_MESSAGE, StringComparison.OrdinalIgnoreCase)))
            {
                NotifyIntraPlugInMessage(args);
            }
        }

        void GetUsbFuncOpTargetInfo(String i)
        {
            // A null or empty string leaves the current fixed address entries and back channel
            // unchanged.
            if (!String.IsNullOrEmpty(i))
            {
                FixedAddrTableEntries = JsonConvert.DeserializeObject<Collection<IPATEntry>>(i);
                SetupBackChannel();
            }
        }

        void SetupBackChannel()
        {
            if (FixedAddrTableEntries != null && FixedAddrTableEntries.Count > 0)
            {
                // Count is the entry's position in FixedAddrTableEntries, so the back channel
                // stores the indexes of the entries that have ReadEn set. For example, flags
                // false, true, true give indexes 1 and 2.
                int Count = 0;
                fixedAddressTableReadIndices.Clear();
                foreach (var fix in FixedAddrTableEntries)
                {
                    if (fix.ReadEn)
                    {
                        fixedAddressTableReadIndices.Add(Count);
                    }
                    ++Count;
                }
            }
        }

        #region Overrides to implement IDiagramPlugin and IPlugin

        /// <summary>
        /// This is the hierarchy of where the schematic will appear in the library pane of SigmaStudio.
        /// For example: "My schematics/COP/Advanced"
        /// If the plugin has no hierarchy (that is it should be at the top level of the SigmaStudio for the DSP it is written for)
        /// you can return null, or empty string.
        /// </summary>
        public override String TreeHierarchy
        {
            get
            {
                // Returning null places the schematic at the top level of the library pane.
                return null;
            }
        }

        /// <summary>
        /// This is the name of the plugin as it shows up in the library pane of Sigma Studio.
        /// </summary>
        public override String Caption
        {
            get
            {
                return "SigmaplusCOP";
            }
        }

        /// <summary>
        /// These next 3 string fields are specific for each plugin and are described in detail in the sdk documentation,
        /// under the section - "Writing a schematic plugin using the SDK"
        /// </summary>
        public override String UiReference
        {
            get { return String.Empty; }
        }

        public override String DefaultExpandedUiReference
        {
            get { return "DortaTor.ControlHardware.UITypeEditor.ExpandedSchematicUI"; }
        }

        public override String Documentation
        {
            get { return String.Empty; }
        }

        /// <summary>
        /// This is the type of the schematic. It will show up in the library panel when the plugin schematic is selected.
        /// </summary>
        public override String Type
        {
            get { return ""; }
        }

        #endregion Overrides to implement IDiagramPlugin

        #region IPlugin2 Members

        public string GetCode(IAlgorithm algorithm)
        {
            // An algorithm that is not an ISigma300Algorithm makes the cast null, and reading Code
            // then throws.
            return (algorithm as ISigma300Algorithm).Code;
        }

        #endregion IPlugin2 Members

        #region IPlugin Members

        /// <summary>
        /// This method implements the compile part of the plugin into the chain of compiles with other plugins and IC cores through SigmaStudio utilizing the SDK provided.
        /// There are many different kinds of events in the compiler pipeline that control when this method might get called for this plugin. For more info on different types of events
        /// please refer to the SDK documentation
        ///
        /// The compile prepares the working directory, builds the _assembler, estimates the resources used by the algorithms
        /// and, when the compilation succeeded, fills the address map and the parameter tables of the compile result.
        /// </summary>
        /// <param name="algorithms"></param>
        /// <param name="algorithmMap"></param>
        /// <param name="links"></param>
        /// <param name="memoryMap"></param>
        /// <param name="isCleanBuild"></param>
        /// <param name="projectInfo"></param>
        /// <returns></returns>
        public override SchematicCompileResult Compile(ICollection<IAlgorithm> algorithms,
                                                       IDictionary<IAlgorithm, String> algorithmMap,
                                                       IDictionary<ILinkModel, String> links,
                                                       ArrayList memoryMap,
                                                       bool isCleanBuild,
                                                       ProjectInfo projectInfo)
        {
            _compileProject = projectInfo;

            // These event types skip the full build and return gCompileResult as left by
            // compileSchematics (.CompileSchematics). That result is not recreated on this path.
            if (projectInfo.EventType == EApplicationEventType.Link ||
                projectInfo.EventType == EApplicationEventType.Default ||
                projectInfo.EventType == EApplicationEventType.Default ||
                projectInfo.EventType == EApplicationEventType.Default ||
                projectInfo.EventType == EApplicationEventType.Default ||
                projectInfo.EventType == EApplicationEventType.Default)
            {
                compileSchematics(algorithms, algorithmMap, links, memoryMap, isCleanBuild, projectInfo, null);
                return gCompileResult;
            }

            // A new result is created for each full compile. Any error thrown below is caught and
            // added to this result rather than propagated.
            gCompileResult = new SchematicCompileResult(PluginHelper.RegisterName(this), Uid);
            try
            {
                linkedCodeFromAlgorithms.Clear();
                linkedBlockAlgorithms.Clear();

                // The memory details listeners are told to clear their entries before the new
                // build reports memory.
                MemoryEventArgs memoryEventArgs = new MemoryEventArgs(null, null, null);
                memoryEventArgs.ClearEntries = true;
                MemoryDetailsEventHandler(this, memoryEventArgs);

                // Output goes under the application-data temp folder unless a project path is set.
                // Either way, the project name and this schematic's Uid are appended, so each
                // schematic gets its own directory.
                String directory = Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "DortaTor", "Sigma Studio", "temp");
                if (!String.IsNullOrWhiteSpace(projectInfo.ProjectFullPath))
                    directory = Path.GetDirectoryName(projectInfo.ProjectFullPath);

                directory = Path.Combine(directory, projectInfo.Name, Uid);
                Directory.CreateDirectory(directory);
                FileIO.directory = directory;

                DisplayNormalMessage("Start======>");
                CreateLinkDiagram(algorithms, algorithmMap, links);
                var ismultirate = isSampleMultiRate || isBlockMultiRate;
                UpdateFrameWork(ismultirate);

                ReportCompileProgress(5);

                _frameWork.ClearAll();
                _frameWork.WorkingPath = directory;
                _frameWork.Developer = developer;

                AddAlgLinkedCode();

                // The count of heap pools with a nonzero modulo is taken from the previous
                // compile's heap elements before they are discarded on the next line.
                nPatternsInNullMux = 0;

                if (_memoryAllocator != null)
                {
                    foreach (BlockInfo block in _memoryAllocator.MemoryPools.Values)
                    {
                        if (block.modulo > 0 && block.name.Contains("_Heap"))
                            nPatternsInNullMux++;
                    }
                }
                _memoryAllocator = null;

                _assembler = new Assembler(DspInfo);
                _assembler.PipelineCheckEnbable = true;
                _assembler.IsMultiRate = ismultirate;
                _assembler.FixedSafeLoadAddress = fixedSafeLoadAddress;
                _assembler.SeperateHeapBuffAllocation = checkBoxSeperateHeapBuff;
                _assembler.OutputDir = directory;

                // Variant data is copied into the back channel only when the memory pack exists,
                // is filled, and has both variant addresses and command counts.
                if (usedVariant != null && IsPartFourMemoryFilled)
                {
                    if (usedVariant.Variant_Addresses.Any() && usedVariant.Num_Commands_p_Variant.Any())
                    {
                        EEPROM_Reads_Direction();
                        usedVariant.MaxMips = this.DspInfo.MaxMips;
                        usedVariant.Total_DM0_Memory = this.DspInfo.DM0Size;
                        usedVariant.Total_DM1_Memory = this.DspInfo.DM1Size;

                        _frameWork.Uses_Variant = usedVariant.Uses_Variant;
                        _frameWork.VariantBeginningCode = usedVariant.VariantBeginningCode();
                        _frameWork.VariantBeginningCode_Complement = usedVariant.VariantBeginningCode_Complement();
                    }
                }

                if (BackChannel)
                {
                    // The request is sent to other plugins first. GetUsbFuncOpTargetInfo then
                    // reads _serializedAlgument, which is expected to be set in response to that
                    // request.
                    NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs(UsbFuncOpTargetExportAlgorithm.SERIALIZED_ALG_MESSAGE, null));
                    GetUsbFuncOpTargetInfo(_serializedAlgument);
                }

                // The version word is placed at the last DM1 address.
                _frameWork.VersionAddress = DspInfo.DM1Size - 1;
                var programLines = AppendProgramData();

                SetNonExecutedLinks();   //Setting links which have target algorithms in different rate when link at different rate are allowed to execute every frame

                Resource_update();

                var e = new ResourceEstimate(ref moduleInstructionCounts, ref moduleRecursiveCalls, ref _memoryAllocator, maxSafeloadSize, DspInfo, 48000d, blockSize, this);
                e.ScalingFactor = new Dictionary<string, double>();
                // The Where filter casts every algorithm to ISigma300MIPSScalingAlgorithm. Only
                // algorithms whose scale factor is not 1 are recorded, keyed by Uid. A repeated
                // Uid would make Add throw.
                foreach (ISigma300MIPSScalingAlgorithm alg in algorithms.Where(code => ((ISigma300MIPSScalingAlgorithm)code).MipsScaleFactor != 1))
                {
                    if (alg.MipsScaleFactor != 1)
                    {
                        e.ScalingFactor.Add(((IDiagramPlugin)alg as IAlgorithm).Uid, alg.MipsScaleFactor);
                    }
                }

                // Adding messageData to schematic to be rendered during download process if any
                messageData_update(gCompileResult);

                ProcessErrorBugs(gCompileResult);
                ProcessSigmaStudioLinkDetails();
                SolveRAMHoles();

                // The address map, tag information, safe-load information and parameter tables are
                // filled only when compilation did not fail. The resource utilization below is
                // shown in either case.
                if (!gCompileResult.FailedCompilation)
                {
                    PopulateSigmaStudioProperties();
                    gCompileResult.AddressMap.Clear();
                    foreach (var item in SetAllAlgorithmMemory(algorithms, gCompileResult.DSPParamTables))
                        gCompileResult.AddressMap.Add(item);

                    Populate_Parameters(gCompileResult.SchematicParameters, gCompileResult.AddressMap);
                    SaveSafeLoadInfo(gCompileResult);

                    ParamDetailsEventHandler(this, new ParamEventArgs(Uid, gCompileResult.DSPParamTables, false));

                    if (DisplaySigmaPlus)
                        Display_Memory_Sizes();
                }

                EstimateResources(e, programLines);
            }
            catch (Exception ex)
            {
                string msg = "SigmaStudio internal error. " + ex.Message;
                gCompileResult.CompileErrors.AddError(Uid, msg);
            }

            // The _assembler lines and pipe arrays are cleared after every compile, including
            // failed ones.
            if (_assemblerLines != null)
                _assemblerLines.Clear();
            if (_PIPEArr != null)
                _PIPEArr.Clear();

            return gCompileResult;
        }

        private void EEPROM_Reads_Direction()
        {
            //Populate Data...
            usedVariant.EEPROM_Address_Bytes = EEPROMAddressBytes.ToString();
            usedVariant.Is_SPI = IsSPI;
            usedVariant.GPIO = GPIO;
            // Single throws unless exactly one plugin property carries this name. The same applies
            // to "Uses Variant" below.
            usedVariant.Protocol = Convert.ToString(PluginProperties.ToList().Single(x => x.Name == "EEPROM Communication Protocol").Value, CultureInfo.CurrentCulture);
            usedVariant.SPI_I2C_SPEED = SpiI2cSpeed.ToString();
            usedVariant.SPI_Mode = SPIMode;
            usedVariant.Page_Size = PageSize.ToString();
            usedVariant.Memory_Size = MemorySize.ToString();
            usedVariant.SPI_Read_Command = Convert.ToInt32(SPIReadCommand, CultureInfo.InvariantCulture);
            usedVariant.GPIOs = LinkGPIOs();
            usedVariant.Uses_Variant = Convert.ToBoolean(PluginProperties.Single(x => x.Name == "Uses Variant").Value);
            JsonConvert.DeserializeObject<ObservableCollection<DortaTor.Plugins.Algorithms.MasterControlPort.RealTimeVariantHelper.Mode>>(SerializedModeData, _modeSerializerSettings);
            usedVariant.VariantLength = ModeCount;
        }

        private List<int> LinkGPIOs()
        {
            ObservableCollection<DortaTor.Plugins.Algorithms.MasterControlPort.RealTimeVariantHelper.Mode> ModesCol = JsonConvert.DeserializeObject<ObservableCollection<DortaTor.Plugins.Algorithms.MasterControlPort.RealTimeVariantHelper.Mode>>(SerializedModeData, _modeSerializerSettings);
            List<int> ActiveGPIOS = new List<int>();
            int counter = 0;

            if (ModesCol != null && ModesCol.Count > 0)
            {
                double maxpins = Math.Ceiling(Math.Log(ModesCol.Count, 2));
                counter = 0;
                if (ModesCol != null && ModesCol.Count != 0)
                {
                    // Only GPIO0 through GPIO25 are checked. The indexer must hold a key for each
                    // of these names.
                    for (int i = 0; i < 26; i++)
                    {
                        if (GPIO["GPIO" + i.ToString()])
                        {
                            ActiveGPIOS.Add(i);
                            counter++;
                        }
                    }
                }

            }

            // The indexes are already added in ascending order, and the sort keeps that order.
            ActiveGPIOS.Sort();
            return ActiveGPIOS;
        }

        /// <summary>
        /// This function displays the proc sizes and the stack size so the parameter section does not need
        /// to be double clicked to show these.
        /// </summary>
        private void Display_Memory_Sizes()
        {
            long SamplesInstructions = 0;
            PluginPropertyChangedEventArgs pluginPropertyChangedEvt = new PluginPropertyChangedEventArgs();
            for (int i = 0; i < ((this.Assembler.ProgramData.Length) / 4); i++)
            {
                // Each 4-byte group is read most-significant byte first: the bytes are reversed
                // before BitConverter so the sum is the same on little-endian hosts. For example,
                // the bytes 00 00 01 02 give 0x102 (258).
                Int32 value = BitConverter.ToInt32(new byte[4] { Assembler.ProgramData[4 * i + 3], Assembler.ProgramData[4 * i + 2], Assembler.ProgramData[4 * i + 1], Assembler.ProgramData[4 * i + 0] }, 0);
                SamplesInstructions += value;
            }
            // The summed words are negated before display, so a sum of -0x40 is shown as the
            // hexadecimal string "40". The long sum is cast to int, which keeps only its low 32
            // bits.
            SamplesInstructions = -SamplesInstructions;
            P2VoidInstructions = ((int)SamplesInstructions).ToString("x");
            pluginPropertyChangedEvt.UpdatedProperties.Add(new PluginProperty() { Name = "Advanced Proc Size", Value = P2VoidInstructions, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });

            SamplesInstructions = 0;
            // The sum starts at word index MemAlloc.StackSize, so the words before it in DM0 are
            // left out of "Core Proc Size".
            for (int i = MemAlloc.StackSize; i < DM0TargetPack.Values.Count / 4; i++)
            {
                Int32 value = BitConverter.ToInt32(new byte[4] { (DM0TargetPack.Values as byte[])[4 * i + 3], (DM0TargetPack.Values as byte[])[4 * i + 2], (DM0TargetPack.Values as byte[])[4 * i + 1], (DM0TargetPack.Values as byte[])[4 * i + 0] }, 0);
                SamplesInstructions += value;
            }
            SamplesInstructions = -SamplesInstructions;
            P1VoidInstructions = ((int)SamplesInstructions).ToString("x");
            pluginPropertyChangedEvt.UpdatedProperties.Add(new PluginProperty() { Name = "Core Proc Size", Value = P1VoidInstructions, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });

            SamplesInstructions = 0;
            // If DM1 holds no data, the sum stays zero and "Stack Size" is shown as "0".
            if (DM1TargetPack.Values.Count > 0)
            {
                for (int i = 0; i < DM1TargetPack.Values.Count / 4; i++)
                {
                    Int32 value = BitConverter.ToInt32(new byte[4] { (DM1TargetPack.Values as byte[])[4 * i + 3], (DM1TargetPack.Values as byte[])[4 * i + 2], (DM1TargetPack.Values as byte[])[4 * i + 1], (DM1TargetPack.Values as byte[])[4 * i + 0] }, 0);
                    SamplesInstructions += value;
                }
                SamplesInstructions = -SamplesInstructions;
            }
            P1StackSize = ((int)SamplesInstructions).ToString("x");
            pluginPropertyChangedEvt.UpdatedProperties.Add(new PluginProperty() { Name = "Stack Size", Value = P1StackSize, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });

            // All three sizes are sent together in one property-changed notification, after every
            // sum has been computed.
            NotifyPropertyChanged(pluginPropertyChangedEvt);
        }

        /// <summary>
        /// This method allows tune of a set of parameters via cache writes (For example: from GUI). The parameters group together are sent as 1 packet to the
        /// DSP for example: 1 I2C packet. Only consecutive parameters are grouped.
        /// </summary>
        /// <param name="args"></param>
        /// <param name="addressMap"></param>
        /// <param name="coreMap"></param>
        /// <returns></returns>
        public override ICollection<DataResult> Tune(ReadWriteEventArgs args,
            IDictionary<String, AddressInfo> addressMap,
            IDictionary<String, UInt32> coreMap)
        {
            Collection<string> groupNames = new Collection<string>();
            ICollection<DataResult> tuneData = new Collection<DataResult>();

            // grouping the parameters
            var groups = new Dictionary<string, SortedDictionary<int, NumericParameter>>();
            // Only numeric parameters whose ModuleId + Name key is in the address map are grouped.
            // Parameters found only under their bare Name are handled by the final loop instead.
            foreach (var rwp in args.ReadWriteParameters.Where(p => p is NumericParameter && addressMap.ContainsKey(p.ModuleId + p.Name)).ToList())
            {
                if (!groups.ContainsKey(rwp.Group))
                    groups[rwp.Group] = new SortedDictionary<int, NumericParameter>();
                var address = (int)addressMap[rwp.ModuleId + rwp.Name].Address;
                groups[rwp.Group][address] = (NumericParameter)rwp;
            }

            foreach (var pair in groups)
            {
                var group = pair.Key;
                var items = pair.Value;
                // The index moves in whole steps of maxSafeloadSize, so each pass builds one
                // packet from at most that many parameters. For example, with a limit of 4 and 10
                // parameters, packets start at 0, 4 and 8.
                for (var i = 0; i < items.Count;)
                {
                    // tune one data result can be as long as a cell is wide
                    var rwp = items.Values.ElementAt(i);
                    if (addressMap.ContainsKey(rwp.ModuleId + rwp.Name))
                    {
                        var info = addressMap[rwp.ModuleId + rwp.Name];
                        uint address = info.Address;
                        var data = new DataResult
                        {
                            Name = rwp.Name,
                            Address = address,
                            PacketSender = rwp.ModuleId,
                            Mode = rwp.Mode,
                            PayloadType = EPayloadType.Data,
                            DataFormat = (rwp.DataFormat == EDataFormat.TargetDefined) ? EDataFormat.FixPoint5d27 : rwp.DataFormat, //Return Q5_28 instead of fractional (backwards compatibility)
                            RegisterByteLength = 4,
                            AddressByteLength = 2
                        };

                        // try to group
                        for (int k = 0; k < maxSafeloadSize && ((i + k) < items.Count); k++)
                        {
                            var wp = items.Values.ElementAt(i + k);
                            if (addressMap.ContainsKey(wp.ModuleId + wp.Name))
                            {
                                info = addressMap[wp.ModuleId + wp.Name];
                                var addr = info.Address;
                                var tempData = new DataResult
                                {
                                    Name = wp.Name,
                                    Address = addr,
                                    PacketSender = wp.ModuleId,
                                    Mode = wp.Mode,
                                    PayloadType = EPayloadType.Data,
                                    DataFormat = (wp.DataFormat == EDataFormat.TargetDefined) ? EDataFormat.FixPoint5d27 : wp.DataFormat, //Return Q5_28 instead of fractional (backwards compatibility)
                                    RegisterByteLength = 4,
                                    AddressByteLength = 2
                                };
                                tempData.Values.Add(wp.Value);
                                tempData.Properties.Add(DataResult.DataResultPropertyNames.Path, 0);
                                tempData.FormByteArray();
                                tuneData.Add(tempData);

                                data.Values.Add(wp.Value);
                            }
                        }
                        data.Properties.Add(DataResult.DataResultPropertyNames.Path, 0);
                        data.FormByteArray();
                        SplitIntoSafeloads(data, tuneData, info);
                    }
                    i = i + maxSafeloadSize;
                }
            }

            //process NumericArrayParameter
            foreach (NumericArrayParameter rwp in args.ReadWriteParameters.Where(p => p is NumericArrayParameter && addressMap.ContainsKey(p.ModuleId + p.Name)))
            {
                var info = addressMap[rwp.ModuleId + rwp.Name];
                uint address = info.Address;
                var data = new DataResult
                {
                    Name = rwp.Name,
                    Address = address,
                    PacketSender = rwp.ModuleId,
                    Mode = rwp.Mode,
                    PayloadType = EPayloadType.Data,
                    DataFormat = (rwp.DataFormat == EDataFormat.TargetDefined) ? EDataFormat.FixPoint5d27 : rwp.DataFormat, //Return Q5_28 instead of fractional (backwards compatibility)
                    RegisterByteLength = 4,
                    AddressByteLength = 2
                };
                foreach (var value in rwp.Values)
                {
                    data.Values.Add(value);
                }
                data.Properties.Add(DataResult.DataResultPropertyNames.Path, 0);
                data.FormByteArray();
                tuneData.Add(data);
                SplitIntoSafeloads(data, tuneData, info);
            }

            // This loop runs over every parameter again, including those already packed above, and
            // looks each one up by ModuleId + Name first, then by Name alone.
            foreach (var rwp in args.ReadWriteParameters)
            {
                if (addressMap.Keys.Contains(rwp.ModuleId + rwp.Name))
                {
                    var info = addressMap[rwp.ModuleId + rwp.Name];
                    if (rwp is NumericParameter)
                    {
                        CreateNumericParamWritePacks(rwp as NumericParameter, info, tuneData);
                    }
                    else if (rwp is NumericArrayParameter)
                    {
                        CreateNumericArrayParamWritePacks(rwp as NumericArrayParameter, info, tuneData);
                    }
                }
                else if (addressMap.Keys.Contains(rwp.Name))
                {
                    var info = addressMap[rwp.Name];
                    if (rwp is NumericParameter)
                    {
                        CreateNumericParamWritePacks((NumericParameter)rwp, info, tuneData);
                    }
                    else if (rwp is NumericArrayParameter)
                    {
                        CreateNumericArrayParamWritePacks((NumericArrayParameter)rwp, info, tuneData);
                    }
                }
            }
            var rwMap = new DSPParameterTables();
            var rbMap = new SortedDictionary<uint, DSPParameterInfo>();

            var ReadMap = new SortedDictionary<uint, DSPParameterInfo>();

            foreach (var data in tuneData)
            {
                var p = new DSPParameterInfo
                {
                    ParamName = data.Name,
                    Module = data.PacketSender
                };

                foreach (var pdata in data.Data)
                {
                    p.Data.Add(pdata);
                }
                // Results are keyed by address, so a later result at the same address replaces an
                // earlier one in the reported write-only table.
                rbMap[data.Address] = p;
            }
            rwMap.DSPParameterTableCollection["WriteOnly"] = rbMap;
            // The read-write table is always reported empty here.
            rwMap.DSPParameterTableCollection["ReadWrite"] = ReadMap;

            rwMap.DataFormats.Add(EDataFormat.FixPoint5d27);
            rwMap.DataFormats.Add(EDataFormat.FixPoint1d31);

            ParamDetailsEventHandler(this, new ParamEventArgs(Uid, rwMap, true));
            return tuneData;
        }
        #endregion IPlugin Members
    }
}
