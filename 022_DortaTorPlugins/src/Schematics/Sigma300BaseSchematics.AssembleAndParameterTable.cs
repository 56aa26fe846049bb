/*
 * Builds this schematic's program for the Sigma300 target and reports on it: the framework first
 * generates code with no memory information, the assembler compiles memory from that code, and the
 * framework is rebuilt against that memory before final assembly. When block processing is active,
 * a third build runs against the allocator kept from the previous assemble. A fixed address
 * parameter table is then derived from an allocator's DM0 and DM1 lists, serialized to JSON,
 * published as plugin properties and optionally used to refresh addresses in stored mode
 * sequences. The remaining helpers report the cycle budget, write output and simulator files, and
 * move assembler errors and warnings into a compile result. Shared state links these steps:
 * Assemble refreshes assemblyCode and _memoryAllocator, and the table and error code read them
 * afterwards, so Assemble must run first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;

using DortaTor.Plugins.Algorithms.MasterControlPort.RealTimeVariantHelper;
using DortaTor.Plugins.Cores.Sigma300;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

using Newtonsoft.Json;

using Sigma300;

namespace DortaTor.Plugins.Schematics
{
    public abstract partial class Sigma300BaseSchematics : BaseSchematic
    {
        #region Assemble
        /// <summary>
        /// Build() task
        ///     1) Generate PI overlay assembly code
        ///     2) Compile/allocate memory/reimplement
        ///     3) Generate final assembly
        /// </summary>
        /// <returns>
        /// A list of compiled assembly code.
        /// </returns>
        private List<string> Assemble()
        {
            List<string> code;

            // If any PI overlays then set this to true.  This is used in SS to create overlays.
            isMultiRate = isSampleMultiRate || isBlockMultiRate;

            // Create Version control register for build
            _frameWork.VersionEnabled = _compileProject.VersionControlEnbaled;

            // Clear all state buffers during initialization
            _frameWork.ClearStateBuffers = clearStateBuffers;

            // checksum state buffers for coherency at end of processing
            _frameWork.CheckSumEnabled = checkSumEnabled;
            // The Version constructor parses the project's version string, so a string that is not
            // in dotted numeric form throws here before any build runs.
            _frameWork.SchematicVersion = new Version(_compileProject.ProjectVersion);

            _frameWork.FixedSafeLoadAddress = fixedSafeLoadAddress;
            _frameWork.ThirdNopInsertion = thirdNopInsertion;
            _frameWork.FixedAddressTableLength = fixedAddressTableLength;
            _frameWork.NumLoadVariableNameChanged = numLoadVariableNameChanged;
            _frameWork.FixedAddressTableEnabled = FixedAddressTableEnabled;
            _frameWork.FixedAddressTableReadIndices = fixedAddressTableReadIndices;
            _frameWork.MemAllocReImplemented = memAllocReImplemented;
            _frameWork.UnusedPmClearSourceCode = unusedPmClearSourceCode;

            _frameWork.BeginningCodeBugUpdate = beginningCodeBugUpdate;
            _frameWork.FourthNopUpdate = fourthNopUpdate;
            _frameWork.MonitorOverrunsAndFreeCycles = monitorOverrunsAndFreeCycles;
            _frameWork.HeapAndModuloMemClear = heapAndModuloMemClear;
            // Pushes the remaining settings into the framework before the first Build, so this
            // first pass already sees them.
            UpdateFrameworkProperties();
            // The first pass passes no memory layout; its code only serves as input for the memory
            // compile below.
            _frameWork.Build(null);

            //  NOTE:
            //  Build () has been run once, we can compile memory
            //  which does not have predefined addresses, from next call onwards if
            //  certain parameters change, such as blocksize, we need to redo memory
            //  schematic code and then call Build() out of modules in SERIAL code order
            _assembler.CodeLines = _frameWork.GetCode();
            // Overlay regions are taken from the framework only when sample or block multirate is
            // on.
            if (isMultiRate)
            {
                _assembler.MultiRateRegions = (_frameWork as IMultiRateFramework).MultiRateRegions;
            }

            // New lists are built from the channel dictionaries' values, so the assembler works on
            // its own lists rather than the dictionaries.
            _assembler.BlockInputData = new List<BlockPortData>(inputChannels.Values);
            _assembler.BlockOutputData = new List<BlockPortData>(outputChannels.Values);
            var mem = _assembler.CompileMemory();

            // Counts circular (modulo > 0) memory pools whose name contains "safe_load_hold"; the
            // count is recomputed on each assemble.
            safeLoadHoldCount = 0;
            if (mem != null)
                foreach (BlockInfo b in mem.MemoryPools.Values)
                {
                    if (b.modulo > 0 && b.name.Contains("safe_load_hold"))
                    {
                        safeLoadHoldCount++;
                    }

                }
            // When fixed safe-load addresses are on and the count changed, the stored count is
            // overwritten with the difference, and each DM1 hold pool moves by that difference
            // times 4. Example: stored 2, now 5 gives a stored value of 3 and a shift of 12.
            if (safeLoadHoldCount != storedSafeLoadHoldCount && fixedSafeLoadAddress)
            {
                storedSafeLoadHoldCount = safeLoadHoldCount - storedSafeLoadHoldCount;
                foreach (BlockInfo b in mem.MemoryPools.Values)
                {
                    if (b.modulo > 0 && b.name.Contains("safe_load_hold") &&
                        b.memory == MEM.DM1)
                    {
                        b.start_address = b.start_address + storedSafeLoadHoldCount * 4;
                    }

                }
            }

            // Block size becomes the smallest input-channel block size, e.g. channels of 64 and 32
            // give 32; with no inputs, min stays int.MaxValue and blockSize keeps its previous
            // value.
            int min = int.MaxValue;
            foreach (KeyValuePair<int, BlockPortData> bp in inputChannels)
            {
                min = Math.Min(min, bp.Value.BlockSize);
            }

            if (min != int.MaxValue)
            {
                blockSize = min;
            }

            // update blocksize if .config specified
            if (_assembler.Configurations.ContainsKey(Assembler.ConfigBlocksize))
            {
                // A configured block size overrides the channel minimum. A value with the hex
                // prefix is parsed in base 16, so the prefix followed by 40 gives 64. Any other
                // value goes through int.Parse, which throws on non-numeric text.
                string val_str = _assembler.Configurations[Assembler.ConfigBlocksize];
                int block_size = 0;
                if (val_str.StartsWith(Assembler.HEX_PREFIX, StringComparison.CurrentCulture))
                {
                    block_size = Convert.ToInt32(val_str.Replace(Assembler.HEX_PREFIX, ""), 16);
                }
                else
                {
                    block_size = int.Parse(val_str);
                }

                // A negative configured value stops the assemble with an exception.
                if (block_size < 0)
                {
                    throw new System.Exception("BLOCKSIZE ERROR: BLOCKSIZE <= 0");
                }

                blockSize = block_size;
            }

            // Clean clears the first pass's output so the second Build starts fresh with the final
            // block size.
            _frameWork.BlockSize = blockSize;
            _frameWork.Clean();

            // perform safe load scheduling
            _frameWork.Build(mem);
            stackSize = mem.StackSize;
            UpdateMaxSafeloadSize(_frameWork.MaxSafeLoadSize);
            code = _frameWork.GetCode();

            // initialize multirate regions for _assembler
            if (isMultiRate)
            {
                // Regions are read again because the second Build may have produced new ones, and
                // the assembler needs the current set before AssemblerBuild.
                _assembler.MultiRateRegions = (_frameWork as IMultiRateFramework).MultiRateRegions;
            }

            // The list is passed by ref, so AssemblerBuild may replace it with a different list
            // that is returned from here.
            AssemblerBuild(ref code);

            // With block processing the framework is built a third time against the memory
            // allocator kept from the previous assemble, and the _assembler is rebuilt on that
            // code. The allocator it produces is then stored for the next call and for the fixed
            // address table.
            if (_frameWork.HasBlockProcessing)
            {
                _frameWork.Clean();
                _frameWork.Build(_memoryAllocator);

                /* count total stack size for reorder code */
                stackSize = _memoryAllocator.StackSize;
                code = _frameWork.GetCode();
                _assembler.CodeLines = code;

                _assembler.Build();
                _memoryAllocator = _assembler.MemAlloc;   // reuse memalloc
            }

            // codeLines keeps an ArrayList copy of the final code. Both it and assemblyCode go
            // through ParseCodeNewLines.
            codeLines = new ArrayList(code);
            ParseCodeNewLines(codeLines);
            assemblyCode = _frameWork.FlatAssemblyLineList();  // returns copy of schematic
            // assemblyCode must be refreshed here because the fixed address table indexes it by
            // allocator line number, and error reporting resolves module ids through it.
            ParseCodeNewLines(assemblyCode);

            return code;
        }
        #endregion

        #region Fixed Address Table Parameters
        //FIXED ADDRESS PARAMETER TABLE
        //

        /// <summary>
        /// UI only: gui function to read data fixed address parameter table and report to the user
        /// </summary>
        private void FixedAddressTableGetValues()
        {
            // Uses the allocator stored by Assemble's block-processing branch, so the table
            // reflects the last assemble that did block processing.
            FixedAddressTableUpdateAddresses(_memoryAllocator);
        }


        /// <summary>
        /// Updates the addresses in the dictionaries for parameters in the fixed address parameter table.
        /// </summary>
        ///
        public void FixedAddressTableUpdateAddresses(MemoryAllocator mem)
        {
            // Both collections are rebuilt from scratch on every call.
            // FixedAddressTableSelectedParams is not cleared; its entries are only swapped in
            // place below.
            FixedAddressTableModulesList.Clear();
            FixedAddressTableParametersList.Clear();

            // DM0 entries are visited before DM1 entries, each in ascending key order of its
            // SortedDictionary.
            ArrayList MemAllocList = new ArrayList();
            MemAllocList.Add(mem.DM0AllocList);
            MemAllocList.Add(mem.DM1AllocList);

            // ctr counts replaced selections; once it reaches the number of selected entries, no
            // further matching is attempted.
            int ctr = 0;
            foreach (SortedDictionary<int, MemInfo> MemoryUse in MemAllocList)
            {
                foreach (KeyValuePair<int, MemInfo> mi in MemoryUse)
                {
                    // An entry is kept if it is allocated (address not -1), non-circular, owned by
                    // a named module, and its module name does not both start and end with
                    // "Param", except for the exact name "Params". Example: "ParamGainParam" is
                    // skipped, while "GainParam" and "Params" are kept.
                    if (mi.Value.address != -1 &&
                        mi.Value.modulo == 0 &&
                        !string.IsNullOrEmpty(mi.Value.module.Name) &&
                        (!mi.Value.module.Name.StartsWith("Param", StringComparison.InvariantCulture) || !mi.Value.module.Name.EndsWith("Param", StringComparison.InvariantCulture) || mi.Value.module.Name == "Params"))
                    {
                        // line_num is 1-based, hence the -1. The table groups parameters by the
                        // originator of the code line, which can differ from the allocator's
                        // module name.
                        var ModuleName = assemblyCode[mi.Value.line_num - 1].CodeLine.OriginatorName;

                        FixedAddressTableModulesList.Add(ModuleName);
                        Dictionary<string, IPATParameterProperties> parametersInModuleInMemoryInFixedAddressTable = null;
                        // Parameters of the same originator share one dictionary, so later entries
                        // add to the dictionary built by earlier ones.
                        if (FixedAddressTableParametersList.ContainsKey(ModuleName))
                        {
                            parametersInModuleInMemoryInFixedAddressTable = FixedAddressTableParametersList[ModuleName];
                        }

                        if (parametersInModuleInMemoryInFixedAddressTable == null)
                        {
                            parametersInModuleInMemoryInFixedAddressTable = new Dictionary<string, IPATParameterProperties>();
                        }

                        // Each entry is treated as one decimal word, so CurrentValues always has
                        // length 1.
                        IPATParameterProperties param = new IPATParameterProperties
                        {
                            Name = mi.Value.name,
                            ModuleName = ModuleName,
                            isDecimal = true,
                            Size = 1
                        };
                        param.CurrentValues = new double[param.Size];

                        // The address is made absolute by adding a start address chosen by the
                        // entry's memory, and Memory is set from that choice. MemType copies
                        // modulo, which the filter above has forced to 0.
                        if (mi.Value.memory == MEM.DM1)
                        {
                            param.Address = mi.Value.address + DspInfo.DM0StartAddress;
                            param.Memory = 0;
                            param.MemType = mi.Value.modulo;
                        }
                        else
                        {
                            param.Address = mi.Value.address + DspInfo.DM1StartAddress;
                            param.Memory = 1;
                            param.MemType = mi.Value.modulo;
                        }

                        // NameHash joins the allocator module name and the variable name. It is
                        // the key used to match earlier selections, independent of the originator
                        // name used for grouping.
                        param.NameHash = mi.Value.module.Name + mi.Value.name;
                        // A repeated name within the same module overwrites the earlier entry, so
                        // only the last one visited remains.
                        parametersInModuleInMemoryInFixedAddressTable[param.Name] = param;
                        FixedAddressTableParametersList[param.ModuleName] = parametersInModuleInMemoryInFixedAddressTable;

                        // replace old parameter with new address.
                        if (ctr < FixedAddressTableSelectedParams.Count)
                        {
                            // A matching selection is replaced at the same index by RemoveAt plus
                            // Insert, which keeps the list's order while the stored entry gets the
                            // new address.
                            for (int i = 0; i < FixedAddressTableSelectedParams.Count; i++)
                            {
                                if (FixedAddressTableSelectedParams[i] != null)
                                {
                                    if (param.NameHash == (FixedAddressTableSelectedParams[i] as IPATParameterProperties).NameHash)
                                    {
                                        FixedAddressTableSelectedParams.RemoveAt(i);
                                        FixedAddressTableSelectedParams.Insert(i, param);
                                        ctr++;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The whole table is published at once, after both memories have been walked.
            RequestParameterTableUpdate(FixedAddressTableParametersList);

        }
        #endregion

        private void RequestParameterTableUpdate(Dictionary<string, Dictionary<string, IPATParameterProperties>> dictList)
        {
            // Set the changed args
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // If serialization throws, the table is published as an empty string instead of JSON.
            string updatedDict = PopulateParameterTable(dictList);

            if (isFixedAddressParamTableEnabled)
            {
                // Updating the stored property keeps the new table in the plugin's own property
                // list, not only in the notification.
                PluginProperty property = _pluginProperties.FirstOrDefault(i => i.Name == "FixedAddressParamTable");
                if (property != null)
                {
                    property.Value = updatedDict;
                }

                args.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "FIXED_ADDRESS_TABLE",
                    Value = updatedDict,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });

                this.NotifyPropertyChanged(args);
            }

            // args is the same object used above, so when both flags are on, this notification
            // carries both added FIXED_ADDRESS_TABLE entries.
            if (isFixedAddressTableNotifyEnabled)
            {
                args.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "FIXED_ADDRESS_TABLE",
                    Value = updatedDict,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });

                this.NotifyPropertyChanged(args);
            }

            if (usedVariant != null && isVariantModeEnabled)
            {
                // Mode sequences are only refreshed when a variant is in use and variant mode is
                // enabled.
                PopulateTcmModeList(updatedDict);
            }

            // Send notification to Core
            if (isFixedAddressParamTableEnabled || isFixedAddressTableNotifyEnabled || (usedVariant != null && isVariantModeEnabled))
            {
                // A single Link event is raised if any of the three publishing paths above ran.
                NotifyApplicationOperationEvent(new ApplicationEventArgs(EApplicationEventType.Link));
            }
        }

        private void PopulateTcmModeList(string mapString)
        {
            // The JSON table is parsed back into the module-to-parameters map; the mode list is
            // read from its own serialized store with the mode serializer settings.
            var parameterMap = JsonConvert.DeserializeObject<Dictionary<string, Dictionary<string, IPATParameterProperties>>>(mapString);
            var modeList = JsonConvert.DeserializeObject<ObservableCollection<Mode>>(SerializedModeData, _modeSerializerSettings);
            string updatedTcmModeList;

            // For each module that some sequence names as Sender, sequences whose ParamName
            // matches one of that module's parameters get the new address, formatted as text in
            // the current culture.
            foreach (var module in parameterMap)
            {
                // Check if there are any sequences that correspond to the module
                if (modeList.Any(m => m.Sequences.Any(s => s.Sender == module.Key)))
                {
                    foreach (var mode in modeList)
                    {
                        foreach (var sequence in mode.Sequences)
                        {
                            if (sequence.Sender == module.Key)
                            {
                                foreach (var param in module.Value)
                                {
                                    if (param.Key == sequence.ParamName)
                                    {
                                        sequence.Address = param.Value.Address.ToString(CultureInfo.CurrentCulture);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // check in the other direction, look for sequences that don't exist in memory anymore
            // loop through all modes
            foreach (var mode in modeList)
            {
                // The loop iterates over a copy, because removing from an ObservableCollection
                // while enumerating it would throw.
                var tempSeqs = new ObservableCollection<Sequence>(mode.Sequences);
                foreach (var sequence in tempSeqs)
                {
                    // if the sequence's module name is not in the memory map (parameter list)
                    // AND it's not some kind of hardware "module" (as those aren't actually in the parameter list), then remove it
                    if (!parameterMap.Any(m => m.Key == sequence.Sender) && !parameterMap.Any(m => m.Key == sequence.ParamName))
                    {
                        mode.Sequences.Remove(sequence);
                    }

                    // check if the param itself still exists
                    if (!parameterMap.Any(m => m.Value.Any(p => p.Key == sequence.ParamName)))
                    {
                        mode.Sequences.Remove(sequence);
                    }
                }
            }

            // The pruned and updated modes are serialized with the same settings used to read
            // them.
            updatedTcmModeList = JsonConvert.SerializeObject(modeList, _modeSerializerSettings);

            var args = new PluginPropertyChangedEventArgs();
            args.UpdatedProperties.Add(new PluginProperty { Name = "PLUGIN_MODE_DATA", OwnerUid = Uid, Value = updatedTcmModeList });
            Configure(this, args); // Since we're not sending it to the GUI, we have to make the plugin set it before notifying the app.
            this.NotifyPropertyChanged(args);
        }
        private string PopulateParameterTable(Dictionary<string, Dictionary<string, IPATParameterProperties>> dictList)
        {
            try
            {
                // The table is serialized with the mode serializer settings; any exception is
                // swallowed and yields an empty string.
                return JsonConvert.SerializeObject(dictList, _modeSerializerSettings);
            }
            catch
            {
                return string.Empty;
            }
        }
        private void EvaluateMips()
        {
            // SHOW_MIPS is always sent, carrying the monitoring flag, so the receiver also learns
            // when monitoring is off.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.UpdatedProperties.Add(new PluginProperty
            {
                Name = "SHOW_MIPS",
                Value = monitorOverrunsAndFreeCycles,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            if (monitorOverrunsAndFreeCycles)
            {
                // calculate the maximum MIPS based on the sampling rate
                int max_cycles = (int)(DspInfo.MaxMips * 44100d / schematicSampleRate);

                args.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "PLUGIN_MIPS",
                    Value = max_cycles.ToString(),
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });

                args.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "PLUGIN_MIPS_FRAMEWORK",
                    Value = _frameWork.FrameworkList,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            this.NotifyPropertyChanged(args);
        }

        private void EstimateResources(ResourceEstimate estimate, List<string> code)
        {
            // recalc resources
            StringBuilder sb = estimate.CalcResources(assemblyCode, _assembler.Program, linkedBlockAlgorithms, _assembler.MultiRateRegions, memoryWindowMessages, moduleMemories, algIdDict);
            memoryWindowMessages.Add("=========================================================================");

            MemoryEventArgs e = new MemoryEventArgs(Uid, moduleMemories, memoryWindowMessages)
            {

            };
            // provide debug code to schematic
            MemoryDetailsEventHandler(this, e);

            StringBuilder b = new StringBuilder("Writing files to directory " + FileIO.directory + "...\n");
            b.AppendLine("  Writing memory layout information...");
            // The memory layout text returned here is sent as its own message, separate from the
            // progress summary in b.
            StringBuilder files = FileWriter.WriteOutputFile("", _assembler.ErrorMgr, _assembler.MemAlloc, _assembler.Program, assemblyCode, sb, writeMemAllocDetails);
            WriteOutputMessage(files.ToString());

            b.AppendLine("  Writing report information...");
            if (FileWriter.WriteReportFile("register_allocation_report.txt", _assembler.MemAlloc, _assembler.Program))
                b.AppendLine("    Success.");

            // Code line dumps are written only in developer mode.
            if (developer)
            {
                if (FileWriter.WriteCodeDebug("codelines.dasm", code, _assembler.ErrorMgr, _assembler.MemAlloc, _assembler.Program, assemblyCode))
                    b.AppendLine("    Code line debug written.");
                if (FileWriter.WriteCode("codelines.txt", code, _assembler.ErrorMgr, _assembler.MemAlloc, _assembler.Program, assemblyCode))
                    b.AppendLine("    Code lines written.");
            }

            // Simulator init files and parameter data are written only when assembly reported no
            // errors; warnings do not block them.
            if (_assembler.ErrorMgr.NumErrors == 0)
            {
                if (FileWriter.WriteSimulatorFiles(FileIO.directory, _assembler.MemAlloc, _assembler.Program, DM0TargetPack, DM1TargetPack))
                {
                    // The file names listed below are fixed text and are not read back from what
                    // WriteSimulatorFiles produced.
                    b.AppendLine("    Simulation initialization files written...");
                    b.AppendLine("      DM0_Init.dat");
                    b.AppendLine("      DM1_Init.dat");
                    b.AppendLine("      DM2_Init.dat");
                    b.AppendLine("      PM_Init.dat");
                }

                // Parameter data is written from both allocation lists of the current assembler,
                // with the DM1 start address passed along.
                if (FileWriter.WriteParamData("param_data.dat", _assembler.MemAlloc.DM0AllocList, _assembler.MemAlloc.DM1AllocList, DspInfo.DM1StartAddress))
                    b.AppendLine("    Parameter initialization data file written...");
            }

            // All progress lines collected in b go out together as one information message.
            WriteOutputMessage(b.ToString());

            b = null;
        }

        /// <summary>Sends a text to the output window as an information message.</summary>
        private void WriteOutputMessage(string text)
        {
            // Each call sends exactly one Information message tagged with this schematic's Uid.
            var e = new MessageEventArgs(Uid);
            e.Messages.Add(new Message(text, EMessageType.Information));
            OutputMessageEventHandler(this, e);
        }

        /// <summary>
        /// Add an error bug to the compile event args
        /// </summary>
        /// <param name="compileresult"></param>
        private void ProcessErrorBugs(SchematicCompileResult compileresult)
        {
            // Warnings are reported like errors unless the configuration contains the key that
            // disables warnings-as-errors.
            if ((_assembler.ErrorMgr.NumErrors != 0) || ((_assembler.ErrorMgr.NumWarnings > 0) && !_assembler.Configurations.ContainsKey(Assembler.ConfigDisableWarningsAsError)))
            {
                // add compilation errors and warnings through compile event logger

                List<string> moduleId = new List<string>();
                // moduleId runs parallel to descriptions, so entry i of one belongs to entry i of
                // the other; it is resolved through assemblyCode.
                List<string> descriptions = _assembler.ErrorMgr.ErrorsAndWarnings(assemblyCode, out moduleId);

                for (int i = 0; i < descriptions.Count; i++)
                {
                    // A description without a module id is attributed to the schematic itself.
                    if (string.IsNullOrEmpty(moduleId[i]))
                    {
                        compileresult.CompileErrors.AddError(Uid, descriptions[i]);
                    }
                    else
                    {
                        compileresult.CompileErrors.AddError(moduleId[i], descriptions[i]);
                    }
                }
            }

            // The summary line with error and warning counts is added only when there are errors,
            // not for warnings alone.
            if (_assembler.ErrorMgr.NumErrors != 0)
            {
                string ErrorsWarningsWebLink = $"{_assembler.ErrorMgr.NumErrors} Errors, {_assembler.ErrorMgr.NumWarnings} Warnings";
                compileresult.CompileErrors.AddError(Uid, ErrorsWarningsWebLink);

            }
        }
    }
}
