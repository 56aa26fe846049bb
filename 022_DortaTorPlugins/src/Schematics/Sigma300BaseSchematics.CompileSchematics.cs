/*
 * Turns a compiled Sigma300 schematic into DSP program and data images and into the E2PROM
 * settings package used for self-boot, then replays that package's pages to the DSP.
 * compileSchematics drives the flow: it runs Compile, builds the settings package with
 * createSettings, publishes its size and contents as plugin properties, and for most event types
 * calls assembleSchematic. assembleSchematic assembles the self-boot program twice, and the second
 * build leaves _memoryAllocator, _assembler, dm0TargetPack and dm1TargetPack as shared state.
 * createSettings reads that state to cut contiguous DM0 and DM1 runs into packages, so it depends
 * on an earlier assemble. CheckThroughDSP walks selfbootProgrammer.SelfbootPages, which
 * assembleSchematic slices from the settings package on link events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading;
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

namespace DortaTor.Plugins.Schematics
{
    public abstract partial class Sigma300BaseSchematics : BaseSchematic, IDisposable
    {
        /// <summary>
        /// For each self-boot page, raises two read/write events: first one with simulated E2PROM
        /// read results holding the page's Address and DataLength, then one with the page bytes as
        /// a memory-write parameter. isSuccess is never changed, so the method returns true unless
        /// an exception escapes, for example a missing "EEPROM" key in ParameterAddresses.
        /// </summary>
        public override bool CheckThroughDSP()
        {
            var isSuccess = true;
            for (var i = 0; i < selfbootProgrammer.SelfbootPages.Count; i++)
            {
                // notify that some data has been read from the E2PROM
                // This will simulate that the scanner has ended and that the data has been read
                ICollection<DataResult> simulationData = new Collection<DataResult>();
                var memPage = selfbootProgrammer.SelfbootPages.ElementAt(i);
                var packMem0 = new DataResult
                {
                    Name = "EEPROM",
                    Mode = EPackageMode.ReadRequest,
                    DataFormat = EDataFormat.Integer32,
                    Data = {0x00, 0xFF}
                };
                var packMem1 = new DataResult
                {
                    Name = "EEPROM",
                    Mode = EPackageMode.ReadRequest,
                    DataFormat = EDataFormat.Integer32,
                    Data = {0x00, 0xFF}
                };
                // The address is narrowed to int and the length is the page's byte count;
                // AddDataResultProperty puts both into simulationData, which the event below
                // carries.
                AddDataResultProperty("Address", (int) memPage.Address, simulationData);
                AddDataResultProperty("DataLength", memPage.Data.Count, simulationData);
                var EEPROMPack = new DataResult
                {
                    Name = "EEPROM",
                    Mode = EPackageMode.ReadRequest,
                    DataFormat = EDataFormat.Integer32,
                    Data = {0x00, 0xFF}
                };
                var tempPack = new DataResult
                {
                    Name = "EEPROM",
                    Mode = EPackageMode.ReadRequest,
                    DataFormat = EDataFormat.Integer32,
                    Data = {0x00, 0xFF}
                };
                var args = new ReadWriteEventArgs(simulationData);
                NotifyReadWriteEvent(args);

                var _loc_array = new byte[memPage.Data.Count];
                _loc_array = memPage.Data.ToArray();
                // The page bytes are reversed before being widened to doubles, so a page {0x01,
                // 0x02, 0x03} becomes the values {3, 2, 1}.
                Array.Reverse(_loc_array, 0, memPage.Data.Count);
                var val2 = new Collection<double>();
                for (var j = 0; j < _loc_array.Length; j++)
                {
                    val2.Add(_loc_array[j]);
                }
                // selfbootParameters is replaced on every pass, so after the loop it holds only
                // the last page's parameter.
                selfbootParameters = new Collection<IParameter>
                {
                    new NumericArrayParameter
                    {
                        // Both placeholders print the loop index, so page 2 of 5 is named
                        // "Address=2 (2/5)".
                        Name = string.Format("Address={0} ({0}/{1})", i, selfbootProgrammer.SelfbootPages.Count),
                        Address = (uint) ParameterAddresses["EEPROM"],
                        Values = val2,
                        ModuleId = Uid,
                        DataFormat = EDataFormat.Integer32,
                        Mode = EPackageMode.MemWrite,
                        SkipCaptureDisplay = false
                    }
                };
                // Sleep for 10 ms to give time for the data to be written
                Thread.Sleep(10);
                args = new ReadWriteEventArgs(selfbootParameters);
                NotifyReadWriteEvent(args);
            }

            return isSuccess;
        }

        /// <summary>
        /// Compiles down the instruction list.
        /// </summary>
        /// <param name="inputs">The algorithm instances in the same order as encountered in the schematics.</param>
        /// <param name="identifiers">Themapping between loaded algorithms and unique identifiers.</param>
        /// <param name="connections">The connections present in the schematics.</param>
        /// <param name="extraData">The extra data that was serialized by the schematics.</param>
        /// <param name="allowReplacePins">A boolean value indicating if the connections can be automatically replaced with no glitch code.</param>
        /// <param name="projectInfo"></param>
        /// <param name="serializedModuleData"></param>
        /// <returns>Compiled data.</returns>
        private SchematicCompileResult compileSchematics(ICollection<IAlgorithm> inputs,
            IDictionary<IAlgorithm, string> identifiers, IDictionary<ILinkModel, string> connections,
            ArrayList extraData, bool allowReplacePins, ProjectInfo projectInfo,
            string serializedModuleData = null)
        {
            // _compileProject is the same object as projectInfo, and serializedModuleData is taken
            // from the project whatever the caller passed.
            _compileProject = projectInfo;
            serializedModuleData = _compileProject.SerializedModuleData;
            var applicationEventType = _compileProject.EventType;

            e2PromProperties = projectInfo.E2PROMProperties;
            // gCompileResult is set before the try block so the catch below always has a result to
            // add errors to, even when Compile throws.
            gCompileResult = new SchematicCompileResult
                (PluginHelper.RegisterName(this), Uid);
            try
            {
                var schematicCompileData = projectInfo;
                // The compile runs with the event type forced to Bypassed. Because projectInfo is
                // the same object as _compileProject, the original type is saved first and put back
                // afterwards.
                schematicCompileData.EventType = EApplicationEventType.Bypassed;
                gCompileResult = Compile(inputs, identifiers, connections, extraData, allowReplacePins,
                    schematicCompileData);

                _compileProject.EventType = applicationEventType;

                // settingsPack is kept in a field because assembleSchematic slices self-boot pages
                // from it on link events; e2Prom is filled through the out parameter.
                settingsPack = createSettings(gCompileResult, out e2Prom);

                // The package's byte count is published as EEPROMSize before the contents
                // themselves are published as CodeAndData.
                validateAndUpdateEEPROMSize(settingsPack.Values.Count);
                updateCodeAndData(settingsPack);

                // For WriteE2PROM and GetEEPROMProgramDataDetails only the settings package is
                // produced and the result of Compile is returned; every other event type assembles
                // and returns the assembly result instead.
                if (applicationEventType != EApplicationEventType.WriteE2PROM &&
                    applicationEventType != EApplicationEventType.GetEEPROMProgramDataDetails)
                {
                    gCompileResult = assembleSchematic(inputs, applicationEventType, e2Prom, serializedModuleData);
                }
            }
            catch (Exception e)
            {
                // Any exception from compiling, building settings or assembling becomes a compile
                // error on whichever result gCompileResult holds at that moment, and is not
                // rethrown.
                var msg = Resources.sigma300CompileError + e.Message;
                gCompileResult.CompileErrors.AddError(Uid, msg);
            }

            // The linked-code collections are emptied on both the success and the error path, so
            // the next compile starts without them.
            if (linkedBlockAlgorithms != null)
            {
                linkedBlockAlgorithms.Clear();
            }

            if (linkedCodeFromAlgorithms != null)
            {
                linkedCodeFromAlgorithms.Clear();
            }

            return gCompileResult;
        }

        /// <summary>
        /// updates the code and data that is stored in the binary code
        /// </summary>
        /// <param name="codeAndData">Property that should be updated</param>
        private void updateCodeAndData(TargetPackage codeAndData)
        {
            // Publishes the package as the plugin-specific CodeAndData property, owned by this
            // plugin's Uid and updated at the same level; nothing is written to hardware here.
            var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            pluginPropertyChangedEventArgs.UpdatedProperties.Add
                (new PluginProperty
                {
                    Name = "CodeAndData",
                    Value = codeAndData,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            NotifyPropertyChanged(pluginPropertyChangedEventArgs);
        }

        public override TargetPackage GetEEPROMLastWritePack()
        {
            // Rebuilds the settings package from the last compile result; this also replaces
            // e2Prom and DspInfo and reads the allocator and DM images from the latest
            // assembleSchematic run.
            return createSettings(gCompileResult, out e2Prom);
        }

        /// <summary>
        /// Creates memories configuration
        /// </summary>
        /// <param name="r">Compile result</param>
        /// <param name="eprom">Output. The packages that should be written to E2PROM and
        /// the packages that should be written to the coumputer memory</param>
        /// <returns>Start address and data that should be written to the DSP</returns>
        private TargetPackage createSettings(SchematicCompileResult r, out Sigma300E2Prom eprom)
        {
            // DspInfo is recreated on every call; the DM1StartAddress used below comes from it.
            DspInfo = new CoreInformation1467();
            var reg = new PluginPropertyChangedEventArgs();

            // Get EEPROM information based on the E2PROM type
            eprom = InitEEPROM();

            // Sets the EEPROM header properties based on the E2PROM type
            GetEEPROMHeader(eprom, eepromSpiWriteSpeed);

            // Get the initialization code and data from the compile results
            TargetPackage tmp = null;
            byte[] _tmp = null;

            // How many memory locations were allocated to user variables, starting from
            // DM0
            var memValues = 0;

            // DM0 is written to the SigmaStudio Memory configuration packages 
            foreach (var mp in _memoryAllocator.DM0AllocList)
            {
                var m = mp.Value;
                // Modulo-addressed allocations, the reserved DM0 symbol and the buffer end marker
                // are left out of the E2PROM image, and the next check drops any name containing
                // "parameter".
                if (m.modulo > 0 || mp.Value.name == "__reserved_dm0_symbol" || mp.Value.name == "_buffer.__end")
                {
                    continue;
                }

                if (mp.Value.name.Contains("parameter"))
                {
                    continue;
                }

                // memValues is the word address just past the previous run; an allocation that
                // does not start there closes the current package. For allocations at 0 (length
                // 4), 4 (length 2) and 10 (length 3), words 0 to 5 become one 24-byte package and
                // the run at 10 opens a new one.
                if (tmp != null && memValues != m.address)
                {
                    tmp.Values = new byte[(memValues - (long) tmp.Address)*4];
                    _tmp = new byte[(memValues - (long) tmp.Address)*4];
                    // Bytes are copied out of dm0TargetPack starting at the run's word address
                    // times four, so dm0TargetPack must already have been built by
                    // assembleSchematic.
                    Buffer.BlockCopy(dm0TargetPack.Values.ToArray(), (int) tmp.Address*4, _tmp, 0, tmp.Values.Count);
                    tmp.Values = _tmp.ToArray();
                    // Packages closed inside the loop get no Name; only the final DM0 run is named
                    // "dm0" below.
                    eprom.Add(tmp);
                    tmp = new TargetPackage {Address = (uint) m.address};
                }
                else if (tmp == null)
                {
                    tmp = new TargetPackage {Address = (uint) m.address};
                }
                memValues = m.address + m.length;
            }

            // Flushes the last open run; in the example above it covers words 10 to 12, giving 12
            // bytes. If no allocation qualified, tmp is null and no DM0 package is added.
            if (tmp != null)
            {
                tmp.Values = new byte[(memValues - (long) tmp.Address)*4];
                _tmp = new byte[(memValues - (long) tmp.Address)*4];
                Buffer.BlockCopy(dm0TargetPack.Values.ToArray(), (int) tmp.Address*4, _tmp, 0, _tmp.Length);
                tmp.Values = _tmp.ToArray();
                tmp.Name = "dm0";
                eprom.Add(tmp);
            }

            // Reset so the first DM1 allocation starts a fresh package and a fresh address count.
            tmp = null;
            memValues = 0;
            _tmp = null;
            var _ind = new List<uint>();

            // DM1 is written to the SigmaStudio Memory configuration packages 
            foreach (var mp in _memoryAllocator.DM1AllocList)
            {
                var m = mp.Value;
                if (m.modulo > 0 || mp.Value.name == "_buffer1.__end" ||
                    mp.Value.name.Contains("parameter"))
                {
                    continue;
                }

                if (tmp != null && memValues != m.address)
                {
                    tmp.Values = new byte[(memValues - (long) tmp.Address)*4];
                    _tmp = new byte[(memValues - (long) tmp.Address)*4];
                    // Allocator addresses are shifted by DM1StartAddress to target addresses;
                    // dm1TargetPack.Address carries the same shift, so subtracting it gives the
                    // byte offset into the DM1 image.
                    tmp.Address = tmp.Address + (uint) DspInfo.DM1StartAddress;
                    Buffer.BlockCopy(dm1TargetPack.Values.ToArray(), (int) (tmp.Address - dm1TargetPack.Address)*4, _tmp, 0,
                        tmp.Values.Count);
                    tmp.Values = _tmp.ToArray();
                    eprom.Add(tmp);
                    tmp = new TargetPackage {Address = (uint) m.address};
                }
                else if (tmp == null)
                {
                    tmp = new TargetPackage {Address = (uint) m.address};
                }

                memValues = m.address + m.length;
            }

            if (tmp != null)
            {
                tmp.Values = new byte[(memValues - (long) tmp.Address)*4];
                _tmp = new byte[(memValues - (long) tmp.Address)*4];
                tmp.Address = tmp.Address + (uint) DspInfo.DM1StartAddress;
                Buffer.BlockCopy(dm1TargetPack.Values.ToArray(), (int) (tmp.Address - dm1TargetPack.Address)*4, _tmp, 0,
                    tmp.Values.Count);
                tmp.Values = _tmp.ToArray();
                tmp.Name = "dm1";
                eprom.Add(tmp);
            }

            // Each program buffer from the compile result becomes its own "pmMem" package at the
            // buffer's address, with no merging.
            foreach (var block in r.ProgramBuffers)
            {
                tmp = new TargetPackage {Address = block.Address};
                tmp.Values = block.Data.ToArray();
                tmp.Name = "pmMem";
                eprom.Add(tmp);
            }

            // Register packages are appended after the memory packages, then the E2PROM object
            // turns the collected list into the single TargetPackage returned.
            GetRegPacksForEEPROM(eprom);
            return eprom.CreatePack(this);
        }

        private void validateAndUpdateEEPROMSize(int memorySpaceSize)
        {
            var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            pluginPropertyChangedEventArgs.UpdatedProperties.Add
                (new PluginProperty
                {
                    Name = "EEPROMSize",
                    Value = memorySpaceSize,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            NotifyPropertyChanged(pluginPropertyChangedEventArgs);

            // The size is stored in eepromMemorySpaceSize only when variant mode is on and a
            // variant is selected; otherwise it is only announced through the property.
            if (usedVariant != null && isVariantModeEnabled)
            {
                eepromMemorySpaceSize = memorySpaceSize;
            }
        }

        private SchematicCompileResult assembleSchematic(ICollection<IAlgorithm> inputs,
            EApplicationEventType eventType, Sigma300E2Prom page, string serializedModuleData)
        {
            var assemblyData = new SchematicCompileResult(PluginHelper.RegisterName(this), Uid);

            // The multirate state decides how UpdateFrameWork sets up the framework, which is then
            // cleared so no code from a previous assemble is carried over.
            updateMultirateState();

            var enable = isSampleMultiRate || isBlockMultiRate;
            UpdateFrameWork(enable);
            _frameWork.ClearAll();
            _frameWork.Developer = developer;

            Sigma300.ResourceEstimate hassemble;

            // Memory blocks allocation
            _memoryAllocator = null;

            // Create Program memories
            var mpmemoryProg = new Sigma300.LinkElement(selfbootProgrammer.SelfbootProgram, "internal type PrgMem", true, 5);
            // Pins are replaced on each link element before it goes to the framework; subroutines
            // are added with their key from SelfbootSubroutines as SubroutineName.
            mpmemoryProg.ReplacePins();
            _frameWork.AddAlgLinkedCode(mpmemoryProg);
            foreach (var sMP in selfbootProgrammer.SelfbootSubroutines)
            {
                var mpmemorySub = new Sigma300.LinkElement(sMP.Value, "internal type PrgMem", true, 5) {SubroutineName = sMP.Key};
                mpmemorySub.ReplacePins();
                _frameWork.AddAlgLinkedCodeSubroutine(mpmemorySub);
            }

            _frameWork.FixedSafeLoadAddress = false;

            // A new assembler is created for each build, with the pipeline check off and output
            // going to the shared FileIO directory.
            _assembler = new Sigma300.Assembler(DspInfo)
            {
                PipelineCheckEnbable = false,
                OutputDir = Sigma300.FileIO.directory
            };

            // Build the uninitialized memories
            _frameWork.Build(null);

            _frameWork.FlatAssemblyLineList();

            _assembler.CodeLines = _frameWork.GetCode();
            // Each build runs in two passes: code built without an allocator is flattened and
            // compiled only to get memory addresses, then the framework is cleaned and rebuilt
            // with that allocator so the final code lines carry real addresses.
            _memoryAllocator = _assembler.CompileMemory();

            _frameWork.Clean();

            _frameWork.Build(_memoryAllocator);

            _assembler.CodeLines = _frameWork.GetCode();

            // Build the whole thing
            _assembler.Build();

            // Framework and allocator are reset again so the second build does not inherit state
            // from the first.
            enable = isSampleMultiRate || isBlockMultiRate;
            UpdateFrameWork(enable);
            _frameWork.ClearAll();
            _frameWork.Developer = developer;

            _memoryAllocator = null;

            // A second full build follows, with the fourth LinkElement argument false instead of
            // true. The state it leaves behind (_memoryAllocator, the _assembler and the DM images) is
            // what the rest of this method and createSettings use.
            mpmemoryProg = new Sigma300.LinkElement(selfbootProgrammer.SelfbootProgram, "internal type PrgMem", false, 5);
            mpmemoryProg.ReplacePins();
            _frameWork.AddAlgLinkedCode(mpmemoryProg);
            foreach (var sMP in selfbootProgrammer.SelfbootSubroutines)
            {
                var mpmemorySub = new Sigma300.LinkElement(sMP.Value, "internal type PrgMem", false, 5) {SubroutineName = sMP.Key};
                mpmemorySub.ReplacePins();
                _frameWork.AddAlgLinkedCodeSubroutine(mpmemorySub);
            }

            _frameWork.FixedSafeLoadAddress = false;

            _assembler = new Sigma300.Assembler(DspInfo)
            {
                PipelineCheckEnbable = false,
                OutputDir = Sigma300.FileIO.directory
            };

            _frameWork.Build(null);

            _frameWork.FlatAssemblyLineList();

            _assembler.CodeLines = _frameWork.GetCode();
            // Only the second build overwrites this code line; the assignment needs at least 308
            // code lines, otherwise it throws and compileSchematics records the error.
            _assembler.CodeLines[307] = "NOP";
            _memoryAllocator = _assembler.CompileMemory();

            _frameWork.Clean();

            _frameWork.Build(_memoryAllocator);

            _assembler.CodeLines = _frameWork.GetCode();

            _assembler.Build();
            // The estimate takes the instruction counts, recursive calls and allocator by
            // reference; ScalingFactor starts empty and is filled below.
            hassemble = new Sigma300.ResourceEstimate
                (ref moduleInstructionCounts, ref moduleRecursiveCalls, ref _memoryAllocator, dataStartAddress, DspInfo, 48000.0,
                    blockSize, this)
                {
                    ScalingFactor = new Dictionary<string, double>()
                };
            // Only algorithms whose MipsScaleFactor differs from 1.0 get an entry, keyed by their
            // diagram Uid; a repeated Uid would make Add throw.
            foreach (ISigma300MIPSScalingAlgorithm alg in inputs.Where(t => t is ISigma300MIPSScalingAlgorithm))
            {
                if (alg.MipsScaleFactor != 1.0d)
                {
                    hassemble.ScalingFactor.Add(((IDiagramPlugin) (alg as IAlgorithm)).Uid,
                        alg.MipsScaleFactor);
                }
            }


            // Initialized memories
            var codeAndData = new TargetPackage();
            codeAndData.Address = 0;
            codeAndData.Mode = 0;
            codeAndData.Protocol = 0;
            codeAndData.Name = "CodeAndData";
            // The package starts at the DSP's program memory start address and holds the
            // assembler's program bytes.
            codeAndData.Address = (uint) DspInfo.ProgMemStartAddress;
            codeAndData.Values = _assembler.ProgramData;

            // Initialize DM0
            TargetPackage mpDMZero = null;
            byte[] _dm0Buffer = null;
            foreach (var mp in _memoryAllocator.DM0AllocList)
            {
                var m = mp.Value;
                // Addresses from this build are written back into ParameterAddresses for names
                // already present, so later lookups such as CheckThroughDSP's see current
                // addresses.
                if (ParameterAddresses.ContainsKey(m.name))
                {
                    ParameterAddresses[m.name] = m.address;
                }
                if (m.name == "_buffer.__end")
                {
                    continue;
                }

                // The first kept allocation fixes the package's start address, and the buffer is
                // sized for all DM0Allocated words at four bytes each.
                if (mpDMZero == null)
                {
                    mpDMZero = new TargetPackage {Address = (uint) m.address};
                    mpDMZero.Values = new byte[_memoryAllocator.DM0Allocated*4];
                    _dm0Buffer = new byte[_memoryAllocator.DM0Allocated*4];
                    mpDMZero.Name = "dm0";
                    mpDMZero.Mode = 0;
                }

                // The buffer is filled backwards from the allocation's end-relative position. With
                // an 8-byte buffer and value 0x11223344 at the start address, remaining begins at
                // 8 and bytes 7, 6, 5, 4 get 0x11, 0x22, 0x33, 0x44.
                var remaining = mpDMZero.Values.Count - (int) (m.address - (long) mpDMZero.Address)*4;
                new List<uint>(m.values).ForEach
                    (n => { _dm0Buffer[--remaining] = (byte) (n >> 24); _dm0Buffer[--remaining] = (byte) (n >> 16); _dm0Buffer[--remaining] = (byte) (n >> 8); _dm0Buffer[--remaining] = (byte) n; });
            }
            // Reversing restores address order with each word most significant byte first: the
            // example ends as bytes 0 to 3 = 0x11, 0x22, 0x33, 0x44. With no kept allocation the
            // buffer is null and Reverse throws.
            mpDMZero.Values = _dm0Buffer.Reverse().ToArray();

            // createSettings later copies DM0 runs out of this image.
            dm0TargetPack = mpDMZero;

            // Initialize DM1
            TargetPackage mpDMOne = null;
            _dm0Buffer = null;
            foreach (var mp in _memoryAllocator.DM1AllocList)
            {
                var m = mp.Value;
                if (mpDMOne == null)
                {
                    mpDMOne = new TargetPackage {Address = (uint) m.address};
                    mpDMOne.Values = new byte[_memoryAllocator.DM1Allocated*4];
                    _dm0Buffer = new byte[_memoryAllocator.DM1Allocated*4];
                    mpDMOne.Name = "dm1";
                    mpDMOne.Mode = 0;
                }

                var remaining = mpDMOne.Values.Count - (int) (m.address - (long) mpDMOne.Address)*4;
                new List<uint>(m.values).ForEach
                    (n => { _dm0Buffer[--remaining] = (byte) (n >> 24); _dm0Buffer[--remaining] = (byte) (n >> 16); _dm0Buffer[--remaining] = (byte) (n >> 8); _dm0Buffer[--remaining] = (byte) n; });
            }
            // Unlike DM0, an empty DM1 list is guarded and leaves dm1TargetPack as it was.
            if (mpDMOne != null)
            {
                // The shift to DM1StartAddress comes after filling because the offsets above are
                // measured from allocator addresses.
                mpDMOne.Address = (uint) (mpDMOne.Address + DspInfo.DM1StartAddress);
                mpDMOne.Values = _dm0Buffer.Reverse().ToArray();

                dm1TargetPack = mpDMOne;
            }

            // Propagate warnings and errors
            ProcessErrorBugs(assemblyData);
            // Errors and warnings are gathered into assemblyData before FailedCompilation is
            // checked, so a failed assemble adds no files and leaves SelfbootPages unchanged.
            EstimateResources(hassemble, _assembler.CodeLines);

            if (!assemblyData.FailedCompilation)
            {
                addCspFileToProject();

                // Single throws unless exactly one plugin property has the hardware mode name; its
                // value is read as a string in the current culture.
                var MIPMode =
                    Convert.ToString(
                        PluginProperties.ToList().Single(c => c.Name == Resources.hardwareMode).Value,
                        CultureInfo.CurrentCulture);

                // On Link, pages are sliced only when settingsPack exists: project module data
                // takes precedence, then a hardware mode other than "None", else plain slicing.
                if (eventType == EApplicationEventType.Link)
                {
                    if (settingsPack != null)
                    {
                        if (!string.IsNullOrEmpty(serializedModuleData))
                        {
                            selfbootProgrammer.SelfbootPages =
                                selfbootProgrammer.SliceInPages_w_Variants(settingsPack, serializedModuleData);
                        }
                        else if (!string.IsNullOrEmpty(MIPMode) && !MIPMode.Equals("None"))
                        {
                            selfbootProgrammer.SelfbootPages =
                                selfbootProgrammer.SliceInPages_w_Variants(settingsPack, MIPMode);
                        }
                        else
                        {
                            selfbootProgrammer.SelfbootPages = selfbootProgrammer.SliceInPages(settingsPack);
                        }
                    }
                }
                else if (eventType == EApplicationEventType.LinkCompileDownload)
                {
                    // On LinkCompileDownload there is neither a settingsPack check nor a "None"
                    // check, so any non-empty mode, "None" included, goes to variant slicing.
                    if (!string.IsNullOrEmpty(serializedModuleData))
                    {
                        selfbootProgrammer.SelfbootPages =
                            selfbootProgrammer.SliceInPages_w_Variants(settingsPack, serializedModuleData);
                    }
                    else if (!string.IsNullOrEmpty(MIPMode))
                    {
                        selfbootProgrammer.SelfbootPages =
                            selfbootProgrammer.SliceInPages_w_Variants(settingsPack, MIPMode);
                    }
                    else
                    {
                        selfbootProgrammer.SelfbootPages = selfbootProgrammer.SliceInPages(settingsPack);
                    }
                }

                // Bin data and port settings are produced for every successful assemble; the extra
                // file depends on the event type, and other event types get none.
                createAndAddBinDataOutputFile(assemblyData);
                _configurePortSettings(assemblyData);
                if (eventType == EApplicationEventType.Link)
                {
                    createAndAddEncryptedFile(assemblyData);
                }
                else if (eventType == EApplicationEventType.LinkCompileDownload)
                {
                    createAndAddCspDataFile(assemblyData);
                }
                else if (eventType == EApplicationEventType.SelfBootCompile)
                {
                    createAndAddStpFile(assemblyData);
                }
            }

            return assemblyData;
        }
    }
}
