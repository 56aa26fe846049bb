/*
 * Estimates instruction-cycle and memory use per module for a compiled SigmaDSP program, and
 * reports them as text, as ModuleMemory rows and as messages. Each CalcResources overload first
 * walks the program instructions and then the schematic parameter code lines. It maps every entry
 * back to its source assembly line through a 1-based LinkedIndex and adds the entry's counts to a
 * Module keyed by originator name, by a merged id or by subroutine name. It then sorts the
 * modules, folds those in the schematic's protected module list into container rows, totals each
 * section and turns the totals into percentages of the core sizes in CoreInformation. The
 * multi-rate overload groups modules by (sample rate, block size) pairs chosen through
 * GetRateIndex; when no regions are given it falls back to the single-rate overload. Results go to
 * three places: the returned StringBuilder, rows appended to the caller's collection, and
 * de-duplicated lines appended to the caller's message list.
 */
namespace Sigma300 {
    using System;
    using System.Collections.Generic;
    using System.Text;
    using DortaTor.TypeDefinitions.CodeGenerator;
    using System.Collections;
    using DortaTor.Plugins.Cores.Sigma300;
    using System.Linq;
    using DortaTor.Plugins.Schematics;
    using System.Collections.ObjectModel;

    public partial class ResourceEstimate {
        #region Members
        /// <summary>
        /// Per-module instruction estimates keyed by module id. A value is copied into
        /// Module.MipsEstimate only when the instruction pass first creates that module, so the
        /// schematic-parameter pass never reads it. The dictionary object is the one the caller
        /// passed, so entries the caller adds later are still seen.
        /// </summary>
        private Dictionary<string, long> MipsEstimates;
        /// <summary>
        /// Recursive estimates keyed by module id, read at the same point as MipsEstimates. Each
        /// value is narrowed from long to int when it is stored in Module.RecMIPS.
        /// </summary>
        private Dictionary<string, long> RecursiveMipEsimates;

        /// <summary>
        /// A Dictionary representing the Scaling Factor <see cref="System.String"/> key is the Module name, <see cref="System.Double"/> is the scaling factor value.
        /// </summary>
        public Dictionary<string, double> ScalingFactor;
        /// <summary>
        /// Supplies the code lines walked in the second pass of each overload, the data stack size
        /// that seeds the DM0 total of each sample-rate section, and the default heap DM0 and DM1
        /// sizes used for the Heap row.
        /// </summary>
        private MemoryAllocator SchematicParams;
        /// <summary>
        /// Sets the extra instruction count added to the merged GoToCell module, 9 +
        /// (MaxSafeLoadSize - 2) * 3. With a value of 5 that is 9 + 3 * 3 = 18. The constructor
        /// shown replaces this initial value, which a readonly field allows.
        /// </summary>
        private readonly int MaxSafeLoadSize = 5;
        private readonly double Fs = 48000.0;
        /// <summary>
        /// Block size used only by the single-rate overload. It scales the per-sample budget into a
        /// per-block budget and divides the block instruction total when Blocks/Slot is computed.
        /// </summary>
        private readonly int BlockSize = 64;

        /// <summary>
        /// Supplies the denominators for every percentage: DM0Size, DM1Size, ProgMemSize and
        /// MaxMips.
        /// </summary>
        private CoreInformation CoreInfo;
        /// <summary>
        /// Its ProtectedModuleList maps an originator name to a container name. Modules found in it
        /// get no row of their own; their counts are summed into one row per container.
        /// </summary>
        private Sigma300BaseSchematics _schematic;

        #endregion

        #region Constructor

        /// <summary>
        /// Stores the references it receives and does no work of its own. The ref parameters make
        /// callers pass assignable variables, but none of them is reassigned here.
        /// </summary>
        public ResourceEstimate(ref Dictionary<string, long> moduleMipsEstimate, ref Dictionary<string, long> recursiveMipsEstimate, ref MemoryAllocator memalloc, int maxSafeLoadSize, CoreInformation info, double fs, int blockSize, Sigma300BaseSchematics schematic) {
            MipsEstimates = moduleMipsEstimate;
            RecursiveMipEsimates = recursiveMipsEstimate;
            SchematicParams = memalloc;
            MaxSafeLoadSize = maxSafeLoadSize;
            Fs = fs;
            CoreInfo = info;
            BlockSize = blockSize;
            _schematic = schematic;
        }

        #endregion

        #region Static Members

        /// <summary>
        /// Builds one result row. It puts the five numbers under the keys DM0, DM1, PM, Param and
        /// Cell in argument order. Callers reuse these slots for their own columns. Module rows
        /// pass instruction count, ParamMem, DM0Input, DM1Input and PMInput in that order, so for
        /// example the instruction count is stored under "DM0". Heading and blank separator rows
        /// pass -2 in all five slots. The Memory and Heap rows pass -1 in the slots they do not
        /// fill.
        /// </summary>
        private static ModuleMemory ModuleMemObj(String moduleName, String moduleUid, int d0, int d1, int pm, int param, int cell) {
            // The nested initializer calls Add on the MemorySizes collection that the new object
            // already holds; it does not assign a new collection.
            return new ModuleMemory { ModuleName = moduleName, ModuleUid = moduleUid, MemorySizes = { { "DM0", d0 }, { "DM1", d1 }, { "PM", pm }, { "Param", param }, { "Cell", cell } } };
        }
        #endregion

        #region Methods

        /// <summary>
        /// Calculates resource usage for one-rate machines.
        /// </summary>
        /// <param name="allLines">All the Assembly lines.</param>
        /// <param name="allInstructions">All the SigmaDSP instructions.</param>
        /// <param name="linkedBlockAlgorithms">All of the linked block algorithms.</param>
        /// <param name="memoryWindowMessages">Messages associated with the memory window.</param>
        /// <param name="_memoryWindowResults">Memory Window results.</param>
        /// <param name="algIdDict">Dictionary of Algorithm IDs</param>
        /// <returns>StringBuilder containing the resource estimates.</returns>
        public StringBuilder CalcResources(List<AssemblyLine> allLines, SigmaDSPInstructions allInstructions, ArrayList linkedBlockAlgorithms, List<string> memoryWindowMessages, Collection<ModuleMemory> _memoryWindowResults, Dictionary<string, string> algIdDict) {
            // Report lines in output order, joined with AppendLine into the returned StringBuilder
            // at the end.
            List<string> retString = new List<string>();
            // Lines meant for the caller's message list. Duplicates are removed, and lines the
            // caller already holds are skipped, before merging at the end.
            List<string> OutputExtra = new List<string>();
            string t, s;
            int d0, d1, pm, param, cell;
            // Receives one sample-rate percentage entry and, when any block-side module exists,
            // one block-rate entry. The summary section lists them and adds them into the Grand
            // Total row.
            List<ResourceVariables> Estimate = new List<ResourceVariables>();
            // Modules whose originator is not a linked cell. They make up the sample-rate "Memory
            // View" section.
            Dictionary<string, Module> s_modules = new Dictionary<string, Module>();
            // Modules whose originator is a linked cell, plus the ids forced here below. A
            // non-empty dictionary produces the "Block View" section.
            Dictionary<string, Module> b_modules = new Dictionary<string, Module>();
            // Subroutine modules on the non-linked side, keyed by the first calling cell's
            // SubroutineName rather than by originator.
            Dictionary<string, Module> s_routines = new Dictionary<string, Module>();
            // Subroutine modules on the linked side, keyed the same way as s_routines.
            Dictionary<string, Module> b_routines = new Dictionary<string, Module>();
            // Originator ids whose instructions are all counted under the single key
            // ADD_GoToCellInstructionCount. The ids are matched as exact strings.
            List<string> AlgolMergedCells = new List<string> { "0x002", "0x004", "0x00C", "0x01A", "0x024", "0x038", "0x044", "0x058", "0x064" };
            // Cell names from the linked block algorithms. A name in this list sends its module to
            // the block-side dictionaries. List.Contains scans the whole list on each lookup.
            List<string> linkedCells = new List<string>();

            // With no linked algorithms every module lands on the non-linked side, except the ids
            // forced to b_modules further down.
            if (linkedBlockAlgorithms != null) {
                // The foreach casts every ArrayList element to LinkElement, so any element of
                // another type throws InvalidCastException.
                foreach (LinkElement element in linkedBlockAlgorithms) {
                    linkedCells.Add(element.CellName);
                }
            }
            // Reused for the sample section and again for the block section, and cleared before
            // each. A container therefore only sums members from one section.
            Dictionary<string, Module> containerModules = new Dictionary<string, Module>();

            // First pass: every compiled instruction is charged to the module that produced its
            // source line.
            foreach (KeyValuePair<int, AssemblyLine> entry in allInstructions.Program) {
                // LinkedIndex is 1-based, so LinkedIndex 1 reads allLines[0]. Entries whose index
                // points past the end of allLines are skipped without being counted.
                if ((entry.Value.CodeLine.LinkedIndex - 1) < allLines.Count) {
                    AssemblyLine al = entry.Value;
                    AssemblyLine source = allLines[al.CodeLine.LinkedIndex - 1];
                    String id = source.CodeLine.OriginatorName;

                    // Both dictionaries are chosen before the id is rewritten, so the linked-cell
                    // test uses the real originator name.
                    var dict = linkedCells.Contains(id) ? b_modules : s_modules;
                    var dict2 = linkedCells.Contains(id) ? b_routines : s_routines;

                    // Ids in the merged list either drop the instruction entirely or get renamed
                    // to the shared GoToCell key.
                    if (AlgolMergedCells.Contains(id)) {
                        // DM1Read instructions from these two ids are skipped completely. They add
                        // no instruction count and no data count to any module.
                        if (((id == "0x002") && (al.InstructionType == SigmaDSPInstructionType.DM1Read)) || ((id == "0x004") && (al.InstructionType == SigmaDSPInstructionType.DM1Read))) {
                            // Will also skip cell counts
                            continue;
                        }
                        // These two merged ids are charged to the block-side dictionary even when
                        // neither is a linked cell. The other merged ids stay on whichever side
                        // the linked-cell test chose.
                        if ((id == "0x024") || (id == "0x038")) {
                            dict = b_modules;
                        }
                        // After the rename, all merged ids on the same side share one Module, so
                        // their counts add up in one place.
                        id = InlineBlockStatisticsContainer.ADD_GoToCellInstructionCount;
                    } else if (id == "0x4000000") {
                        dict = b_modules;
                        id = InlineBlockStatisticsContainer.GoToRTI_GoToCellInstructionCount;
                    }

                    // The first non-subroutine instruction of a module creates it and copies in
                    // any MIPS and recursive estimates. Later instructions only add counts in the
                    // else branch.
                    if (!dict.ContainsKey(id) && !al.BelongsToSubroutine) {
                        Module m = new Module(id);
                        if (MipsEstimates.ContainsKey(id)) {
                            m.MipsEstimate = MipsEstimates[id];
                        }
                        if (RecursiveMipEsimates.ContainsKey(id)) {
                            m.RecMIPS = (int)RecursiveMipEsimates[id];
                        }
                        // OriginatorName keeps the source name even when the key was rewritten.
                        // The protected-module lookup later uses this name, not the key.
                        m.OriginatorName = source.CodeLine.OriginatorName;
                        dict.Add(id, m);
                        // The new module's counts start with this first instruction, added right
                        // after the module is stored.
                        m.CalcDataCounts(al);
                    }
                    else {
                        // Instructions outside subroutines add to the module already stored under
                        // id.
                        if (!source.BelongsToSubroutine) {
                            dict[id].CalcDataCounts(al);
                        }
                        else {
                            if (source.BelongsToSubroutine) {
                                // Subroutine code is grouped by the first calling cell's
                                // SubroutineName. CallingCells must hold at least one element
                                // here. The first instruction runs CalcDataCounts,
                                // SubroutineDataCount, UpdateMemory and SubroutineDataIOCount in
                                // that order. Every later instruction of the same subroutine runs
                                // only CalcDataCounts and SubroutineDataIOCount, so
                                // SubroutineDataCount and UpdateMemory run once per subroutine.
                                if (!dict2.ContainsKey(source.CallingCells[0].SubroutineName)) {
                                    Module m = new Module(source.CallingCells[0].SubroutineName);
                                    dict2.Add(source.CallingCells[0].SubroutineName, m);
                                    // Copies the source line's calling cells onto the instruction
                                    // before it is counted.
                                    al.CallingCells = source.CallingCells;
                                    m.CalcDataCounts(al);
                                    m.SubroutineDataCount(source.CallingCells);
                                    m.UpdateMemory();
                                    m.SubroutineDataIOCount(source.CallingCells);
                                }
                                else {
                                    // Same copy as above for subroutines that were already seen.
                                    al.CallingCells = source.CallingCells;
                                    dict2[source.CallingCells[0].SubroutineName].CalcDataCounts(al);
                                    dict2[source.CallingCells[0].SubroutineName].SubroutineDataIOCount(source.CallingCells);
                                }
                            }
                        }
                    }
                }
            }

            // Second pass, over the schematic's parameter code lines. Unlike the first pass, it
            // has no bounds check on LinkedIndex, it skips no DM1Read instructions, it forces
            // neither of the two merged ids to the block side, and it copies no MIPS estimates
            // into new modules.
            foreach (KeyValuePair<int, AssemblyLine> line in SchematicParams.CodeLines) {
                AssemblyLine al = line.Value;
                AssemblyLine source = allLines[line.Value.CodeLine.LinkedIndex - 1];
                String id = source.CodeLine.OriginatorName;

                var dict = linkedCells.Contains(id) ? b_modules : s_modules;
                var dict2 = linkedCells.Contains(id) ? b_routines : s_routines;

                if (AlgolMergedCells.Contains(id)) {
                    id = InlineBlockStatisticsContainer.ADD_GoToCellInstructionCount;
                } else if (id == "0x4000000") {
                    dict = b_modules;
                    id = InlineBlockStatisticsContainer.GoToRTI_GoToCellInstructionCount;
                }

                // The single & evaluates both operands. Neither has side effects, so the result
                // matches the first pass's &&.
                if (!dict.ContainsKey(id) & !al.BelongsToSubroutine) {
                    Module m = new Module(id) { OriginatorName = source.CodeLine.OriginatorName };
                    dict.Add(id, m);
                    m.CalcDataCounts(al);
                }
                else {
                    if (!source.BelongsToSubroutine) {
                        dict[id].CalcDataCounts(al);
                    }
                    else {
                        if (source.BelongsToSubroutine) {
                            if (!dict2.ContainsKey(source.CallingCells[0].SubroutineName)) {
                                Module m = new Module(source.CallingCells[0].SubroutineName);
                                dict2.Add(source.CallingCells[0].SubroutineName, m);
                                m.CalcDataCounts(al);
                                m.SubroutineDataCount(source.CallingCells);
                                m.UpdateMemory();
                                m.SubroutineDataIOCount(source.CallingCells);
                            }
                            else {
                                dict2[source.CallingCells[0].SubroutineName].CalcDataCounts(al);
                                dict2[source.CallingCells[0].SubroutineName].SubroutineDataIOCount(source.CallingCells);
                            }
                        }
                    }
                }
            }
            // Records each subroutine module as a child of every module named in its
            // RateParentNames. Each parent name must be a key in s_modules, or the indexer throws
            // KeyNotFoundException.
            foreach (Module m in s_routines.Values) {
                foreach (string parentName in m.RateParentNames) {
                    s_modules[parentName].RateChildNames.Add(m.ModuleName);
                }
            }
            // Same parent linking for linked-side subroutines, looked up in b_modules.
            foreach (Module m in b_routines.Values) {
                foreach (string parentName in m.RateParentNames) {
                    b_modules[parentName].RateChildNames.Add(m.ModuleName);
                }
            }
            // Copies the modules into an ArrayList so that the non-generic ModuleComparer can
            // order the sample section.
            Dictionary<string, Module>.ValueCollection valueColl = s_modules.Values;
            ArrayList list = new ArrayList();
            foreach (Module c in valueColl) {
                list.Add(c);
            }
            ModuleComparer moduleCompare = new ModuleComparer();
            list.Sort(moduleCompare);
            // Text headings for the sample section. Column widths throughout are 30, 10, 10, 8 and
            // 8 characters.
            retString.Add("*");
            retString.Add("* Memory View (excludes block utilities) *");
            retString.Add("* Parameters are per sample count *");
            retString.Add("*");
            retString.Add("Data Stack Size:             " + SchematicParams.StackSize.ToString().PadRight(8, ' ') + "(locations)");

            // Heading row: -2 in every slot.
            t = "* INSTRUCTION COUNTS AT SAMPLING RATE *";
            s = "";
            d0 = -2;
            d1 = -2;
            pm = -2;
            param = -2;
            cell = -2;
            _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
            // Memory row. StackSize sits in the third slot, the slot module rows use for DM0Input,
            // in line with the DM0 total below, which starts at StackSize.
            t = "MODULE:Memory";
            s = "-";
            d0 = -1;
            d1 = -1;
            pm = SchematicParams.StackSize;
            param = 0;
            cell = 0;
            _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));

            // Section totals. Every module row, protected member and subroutine row adds to them;
            // container rows do not.
            long grandTotalSample = 0;
            long PMTotalSample = 0;
            // The DM0 total starts at the data stack size, so the stack counts against DM0
            // capacity even though no module owns it.
            long DM0TotalSample = SchematicParams.StackSize;
            long DM1TotalSample = 0; // input for the current sample
            long ParamTotalSample = 0;

            // Set when any reported module carries the flag. Each flag adds one legend line after
            // the module rows.
            bool bRecursive = false;
            bool bStereo = false;
            bool bAdaptive = false;

            containerModules.Clear();
            foreach (Module c in list) {
                string modName = c.ModuleName;
                string containersOutput = null;
                // Pads or truncates the name to exactly 30 characters; a 35-character name keeps
                // only its first 30.
                modName = modName.PadRight(30, ' ').Substring(0, 30);
                string protectedModName = c.OriginatorName;
                string modNameProtected;
                // A module whose originator name is in the protected list gets no row of its own.
                // Its counts go into its container and into the section totals only.
                if (_schematic.ProtectedModuleList.TryGetValue(protectedModName, out modNameProtected)) {
                    Module tModule;
                    if (!containerModules.TryGetValue(modNameProtected, out tModule)) {
                        containerModules.Add(modNameProtected, new Module(modNameProtected));
                    }
                    containerModules[modNameProtected].InstructionCount += c.InstructionCount;
                    // When the merged GoToCell module belongs to a container, the container gets 6
                    // extra instructions, not the 18 added in the unprotected case. All three of
                    // the container's flags are cleared, so flags from members handled earlier are
                    // dropped. The merged module's own flags are applied again just below.
                    if (c.ModuleName == InlineBlockStatisticsContainer.ADD_GoToCellInstructionCount) {
                        containerModules[modNameProtected].InstructionCount += 6;
                        containerModules[modNameProtected].IsRecursive = false;
                        containerModules[modNameProtected].IsStereo = false;
                        containerModules[modNameProtected].IsAdaptive = false;
                    }
                    string cellOutput = "";
                    if (c.IsRecursive) {
                        containerModules[modNameProtected].IsRecursive = true;
                        bRecursive = true;
                        cellOutput += ", Recursive";
                    }
                    if (c.IsStereo) {
                        containerModules[modNameProtected].IsStereo = true;
                        bStereo = true;
                        cellOutput += ", Stereo";
                    }
                    if (c.IsAdaptive) {
                        containerModules[modNameProtected].IsAdaptive = true;
                        bAdaptive = true;
                        cellOutput += ", Adaptive";
                    }
                    // The container receives the same four memory counts that the totals receive.
                    containerModules[modNameProtected].ParamMem += c.ParamMem;
                    containerModules[modNameProtected].DM0Input += c.DM0Input;
                    containerModules[modNameProtected].DM1Input += c.DM1Input;
                    containerModules[modNameProtected].PMInput += c.PMInput;
                    // Protected members are counted into the totals here. Their container rows are
                    // printed later without adding to the totals again.
                    grandTotalSample += c.InstructionCount;
                    PMTotalSample += c.ParamMem;
                    DM0TotalSample += c.DM0Input;
                    DM1TotalSample += c.DM1Input; // Input for the current sample
                    ParamTotalSample += c.PMInput;
                }
                else {
                    // The unprotected merged module gets 9 + (MaxSafeLoadSize - 2) * 3 extra
                    // instructions, 18 when MaxSafeLoadSize is 5. Its flags are cleared before the
                    // flag checks, so it never shows a flag.
                    if (c.ModuleName == InlineBlockStatisticsContainer.ADD_GoToCellInstructionCount) {
                        c.InstructionCount += 9 + (MaxSafeLoadSize - 2) * 3;
                        c.IsRecursive = false;
                        c.IsStereo = false;
                        c.IsAdaptive = false;
                    }
                    string cellOutput = "";
                    if (c.IsRecursive) {
                        bRecursive = true;
                        cellOutput += ", Recursive";
                    }
                    if (c.IsStereo) {
                        bStereo = true;
                        cellOutput += ", Stereo";
                    }
                    if (c.IsAdaptive) {
                        bAdaptive = true;
                        cellOutput += ", Adaptive";
                    }
                    // The merged module gets a fixed label. Every other module looks up algIdDict
                    // by its name, which throws KeyNotFoundException when the name is missing.
                    if (c.ModuleName == InlineBlockStatisticsContainer.ADD_GoToCellInstructionCount) {
                        t = "MODULE:InlineBlock:GoToCell";
                        s = "-";
                    }
                    else {
                        t = "MODULE:" + algIdDict[c.ModuleName] + cellOutput;
                        s = modName;
                    }
                    // Fills the row slots in the module-row order described at ModuleMemObj.
                    d0 = (int)c.InstructionCount;
                    d1 = c.ParamMem;
                    pm = c.DM0Input;
                    param = c.DM1Input;
                    cell = c.PMInput;
                    _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
                    containersOutput = modName;
                    // PadRight only lengthens text. "12, Recursive" is already 13 characters, so
                    // it gets no padding and every later column on that line moves right.
                    modName = modName + (c.InstructionCount.ToString() + cellOutput).ToString().PadRight(10, ' ') + c.ParamMem.ToString().PadRight(10, ' ') + c.DM0Input.ToString().PadRight(8, ' ') + c.DM1Input.ToString().PadRight(8, ' ') + c.PMInput.ToString();
                    // The line grows by one suffix per child, and each step adds the line so far
                    // to OutputExtra. Two children therefore produce two messages, the second with
                    // both suffixes. The line goes to the report only once, with all suffixes.
                    foreach (String parentName in c.RateChildNames) {
                        modName = modName + " * RateParent:" + parentName;
                        containersOutput = containersOutput + " * RateParent:" + parentName;
                        OutputExtra.Add(modName);
                    }
                    retString.Add(modName);
                    grandTotalSample += c.InstructionCount;
                    PMTotalSample += c.ParamMem;
                    DM0TotalSample += c.DM0Input;
                    DM1TotalSample += c.DM1Input; // Input for the current sample
                    ParamTotalSample += c.PMInput;
                }
            }
            // One row per container, labelled through algIdDict, so every container name must be a
            // key there. These rows are not added to the totals.
            foreach (KeyValuePair<string, Module> module_trueState in containerModules) {
                string containerModName = module_trueState.Key;
                containerModName = containerModName.PadRight(30, ' ').Substring(0, 30);
                string strEen = "";
                if (module_trueState.Value.IsRecursive) {
                    bRecursive = true;
                    strEen += ", Recursive";
                }
                if (module_trueState.Value.IsStereo) {
                    bStereo = true;
                    strEen += ", Stereo";
                }
                if (module_trueState.Value.IsAdaptive) {
                    bAdaptive = true;
                    strEen += ", Adaptive";
                }
                t = "MODULE:" + algIdDict[module_trueState.Key] + strEen;
                s = containerModName;
                d0 = (int)module_trueState.Value.InstructionCount;
                d1 = module_trueState.Value.ParamMem;
                pm = module_trueState.Value.DM0Input;
                param = module_trueState.Value.DM1Input;
                cell = module_trueState.Value.PMInput;
                _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
                containerModName = containerModName + (module_trueState.Value.InstructionCount.ToString() + strEen).ToString().PadRight(10, ' ') + module_trueState.Value.ParamMem.ToString().PadRight(10, ' ') + module_trueState.Value.DM0Input.ToString().PadRight(8, ' ') + module_trueState.Value.DM1Input.ToString().PadRight(8, ' ') + module_trueState.Value.PMInput.ToString();
                retString.Add(containerModName);
            }

            // Legend lines, each printed once if any module or container in the section carried
            // the flag. They also go to OutputExtra so that they reach the message list.
            if (bRecursive) {
                retString.Add("Recursive = Algorithm contains one or more 'Recursive Loop' operations.");
                OutputExtra.Add("Recursive = Algorithm contains one or more 'Recursive Loop' operations.");
            }
            if (bStereo) {
                retString.Add("Stereo = Algorithm processes N channels per instance.");
                OutputExtra.Add("Stereo = Algorithm processes N channels per instance.");
            }
            if (bAdaptive) {
                retString.Add("Adaptive = Algorithm contains one or more  operations that run only while in adaptive mode.");
                OutputExtra.Add("Adaptive = Algorithm contains one or more  operations that run only while in adaptive mode.");
            }
            // Non-linked subroutines are listed after a divider. Their instruction column and
            // totals use c.MIPS, not InstructionCount.
            if (s_routines.Values.Count > 0) {
                t = "MODULE:*** slow mode utilities ***";
                s = "";
                d0 = -2;
                d1 = -2;
                pm = -2;
                param = -2;
                cell = -2;
                _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
                retString.Add("-----------------------------");
                foreach (Module c in s_routines.Values) {
                    string modName = c.ModuleName;
                    modName = modName.PadRight(30, ' ').Substring(0, 30);
                    string cellOutput = "";
                    if (c.IsRecursive) {
                        bRecursive = true;
                        cellOutput += ", Recursive";
                    }
                    if (c.IsStereo) {
                        bStereo = true;
                        cellOutput += ", Stereo";
                    }
                    if (c.IsAdaptive) {
                        bAdaptive = true;
                        cellOutput += ", Adaptive";
                    }
                    // A negative MIPS value resets the module's InstructionCount to zero.
                    if (c.MIPS < 0) {
                        c.InstructionCount = 0;
                    }
                    // The label is built from the padded name, so it carries the trailing spaces
                    // of the 30-character field.
                    t = "MODULE:" + modName + cellOutput;
                    s = "-";
                    d0 = (int)c.MIPS;
                    d1 = c.ParamMem;
                    pm = c.DM0Input;
                    param = c.DM1Input;
                    cell = c.PMInput;
                    _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
                    retString.Add(modName + (c.MIPS.ToString() + cellOutput).ToString().PadRight(10, ' ') + c.ParamMem.ToString().PadRight(10, ' ') + c.DM0Input.ToString().PadRight(8, ' ') + c.DM1Input.ToString().PadRight(8, ' ') + c.PMInput.ToString());
                    grandTotalSample += c.MIPS;
                    PMTotalSample += c.ParamMem;
                    DM0TotalSample += c.DM0Input;
                    DM1TotalSample += c.DM1Input; // Input for the current sample
                    ParamTotalSample += c.PMInput;
                }
            }

            // Each percentage adds 0.005 to the fraction, rounds to two places and multiplies by
            // 100. For example, 1000 of 8192 is 0.1221; adding 0.005 gives 0.1271, which rounds to
            // 0.13, so 13% is shown where plain rounding would show 12%.
            double DmUsePct = 100.0 * Math.Round(DM0TotalSample / (float)CoreInfo.DM0Size + 0.005, 2);
            double PmUsePct = 100.0 * Math.Round(PMTotalSample / (double)CoreInfo.ProgMemSize + 0.005, 2);
            double Dm1UsePct = 100.0 * Math.Round((double)DM1TotalSample / CoreInfo.DM1Size + 0.005, 2);
            double Pm1UsePct = 100.0 * Math.Round((double)ParamTotalSample / CoreInfo.ProgMemSize + 0.005, 2);
            // Instructions available per sample at this rate. If MaxMips were 1000 and Fs 48000,
            // the budget would be 1000 * 44100 / 48000 = 918.75. A total of 400 then gives 0.4354
            // + 0.005 = 0.4404, which rounds to 0.44 and shows as 44%.
            double totalInstcount = CoreInfo.MaxMips * 44100.0 / Fs;
            double InstCycleUsePct = 100.0 * Math.Round(grandTotalSample / totalInstcount + 0.005, 2);
            retString.Add("*");
            retString.Add("Super-Total".PadRight(30, ' ') + grandTotalSample.ToString().PadRight(10, ' ') + PMTotalSample.ToString().PadRight(10, ' ') + DM0TotalSample.ToString().PadRight(8, ' ') + DM1TotalSample.ToString().PadRight(8, ' ') + ParamTotalSample.ToString());
            retString.Add("*");
            // The label shows Fs in kHz with one decimal place, so 48000 prints as "48.0K".
            retString.Add(("Total Blocks @" + String.Format("{0:0.0}", (Fs / 1000.0)) + "K (%)").PadRight(30, ' ') + (InstCycleUsePct.ToString() + "%").PadRight(10, ' ') + (PmUsePct.ToString() + "%").PadRight(10, ' ') + (DmUsePct.ToString() + "%").PadRight(8, ' ') + (Dm1UsePct.ToString() + "%").PadRight(8, ' ') + Pm1UsePct.ToString() + "%");
            // The long totals are narrowed to int for the row.
            t = "Multi-Total/Conversions=>";
            s = "-";
            d0 = (int)grandTotalSample;
            d1 = (int)PMTotalSample;
            pm = (int)DM0TotalSample;
            param = (int)DM1TotalSample;
            cell = (int)ParamTotalSample;
            _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));

            t = "Conv@" + String.Format("{0:0.0}", (Fs / 1000.0)) + "K (%)";
            s = "-";
            d0 = (int)InstCycleUsePct;
            d1 = (int)PmUsePct;
            pm = (int)DmUsePct;
            param = (int)Dm1UsePct;
            cell = (int)Pm1UsePct;
            _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
            t = "";
            s = "";
            d0 = -2;
            d1 = -2;
            pm = -2;
            param = -2;
            cell = -2;
            _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
            // This entry becomes the "Sample-Rate Estimate" line in the summary.
            Estimate.Add(new ResourceVariables {
                InstCycles = InstCycleUsePct,
                InstSize = PmUsePct,
                DM0Size = DmUsePct,
                DM1Size = Dm1UsePct,
                PMSize = Pm1UsePct,
                IsStream = true
            });

            // The block section exists only when some module was charged to the block side.
            if (b_modules.Count > 0) {
                Dictionary<string, Module>.ValueCollection blockColl = b_modules.Values;
                list = new ArrayList();
                Module _MuteModule = null;
                // The merged module is taken out and reported first, on its own row. The GoToRTI
                // module is left out of the list; it only supplies heap figures. Neither of them
                // gets the extra GoToCell instructions added in the sample section.
                foreach (Module c in blockColl) {
                    if (c.ModuleName == InlineBlockStatisticsContainer.ADD_GoToCellInstructionCount) {
                        _MuteModule = c;
                    } else if (c.ModuleName != InlineBlockStatisticsContainer.GoToRTI_GoToCellInstructionCount) {
                        list.Add(c);
                    }
                }
                list.Sort(moduleCompare);
                retString.Add(Environment.NewLine);
                retString.Add("*");
                retString.Add("* Block View (block-rate modules) *");
                retString.Add("* Parameters are per block count *");
                retString.Add("*");
                t = "* BLOCK INSTRUCTION COUNTS *";
                s = "";
                d0 = -2;
                d1 = -2;
                pm = -2;
                param = -2;
                cell = -2;
                _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));

                long blockTotalSample = 0;
                long blockPMTotalSample = 0;
                long blockDM0TotalSample = 0;
                long blockDM1TotalSample = 0;
                long blockParamTotalSample = 0;
                // Only the Recursive flag is reset for the block section, and it is the only
                // legend the block section prints.
                bRecursive = false;
                // The Heap row starts from the schematic's heap sizes. When a GoToRTI module
                // exists, its ParamMem, DM0Input and DM1Input replace those sizes, and the
                // resulting values go into the block totals.
                if (SchematicParams != null) {
                    int heapParam = 0;
                    int heapDM0 = SchematicParams.HeapDM0Size;
                    int heapDM1 = SchematicParams.HeapDM1Size;
                    if (b_modules.ContainsKey(InlineBlockStatisticsContainer.GoToRTI_GoToCellInstructionCount)) {
                        heapParam = b_modules[InlineBlockStatisticsContainer.GoToRTI_GoToCellInstructionCount].ParamMem;
                        heapDM0 = b_modules[InlineBlockStatisticsContainer.GoToRTI_GoToCellInstructionCount].DM0Input;
                        heapDM1 = b_modules[InlineBlockStatisticsContainer.GoToRTI_GoToCellInstructionCount].DM1Input;
                    }
                    blockPMTotalSample += heapParam;
                    blockDM0TotalSample += heapDM0;
                    blockDM1TotalSample += heapDM1;
                    t = "MODULE:Heap";
                    s = "-";
                    d0 = -1;
                    d1 = heapParam;
                    pm = heapDM0;
                    param = heapDM1;
                    cell = 0;
                    _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
                    string heapName = InlineBlockStatisticsContainer.GoToRTI_GoToCellInstructionCount;
                    // The hyphen field is ten characters wide, so the heap figures line up with
                    // module rows that have an instruction count.
                    retString.Add(heapName.PadRight(30, ' ').Substring(0, 30) + "-         " + heapParam.ToString().PadRight(10, ' ') + heapDM0.ToString().PadRight(8, ' ') + heapDM1.ToString().PadRight(8, ' ') + "0");
                }
                // The merged module's row uses its own key as the label, not an algIdDict lookup.
                if (_MuteModule != null) {
                    retString.Add(_MuteModule.ModuleName.PadRight(30, ' ').Substring(0, 30) + _MuteModule.InstructionCount.ToString().PadRight(10, ' ') + _MuteModule.ParamMem.ToString().PadRight(10, ' ') + _MuteModule.DM0Input.ToString().PadRight(8, ' ') + _MuteModule.DM1Input.ToString().PadRight(8, ' ') + _MuteModule.PMInput.ToString());
                    t = "MODULE:" + _MuteModule.ModuleName;
                    s = "-";
                    d0 = (int)_MuteModule.InstructionCount;
                    d1 = _MuteModule.ParamMem;
                    pm = _MuteModule.DM0Input;
                    param = _MuteModule.DM1Input;
                    cell = _MuteModule.PMInput;
                    _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
                    // The merged module's counts are the first figures added to the block totals,
                    // after the heap.
                    blockTotalSample += _MuteModule.InstructionCount;
                    blockPMTotalSample += _MuteModule.ParamMem;
                    blockDM0TotalSample += _MuteModule.DM0Input;
                    blockDM1TotalSample += _MuteModule.DM1Input;
                    blockParamTotalSample += _MuteModule.PMInput;
                }
                // Same protected-container folding as in the sample section, but with no
                // merged-module adjustment, since the merged module is not in this list.
                containerModules.Clear();
                foreach (Module c in list) {
                    string protectedModName = c.OriginatorName;
                    string modNameProtected;
                    if (_schematic.ProtectedModuleList.TryGetValue(protectedModName, out modNameProtected)) {
                        Module tModule;
                        if (!containerModules.TryGetValue(modNameProtected, out tModule)) {
                            containerModules.Add(modNameProtected, new Module(modNameProtected));
                        }
                        containerModules[modNameProtected].InstructionCount += c.InstructionCount;
                        string cellOutput = "";
                        if (c.IsRecursive) {
                            containerModules[modNameProtected].IsRecursive = true;
                            bRecursive = true;
                            cellOutput += ", Recursive";
                        }
                        if (c.IsStereo) {
                            containerModules[modNameProtected].IsStereo = true;
                            bStereo = true;
                            cellOutput += ", Stereo";
                        }
                        if (c.IsAdaptive) {
                            containerModules[modNameProtected].IsAdaptive = true;
                            bAdaptive = true;
                            cellOutput += ", Adaptive";
                        }
                        containerModules[modNameProtected].ParamMem += c.ParamMem;
                        containerModules[modNameProtected].DM0Input += c.DM0Input;
                        containerModules[modNameProtected].DM1Input += c.DM1Input;
                        containerModules[modNameProtected].PMInput += c.PMInput;
                        blockTotalSample += c.InstructionCount;
                        blockPMTotalSample += c.ParamMem;
                        blockDM0TotalSample += c.DM0Input;
                        blockDM1TotalSample += c.DM1Input;
                        blockParamTotalSample += c.PMInput;
                    }
                    else {
                        string modName = c.ModuleName;
                        string containersOutput = null;
                        modName = modName.PadRight(30, ' ').Substring(0, 30);
                        string cellOutput = "";
                        if (c.IsRecursive) {
                            bRecursive = true;
                            cellOutput += ", Recursive";
                        }
                        if (c.IsStereo) {
                            bStereo = true;
                            cellOutput += ", Stereo";
                        }
                        if (c.IsAdaptive) {
                            bAdaptive = true;
                            cellOutput += ", Adaptive";
                        }
                        t = "MODULE:" + algIdDict[c.ModuleName] + cellOutput;
                        s = modName;
                        d0 = (int)c.InstructionCount;
                        d1 = c.ParamMem;
                        pm = c.DM0Input;
                        param = c.DM1Input;
                        cell = c.PMInput;
                        _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
                        containersOutput = modName;
                        modName = modName + (c.InstructionCount.ToString() + cellOutput).ToString().PadRight(10, ' ') + c.ParamMem.ToString().PadRight(10, ' ') + c.DM0Input.ToString().PadRight(8, ' ') + c.DM1Input.ToString().PadRight(8, ' ') + c.PMInput.ToString();
                        foreach (String parentName in c.RateChildNames) {
                            modName = modName + " * RateParent:" + parentName;
                            containersOutput = containersOutput + " * RateParent:" + parentName;
                            // Unlike the sample section, the block section sends OutputExtra the
                            // name plus parent suffixes only, without the count columns.
                            OutputExtra.Add(containersOutput);
                        }
                        retString.Add(modName);
                        blockTotalSample += c.InstructionCount;
                        blockPMTotalSample += c.ParamMem;
                        blockDM0TotalSample += c.DM0Input;
                        blockDM1TotalSample += c.DM1Input;
                        blockParamTotalSample += c.PMInput;
                    }
                }
                // Container rows for the block section. They are labelled through algIdDict and
                // are not added to the totals.
                foreach (KeyValuePair<string, Module> module_estimate in containerModules) {
                    string containerModName = module_estimate.Key;
                    containerModName = containerModName.PadRight(30, ' ').Substring(0, 30);
                    string strEen = "";
                    if (module_estimate.Value.IsRecursive) {
                        bRecursive = true;
                        strEen += ", Recursive";
                    }
                    if (module_estimate.Value.IsStereo) {
                        bStereo = true;
                        strEen += ", Stereo";
                    }
                    if (module_estimate.Value.IsAdaptive) {
                        bAdaptive = true;
                        strEen += ", Adaptive";
                    }
                    t = "MODULE:" + algIdDict[module_estimate.Key] + strEen;
                    s = containerModName;
                    d0 = (int)module_estimate.Value.InstructionCount;
                    d1 = module_estimate.Value.ParamMem;
                    pm = module_estimate.Value.DM0Input;
                    param = module_estimate.Value.DM1Input;
                    cell = module_estimate.Value.PMInput;
                    _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
                    containerModName = containerModName + (module_estimate.Value.InstructionCount.ToString() + strEen).ToString().PadRight(10, ' ') + module_estimate.Value.ParamMem.ToString().PadRight(10, ' ') + module_estimate.Value.DM0Input.ToString().PadRight(8, ' ') + module_estimate.Value.DM1Input.ToString().PadRight(8, ' ') + module_estimate.Value.PMInput.ToString();
                    retString.Add(containerModName);
                }
                if (bRecursive) {
                    retString.Add("Recursive = Algorithm contains one or more 'Recursive Loop' operations.");
                    OutputExtra.Add("Recursive = Algorithm contains one or more 'Recursive Loop' operations.");
                }
                // Linked-side subroutines. Their names use a 35-character field, and their labels
                // carry no "MODULE:" prefix.
                if (b_routines.Values.Count > 0) {
                    t = "MODULE:*** slow mode utilities ***";
                    s = "";
                    d0 = -2;
                    d1 = -2;
                    pm = -2;
                    param = -2;
                    cell = -2;
                    _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
                    retString.Add("-----------------------------");
                    foreach (Module c in b_routines.Values) {
                        string tempModName = c.ModuleName;
                        tempModName = tempModName.PadRight(35, ' ').Substring(0, 35);
                        string cellOutput = "";
                        if (c.IsRecursive) {
                            bRecursive = true;
                            cellOutput += ", Recursive";
                        }
                        if (c.IsStereo) {
                            bStereo = true;
                            cellOutput += ", Stereo";
                        }
                        if (c.IsAdaptive) {
                            bAdaptive = true;
                            cellOutput += ", Adaptive";
                        }
                        string tOutput = c.MIPS.ToString() + cellOutput;
                        // A negative MIPS prints "***" in the instruction column. The row slot and
                        // the block total still use the MIPS value.
                        if (c.MIPS < 0) {
                            tOutput = "***";
                            c.InstructionCount = 0;
                        }
                        t = tempModName + cellOutput;
                        s = "-";
                        d0 = (int)c.MIPS;
                        d1 = c.ParamMem;
                        pm = c.DM0Input;
                        param = c.DM1Input;
                        cell = c.PMInput;
                        _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
                        retString.Add(tempModName + tOutput.PadRight(10, ' ') + c.ParamMem.ToString().PadRight(10, ' ') + c.DM0Input.ToString().PadRight(8, ' ') + c.DM1Input.ToString().PadRight(8, ' ') + c.PMInput.ToString());
                        blockTotalSample += c.MIPS;
                        blockPMTotalSample += c.ParamMem;
                        blockDM0TotalSample += c.DM0Input;
                        blockDM1TotalSample += c.DM1Input;
                        blockParamTotalSample += c.PMInput;
                    }
                }

                double dmUsePctFB = 100.0 * Math.Round(blockDM0TotalSample / (float)CoreInfo.DM0Size + 0.005, 2);
                double pmUsePctFB = 100.0 * Math.Round(blockPMTotalSample / (double)CoreInfo.ProgMemSize + 0.005, 2);
                double dm1UsePctFB = 100.0 * Math.Round((double)blockDM1TotalSample / CoreInfo.DM1Size + 0.005, 2);
                double pm1UsePctFB = 100.0 * Math.Round((double)blockParamTotalSample / CoreInfo.ProgMemSize + 0.005, 2);
                // The per-block budget is the per-sample budget times BlockSize; for example,
                // 918.75 * 64 = 58800 instructions.
                double totalInstcountFB = totalInstcount * BlockSize;
                double instCycleUsePctFB = 100.0 * Math.Round(blockTotalSample / totalInstcountFB + 0.005, 2);
                t = "Multi-Total/Conversions=>";
                s = "-";
                d0 = (int)blockTotalSample;
                d1 = (int)blockPMTotalSample;
                pm = (int)blockDM0TotalSample;
                param = (int)blockDM1TotalSample;
                cell = (int)blockParamTotalSample;
                _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
                t = "Conv@Block (%)";
                s = "-";
                d0 = (int)instCycleUsePctFB;
                d1 = (int)pmUsePctFB;
                pm = (int)dmUsePctFB;
                param = (int)dm1UsePctFB;
                cell = (int)pm1UsePctFB;
                _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
                retString.Add("*");
                retString.Add("Super-Total".PadRight(30, ' ') + blockTotalSample.ToString().PadRight(10, ' ') + blockPMTotalSample.ToString().PadRight(10, ' ') + blockDM0TotalSample.ToString().PadRight(8, ' ') + blockDM1TotalSample.ToString().PadRight(8, ' ') + blockParamTotalSample.ToString());
                retString.Add("*");
                retString.Add("Total Blocks (%)".PadRight(30, ' ') + (instCycleUsePctFB.ToString() + "%").PadRight(10, ' ') + (pmUsePctFB.ToString() + "%").PadRight(10, ' ') + (dmUsePctFB.ToString() + "%").PadRight(8, ' ') + (dm1UsePctFB.ToString() + "%").PadRight(8, ' ') + pm1UsePctFB.ToString() + "%");
                // Rounds the block instruction total divided by BlockSize to the nearest integer
                // by adding 0.5 and truncating, with a floor of 1. For example, 100 / 64 = 1.5625,
                // plus 0.5 is 2.06, so the result is 2; a total of 0 gives 0.5, raised to 1.
                int blockCount = (int)Math.Max(blockTotalSample / (float)BlockSize + 0.5f, 1f);
                retString.Add(String.Format("Blocks/Slot: {0}", blockCount));
                OutputExtra.Add("Blocks/Slot: " + blockCount.ToString() + " (block-rate modules)");
                Estimate.Add(new ResourceVariables {
                    InstCycles = instCycleUsePctFB,
                    InstSize = pmUsePctFB,
                    DM0Size = dmUsePctFB,
                    DM1Size = dm1UsePctFB,
                    PMSize = pm1UsePctFB,
                    IsStream = false
                });
            }

            // Distinct keeps the first occurrence of each line in order. A line already in the
            // caller's list is not added again, and each line that is added is followed by a
            // separate NewLine entry.
            OutputExtra = OutputExtra.Distinct().ToList();
            foreach (string message in OutputExtra) {
                if (!memoryWindowMessages.Contains(message)) {
                    memoryWindowMessages.Add(message);
                    memoryWindowMessages.Add(Environment.NewLine);
                }
            }
            // Blank separator row followed by the summary headings.
            t = "";
            s = "";
            d0 = -2;
            d1 = -2;
            pm = -2;
            param = -2;
            cell = -2;
            _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
            t = "* RESOURCE SUMMARY *";
            s = "";
            d0 = -2;
            d1 = -2;
            pm = -2;
            param = -2;
            cell = -2;
            _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
            t = "* SINGLE RATE ESTIMATE *";
            s = "";
            d0 = -2;
            d1 = -2;
            pm = -2;
            param = -2;
            cell = -2;
            _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
            retString.Add(Environment.NewLine);
            retString.Add("**********************************************");
            retString.Add("* RESOURCE SUMMARY *");
            retString.Add("**********************************************");
            retString.Add("Estimate                      Cycles(%) Inst(%)   DM0(%)  DM1(%)  PM(%)");
            retString.Add("* Percent of core resources *");
            retString.Add("**********************************************");
            // The Grand Total adds the sample and block percentages together, so for example 44%
            // plus 30% shows 74%, and the sum can pass 100.
            ResourceVariables runTotalCyclesOnly = new ResourceVariables();
            foreach (ResourceVariables estimates in Estimate) {
                // IsStream tells the sample entry from the block entry for labelling.
                string tempModName = estimates.IsStream ? "Sample-Rate Estimate" : "Block-Rate Estimate";
                t = "Module:" + tempModName;
                s = "";
                d0 = (int)estimates.InstCycles;
                d1 = (int)estimates.InstSize;
                pm = (int)estimates.DM0Size;
                param = (int)estimates.DM1Size;
                cell = (int)estimates.PMSize;
                _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
                tempModName = tempModName.PadRight(30, ' ').Substring(0, 30);
                retString.Add(tempModName + estimates.InstCycles.ToString().PadRight(10, ' ') + estimates.InstSize.ToString().PadRight(10, ' ') + estimates.DM0Size.ToString().PadRight(8, ' ') + estimates.DM1Size.ToString().PadRight(8, ' ') + estimates.PMSize.ToString());
                runTotalCyclesOnly.InstCycles += estimates.InstCycles;
                runTotalCyclesOnly.InstSize += estimates.InstSize;
                runTotalCyclesOnly.DM0Size += estimates.DM0Size;
                runTotalCyclesOnly.DM1Size += estimates.DM1Size;
                runTotalCyclesOnly.PMSize += estimates.PMSize;
            }
            t = "Misc:Grand Total";
            s = "-";
            d0 = (int)runTotalCyclesOnly.InstCycles;
            d1 = (int)runTotalCyclesOnly.InstSize;
            pm = (int)runTotalCyclesOnly.DM0Size;
            param = (int)runTotalCyclesOnly.DM1Size;
            cell = (int)runTotalCyclesOnly.PMSize;
            _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
            retString.Add("**********************************************");
            retString.Add("Grand Total".PadRight(30, ' ') + runTotalCyclesOnly.InstCycles.ToString().PadRight(10, ' ') + runTotalCyclesOnly.InstSize.ToString().PadRight(10, ' ') + runTotalCyclesOnly.DM0Size.ToString().PadRight(8, ' ') + runTotalCyclesOnly.DM1Size.ToString().PadRight(8, ' ') + runTotalCyclesOnly.PMSize.ToString());
            retString.Add("**********************************************");
            // Each collected line becomes one line of the result, including entries that are
            // themselves NewLine strings.
            StringBuilder result = new StringBuilder();
            foreach (string line in retString) {
                result.AppendLine(line);
            }
            return result;
        }

        /// <summary>
        /// Calculates the resource usage for multi-rate machines.
        /// </summary>
        /// <param name="allLines">All of the assembly lines.</param>
        /// <param name="allInstructions">All of the SigmaDSP instructions.</param>
        /// <param name="linkedBlockAlgorithms">All of the linked block algorithms.</param>
        /// <param name="multiRateRegions">Used for multi-rate machines.</param>
        /// <param name="memoryWindowMessages">Messages associated with the memory window.</param>
        /// <param name="_memoryWindowResults">Memory window results.</param>
        /// <param name="algIdDict">Dictionary of Algorithm IDs</param>
        /// <returns>StringBuilder containing the resource estimates.</returns>
        public StringBuilder CalcResources(List<AssemblyLine> allLines, SigmaDSPInstructions allInstructions,
            ArrayList linkedBlockAlgorithms, SortedDictionary<int, KeyValuePair<double, int>> multiRateRegions,
            List<string> memoryWindowMessages, Collection<ModuleMemory> _memoryWindowResults, Dictionary<string, string> algIdDict) {
            // With no rate regions the single-rate overload does all the work, using the Fs and
            // BlockSize fields instead of per-region values.
            if (multiRateRegions == null) {
                return CalcResources(allLines, allInstructions, linkedBlockAlgorithms, memoryWindowMessages, _memoryWindowResults, algIdDict);
            }
            List<string> retString = new List<string>();
            List<string> OutputExtra = new List<string>();
            List<ResourceVariables> Estimate = new List<ResourceVariables>();
            // Modules grouped by (sample rate, block size). KeyValuePair is a struct compared
            // field by field, so two regions with the same rate and block size share one
            // dictionary.
            Dictionary<KeyValuePair<double, int>, Dictionary<string, Module>> rate_modules = new Dictionary<KeyValuePair<double, int>, Dictionary<string, Module>>();
            // Subroutine modules are split only by whether the originator is linked, not by
            // region.
            Dictionary<string, Module> stream_routines = new Dictionary<string, Module>();
            Dictionary<string, Module> block_routines = new Dictionary<string, Module>();
            // Same merged-id list as the single-rate overload.
            List<string> AlgolMergedCells = new List<string> { "0x002", "0x004", "0x00C", "0x01A", "0x024", "0x038", "0x044", "0x058", "0x064" };
            string t, s;
            int d0, d1, pm, param, cell;
            // Indexer assignment means a repeated cell name replaces the earlier element instead
            // of throwing.
            Dictionary<string, LinkElement> instanceDictionary = new Dictionary<string, LinkElement>();

            if (linkedBlockAlgorithms != null) {
                foreach (LinkElement element in linkedBlockAlgorithms) {
                    instanceDictionary[element.CellName] = element;
                }
            }
            int rateregionindex = 0;
            // First pass over the compiled instructions, with the same 1-based LinkedIndex bounds
            // check as the single-rate overload.
            foreach (KeyValuePair<int, AssemblyLine> entry in allInstructions.Program) {
                if ((entry.Value.CodeLine.LinkedIndex - 1) < allLines.Count) {
                    AssemblyLine al = entry.Value;
                    AssemblyLine source = allLines[al.CodeLine.LinkedIndex - 1];
                    String id = source.CodeLine.OriginatorName;
                    bool isLinked = instanceDictionary.ContainsKey(id);

                    // GetRateIndex returns a position in the sorted region keys for this line's
                    // LinkedIndex. The comparison before the assignment leaves the outcome the
                    // same as assigning directly.
                    int newindex = GetRateIndex(ref multiRateRegions, entry.Value.CodeLine.LinkedIndex);
                    if (newindex != rateregionindex) {
                        rateregionindex = newindex;
                    }
                    // The key list is rebuilt for every instruction. The position picks the
                    // region's sample rate and block size, which together form the key into
                    // rate_modules.
                    List<int> rateindexes = new List<int>(multiRateRegions.Keys);
                    double currentfs = multiRateRegions[rateindexes[rateregionindex]].Key;
                    int currentblocksize = multiRateRegions[rateindexes[rateregionindex]].Value;
                    KeyValuePair<double, int> rateregion = new KeyValuePair<double, int>(currentfs, currentblocksize);
                    // A region gets its module dictionary the first time a line falls inside it.
                    if (!rate_modules.ContainsKey(rateregion)) {
                        rate_modules.Add(rateregion, new Dictionary<string, Module>());
                    }
                    if (AlgolMergedCells.Contains(id)) {
                        // The same two ids drop their DM1Read instructions entirely, as in the
                        // single-rate overload.
                        if (((id == "0x002") && (al.InstructionType == SigmaDSPInstructionType.DM1Read)) || ((id == "0x004") && (al.InstructionType == SigmaDSPInstructionType.DM1Read))) {
                            // Will also skip cell counts
                            continue;
                        }
                        id = InlineBlockStatisticsContainer.ADD_GoToCellInstructionCount;
                    } else if (id == "0x4000000") {
                        id = InlineBlockStatisticsContainer.GoToRTI_GoToCellInstructionCount;
                        isLinked = true;
                    }
                    else if ((id.StartsWith("Buff", StringComparison.CurrentCulture)) || (id.StartsWith("PCache", StringComparison.CurrentCulture))) {
                        string[] tempNames = id.Substring(Math.Max(0, id.IndexOf("PCache", StringComparison.CurrentCulture))).Split(new char[] { '_' }, StringSplitOptions.RemoveEmptyEntries);
                        rateregion = new KeyValuePair<double, int>(Convert.ToDouble(tempNames[1]), Convert.ToInt32(tempNames[2]));
                        id = InlineBlockStatisticsContainer.ADD_GoToCellInstructionCount;
                    }
                    // The region chosen from a Buff or PCache name must already be a key in
                    // rate_modules, created when some line fell in a region with the same rate and
                    // block size; otherwise this lookup throws KeyNotFoundException.
                    var activedict = rate_modules[rateregion];
                    var dict2 = isLinked ? block_routines : stream_routines;
                    // Module creation and counting follow the same rules as the single-rate
                    // overload, but inside the chosen region's dictionary.
                    if (!activedict.ContainsKey(id) && !al.BelongsToSubroutine) {
                        Module m = new Module(id);
                        if (MipsEstimates.ContainsKey(id)) {
                            m.MipsEstimate = MipsEstimates[id];
                        }
                        if (RecursiveMipEsimates.ContainsKey(id)) {
                            m.RecMIPS = (int)RecursiveMipEsimates[id];
                        }
                        m.OriginatorName = source.CodeLine.OriginatorName;
                        activedict.Add(id, m);
                        m.CalcDataCounts(al);
                    } else {
                        if (!source.BelongsToSubroutine) {
                            activedict[id].CalcDataCounts(al);
                        } else {
                            if (source.BelongsToSubroutine) {
                                if (!dict2.ContainsKey(source.CallingCells[0].SubroutineName)) {
                                    Module m = new Module(source.CallingCells[0].SubroutineName);
                                    dict2.Add(source.CallingCells[0].SubroutineName, m);
                                    // Here the new subroutine module is counted first and receives
                                    // the calling cells on the instruction afterwards; the else
                                    // branch copies them first.
                                    m.CalcDataCounts(al);
                                    m.SubroutineDataCount(source.CallingCells);
                                    m.UpdateMemory();
                                    m.SubroutineDataIOCount(source.CallingCells);
                                    al.CallingCells = source.CallingCells;
                                } else {
                                    al.CallingCells = source.CallingCells;
                                    dict2[source.CallingCells[0].SubroutineName].CalcDataCounts(al);
                                    dict2[source.CallingCells[0].SubroutineName].SubroutineDataIOCount(source.CallingCells);
                                }
                            }
                        }
                    }
                }
            }
            // Second pass over the schematic parameter code lines. It checks Buff/PCache names
            // before the GoToRTI id and does not mark the GoToRTI id as linked.
            rateregionindex = 0;
            foreach (KeyValuePair<int, AssemblyLine> line in SchematicParams.CodeLines) {
                AssemblyLine al = line.Value;
                AssemblyLine source = allLines[line.Value.CodeLine.LinkedIndex - 1];
                String id = source.CodeLine.OriginatorName;
                bool isLinked = instanceDictionary.ContainsKey(id);

                int newindex = GetRateIndex(ref multiRateRegions, line.Value.CodeLine.LinkedIndex);
                if (newindex != rateregionindex) {
                    rateregionindex = newindex;
                }
                List<int> rateindexes = new List<int>(multiRateRegions.Keys);
                double currentfs = multiRateRegions[rateindexes[rateregionindex]].Key;
                int currentblocksize = multiRateRegions[rateindexes[rateregionindex]].Value;
                KeyValuePair<double, int> rateregion = new KeyValuePair<double, int>(currentfs, currentblocksize);
                if (!rate_modules.ContainsKey(rateregion)) {
                    rate_modules.Add(rateregion, new Dictionary<string, Module>());
                }
                if (AlgolMergedCells.Contains(id)) {
                    id = InlineBlockStatisticsContainer.ADD_GoToCellInstructionCount;
                }
                else if ((id.StartsWith("Buff", StringComparison.CurrentCulture)) || (id.StartsWith("PCache", StringComparison.CurrentCulture))) {
                    string[] tempNames = id.Substring(Math.Max(0, id.IndexOf("PCache", StringComparison.CurrentCulture))).Split(new char[] { '_' }, StringSplitOptions.RemoveEmptyEntries);
                    rateregion = new KeyValuePair<double, int>(Convert.ToDouble(tempNames[1]), Convert.ToInt32(tempNames[2]));
                    id = InlineBlockStatisticsContainer.ADD_GoToCellInstructionCount;
                } else if (id == "0x4000000") {
                    id = InlineBlockStatisticsContainer.GoToRTI_GoToCellInstructionCount;
                }
                var activedict = rate_modules[rateregion];
                var dict2 = isLinked ? block_routines : stream_routines;
                // The single & evaluates both sides; neither has side effects.
                if (!activedict.ContainsKey(id) & !al.BelongsToSubroutine) {
                    Module m = new Module(id) { OriginatorName = source.CodeLine.OriginatorName };
                    activedict.Add(id, m);
                    m.CalcDataCounts(al);
                } else {
                    if (!source.BelongsToSubroutine) {
                        activedict[id].CalcDataCounts(al);
                    } else {
                        if (source.BelongsToSubroutine) {
                            if (!dict2.ContainsKey(source.CallingCells[0].SubroutineName)) {
                                Module m = new Module(source.CallingCells[0].SubroutineName);
                                dict2.Add(source.CallingCells[0].SubroutineName, m);
                                m.CalcDataCounts(al);
                                m.SubroutineDataCount(source.CallingCells);
                                m.UpdateMemory();
                                m.SubroutineDataIOCount(source.CallingCells);
                            } else {
                                dict2[source.CallingCells[0].SubroutineName].CalcDataCounts(al);
                                dict2[source.CallingCells[0].SubroutineName].SubroutineDataIOCount(source.CallingCells);
                            }
                        }
                    }
                }
            }
            // A non-linked subroutine is attached as a child only in regions with block size 1
            // that hold a module of the parent's name. Parents not found are skipped silently.
            foreach (Module m in stream_routines.Values) {
                foreach (string parentName in m.RateParentNames) {
                    foreach (KeyValuePair<KeyValuePair<double, int>, Dictionary<string, Module>> region in rate_modules) {
                        if (region.Key.Value == 1 && region.Value.ContainsKey(parentName)) {
                            region.Value[parentName].RateChildNames.Add(m.ModuleName);
                        }
                    }
                }
            }
            // Linked subroutines attach only to parents found in regions with a block size above
            // 1.
            foreach (Module m in block_routines.Values) {
                foreach (string parentName in m.RateParentNames) {
                    foreach (KeyValuePair<KeyValuePair<double, int>, Dictionary<string, Module>> region in rate_modules) {
                        if (region.Key.Value > 1 && region.Value.ContainsKey(parentName)) {
                            region.Value[parentName].RateChildNames.Add(m.ModuleName);
                        }
                    }
                }
            }
            // Both flags are shared across all regions. MuteAdded gives the full 9 +
            // (MaxSafeLoadSize - 2) * 3 increment only to the first merged module handled; merged
            // modules in later sample-rate regions get 6. HeapAdded limits the Heap figures to the
            // first block region that holds a GoToRTI module.
            bool MuteAdded = true;
            bool HeapAdded = true;
            Dictionary<string, Module> containerModules = new Dictionary<string, Module>();

            // Each region produces its own section and its own Estimate entry, in the order the
            // dictionary enumerates.
            foreach (KeyValuePair<KeyValuePair<double, int>, Dictionary<string, Module>> region in rate_modules) {
                ICollection modules = region.Value.Values;
                ModuleComparer moduleCompare = new ModuleComparer();
                double currentfs = region.Key.Key;
                int currentblocksize = region.Key.Value;

                // A block size of 1 marks a sample-rate section; any other value is reported as a
                // block section.
                if (currentblocksize == 1) {
                    ArrayList list = new ArrayList();
                    foreach (Module c in modules) {
                        list.Add(c);
                    }
                    list.Sort(moduleCompare);
                    retString.Add("*");
                    // The heading shows the integer rate padded to six characters.
                    retString.Add(String.Format("* INSTRUCTION COUNTS AT SAMPLING RATE: {0} KHz *", ((int)currentfs).ToString().PadRight(6, ' ')));
                    retString.Add("* Parameters are per sample count *");
                    retString.Add("*");
                    retString.Add("Data Stack Size:             " + SchematicParams.StackSize.ToString().PadRight(8, ' ') + "(locations)");
                    t = String.Format("* INSTRUCTION COUNTS AT SAMPLING RATE: {0} *", ((int)currentfs).ToString());
                    s = "";
                    d0 = -2;
                    d1 = -2;
                    pm = -2;
                    param = -2;
                    cell = -2;
                    _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
                    t = "MODULE:Memory";
                    s = "-";
                    d0 = -1;
                    d1 = -1;
                    pm = SchematicParams.StackSize;
                    param = 0;
                    cell = 0;
                    _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));

                    // Totals are local to the section, and DM0 again starts at the data stack
                    // size, so every sample-rate region counts the stack.
                    long grandTotalSample = 0;
                    long PMTotalSample = 0;
                    long DM0TotalSample = SchematicParams.StackSize;
                    long DM1TotalSample = 0; // input for the current sample
                    long ParamTotalSample = 0;
                    bool bRecursive = false;
                    bool bStereo = false;
                    bool bAdaptive = false;

                    // Containers are rebuilt for each region, so a container spanning two regions
                    // gets one row in each.
                    containerModules.Clear();
                    foreach (Module c in list) {
                        string modName = c.ModuleName;
                        string containersOutput = null;
                        string protectedModName = c.OriginatorName;
                        string modNameProtected;
                        // Protected modules fold into containers as in the single-rate overload.
                        // Their names are not padded, because they get no row of their own.
                        if (_schematic.ProtectedModuleList.TryGetValue(protectedModName, out modNameProtected)) {
                            Module tModule;
                            if (!containerModules.TryGetValue(modNameProtected, out tModule)) {
                                containerModules.Add(modNameProtected, new Module(modNameProtected));
                            }
                            containerModules[modNameProtected].InstructionCount += c.InstructionCount;
                            // The first merged module handled gets 9 + (MaxSafeLoadSize - 2) * 3,
                            // 18 when the value is 5; any later one gets 6. Clearing MuteAdded
                            // after the first increment is what makes that split.
                            if (c.ModuleName == InlineBlockStatisticsContainer.ADD_GoToCellInstructionCount) {
                                if (MuteAdded) {
                                    containerModules[modNameProtected].InstructionCount += 9 + (MaxSafeLoadSize - 2) * 3;
                                } else {
                                    containerModules[modNameProtected].InstructionCount += 6;
                                }
                                containerModules[modNameProtected].IsRecursive = false;
                                containerModules[modNameProtected].IsStereo = false;
                                containerModules[modNameProtected].IsAdaptive = false;
                                MuteAdded = false;
                            }
                            string cellOutput = "";
                            if (c.IsRecursive) {
                                containerModules[modNameProtected].IsRecursive = true;
                                bRecursive = true;
                                cellOutput += ", Recursive";
                            }
                            if (c.IsStereo) {
                                containerModules[modNameProtected].IsStereo = true;
                                bStereo = true;
                                cellOutput += ", Stereo";
                            }
                            if (c.IsAdaptive) {
                                containerModules[modNameProtected].IsAdaptive = true;
                                bAdaptive = true;
                                cellOutput += ", Adaptive";
                            }
                            containerModules[modNameProtected].ParamMem += c.ParamMem;
                            containerModules[modNameProtected].DM0Input += c.DM0Input;
                            containerModules[modNameProtected].DM1Input += c.DM1Input;
                            containerModules[modNameProtected].PMInput += c.PMInput;
                            grandTotalSample += c.InstructionCount;
                            PMTotalSample += c.ParamMem;
                            DM0TotalSample += c.DM0Input;
                            DM1TotalSample += c.DM1Input; // Input for the current sample
                            ParamTotalSample += c.PMInput;
                        } else {
                            // Only modules that get their own row are padded to 30 characters
                            // here.
                            modName = modName.PadRight(30, ' ').Substring(0, 30);
                            if (c.ModuleName == InlineBlockStatisticsContainer.ADD_GoToCellInstructionCount) {
                                if (MuteAdded) {
                                    c.InstructionCount += 9 + (MaxSafeLoadSize - 2) * 3;
                                } else {
                                    c.InstructionCount += 6;
                                }
                                c.IsRecursive = false;
                                c.IsStereo = false;
                                c.IsAdaptive = false;
                                MuteAdded = false;
                            }
                            string cellOutput = "";
                            if (c.IsRecursive) {
                                bRecursive = true;
                                cellOutput += ", Recursive";
                            }
                            if (c.IsStereo) {
                                bStereo = true;
                                cellOutput += ", Stereo";
                            }
                            if (c.IsAdaptive) {
                                bAdaptive = true;
                                cellOutput += ", Adaptive";
                            }
                            // A scaling factor whose key equals the module name multiplies its
                            // instruction count and rounds up. For example, 10 * 1.25 = 12.5
                            // becomes 13. The scaling runs after the merged-module increment and
                            // applies only to unprotected modules in sample-rate regions. The
                            // caller sets ScalingFactor before this call; null means no scaling.
                            if (ScalingFactor != null) {
                                foreach (KeyValuePair<string, double> sfactors in ScalingFactor) {
                                    if (c.ModuleName == sfactors.Key.ToString()) {
                                        c.InstructionCount = (long)Math.Ceiling(c.InstructionCount * sfactors.Value);
                                    }
                                }
                            }
                            // Label selection matches the single-rate overload; non-merged names
                            // must be keys in algIdDict.
                            if (c.ModuleName == InlineBlockStatisticsContainer.ADD_GoToCellInstructionCount) {
                                t = "MODULE:InlineBlock:GoToCell";
                                s = "-";
                            } else {
                                t = "MODULE:" + algIdDict[c.ModuleName] + cellOutput;
                                s = modName;
                            }
                            d0 = (int)c.InstructionCount;
                            d1 = c.ParamMem;
                            pm = c.DM0Input;
                            param = c.DM1Input;
                            cell = c.PMInput;
                            _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
                            containersOutput = modName;
                            modName = modName + (c.InstructionCount.ToString() + cellOutput).ToString().PadRight(10, ' ') + c.ParamMem.ToString().PadRight(10, ' ') + c.DM0Input.ToString().PadRight(8, ' ') + c.DM1Input.ToString().PadRight(8, ' ') + c.PMInput.ToString();
                            // As in the single-rate sample section, each child suffix adds the
                            // growing full line to OutputExtra.
                            foreach (String parentName in c.RateChildNames) {
                                modName = modName + " * RateParent:" + parentName;
                                containersOutput = containersOutput + " * RateParent:" + parentName;
                                OutputExtra.Add(modName);
                            }
                            retString.Add(modName);
                            grandTotalSample += c.InstructionCount;
                            PMTotalSample += c.ParamMem;
                            DM0TotalSample += c.DM0Input;
                            DM1TotalSample += c.DM1Input; // Input for the current sample
                            ParamTotalSample += c.PMInput;
                        }
                    }
                    // Container rows for this region, labelled through algIdDict and not added to
                    // the totals.
                    foreach (KeyValuePair<string, Module> module_trueState in containerModules) {
                        string containerModName = module_trueState.Key;
                        string strEen = "";
                        containerModName = containerModName.PadRight(30, ' ').Substring(0, 30);
                        if (module_trueState.Value.IsRecursive) {
                            bRecursive = true;
                            strEen += ", Recursive";
                        }
                        if (module_trueState.Value.IsStereo) {
                            bStereo = true;
                            strEen += ", Stereo";
                        }
                        if (module_trueState.Value.IsAdaptive) {
                            bAdaptive = true;
                            strEen += ", Adaptive";
                        }
                        t = "MODULE:" + algIdDict[module_trueState.Key] + strEen;
                        s = containerModName;
                        d0 = (int)module_trueState.Value.InstructionCount;
                        d1 = module_trueState.Value.ParamMem;
                        pm = module_trueState.Value.DM0Input;
                        param = module_trueState.Value.DM1Input;
                        cell = module_trueState.Value.PMInput;
                        _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
                        containerModName = containerModName + (module_trueState.Value.InstructionCount.ToString() + strEen).ToString().PadRight(10, ' ') + module_trueState.Value.ParamMem.ToString().PadRight(10, ' ') + module_trueState.Value.DM0Input.ToString().PadRight(8, ' ') + module_trueState.Value.DM1Input.ToString().PadRight(8, ' ') + module_trueState.Value.PMInput.ToString();
                        retString.Add(containerModName);
                    }

                    if (bRecursive) {
                        retString.Add("Recursive = Algorithm contains one or more 'Recursive Loop' operations.");
                        OutputExtra.Add("Recursive = Algorithm contains one or more 'Recursive Loop' operations.");
                    }
                    if (bStereo) {
                        retString.Add("Stereo = Algorithm processes N channels per instance.");
                        OutputExtra.Add("Stereo = Algorithm processes N channels per instance.");
                    }
                    if (bAdaptive) {
                        retString.Add("Adaptive = Algorithm contains one or more  operations that run only while in adaptive mode.");
                        OutputExtra.Add("Adaptive = Algorithm contains one or more  operations that run only while in adaptive mode.");
                    }
                    // Every sample-rate region lists all non-linked subroutines again and adds
                    // their MIPS to its own totals.
                    if (stream_routines.Values.Count > 0) {
                        t = "MODULE:*** slow mode utilities ***";
                        s = "";
                        d0 = -2;
                        d1 = -2;
                        pm = -2;
                        param = -2;
                        cell = -2;
                        _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
                        retString.Add("-----------------------------");

                        foreach (Module c in stream_routines.Values) {
                            string modName = c.ModuleName;
                            modName = modName.PadRight(30, ' ').Substring(0, 30);
                            string cellOutput = "";
                            if (c.IsRecursive) {
                                bRecursive = true;
                                cellOutput += ", Recursive";
                            }
                            if (c.IsStereo) {
                                bStereo = true;
                                cellOutput += ", Stereo";
                            }
                            if (c.IsAdaptive) {
                                bAdaptive = true;
                                cellOutput += ", Adaptive";
                            }
                            // A negative MIPS prints "***". The row slot and the totals still use
                            // MIPS.
                            string tOutput = c.MIPS.ToString() + cellOutput;
                            if (c.MIPS < 0) {
                                tOutput = "***";
                                c.InstructionCount = 0;
                            }
                            t = "MODULE:" + modName + cellOutput;
                            s = "-";
                            d0 = (int)c.MIPS;
                            d1 = c.ParamMem;
                            pm = c.DM0Input;
                            param = c.DM1Input;
                            cell = c.PMInput;
                            _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
                            retString.Add(modName + tOutput.PadRight(10, ' ') + c.ParamMem.ToString().PadRight(10, ' ') + c.DM0Input.ToString().PadRight(8, ' ') + c.DM1Input.ToString().PadRight(8, ' ') + c.PMInput.ToString());
                            grandTotalSample += c.MIPS;
                            PMTotalSample += c.ParamMem;
                            DM0TotalSample += c.DM0Input;
                            DM1TotalSample += c.DM1Input; // Input for the current sample
                            ParamTotalSample += c.PMInput;
                        }
                    }

                    double DmUsePct = 100.0 * Math.Round(DM0TotalSample / (float)CoreInfo.DM0Size + 0.005, 2);
                    double PmUsePct = 100.0 * Math.Round(PMTotalSample / (double)CoreInfo.ProgMemSize + 0.005, 2);
                    double Dm1UsePct = 100.0 * Math.Round((double)DM1TotalSample / CoreInfo.DM1Size + 0.005, 2);
                    double Pm1UsePct = 100.0 * Math.Round((double)ParamTotalSample / CoreInfo.ProgMemSize + 0.005, 2);
                    // The budget uses the region's own rate; for example, a 96000 Hz region gets
                    // half the per-sample instructions of a 48000 Hz region.
                    double totalInstcount = CoreInfo.MaxMips * 44100.0 / currentfs;
                    double InstCycleUsePct = 100.0 * Math.Round(grandTotalSample / totalInstcount + 0.005, 2);
                    retString.Add("*");
                    retString.Add("Super-Total".PadRight(30, ' ') + grandTotalSample.ToString().PadRight(10, ' ') + PMTotalSample.ToString().PadRight(10, ' ') + DM0TotalSample.ToString().PadRight(8, ' ') + DM1TotalSample.ToString().PadRight(8, ' ') + ParamTotalSample.ToString());
                    retString.Add("*");
                    retString.Add(("Total Blocks @" + String.Format("{0:0.0}", (currentfs / 1000.0)) + "K (%)").PadRight(30, ' ') + (InstCycleUsePct.ToString() + "%").PadRight(10, ' ') + (PmUsePct.ToString() + "%").PadRight(10, ' ') + (DmUsePct.ToString() + "%").PadRight(8, ' ') + (Dm1UsePct.ToString() + "%").PadRight(8, ' ') + Pm1UsePct.ToString() + "%");
                    retString.Add(Environment.NewLine);
                    t = "Multi-Total/Conversions=>";
                    s = "-";
                    d0 = (int)grandTotalSample;
                    d1 = (int)PMTotalSample;
                    pm = (int)DM0TotalSample;
                    param = (int)DM1TotalSample;
                    cell = (int)ParamTotalSample;
                    _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
                    t = "Conv@" + (currentfs / 1000.0).ToString() + "K (%)";
                    s = "-";
                    d0 = (int)InstCycleUsePct;
                    d1 = (int)PmUsePct;
                    pm = (int)DmUsePct;
                    param = (int)Dm1UsePct;
                    cell = (int)Pm1UsePct;
                    _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
                    t = "";
                    s = "";
                    d0 = -2;
                    d1 = -2;
                    pm = -2;
                    param = -2;
                    cell = -2;
                    _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
                    // The entry records the region's rate so that the summary line can name it.
                    Estimate.Add(new ResourceVariables {
                        InstCycles = InstCycleUsePct,
                        InstSize = PmUsePct,
                        DM0Size = DmUsePct,
                        DM1Size = Dm1UsePct,
                        PMSize = Pm1UsePct,
                        IsStream = true,
                        Fs = currentfs
                    });
                } else {
                    ArrayList list = new ArrayList();
                    // Block region: the merged module is set apart and the GoToRTI module is left
                    // out, as in the single-rate block view.
                    Module _MuteModule = null;
                    foreach (Module c in modules) {
                        if (c.ModuleName == InlineBlockStatisticsContainer.ADD_GoToCellInstructionCount) {
                            _MuteModule = c;
                        } else if (c.ModuleName != InlineBlockStatisticsContainer.GoToRTI_GoToCellInstructionCount) {
                            list.Add(c);
                        }
                    }
                    list.Sort(moduleCompare);
                    retString.Add("*");
                    retString.Add(String.Format("* MCPS (INST_RATE: {0} // BLOCKSIZE: {1}) *", ((int)currentfs).ToString().PadRight(6, ' '), currentblocksize.ToString().PadRight(6, ' ')));
                    retString.Add("* Parameters are per block count *");
                    retString.Add("*");

                    long grandTotalSample = 0;
                    long PMTotalSample = 0;
                    long DM0TotalSample = 0;
                    long DM1TotalSample = 0;
                    long ParamTotalSample = 0;
                    bool bRecursive = false;
                    bool bStereo = false;
                    bool bAdaptive = false;

                    t = String.Format("* BLOCK INSTRUCTION COUNTS AT SAMPLING RATE: {0} *", ((int)currentfs).ToString());
                    s = "";
                    d0 = -2;
                    d1 = -2;
                    pm = -2;
                    param = -2;
                    cell = -2;
                    _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
                    // Heap figures go to the first block region that holds a GoToRTI module. They
                    // are added to that region's totals even when heapParam is 0, but the Heap row
                    // is printed only when heapParam is positive.
                    if (HeapAdded && SchematicParams != null && region.Value.ContainsKey(InlineBlockStatisticsContainer.GoToRTI_GoToCellInstructionCount)) {
                        HeapAdded = false;
                        int heapParam = 0;
                        int heapDM0 = SchematicParams.HeapDM0Size;
                        int heapDM1 = SchematicParams.HeapDM1Size;
                        if (region.Value.ContainsKey(InlineBlockStatisticsContainer.GoToRTI_GoToCellInstructionCount)) {
                            heapParam = region.Value[InlineBlockStatisticsContainer.GoToRTI_GoToCellInstructionCount].ParamMem;
                            heapDM0 = region.Value[InlineBlockStatisticsContainer.GoToRTI_GoToCellInstructionCount].DM0Input;
                            heapDM1 = region.Value[InlineBlockStatisticsContainer.GoToRTI_GoToCellInstructionCount].DM1Input;
                        }
                        DM0TotalSample += heapDM0;
                        DM1TotalSample += heapDM1;
                        PMTotalSample += heapParam;
                        string heapName = InlineBlockStatisticsContainer.GoToRTI_GoToCellInstructionCount;
                        if (heapParam > 0) {
                            t = "MODULE:Heap";
                            s = "-";
                            d0 = -1;
                            d1 = heapParam;
                            pm = heapDM0;
                            param = heapDM1;
                            cell = 0;
                            _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
                            retString.Add(heapName.PadRight(30, ' ').Substring(0, 30) + "-         " + heapParam.ToString().PadRight(10, ' ') + heapDM0.ToString().PadRight(8, ' ') + heapDM1.ToString().PadRight(8, ' ') + "0");
                        }
                    }
                    // The merged module's row and counts lead the region, without the MuteAdded
                    // increment the sample-rate regions apply.
                    if (_MuteModule != null) {
                        retString.Add(_MuteModule.ModuleName.PadRight(30, ' ').Substring(0, 30) + _MuteModule.InstructionCount.ToString().PadRight(10, ' ') + _MuteModule.ParamMem.ToString().PadRight(10, ' ') + _MuteModule.DM0Input.ToString().PadRight(8, ' ') + _MuteModule.DM1Input.ToString().PadRight(8, ' ') + _MuteModule.PMInput.ToString());
                        t = "MODULE:" + _MuteModule.ModuleName;
                        s = "-";
                        d0 = (int)_MuteModule.InstructionCount;
                        d1 = _MuteModule.ParamMem;
                        pm = _MuteModule.DM0Input;
                        param = _MuteModule.DM1Input;
                        cell = _MuteModule.PMInput;
                        _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
                        grandTotalSample += _MuteModule.InstructionCount;
                        PMTotalSample += _MuteModule.ParamMem;
                        DM0TotalSample += _MuteModule.DM0Input;
                        DM1TotalSample += _MuteModule.DM1Input;
                        ParamTotalSample += _MuteModule.PMInput;
                    }
                    containerModules.Clear();
                    // Container folding as in the sample-rate branch, without merged-module
                    // adjustments or scaling factors.
                    foreach (Module c in list) {
                        string protectedModName = c.OriginatorName;
                        string modNameProtected;
                        if (_schematic.ProtectedModuleList.TryGetValue(protectedModName, out modNameProtected)) {
                            Module tModule;
                            if (!containerModules.TryGetValue(modNameProtected, out tModule)) {
                                containerModules.Add(modNameProtected, new Module(modNameProtected));
                            }
                            containerModules[modNameProtected].InstructionCount += c.InstructionCount;
                            string cellOutput = "";
                            if (c.IsRecursive) {
                                containerModules[modNameProtected].IsRecursive = true;
                                bRecursive = true;
                                cellOutput += ", Recursive";
                            }
                            if (c.IsStereo) {
                                containerModules[modNameProtected].IsStereo = true;
                                bStereo = true;
                                cellOutput += ", Stereo";
                            }
                            if (c.IsAdaptive) {
                                containerModules[modNameProtected].IsAdaptive = true;
                                bAdaptive = true;
                                cellOutput += ", Adaptive";
                            }
                            containerModules[modNameProtected].ParamMem += c.ParamMem;
                            containerModules[modNameProtected].DM0Input += c.DM0Input;
                            containerModules[modNameProtected].DM1Input += c.DM1Input;
                            containerModules[modNameProtected].PMInput += c.PMInput;
                            grandTotalSample += c.InstructionCount;
                            PMTotalSample += c.ParamMem;
                            DM0TotalSample += c.DM0Input;
                            DM1TotalSample += c.DM1Input;
                            ParamTotalSample += c.PMInput;
                        } else {
                            string labelout = c.ModuleName;
                            string containersOutput = null;
                            labelout = labelout.PadRight(30, ' ').Substring(0, 30);
                            string cellOutput = "";
                            if (c.IsRecursive) {
                                bRecursive = true;
                                cellOutput += ", Recursive";
                            }
                            if (c.IsStereo) {
                                bStereo = true;
                                cellOutput += ", Stereo";
                            }
                            if (c.IsAdaptive) {
                                bAdaptive = true;
                                cellOutput += ", Adaptive";
                            }
                            t = "MODULE:" + algIdDict[c.ModuleName] + cellOutput;
                            s = labelout;
                            d0 = (int)c.InstructionCount;
                            d1 = c.ParamMem;
                            pm = c.DM0Input;
                            param = c.DM1Input;
                            cell = c.PMInput;
                            _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
                            containersOutput = labelout;
                            labelout = labelout + (c.InstructionCount.ToString() + cellOutput).ToString().PadRight(10, ' ') + c.ParamMem.ToString().PadRight(10, ' ') + c.DM0Input.ToString().PadRight(8, ' ') + c.DM1Input.ToString().PadRight(8, ' ') + c.PMInput.ToString();
                            foreach (String parentName in c.RateChildNames) {
                                labelout = labelout + " * RateParent:" + parentName;
                                containersOutput = containersOutput + " * RateParent:" + parentName;
                                // Only the name and parent suffixes go to OutputExtra here, not
                                // the count columns.
                                OutputExtra.Add(containersOutput);
                            }
                            retString.Add(labelout);
                            grandTotalSample += c.InstructionCount;
                            PMTotalSample += c.ParamMem;
                            DM0TotalSample += c.DM0Input;
                            DM1TotalSample += c.DM1Input;
                            ParamTotalSample += c.PMInput;
                        }
                    }
                    foreach (KeyValuePair<string, Module> module_estimate in containerModules) {
                        string containerModName = module_estimate.Key;
                        containerModName = containerModName.PadRight(30, ' ').Substring(0, 30);
                        string strEen = "";
                        if (module_estimate.Value.IsRecursive) {
                            bRecursive = true;
                            strEen += ", Recursive";
                        }
                        if (module_estimate.Value.IsStereo) {
                            bStereo = true;
                            strEen += ", Stereo";
                        }
                        if (module_estimate.Value.IsAdaptive) {
                            bAdaptive = true;
                            strEen += ", Adaptive";
                        }
                        t = "MODULE:" + algIdDict[module_estimate.Key] + strEen;
                        s = containerModName;
                        d0 = (int)module_estimate.Value.InstructionCount;
                        d1 = module_estimate.Value.ParamMem;
                        pm = module_estimate.Value.DM0Input;
                        param = module_estimate.Value.DM1Input;
                        cell = module_estimate.Value.PMInput;
                        _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
                        containerModName = containerModName + (module_estimate.Value.InstructionCount.ToString() + strEen).ToString().PadRight(10, ' ') + module_estimate.Value.ParamMem.ToString().PadRight(10, ' ') + module_estimate.Value.DM0Input.ToString().PadRight(8, ' ') + module_estimate.Value.DM1Input.ToString().PadRight(8, ' ') + module_estimate.Value.PMInput.ToString();
                        retString.Add(containerModName);
                    }
                    if (bRecursive) {
                        retString.Add("Recursive = Algorithm contains one or more 'Recursive Loop' operations.");
                        OutputExtra.Add("Recursive = Algorithm contains one or more 'Recursive Loop' operations.");
                    }
                    if (bStereo) {
                        retString.Add("Stereo = Algorithm processes N channels per instance.");
                        OutputExtra.Add("Stereo = Algorithm processes N channels per instance.");
                    }
                    if (bAdaptive) {
                        retString.Add("Adaptive = Algorithm contains one or more  operations that run only while in adaptive mode.");
                        OutputExtra.Add("Adaptive = Algorithm contains one or more  operations that run only while in adaptive mode.");
                    }
                    // Every block region lists all linked subroutines again and adds their MIPS to
                    // its own totals.
                    if (block_routines.Values.Count > 0) {
                        t = "MODULE:*** slow mode utilities ***";
                        s = "";
                        d0 = -2;
                        d1 = -2;
                        pm = -2;
                        param = -2;
                        cell = -2;
                        _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
                        retString.Add("-----------------------------");
                        foreach (Module c in block_routines.Values) {
                            string tempModName = c.ModuleName;
                            tempModName = tempModName.PadRight(35, ' ').Substring(0, 35);
                            string cellOutput = "";
                            if (c.IsRecursive) {
                                bRecursive = true;
                                cellOutput += ", Recursive";
                            }
                            if (c.IsStereo) {
                                bStereo = true;
                                cellOutput += ", Stereo";
                            }
                            if (c.IsAdaptive) {
                                bAdaptive = true;
                                cellOutput += ", Adaptive";
                            }
                            string tOutput = c.MIPS.ToString() + cellOutput;
                            // Here a MIPS of zero also prints "***", while the sample-rate branch
                            // uses "***" only for negative values.
                            if (c.MIPS <= 0) {
                                tOutput = "***";
                                c.InstructionCount = 0;
                            }
                            t = tempModName + cellOutput;
                            s = "-";
                            d0 = (int)c.MIPS;
                            d1 = c.ParamMem;
                            pm = c.DM0Input;
                            param = c.DM1Input;
                            cell = c.PMInput;
                            _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
                            retString.Add(tempModName + tOutput.PadRight(10, ' ') + c.ParamMem.ToString().PadRight(10, ' ') + c.DM0Input.ToString().PadRight(8, ' ') + c.DM1Input.ToString().PadRight(8, ' ') + c.PMInput.ToString());
                            grandTotalSample += c.MIPS;
                            PMTotalSample += c.ParamMem;
                            DM0TotalSample += c.DM0Input;
                            DM1TotalSample += c.DM1Input;
                            ParamTotalSample += c.PMInput;
                        }
                    }

                    double dmUsePctFB = 100.0 * Math.Round(DM0TotalSample / (float)CoreInfo.DM0Size + 0.005, 2);
                    double pmUsePctFB = 100.0 * Math.Round(PMTotalSample / (double)CoreInfo.ProgMemSize + 0.005, 2);
                    double dm1UsePctFB = 100.0 * Math.Round((double)DM1TotalSample / CoreInfo.DM1Size + 0.005, 2);
                    double pm1UsePctFB = 100.0 * Math.Round((double)ParamTotalSample / CoreInfo.ProgMemSize + 0.005, 2);
                    double totalInstcount = CoreInfo.MaxMips * 44100.0 / currentfs;
                    // The per-block budget multiplies the region's per-sample budget by its block
                    // size; for example, 918.75 * 16 = 14700.
                    double totalInstcountFB = totalInstcount * currentblocksize;
                    double instCycleUsePctFB = 100.0 * Math.Round(grandTotalSample / totalInstcountFB + 0.005, 2);
                    t = "Multi-Total/Conversions=>";
                    s = "-";
                    d0 = (int)grandTotalSample;
                    d1 = (int)PMTotalSample;
                    pm = (int)DM0TotalSample;
                    param = (int)DM1TotalSample;
                    cell = (int)ParamTotalSample;
                    _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
                    t = "Conv@Block (%)";
                    s = "-";
                    d0 = (int)instCycleUsePctFB;
                    d1 = (int)pmUsePctFB;
                    pm = (int)dmUsePctFB;
                    param = (int)dm1UsePctFB;
                    cell = (int)pm1UsePctFB;
                    _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
                    retString.Add("*");
                    retString.Add("Super-Total".PadRight(30, ' ') + grandTotalSample.ToString().PadRight(10, ' ') + PMTotalSample.ToString().PadRight(10, ' ') + DM0TotalSample.ToString().PadRight(8, ' ') + DM1TotalSample.ToString().PadRight(8, ' ') + ParamTotalSample.ToString());
                    retString.Add("*");
                    retString.Add("Total Blocks (%)".PadRight(30, ' ') + (instCycleUsePctFB.ToString() + "%").PadRight(10, ' ') + (pmUsePctFB.ToString() + "%").PadRight(10, ' ') + (dmUsePctFB.ToString() + "%").PadRight(8, ' ') + (dm1UsePctFB.ToString() + "%").PadRight(8, ' ') + pm1UsePctFB.ToString() + "%");
                    // Blocks/Slot is the block instruction total divided by this region's block
                    // size, rounded to the nearest integer by adding 0.5 and truncating, with a
                    // minimum of 1. For example, 40 / 16 = 2.5 becomes 3.
                    int blockCount = (int)Math.Max((float)grandTotalSample / currentblocksize + 0.5f, 1f);
                    retString.Add(String.Format("Blocks/Slot: {0}", blockCount));
                    OutputExtra.Add("Blocks/Slot: " + blockCount.ToString());
                    retString.Add(Environment.NewLine);
                    Estimate.Add(new ResourceVariables {
                        InstCycles = instCycleUsePctFB,
                        InstSize = pmUsePctFB,
                        DM0Size = dmUsePctFB,
                        DM1Size = dm1UsePctFB,
                        PMSize = pm1UsePctFB,
                        IsStream = false,
                        Fs = currentfs,
                        Blocksize = currentblocksize
                    });
                }
            }
            // Blank separator row and summary heading. Unlike the single-rate overload, no extra
            // heading row for the estimate type is added.
            t = "";
            s = "";
            d0 = -2;
            d1 = -2;
            pm = -2;
            param = -2;
            cell = -2;
            _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
            t = "* RESOURCE SUMMARY *";
            s = "";
            d0 = -2;
            d1 = -2;
            pm = -2;
            param = -2;
            cell = -2;
            _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
            retString.Add("**********************************************");
            retString.Add("* RESOURCE SUMMARY *");
            retString.Add("**********************************************");
            retString.Add("Estimate                      Cycles(%) Inst(%)   DM0(%)  DM1(%)  PM(%)");
            retString.Add("* Percent of core resources *");
            retString.Add("**********************************************");
            ResourceVariables runTotalCyclesOnly = new ResourceVariables();
            // Sample-rate entries are labelled with their rate, block entries with rate and block
            // size. The row keeps the full label, while the text report cuts it to 30 characters.
            foreach (ResourceVariables estimates in Estimate) {
                string tempModName = "";
                if (estimates.IsStream) {
                    tempModName = "Block-Sized Estimate using Fs: " + estimates.Fs.ToString();
                    t = "Module:" + tempModName;
                    s = "";
                    d0 = (int)estimates.InstCycles;
                    d1 = (int)estimates.InstSize;
                    pm = (int)estimates.DM0Size;
                    param = (int)estimates.DM1Size;
                    cell = (int)estimates.PMSize;
                    _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
                    tempModName = tempModName.PadRight(30, ' ').Substring(0, 30);
                }
                else {
                    tempModName = "Multi-Rate Estimate at Fs: " + estimates.Fs.ToString() + " Blocksize: " + estimates.Blocksize.ToString();
                    t = "Module:" + tempModName;
                    s = "";
                    d0 = (int)estimates.InstCycles;
                    d1 = (int)estimates.InstSize;
                    pm = (int)estimates.DM0Size;
                    param = (int)estimates.DM1Size;
                    cell = (int)estimates.PMSize;
                    _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
                    tempModName = tempModName.PadRight(30, ' ').Substring(0, 30);
                }
                retString.Add(tempModName + estimates.InstCycles.ToString().PadRight(10, ' ') + estimates.InstSize.ToString().PadRight(10, ' ') + estimates.DM0Size.ToString().PadRight(8, ' ') + estimates.DM1Size.ToString().PadRight(8, ' ') + estimates.PMSize.ToString());
                // The Grand Total adds up the percentages of every region, so three regions at 40%
                // each show 120%.
                runTotalCyclesOnly.InstCycles += estimates.InstCycles;
                runTotalCyclesOnly.InstSize += estimates.InstSize;
                runTotalCyclesOnly.DM0Size += estimates.DM0Size;
                runTotalCyclesOnly.DM1Size += estimates.DM1Size;
                runTotalCyclesOnly.PMSize += estimates.PMSize;
            }
            // Messages are merged after the summary rows are built. The merge follows the same
            // rules as the single-rate overload: duplicates are removed in order, lines already
            // present are skipped, and each new line is followed by a NewLine entry.
            OutputExtra = OutputExtra.Distinct().ToList();
            foreach (string message in OutputExtra) {
                if (!memoryWindowMessages.Contains(message)) {
                    memoryWindowMessages.Add(message);
                    memoryWindowMessages.Add(Environment.NewLine);
                }
            }
            t = "Misc:Grand Total";
            s = "-";
            d0 = (int)runTotalCyclesOnly.InstCycles;
            d1 = (int)runTotalCyclesOnly.InstSize;
            pm = (int)runTotalCyclesOnly.DM0Size;
            param = (int)runTotalCyclesOnly.DM1Size;
            cell = (int)runTotalCyclesOnly.PMSize;
            _memoryWindowResults.Add(ModuleMemObj(t, s, d0, d1, pm, param, cell));
            retString.Add("**********************************************");
            retString.Add("Grand Total".PadRight(30, ' ') + runTotalCyclesOnly.InstCycles.ToString().PadRight(10, ' ') + runTotalCyclesOnly.InstSize.ToString().PadRight(10, ' ') + runTotalCyclesOnly.DM0Size.ToString().PadRight(8, ' ') + runTotalCyclesOnly.DM1Size.ToString().PadRight(8, ' ') + runTotalCyclesOnly.PMSize.ToString());
            retString.Add("**********************************************");
            StringBuilder result = new StringBuilder();
            foreach (string line in retString) {
                result.AppendLine(line);
            }
            return result;
        }
        #endregion

        protected int GetRateIndex(ref SortedDictionary<int, KeyValuePair<double, int>> rateregions, int lineNumber) {
            if (rateregions == null) {
                return -1;
            }
            List<int> rateindexes = new List<int>(rateregions.Keys);
            int indexFound = rateindexes.BinarySearch(lineNumber);
            int retindex = 0;
            // A match at position 0 also yields 0, through the default value of retindex.
            if (indexFound > 0) {
                retindex = indexFound;
            } else if (indexFound < -1) {
                retindex = ~indexFound - 1;
            }
            return retindex;
        }
    }
}
