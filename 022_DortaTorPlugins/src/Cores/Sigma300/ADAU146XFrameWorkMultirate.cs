/*
 * Collects linked algorithm code per sampling rate (StreamModules) and per rate and block-size
 * pair (BlockModules), wraps each non-empty group in generated start, end and safeload text plus
 * context save and restore subroutines, and flattens the result into assembly lines or source
 * text. Rate-marker elements passed to AddAlgLinkedCode or AddAlgLinkedCodeBlock choose which list
 * the code elements after them join. Build(memalloc) records cache modulo pools and the stack,
 * Build decorates the lists, and Clean strips that decoration so another Build can follow. Build
 * sets ActiveSamplingRate, ActiveBlockSize, IsDefaultRate and FrameWorkIndex before each generated
 * block, and the Default*Code overrides read them.
 */
namespace DortaTor.Plugins.Cores.Sigma300
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using global::Sigma300;
    using TypeDefinitions.Data;
    using MEM = global::Sigma300.MEM;
    
    /// <summary>
    /// InfoCore for multi-rate frame work
    /// </summary>
    public class ADAU146XFrameWorkMultirate : ADAU146XFrameWork, IMultiRateFramework
    {
        // Dictionary of Framework base algorithms, maked by sampling rate
        protected Dictionary<double, LinkedList<AssemblyLine[]>> StreamModules;
        // Dictionary of Framework block algorithms, maked by sampling rate and block size
        protected Dictionary<KeyValuePair<double, int>, LinkedList<AssemblyLine[]>> BlockModules;

        // current framework sampling rate
        protected double ActiveSamplingRate;
        // current framework blocksize
        protected int ActiveBlockSize;
        /// <summary>
        /// True only while Build handles the first StreamModules entry, even when that entry's list
        /// is empty; it is cleared after that entry. DefaultStreamStartCode and
        /// DefaultStreamEndCode read it to add the base-rate-only safeload, register and PreRelease
        /// text. Clean treats the same first entry as the one that carries the extra safeload
        /// module, so the two loops stay in step.
        /// </summary>
        protected bool IsDefaultRate;


        /// <summary>
        /// Counts the dictionary entries Build has handled, stream entries first and then block
        /// entries, including empty ones. The monitor code emits 24 minus this value: the third
        /// stream entry (index 2) writes "I0 = 22;", and with two stream rates the first block
        /// entry writes "I0 = 22;" as well, because block counting continues from 2.
        /// </summary>
        protected int FrameWorkIndex;

        /// <summary>
        /// ActiveDictRate holds the rate of the last stream marker seen by AddAlgLinkedCode, and
        /// stream code elements are appended under it. RateDict is the block rate that
        /// AddAlgLinkedCodeBlock uses. The value -1 means no rate chosen yet. These fields persist
        /// across calls until ClearAll resets them, so a marker governs every later code element
        /// until the next marker arrives.
        /// </summary>
        private double ActiveDictRate = -1, RateDict = -1;
        /// <summary>
        /// Block size paired with RateDict to form the BlockModules key. It is -1 until a block
        /// marker sets it or the first unmarked block element supplies it from Directives[1].
        /// </summary>
        private int BlockDict = -1;

        // Framework Multi-rate regions (only address that should not store/restore context). When saving framework it´s preferable to start and finish code at a null region (outside a sampling rate)
        protected SortedDictionary<int, KeyValuePair<double, int>> MultiRateRegion;

        /// <summary>
        /// Set by DefaultBlockEndCode once it has emitted the one-time modulo pointer setup block,
        /// so later block end texts leave that block out. ClearAll and Clean reset it so the next
        /// build emits the block again.
        /// </summary>
        private bool bmalloc;
        
        /// <summary>
        /// Constructor, requires CoreInformation, Maximum Safeload size and Silicon Revision
        /// </summary>
        /// <param name="coreinfo">CoreInformation Object</param>
        /// <param name="maxSafeLoad">Maximum safeload size</param>
        /// <param name="revision">Silicon Revision</param>
        public ADAU146XFrameWorkMultirate(CoreInformation coreinfo, int maxSafeLoad, int revision) : base(coreinfo, maxSafeLoad, revision)
        {
            // MultiRateRegion is not created here. It stays null until GetCode runs, which
            // MultiRateRegions triggers on first access.
            StreamModules = new Dictionary<double, LinkedList<AssemblyLine[]>>();
            BlockModules = new Dictionary<KeyValuePair<double, int>, LinkedList<AssemblyLine[]>>();

            // -1 is the "no rate or block size chosen" sentinel that AddAlgLinkedCodeBlock tests
            // before taking values from an element's directives.
            ActiveDictRate = -1;
            RateDict = -1;
            BlockDict = -1;
        }

        #region Sigma300.Core


        public override void Set(HybridDictionary modules)
        {
            base.Set(modules);
        }

        /// <summary>
        /// Get Framework text parameters
        /// </summary>
        /// <returns></returns>
        public override HybridDictionary GetFrameWorkModules()
        {
            return base.GetFrameWorkModules();
        }

        /// <summary>
        /// Set framework Text parameters to default
        /// </summary>
        /// <param name="moduleName">Module name</param>
        public override void SetToDefaultCode(string moduleName)
        {
            base.SetToDefaultCode(moduleName);
        }

        /// <summary>
        /// Clear all Lists
        /// </summary>
        public override void ClearAll()
        {
            // Dropping both dictionaries also discards any chosen rate, so after this call a
            // marker must precede new stream code, or AddAlgLinkedCode's lookup of ActiveDictRate
            // fails. The local state is reset before base.ClearAll runs.
            StreamModules.Clear();
            BlockModules.Clear();
            bmalloc = false;
            ActiveDictRate = RateDict = -1;
            BlockDict = -1;
            base.ClearAll();
        }

        /// <summary>
        /// Clean Unlinked code, to be called after assembling was done by the monitor.
        /// </summary>
        public override void Clean()
        {
            // Any exception thrown while stripping is swallowed, so bmalloc is still reset and
            // base.Clean still runs even if a list has an unexpected shape.
            try
            {
                //clean Psedo Algs from subroutine list. Hack to allow normal operation from monitor
                if (_subroutineModuleList.Count > 1)
                {
                    // Collects the names of subroutines that Build generated, namely context
                    // routines named with a leading _R, block prelude names with __R, and the
                    // $malloc routine, so Build can add them again without a duplicate-key error.
                    // Names are gathered first and removed afterwards because a collection cannot
                    // be changed while foreach enumerates it. Nothing is removed while the list
                    // holds one entry or none.
                    List<string> removelist = new List<string>();

                    foreach (KeyValuePair<string, AssemblyLine[]> calgs in _subroutineModuleList)
                    {
                        // The "_R" prefix also matches the "_RR" and "_RS" names Build gives
                        // context routines, and any other subroutine whose name begins with _R is
                        // removed along with them.
                        if (calgs.Key.StartsWith("_R", StringComparison.CurrentCulture) ||
                            calgs.Key.StartsWith("__R", StringComparison.CurrentCulture) ||
                            calgs.Key.StartsWith("$malloc", StringComparison.CurrentCulture))
                        {
                            removelist.Add(calgs.Key);
                        }
                    }
                    foreach (string item in removelist)
                    {
                        _subroutineModuleList.Remove(item);
                    }
                }

                // Clean base rate modules
                bool firstEntry = true;
                // Undoes Build's stream decoration. After Build, a non-empty first entry reads
                // [Begin, SafeLoad, algorithms..., Release], so removing the first and last
                // modules and then the first again leaves only the algorithms; other entries read
                // [Begin, algorithms..., Release] and lose just the ends. Empty lists stay empty.
                // firstEntry is cleared after the first entry whether or not that entry was empty,
                // matching Build's handling of IsDefaultRate.
                foreach (KeyValuePair<double, LinkedList<AssemblyLine[]>> kvp in StreamModules)
                {
                    if (kvp.Value.Count > 1)
                    {
                        kvp.Value.RemoveFirst(); // Remove Safeload Code
                        kvp.Value.RemoveLast(); // Remove Safeload Code
                    }
                    if (kvp.Value.Count > 0 & firstEntry)
                    {
                        kvp.Value.RemoveFirst();// Remove Sample rate Code
                        firstEntry = false;
                    }
                    firstEntry = false;
                }

                //Clean Block rate modules
                foreach (KeyValuePair<KeyValuePair<double, int>, LinkedList<AssemblyLine[]>> kvp in BlockModules)
                {
                    // Build decorates every non-empty block list, so a built list always has
                    // more than one module and is stripped here.
                    if (kvp.Value.Count > 1)
                    {
                        // Drops the __R_BBegin and __R_BRelease modules that Build placed around
                        // the block algorithms.
                        kvp.Value.RemoveFirst();// Remove SampleRate Code
                        kvp.Value.RemoveLast();// Remove SampleRate Code
                    }
                }

            }
            catch { }
            // Lets the next build emit the one-time modulo pointer setup in DefaultBlockEndCode
            // again.
            bmalloc = false;
            base.Clean();
        }

        /// <summary>
        /// Framework Build Virtual Function.
        /// Builds framework assemply lists from framework base, block and subroutine lists, and adds Links
        /// </summary>
        /// <param name="memalloc">MemoryAllocator object containing memory model, setuped by Mcompiler with heap values</param>
        /// <returns></returns>
        public override ArrayList Build(MemoryAllocator memalloc)
        {
            // With no allocator, _memalloc is cleared so DefaultMallocCode returns an empty list.
            // _modulos and the stack fields then keep whatever the previous call stored.
            if (memalloc != null)
            {
                // Rebuilds the modulo list from the allocator's pools, keeping only those with a
                // positive modulo whose name contains "cache" (an ordinal, case-sensitive match).
                // DefaultModuloCode, DefaultStreamStartCode and DefaultStreamEndCode all read this
                // list.
                _modulos.Clear();
                foreach (KeyValuePair<string, BlockInfo> i in memalloc.MemoryPools)
                {
                    BlockInfo memBlock = i.Value;
                    if (memBlock.modulo > 0 && memBlock.name.Contains("cache"))
                    {
                        _modulos.Add(memBlock);
                    }
                }


                _stack_address = memalloc.StackAddress;
                _stack_length = memalloc.StackSize;
                _stack_memory = memalloc.StackMemory;
                _memalloc = memalloc;
            }
            else
            {
                _memalloc = null;
            }
            // The parameterless Build does the list decoration and flattening.
            return Build();
        }
        #endregion

        #region Sigma300.OptimizerCode

        public override List<string> FrameworkList
        {
            get
            {
                // Produces one label per stream rate and then one per block pair, in dictionary
                // order and including entries whose lists are empty. For example, a 48000 rate
                // gives "Base Rate 48000Hz" and the pair (48000, 64) gives "Rate 48000Hz Block
                // Size 64 Frames".
                List<string> FrameworkList = new List<string>();

                foreach (KeyValuePair<double, LinkedList<AssemblyLine[]>> ActiveRate in StreamModules)
                {
                    FrameworkList.Add("Base Rate " + ActiveRate.Key.ToString() + "Hz");
                }

                foreach (KeyValuePair<KeyValuePair<double, int>, LinkedList<AssemblyLine[]>> BlockRate in BlockModules)
                {
                    FrameworkList.Add("Rate " + BlockRate.Key.Key.ToString() + "Hz" + " Block Size " + BlockRate.Key.Value.ToString() + " Frames");
                }
                return FrameworkList;
            }

        }

        public override List<string> OverrunErrorCounterVariables
        {
            get
            {
                // Produces the counter names that the monitor code in DefaultStreamStartCode and
                // DefaultBlockStartCode writes to: "adi_pm_rate_count_48000" for a stream rate and
                // "adi_pm_rate_count_48000_64" for a block pair. Both places format the rate with
                // double.ToString, so the names line up.
                List<string> OverRunList = new List<string>();

                foreach (KeyValuePair<double, LinkedList<AssemblyLine[]>> ActiveRate in StreamModules)
                {
                    OverRunList.Add("adi_pm_rate_count_" + ActiveRate.Key.ToString());
                }

                foreach (KeyValuePair<KeyValuePair<double, int>, LinkedList<AssemblyLine[]>> BlockRate in BlockModules)
                {
                    OverRunList.Add("adi_pm_rate_count_" + BlockRate.Key.Key.ToString() + "_" + BlockRate.Key.Value.ToString());
                }
                return OverRunList;
            }
        }


        #endregion

        #region MagellanDetail.API or MonitorCore


        /// <summary>
        /// Framework Build Virtual Function.
        /// Builds framework assemply lists from framework base, block and subroutine lists
        /// </summary>
        /// <returns></returns>
        public override ArrayList Build()
        {
            // Add base Framework separated modules
            _initModuleList.Add(CodeToAssemplyLines(GetBeginningCode(), "_R_PreBegin", false));
            // The init and ISR sections each get a prelude module on every call. _R_PreRelease is
            // the label that the generated stream end code calls.
            _isrModuleList.Add(CodeToAssemplyLines(GetISRCode(), "_R_PreRelease", false));

            // The first StreamModules entry in enumeration order is treated as the default rate.
            IsDefaultRate = true;

            FrameWorkIndex = 0;
            // Selection of base rate processing
            foreach (KeyValuePair<double, LinkedList<AssemblyLine[]>> kvp in StreamModules)
            {
                // Set before the Get*Code calls below, which produce text naming this rate.
                ActiveSamplingRate = kvp.Key;
                // Empty lists get no decoration and no context routines, but they still advance
                // FrameWorkIndex and clear IsDefaultRate. For the default rate, the two AddFirst
                // calls run in order SafeLoad then Begin, so the list ends up as [Begin, SafeLoad,
                // algorithms..., Release], the shape Clean expects.
                if (kvp.Value.Count > 0)
                {
                    // If default rate, Add safeload block
                    if (IsDefaultRate)
                        kvp.Value.AddFirst(CodeToAssemplyLines(GetSafeLoadCode(), "_R_End", false));

                    // Add Sampling rate block
                    kvp.Value.AddFirst(CodeToAssemplyLines(GetStreamStartCode(), "_R_Begin", false));

                    // Add Sampling rate release block
                    kvp.Value.AddLast(CodeToAssemplyLines(GetStreamEndCode(), "_R_Release", false));

                    // The default rate always gets restore and save subroutines. Other stream
                    // rates get them only when there are more than two rates in total. With stream
                    // rates 48000 and 96000 and no blocks, NumRates is 2, so only the first rate
                    // gets routines. Dictionary.Add throws ArgumentException on a name that
                    // already exists, so Clean must remove these routines before Build runs again.
                    if (IsDefaultRate || NumRates > 2)
                    {
                        // Context Restore and save
                        string RName = string.Format("_RR{0}_{1}", ActiveSamplingRate, 1);
                        // Names are built from the double rate, e.g. "_RR48000_1" and
                        // "_RS48000_1", while the routine text uses the rate cast to int.
                        _subroutineModuleList.Add(RName, CodeToAssemplyLines(MakeContextRestoreRoutine((int)ActiveSamplingRate, 1), RName, false));
                        RName = string.Format("_RS{0}_{1}", ActiveSamplingRate, 1);
                        _subroutineModuleList.Add(RName, CodeToAssemplyLines(MakeContextSaveRoutine((int)ActiveSamplingRate, 1), RName, false));
                    }
                }
                IsDefaultRate = false;
                FrameWorkIndex++;
            }

            // Selecion of Block rate processing
            foreach (KeyValuePair<KeyValuePair<double, int>, LinkedList<AssemblyLine[]>> kvp in BlockModules)
            {
                // Block lists are decorated after all stream lists, so while DefaultStreamEndCode
                // was producing text earlier in this call, the block lists still held only
                // algorithm modules.
                ActiveSamplingRate = kvp.Key.Key;
                ActiveBlockSize = kvp.Key.Value;
                // Every non-empty block list is decorated with start and end code.
                if (kvp.Value.Count > 0)
                {
                    // Add block start Code
                    kvp.Value.AddFirst(CodeToAssemplyLines(GetBlockStartCode(), "__R_BBegin", false));
                    // With the start code added first, the list reads [BBegin, algorithms...,
                    // BRelease], and Clean removes both ends.
                    kvp.Value.AddLast(CodeToAssemplyLines(GetBlockEndCode(), "__R_BRelease", false));
                    // Block pairs get their own context routines only with more than two rates.
                    // One stream rate plus one block pair gives NumRates 2, so no block routines
                    // are added.
                    if (NumRates > 2)
                    {
                        string RName = string.Format("_RR{0}_{1}", ActiveSamplingRate, ActiveBlockSize);
                        _subroutineModuleList.Add(RName, CodeToAssemplyLines(MakeContextRestoreRoutine((int)ActiveSamplingRate, ActiveBlockSize), RName, false));
                        RName = string.Format("_RS{0}_{1}", ActiveSamplingRate, ActiveBlockSize);
                        _subroutineModuleList.Add(RName, CodeToAssemplyLines(MakeContextSaveRoutine((int)ActiveSamplingRate, ActiveBlockSize), RName, false));
                    }
                }
                // The $malloc subroutine below is added whenever any block pair exists, which
                // includes pairs whose list is empty.
                FrameWorkIndex++;
            }

            // Add malloc routine if block lists are generated
            if (BlockModules.Count > 0)
                _subroutineModuleList.Add("$malloc", CodeToAssemplyLines(GetMemAllocCode(), "$malloc", false));


            // Add Call/Links to subroutines
            foreach (KeyValuePair<string, LinkElement> kvp in _subroutines)
            {
                // Emits the links for every subroutine registered so far. The registry is then
                // cleared, so each registration is linked by a single Build only.
                setSubroutineLinkedCode(kvp.Value);
            }

            _subroutines.Clear();

            // The flattened lines are returned as a non-generic ArrayList for the base interface.
            return new ArrayList(FlatAssemblyLineList());
        }

        /// <summary>
        /// Return a list of AssemblyLines of all assembly lists
        /// </summary>
        /// <returns></returns>
        public override List<AssemblyLine> FlatAssemblyLineList()
        {
            // Concatenates sections in the same order GetCode writes text: init, algorithm init,
            // ISR, each stream rate, each block pair, then subroutines. Within each rate the order
            // is that of the decorated linked list.
            List<AssemblyLine> LineList = new List<AssemblyLine>();
            foreach (AssemblyLine[] Line in _initModuleList)
            {
                LineList.AddRange(Line);
            }
            foreach (AssemblyLine[] Line in _algInitModuleList)
            {
                LineList.AddRange(Line);
            }
            foreach (AssemblyLine[] Line in _isrModuleList)
            {
                LineList.AddRange(Line);
            }
            foreach (KeyValuePair<double, LinkedList<AssemblyLine[]>> ActiveRate in StreamModules)
            {
                foreach (AssemblyLine[] Line in ActiveRate.Value)
                {
                    LineList.AddRange(Line);
                }

            }
            foreach (KeyValuePair<KeyValuePair<double, int>, LinkedList<AssemblyLine[]>> BlockRate in BlockModules)
            {
                foreach (AssemblyLine[] Line in BlockRate.Value)
                {
                    LineList.AddRange(Line);
                }
            }
            foreach (KeyValuePair<string, AssemblyLine[]> Line in _subroutineModuleList)
            {
                LineList.AddRange(Line.Value);
            }

            return LineList;
        }

        /// <summary>
        /// Take processing alg code and add to corresponding list
        /// </summary>
        /// <param name="algCode">Compiled processing algorithm core info</param>
        public override void AddAlgLinkedCode(LinkElement algCode)
        {
            // Keeps the largest safeload size requested by any element, whether it is a marker or
            // code.
            int tempSafeLoadSize = algCode.MinSafeLoadSize;
            if (tempSafeLoadSize > _maxSafeLoadSize)
                _maxSafeLoadSize = tempSafeLoadSize;

            // Elements that implement IMultiRateIndentifier act as rate markers here. Only their
            // FS is used, and they choose where later code goes. For example, a marker with FS
            // 48000 followed by algorithms A and B leaves StreamModules[48000] holding [A, B]. A
            // repeated marker for the same rate reuses the existing list, and a marker alone still
            // creates an empty entry that counts toward NumRates.
            if (algCode is IMultiRateIndentifier)
            {
                double rate = (algCode as IMultiRateIndentifier).FS;
                if (!StreamModules.ContainsKey(rate))
                {
                    StreamModules[rate] = new LinkedList<AssemblyLine[]>();
                }
                ActiveDictRate = rate;
            }
            else
            {
                int i = 0;
                AssemblyLine[] ActiveLines = new AssemblyLine[algCode.LinkedCode.Count];
                bool visibleAlgorithm = algCode.VisibleAlg;

                foreach (LineoOfCode line in algCode.LinkedCode)
                {
                    // Each linked line is wrapped with a protection flag that Protected computes
                    // from the developer setting, the line's visibility and the algorithm's
                    // visibility.
                    ActiveLines[i] = new AssemblyLine(line, Protected(Developer, line.Visible, visibleAlgorithm));
                    i++;
                }

                // Requires an earlier marker. While ActiveDictRate is still -1, or holds a rate
                // whose entry ClearAll removed, the dictionary indexer throws
                // KeyNotFoundException.
                StreamModules[ActiveDictRate].AddLast(ActiveLines);

                i = 0;
                // Init code is not split by rate. It goes to the shared algorithm-init section,
                // which GetCode writes before the ISR code.
                AssemblyLine[] InitLines = new AssemblyLine[algCode.LinkedInitCode.Count];

                foreach (LineoOfCode line in algCode.LinkedInitCode)
                    InitLines[i++] = new AssemblyLine(line, Protected(Developer, line.Visible, visibleAlgorithm));

                _algInitModuleList.Add(InitLines);
            }
        }

        /// <summary>
        /// Take processing alg code and add to corresponding list
        /// </summary>
        /// <param name="algCode">Compiled processing algorithm core info</param>
        public override void AddAlgLinkedCodeBlock(LinkElement algCode)
        {
            //Only at block Lists
            if (!(algCode.IsBlockProcess))
            {
                // Non-block elements take the stream path, so they can still act as stream rate
                // markers or stream code.
                AddAlgLinkedCode(algCode);
                return;
            }
            if (algCode is IMultiRateIndentifier)
            {
                // A block marker only selects the (rate, block size) key. No BlockModules entry
                // exists until the first code element arrives, so, unlike stream markers, a block
                // marker with no code after it adds nothing to NumRates or FrameworkList.
                double rate = (algCode as IMultiRateIndentifier).FS;
                int blockSize = (algCode as IMultiRateIndentifier).BlockSize;
                RateDict = rate;
                BlockDict = blockSize;
            }
            else
            {
                // Without a marker, the first block element's first two directives supply the rate
                // and block size. Those values then stay in force for later unmarked elements
                // until a marker or ClearAll changes them, even if the later elements carry
                // different directives. Only the linked code, not the init code, of block elements
                // is stored here.
                if (RateDict == -1)
                    RateDict = (double)algCode.Directives[0];
                if (BlockDict == -1)
                    BlockDict = (int)algCode.Directives[1];

                int i = 0;
                AssemblyLine[] ActiveLines = new AssemblyLine[algCode.LinkedCode.Count];
                bool visibleAlgorithm = algCode.VisibleAlg;

                foreach (LineoOfCode line in algCode.LinkedCode)
                {
                    ActiveLines[i] = new AssemblyLine(line, Protected(Developer, line.Visible, visibleAlgorithm));
                    i++;
                }

                // KeyValuePair compares both members for equality, so (48000, 64) and (48000, 128)
                // get separate lists while repeated elements for (48000, 64) are appended to one
                // list.
                if (!BlockModules.ContainsKey(new KeyValuePair<double, int>(RateDict, BlockDict)))
                    BlockModules[new KeyValuePair<double, int>(RateDict,BlockDict)] = new LinkedList<AssemblyLine[]>();

                BlockModules[new KeyValuePair<double, int>(RateDict, BlockDict)].AddLast(ActiveLines);
            }
        }

        /// <summary>
        /// Helper method for subroutines or partial processing algs
        /// </summary>
        /// <param name="algCode">Compiled LinkElement object</param>
        public override void AddAlgLinkedCodeSubroutine(LinkElement algCode)
        {
            base.AddAlgLinkedCodeSubroutine(algCode);
        }

        /// <summary>
        /// Get one assembly code block as text
        /// </summary>
        /// <param name="moduleName">Block name</param>
        /// <returns>text code</returns>
        public override string GetText(string moduleName)
        {
            return base.GetText(moduleName);
        }

        /// <summary>
        /// Receives text code and set to corresponding module. Most probably, this will not change framework behaviour
        /// </summary>
        /// <param name="moduleName">Block name</param>
        /// <param name="textCode">Text block content</param>
        /// <returns>Error Messages(if any)</returns>
        public override string[] SetText(string moduleName, string textCode)
        {
            return base.SetText(moduleName, textCode);
        }
        #endregion

        #region Building

        /// <summary>
        /// Build framework and get lines of code as list or strings
        /// </summary>
        /// <returns>Text lines of code</returns>
        public override List<string> GetCode()
        {
            // Returns one entry per code string, not per physical line. A string holding embedded
            // newlines stays a single entry.
            List<string> textLines = new List<string>();

            // Rebuilt on each call. Keys are zero-based physical line numbers where a rate's text
            // begins, and values give the rate and block size (1 for stream rates).
            MultiRateRegion = new SortedDictionary<int, KeyValuePair<double, int>>();

            // Counts newlines embedded in code strings so region keys track physical lines.
            // Example: three init strings, one holding two '\n', give textLines.Count 3 and
            // RegOffset 2, so the first rate region key becomes 5.
            int RegOffset = 0;

            // base framework - Build initial framework code of modules
            foreach (AssemblyLine[] Modules in _initModuleList)
            {
                for (int j = 0; j < Modules.Length; j++)
                {
                    // Only '\n' is counted. A lone '\r' does not advance the offset.
                    RegOffset += Modules[j].CodeLine.Code.Count(x => x == '\n');
                    textLines.Add(Modules[j].CodeLine.Code);
                }
            }

            // Algorithms
            foreach (AssemblyLine[] Modules in _algInitModuleList)
            {
                for (int j = 0; j < Modules.Length; j++)
                {
                    RegOffset += Modules[j].CodeLine.Code.Count(x => x == '\n');
                    textLines.Add(Modules[j].CodeLine.Code);
                }
            }

            //ISR code
            foreach (AssemblyLine[] Modules in _isrModuleList)
            {
                for (int j = 0; j < Modules.Length; j++)
                {
                    RegOffset += Modules[j].CodeLine.Code.Count(x => x == '\n');
                    textLines.Add(Modules[j].CodeLine.Code);
                }
            }

            // Rate Modules
            foreach (KeyValuePair<double, LinkedList<AssemblyLine[]>> ActiveRate in StreamModules)
            {
                // An empty rate list adds no lines, so the next region gets the same key and
                // overwrites it in the SortedDictionary. Only the later region remains at that
                // line.
                MultiRateRegion[textLines.Count + RegOffset] = new KeyValuePair<double, int>(ActiveRate.Key, 1);
                foreach (AssemblyLine[] Modules in ActiveRate.Value)
                {
                    for (int j = 0; j < Modules.Length; j++)
                    {
                        RegOffset += Modules[j].CodeLine.Code.Count(x => x == '\n');
                        textLines.Add(Modules[j].CodeLine.Code);
                    }
                }
            }

            // Block Modules
            foreach (KeyValuePair<KeyValuePair<double, int>, LinkedList<AssemblyLine[]>> ActiveRate in BlockModules)
            {
                // Block regions carry their real block size, so a consumer can tell (48000, 64)
                // apart from the 48000 stream region.
                MultiRateRegion[textLines.Count + RegOffset] = new KeyValuePair<double, int>(ActiveRate.Key.Key, ActiveRate.Key.Value);

                foreach (AssemblyLine[] Modules in ActiveRate.Value)
                {
                    for (int j = 0; j < Modules.Length; j++)
                    {
                        RegOffset += Modules[j].CodeLine.Code.Count(x => x == '\n');
                        textLines.Add(Modules[j].CodeLine.Code);
                    }
                }
            }

            //Subroutines      
            foreach (KeyValuePair<string, AssemblyLine[]> Modules in _subroutineModuleList)
            {
                // Subroutine lines are written without updating RegOffset and open no region of
                // their own. RegOffset is not read again after the block loop.
                for (int j = 0; j < Modules.Value.Length; j++)
                {
                    textLines.Add(Modules.Value[j].CodeLine.Code);
                }
            }

            // The end marker is a text-only line. FlatAssemblyLineList has no counterpart for it.
            textLines.Add("//code.end");

            return textLines;
        }

        // Need to be public to Plot Multi Rate Regions on background of code window

        /// <summary>
        /// Multirate Regions region and sample rate used
        /// </summary>
        public SortedDictionary<int, KeyValuePair<double, int>> MultiRateRegions
        {
            get
            {
                // GetCode runs here only to fill the regions, and its text is discarded. After the
                // first call the stored regions are returned as they are until GetCode runs again,
                // even if the module lists have changed since.
                if (MultiRateRegion == null)
                {
                    GetCode();
                }
                return MultiRateRegion;
            }
        }

        #endregion

        #region base_texts

        protected override List<string> DefaultMacroCode()
        {
            return base.DefaultMacroCode();
        }

        protected override List<string> DefaultModuloCode()
        {
            // Writes one table row per cached modulo pool, in _modulos order. For a pool with
            // modulo 2, memory DM0, rate 48000, start 256 and length 32, the row reads "MODULO=2,
            // MEM=EMDM0, RATE=48000" followed by "256,32" and a trailing "//eM256".
            List<string> Code = new List<string>();
            Code.Add("//Modulo tables");
            Code.Add(".var/pm/overlay/abs=0x400000 _modulo_pmcache[]={");
            bool smallCache = false;
            foreach (BlockInfo Mod in _modulos)
            {
                string enrty = string.Format("\tmodulo={0}, mem=eM{1}, rate={2}", Mod.modulo, Mod.memory.ToString(), Mod.srate);
                string Separator = string.Format("\t\t{0}\t{1},{2}\t//eM{1}", enrty.ToUpper(System.Globalization.CultureInfo.CurrentCulture), Mod.start_address, Mod.length);
                Code.Add(Separator);
                // Any PM pool with modulo 1 adds one extra row after all pool rows. Several such
                // pools still add only one row.
                if ((Mod.memory == MEM.PM) && (Mod.modulo == 1))
                    smallCache = true;
            }
            if (smallCache)
                Code.Add("\t0x08\t0\t// Prevent prefetch out of range");
            return Code;
        }

        protected override List<string> DefaultBeginningCode()
        {
            return base.DefaultBeginningCode();
        }

        public override void ClearModuleMemCode(List<string> code, BlockInfo binfo)
        {
            // Uses the same descriptor text as the modulo table rows, upper-cased, and emits it
            // once as a comment and once as the jump target prefixed with an underscore.
            string entry = string.Format("modulo={0}, mem=eM{1}, rate={2}", binfo.modulo, binfo.memory.ToString(), binfo.srate).ToUpper(System.Globalization.CultureInfo.CurrentCulture);

            code.Add(string.Format("\t//{0}", entry));
            code.Add(string.Format("\tJUMP _{0};", entry));
        }

        protected override List<string> DefaultISRCode()
        {
            return base.DefaultISRCode();
        }

        protected override List<string> DefaultSafeLoadCode()
        {
            return base.DefaultSafeLoadCode();
        }

        protected override List<string> DefaultStreamStartCode()
        {
            // Reads ActiveSamplingRate, IsDefaultRate, NumRates, FrameWorkIndex,
            // MonitorOverrunsAndFreeCycles and _modulos, so the caller must set the rate fields
            // first, as Build does. The rate is cast to int for the set-rate line, which drops any
            // fraction.
            List<string> Code = new List<string>();

            Code.Add(".segment/pm seg_init;");
            Code.Add(string.Format("\tadi_core_set_rate({0:d});", (int)ActiveSamplingRate));
            Code.Add(".endseg;");

            // Only at Base Rate
            if (IsDefaultRate)
            {
                Code.Add(".segment/pm seg_pmco;");
                Code.Add(String.Format("\t# Default RATE. Save and restore registers{0};", ActiveSamplingRate, 1));
                Code.Add(".endseg;");

                if (MonitorOverrunsAndFreeCycles)
                    Code.Add(".segment/pm seg_post_init;");
            }
            else
            {
                // Non-default rates call their restore label, "_R_96000_1" for 96000. This label
                // follows the "_R_{fs}_{blocksize}" form that MakeContextRestoreRoutine and
                // MakeContextSaveRoutine generate.
                Code.Add(string.Format("\tCALL _R_{0}_1;\t{0}Hz rate restore", (int)ActiveSamplingRate));
                if (NumRates > 2)
                {
                    Code.Add(String.Format("\t# Save and restore registers{0};", ActiveSamplingRate, 1));
                    Code.Add(".endseg;");
                }
            }

            // Add Cycle Counting / Overruns monitor code
            if (MonitorOverrunsAndFreeCycles)
            {
                // Counter names append the rate's double.ToString() text, matching the names
                // OverrunErrorCounterVariables returns for the same rate.
                Code.Add("#ifdef defcountovr\t// " + ActiveSamplingRate.ToString() + "Hz");
                Code.Add("\tDM(adi_pm_peak_cycle_count_" + ActiveSamplingRate.ToString() + ") = I0;");
                Code.Add("\tdm(adi_pm_cycle_count_reg) = I0;");
                Code.Add("\tDM(adi_pm_rate_count_" + ActiveSamplingRate.ToString() + ") = I0;");
                Code.Add("\tr5 = dm(adi_pm_rate_count_" + ActiveSamplingRate.ToString() + ");\t\t// frame counter");
                Code.Add("\tI0 = " + (24 - FrameWorkIndex).ToString() + ";");
                Code.Add("\tDM(adi_pm_peak_cycle_count_service) = I0;");
                Code.Add("\tDM(adi_pm_peak_cycle_count_process) = I0;");
                Code.Add("\tr5\t= r5 +1;");
                Code.Add("\tDM(adi_pm_cycle_count_reg) = r5;");
                Code.Add("#endif");
            }

            Code.Add(".segment/pm\tseg_anew;");
            Code.Add("\t# point to next algorithm group;");

            // Modulo coding Mod(1,2)
            bool[] CacheTemplate = new bool[4];
            foreach (BlockInfo Mod in _modulos)
            {
                if (Mod.srate == (int)ActiveSamplingRate)
                {
                    if (Mod.memory == MEM.DM0 && Mod.modulo == 1)
                        CacheTemplate[0] = true;
                    else if (Mod.memory == MEM.DM1 && Mod.modulo == 1)
                        CacheTemplate[1] = true;
                    else if (Mod.memory == MEM.DM0 && Mod.modulo == 2)
                        CacheTemplate[2] = true;
                    else if (Mod.memory == MEM.DM1 && Mod.modulo == 2)
                        CacheTemplate[3] = true;
                }
            }

            // A set flag emits a plain call such as "CALL _bitrev_flush_cache_DM_48000;". A clear
            // flag inserts "#" before the target. Flags 1, 2 and 3 select the DM_M2, PM and PM_M2
            // names respectively. All four CALL lines are written either way.
            Code.Add(String.Format("\tCALL {0}_bitrev_flush_cache_DM_{1};", (CacheTemplate[0]) ? "" : "#", (int)ActiveSamplingRate));
            Code.Add(String.Format("\tCALL {0}_bitrev_flush_cache_DM_M2_{1};", (CacheTemplate[1]) ? "" : "#", (int)ActiveSamplingRate));
            Code.Add(String.Format("\tCALL {0}_bitrev_flush_cache_PM_{1};", (CacheTemplate[2]) ? "" : "#", (int)ActiveSamplingRate));
            Code.Add(String.Format("\tCALL {0}_bitrev_flush_cache_PM_M2_{1};", (CacheTemplate[3]) ? "" : "#", (int)ActiveSamplingRate));

            Code.Add(".endseg;");
            Code.Add("");

            return Code;
        }

        protected override List<string> DefaultBlockStartCode()
        {
            // Always emits the call to the block's "_R_{rate}_{block}" label, e.g. "_R_48000_64".
            // Build, however, adds the matching subroutines only when NumRates exceeds 2.
            List<string> Code = new List<string>();

            Code.Add(".segment/pm seg_init;");
            Code.Add(string.Format("\tadi_core_set_rate({0:d} ,{1});", (int)ActiveSamplingRate, ActiveBlockSize));
            Code.Add(".endseg;");

            Code.Add(string.Format("\tCALL _R_{0}_{1};\t{0}Hz rate resore {1} bOn", (int)ActiveSamplingRate, ActiveBlockSize));
            if (NumRates > 2)
            {
                Code.Add(String.Format("\t# Save and restore registers{0};", ActiveSamplingRate, ActiveBlockSize));
                Code.Add(".endseg;");
            }

            // Add Cycle Counting / Overruns monitor code
            if (MonitorOverrunsAndFreeCycles)
            {
                // The counter names carry both rate and block size, matching the block form
                // returned by OverrunErrorCounterVariables.
                Code.Add("#ifdef defcountovr\t// " + ActiveSamplingRate.ToString() + "_" + ActiveBlockSize.ToString() + "Hz");
                Code.Add("\tDM(adi_pm_peak_cycle_count_" + ActiveSamplingRate.ToString() + "_" + ActiveBlockSize.ToString() + ") = I0;");
                Code.Add("\tdm(adi_pm_cycle_count_reg) = I0;");
                Code.Add("\tDM(adi_pm_rate_count_" + ActiveSamplingRate.ToString() + "_" + ActiveBlockSize.ToString() + ") = I0;");
                Code.Add("\tr5 = dm(adi_pm_rate_count_" + ActiveSamplingRate.ToString() + "_" + ActiveBlockSize.ToString() + ");\t\t// frame counter");
                Code.Add("\tI0 = " + (24 - FrameWorkIndex).ToString() + ";");
                Code.Add("\tDM(adi_pm_peak_cycle_count_service) = I0;");
                Code.Add("\tDM(adi_pm_peak_cycle_count_process) = I0;");
                Code.Add("\tr5\t= r5 +1;");
                Code.Add("\tDM(adi_pm_cycle_count_reg) = r5;");
                Code.Add("#endif");
            }

            return Code;
        }

        protected override List<string> DefaultStreamEndCode()
        {
            //Refactored for better control over Code aesthetics
            List<string> Code = new List<string>();

            // Produces the end-of-rate text in a fixed order: cache pull and push declarations,
            // special 48000/44100 text, PreRelease stages, the context save call, monitor code,
            // grouped bit-reverse stages, and finally the jump back to the endless loop.
            Code.Add(String.Format("\t# End of {0}Hz rate code", (int)ActiveSamplingRate));

            // Modulo coding Mod(1,2)
            List<BlockInfo> _cacheModulos = new List<BlockInfo>();
            foreach (BlockInfo Mod in _modulos)
            {
                if (Mod.srate == (int)ActiveSamplingRate)
                {
                    _cacheModulos.Add(Mod);
                }

            }

            // Pairs the rate's cached pools two at a time. With an odd count, the last pool is
            // written alongside the first pair only, then Oddmod is cleared. Five pools give pairs
            // (0,1) plus pool 4, then (2,3); four pools give (0,1) and (2,3).
            if (_cacheModulos.Count >= 2)
            {
                BlockInfo Oddmod = null;
                string Oddname = null;

                if (_cacheModulos.Count % 2 != 0)
                {
                    Oddmod = _cacheModulos[_cacheModulos.Count - 1];
                    Oddname = String.Format("modulo={0}, mem=eM{1}, rate={2}", Oddmod.modulo, Oddmod.memory.ToString(), Oddmod.srate);
                }

                for (int cachei = 0; cachei < _cacheModulos.Count - 1; cachei += 2)
                {
                    BlockInfo blockinfpair1 = _cacheModulos[cachei];
                    string memname1 = String.Format("modulo={0}, mem=eM{1}, rate={2}", blockinfpair1.modulo, blockinfpair1.memory.ToString(), blockinfpair1.srate);
                    BlockInfo blockinfpair2 = _cacheModulos[cachei + 1];
                    string memname2 = String.Format("modulo={0}, mem=eM{1}, rate={2}", blockinfpair2.modulo, blockinfpair2.memory.ToString(), blockinfpair2.srate);

                    Code.Add(string.Format(".var/pm \t_bitrevpull_{0};", memname1));
                    Code.Add(string.Format(".var/pm \t_bitrevpush_{0};", memname2));
                    if (Oddmod != null)
                        Code.Add(string.Format(".var/pm \t_bitrevpush_{0};", Oddname));
                    Code.Add(string.Format(".modify/pm\t_bitrevpull = 0x{0:x};", blockinfpair1.modulo));
                    Code.Add(string.Format(".modify/pm\t_bitrevpull = 0x{0:x};", blockinfpair2.modulo));
                    if (Oddmod != null)
                        Code.Add(string.Format(".modify/pm\t_bitrevpush = 0x{0:x};", Oddmod.modulo));
                    Code.Add(string.Format(".modify/pm\t_bitrevpull_{0};", memname1));
                    Code.Add(string.Format(".modify/pm\t_bitrevpush_{0};", memname2));
                    if (Oddmod != null)
                    {
                        Code.Add(string.Format(".modify/pm\t_bitrevpush_{0};", Oddname));
                        Oddmod = null;
                    }
                }
            }
            else if (_cacheModulos.Count > 0)
            {
                // A single cached pool is written with its own pull and push lines. Its push line
                // uses only the modulo number rather than the full descriptor.
                BlockInfo cachemod = _cacheModulos[0];
                string memname = String.Format("modulo={0}, mem=eM{1}, rate={2}", cachemod.modulo, cachemod.memory.ToString(), cachemod.srate);

                Code.Add(string.Format(".var/pm \t_bitrevpull_{0};", memname));
                Code.Add(".endseg;");
                Code.Add(string.Format(".var/pm \t_bitrevpush_{0};", cachemod.modulo));
                Code.Add(".endseg;");
                Code.Add(string.Format(".modify/pm\t_bitrevpull_{0};", memname));
            }

            // Check first processing stage of all rates to set end of list as bit rev pulling
            List<KeyValuePair<int, KeyValuePair<string, string>>> BitRevStages = new List<KeyValuePair<int, KeyValuePair<string, string>>>();
            // Applies only when the active rate is exactly 48000.0 and a stream entry exactly
            // 44100.0 exists. The entry's list need not be non-empty. BlockSize is round(48000 /
            // 44100) = round(1.088) = 1, and the recorded stage calls "_R_44100_44100" with buffer
            // "_step0_buff_44100.1".
            foreach (KeyValuePair<double, LinkedList<AssemblyLine[]>> Rates in StreamModules)
            {
                if ((ActiveSamplingRate == 48000.0) && (Rates.Key == 44100.0))
                {
                    int SlowerRate = (int)Rates.Key;
                    int BlockSize = (int)Math.Round(ActiveSamplingRate / SlowerRate);
                    // previous quantity of bit reverse copy stages
                    Code.Add(".segment/pm seg_init;");
                    Code.Add(String.Format("\tIO(PWAIT7) = {0};//{0} pm wait states for flash boot, zero for RAM boot", SlowerRate));
                    Code.Add("#ifdef __2147__");
                    Code.Add("\t\tECNTL0\t\t= SRU (HI, EINT1);\t//EZ-KIT has HI at input to SRU");
                    Code.Add("#endif");
                    Code.Add("\tbit set   ECNTL0 " + SlowerRate.ToString() + "; // Ext clock rate in Hz");
                    Code.Add("\tbit set   ECNTL0 " + ActiveSamplingRate.ToString(System.Globalization.CultureInfo.InvariantCulture) + ";// sample rate converter step value in tenths, use to tweak beyond kHz resolution");
                    Code.Add("\tbit set\tIO(PLLCTL) PLLBYPASS; // Set at reset");
                    Code.Add("\tbit clr BUSLOCK BUSLOCKEN; \t// Disable the protocol timer");
                    Code.Add(".segment/dm seg_dmda;");
                    Code.Add("\t.var/dm/ram/CIRC _step0_buff_" + SlowerRate.ToString() + "[2];");
                    Code.Add("\t.var/dm/ram/CIRC _step1_buff_" + SlowerRate.ToString() + "[2];");
                    Code.Add(".endseg;");
                    Code.Add("\t.var/dm/ram/CIRC _out_buff_" + ActiveSamplingRate.ToString() + "[2];");
                    Code.Add("\tbit set IO(SYSCTL) EXTCLK;//switches everything except DAI over to SRC clock  " + SlowerRate.ToString() + "Hz");
                    Code.Add("\t//rate " + SlowerRate.ToString() + "Hz");
                    Code.Add("\t//rate " + ActiveSamplingRate.ToString() + "Hz");
                    Code.Add(".segment/pm seg_pmco;//To " + ActiveSamplingRate.ToString() + "Hz");
                    Code.Add("\tCall bitrev_flush_cache_pm_" + SlowerRate.ToString() + ";");
                    Code.Add("\tCALL bitrev_flush_cache_dm_" + SlowerRate.ToString() + ";");
                    Code.Add("\tCall _R_PreRelease; // ADI specific code (save 12 long locations)");
                    Code.Add("\tNOP;\tNOP; NOP;//wait for core to step to EXT rate;");
                    Code.Add("\tr14=dm(CHSTAT);\t// read channel status flags");
                    Code.Add("\tbit set IO(PLLCTL) PLLBYPASS; // PLL - System Clock Oscillator Standard = 0x1305");
                    Code.Add("\tbit clr IO(SYSCTL) PMWAIT;\t// zeroes out wait states for PM and DM");
                    Code.Add("\tr14=dm(CHSTAT);\t// channel status can be read in synchronized to step");
                    Code.Add("\tb0 = _step0_buff_" + SlowerRate.ToString() + ";");
                    Code.Add("\tb1 = _step1_buff_" + SlowerRate.ToString() + ";\t// buffer");
                    Code.Add("\tb0 = _step0_buff_" + SlowerRate.ToString() + ";\t// buffer");
                    Code.Add("\tbit clr IO(SYSCTL) DMWAIT;");
                    Code.Add("\tbit clr IO(SYSCTL) EXTCLK;");
                    Code.Add("\tr14=dm(CHSTAT);\t// not needed it seems");
                    Code.Add("\ti10 = _step0_buff_" + SlowerRate.ToString() + ";");
                    Code.Add("\ti11 = _step1_buff_" + SlowerRate.ToString() + ";");
                    Code.Add("\tl10 = @_step0_buff_" + SlowerRate.ToString() + ";\t// buffer length");
                    Code.Add("\tr0 = " + SlowerRate.ToString() + ";\t// source rate");
                    Code.Add("\tbit clr\tIO(PLLCTL)\tPLLBYPASS;\t// 0x1301 = Write Long");
                    Code.Add("\tr1 = dm(_step0_buff_" + SlowerRate.ToString() + ");");
                    Code.Add("\tl11 = @_step1_buff_" + SlowerRate.ToString() + ";\t// buffer length");
                    Code.Add("\tjump _R_Release_" + SlowerRate.ToString() + ";");
                    Code.Add(".endseg;");
                    Code.Add(".segment/pm seg_bitrev;");
                    Code.Add("\tbit set IO(START_CTRL) START_EN;\t// Starts all DMAs, and enables signal path");
                    Code.Add("\tNOP;\tNOP; NOP;");
                    Code.Add(".endseg;");
                    Code.Add("\t.var/dm/ram/CIRC _bitrev_buff_" + ActiveSamplingRate.ToString() + "[4];");
                    Code.Add("\ti12 = _bitrev_buff_" + ActiveSamplingRate.ToString() + ";");
                    Code.Add("\tbit clr IO(SYSCTL) DMWAIT;");
                    Code.Add(".endseg;");
                    Code.Add("\t.var/dm/ram/CIRC _bitrev_buff_" + ActiveSamplingRate.ToString() + ";");
                    Code.Add("\t# bit reverse copy");
                    Code.Add("\tCall _R_PreRelease;//Preprocessing Context saving");
                    Code.Add("\tCALL _bitrev_flush_cache_" + ActiveSamplingRate.ToString() + ";");
                    Code.Add("\tCALL bitrev_flush_cache_dm_" + ActiveSamplingRate.ToString() + ";");
                    Code.Add("\tNOP;\tNOP; NOP;");
                    Code.Add("\tbit set IO(PLLCTL) PLLBYPASS; // PLL - System Clock Oscillator Standard = 0x1305");
                    Code.Add("\tl12 = @_bitrev_buff_" + ActiveSamplingRate.ToString() + ";\t// buffer length");
                    Code.Add("\tbit set IO(START_CTRL) START_EN;\t// Starts all DMAs, and enables signal path - See Data Sheet - will not take effect until next frame rates always after BCLK!");
                    Code.Add(".endseg;");
                    BitRevStages.Add(new KeyValuePair<int, KeyValuePair<string, string>>(BlockSize, new KeyValuePair<string, string>(String.Format("\tCall _R_{0}_{0};\t//Restore{0} previous (step0)\tContext", SlowerRate), String.Format("_step0_buff_{0}.1", Rates.Key))));
                }
            }

            //Build PreRelease fro basic framework alg, except in case multi-rates were taken into account
            if (IsDefaultRate)
            {
                // Runs only for the default rate. It considers every other non-empty stream rate.
                foreach (KeyValuePair<double, LinkedList<AssemblyLine[]>> Rates in StreamModules)
                {
                    if (Rates.Key != ActiveSamplingRate && Rates.Value.Count > 0)
                    {
                        // The ratio test that follows passes only when the active rate divided by
                        // the other rate, times ten, is a multiple of ten, i.e. a whole-number
                        // ratio. 96000 over 48000 gives 20 % 10 = 0 and passes with BlockSize 2;
                        // 48000 over 44100 gives 10.88 % 10 = 0.88 and 48000 over 96000 gives 5,
                        // so both are skipped.
                        int SlowerRate = (int)Rates.Key;
                        int BlockSize = (int)Math.Round(ActiveSamplingRate / SlowerRate);

                        //non commomn rate, only 16bit bit rev done here
                        if ((ActiveSamplingRate / SlowerRate * 10 % 10) == 0.0)
                        {
                            // previous quantity of bit reverse copy stages

                            Code.Add(".segment/pm seg_init;");
                            Code.Add(String.Format("\tIO(PWAIT7) = {0};//{0} pm wait states for flash boot, zero for RAM boot", SlowerRate));
                            Code.Add(String.Format("\tbit set   ECNTL0 {0}; // Ext clock rate in Hz", SlowerRate));
                            Code.Add(String.Format("\tbit set IO(SYSCTL) EXTCLK;//switches everything except DAI over to SRC clock  {0}", SlowerRate));
                            Code.Add(String.Format(".segment/pm seg_pmco;//From {0}", SlowerRate));
                            Code.Add(String.Format("\t# block size {0}", BlockSize));
                            Code.Add("\tCall _R_PreRelease;//Preprocessing Context saving");
                            Code.Add("\tNOP;\tNOP; NOP;//wait for core to step to EXT rate");
                            Code.Add("\tr14=dm(CHSTAT);// Read channel status, bytes clock, etc");
                            Code.Add("\tbit clr\tIO(PLLCTL)\tPLLBYPASS;// 0x1301 = Write Long");
                            Code.Add(String.Format("\tCall bitrev_flush_cache_pm_{0};", SlowerRate));
                            Code.Add(String.Format("\tCALL bitrev_flush_cache_dm_{0};", SlowerRate));
                            Code.Add(".endseg;");
                            // The recorded stage is keyed by BlockSize so that stages with equal
                            // ratios are written together at the end.
                            BitRevStages.Add(new KeyValuePair<int, KeyValuePair<string, string>>(BlockSize, new KeyValuePair<string, string>(String.Format("\tCall _R_{0}_{0};\t//restore {0} processing context", SlowerRate), String.Format("_step0_buff_{0}.1", Rates.Key))));
                        }
                    }
                }
            }

            //OK, build PreRelease anyway
            foreach (KeyValuePair<KeyValuePair<double, int>, LinkedList<AssemblyLine[]>> Rates in BlockModules)
            {
                // Only block pairs sharing the active stream rate and holding code contribute.
                // During Build those block lists are not yet decorated, so the count reflects
                // algorithm modules only.
                if (Rates.Key.Key == ActiveSamplingRate && Rates.Value.Count > 0)
                {
                    int SlowerRate = (int)Rates.Key.Key;
                    int BlockSize = Rates.Key.Value;
                    // previous quantity of bit reverse copy stages

                    Code.Add(".segment/pm seg_init;");
                    // The rate is written in lower-case hexadecimal here, so 48000 with block 64
                    // gives "IO(PWAIT7) = 0xbb80;" while the comment part of the line keeps
                    // "48000".
                    Code.Add(String.Format("\tIO(PWAIT7) = 0x{0:x}; // {0} pm wait states for flash boot, zero for RAM boot Block size {1}", SlowerRate, BlockSize));
                    Code.Add(String.Format("\tbit set   ECNTL0 {0}; // Ext clock rate in Hz, Block {1}", SlowerRate, BlockSize));
                    Code.Add(String.Format("\tbit set IO(SYSCTL) EXTCLK;//switches everything except DAI over to SRC clock  {0} : {0}, Block {1}", SlowerRate, BlockSize));
                    Code.Add(String.Format(".segment/pm seg_pmco;//{0}Hz, Block {1}", SlowerRate, BlockSize));
                    Code.Add(String.Format("\t# block size {0}", BlockSize));
                    Code.Add("\tCall _R_PreRelease;//Preprocessing Context saving");
                    Code.Add("\tNOP;\tNOP; NOP;//wait for core to step to EXT rate");
                    Code.Add("\tr14=dm(CHSTAT);// Read channel status, bytes clock, etc");
                    Code.Add("\tbit clr\tIO(PLLCTL)\tPLLBYPASS;// 0x1301 = Write Long");
                    Code.Add(String.Format("\tCall bitrev_flush_cache_pm_{0}_{1};", SlowerRate, BlockSize));
                    Code.Add(String.Format("\tCALL bitrev_flush_cache_dm_{0}_{1};", SlowerRate, BlockSize));
                    Code.Add(".endseg;");
                    // The stage for a block pair names the call "_R_48000_64" and the buffer
                    // "_step0_buff_48000_64.1".
                    BitRevStages.Add(new KeyValuePair<int, KeyValuePair<string, string>>(BlockSize, new KeyValuePair<string, string>(String.Format("\tCall _R_{0}_{1};\t//restore {0} processing context", SlowerRate, BlockSize), String.Format("_step0_buff_{0}_{1}.1", SlowerRate, BlockSize))));
                }
            }

            // The save call is written for the default rate, or for any rate when more than two
            // rates exist, matching the condition under which Build adds that rate's routines. The
            // rate uses default double formatting, e.g. "_R_48000_1".
            if ((IsDefaultRate) || (NumRates > 2))
            {
                Code.Add(String.Format("\tCall _R_{0}_{1};\t//save {1} processing context", ActiveSamplingRate, 1));
                Code.Add(".endseg;");
            }

            if (MonitorOverrunsAndFreeCycles)
            {
                if (IsDefaultRate)
                {
                    Code.Add("\t//From 48kH(babeCore next rate) to 48kHz(babeCore previous rate) steptime points to start of safeload");
                    Code.Add("\t//because of bit rev stage returning babecore to top of table");
                }

                // The monitor tail writes this rate's counter, the name that
                // OverrunErrorCounterVariables reports for it.
                Code.Add("\t.var/dm/ram/CIRC adi_pm_peak_cycle_count_service;");
                Code.Add("\t.var/dm/ram/CIRC adi_pm_cycle_count_reg;");
                Code.Add("\tDM(adi_pm_rate_count_" + ActiveSamplingRate.ToString() + ") = I0;");
                Code.Add("\tr3 = dm(adi_pm_cycle_count_reg);\t// load with last cycle count");
                Code.Add("\tr4 = dm(adi_pm_peak_cycle_count_service);\t// peak cycle count");
                Code.Add("\tr6 = dm(adi_pm_peak_cycle_count_process);\t// peak cycle count processing");
                Code.Add("\tr5 = dm(adi_pm_rate_count_" + ActiveSamplingRate.ToString() + ");\t\t// frame counter");
                Code.Add("\tr5\t= r5 +1;\t\t\t\t\t// increment frame counter 1");
                Code.Add("\tcomp  (r3,r4);\t\t\t\t// compare last cycle count with peak");
            }

            //Refactored because, we need vary control over Code aestethics

            foreach (IGrouping<int, KeyValuePair<int, KeyValuePair<string, string>>> bitrevGroup in BitRevStages.ToLookup(pair => pair.Key))
            {
                foreach (KeyValuePair<int, KeyValuePair<string, string>> pair in bitrevGroup)
                {
                    Code.Add(String.Format(".segment/pm seg_dmco;//bit-reverse DM push\t{0}", pair.Value.Key));
                    Code.Add(".endseg;");
                    Code.Add(String.Format("{0}\t//bit-reverse stage", pair.Value.Key));
                    Code.Add(String.Format("\ti11 = ^{0};", pair.Value.Value));
                    Code.Add(".endseg;");
                }
            }
            // Every stream end text closes with this jump back to the endless loop.
            Code.Add("\tjump _endless_loop;");
            Code.Add(".endseg;");
            Code.Add("");
            return Code;
        }

        protected override List<string> DefaultBlockEndCode()
        {
            List<string> Code = new List<string>();

            // Reads ActiveSamplingRate, ActiveBlockSize, NumRates, MonitorOverrunsAndFreeCycles
            // and bmalloc. Build sets the rate fields before requesting the block end text.
            Code.Add(String.Format("\t//End of {0}Hz rate code  Block Size {1} at beginning", (int)ActiveSamplingRate, ActiveBlockSize));

            // The context save call appears only with more than two rates. This matches the
            // condition under which Build adds block context routines.
            if (NumRates > 2)
            {
                Code.Add(string.Format("\tCall _R_{0}_{1};\t//save {1} processing context", ActiveSamplingRate, ActiveBlockSize));
                Code.Add(".endseg;");
            }

            if (MonitorOverrunsAndFreeCycles)
            {
                Code.Add("#ifdef defcountovr");
                Code.Add("\t//Last adi_pm_rate_count_... will tally block miss interrupts");
                Code.Add("\t//I2=500 indicates step time should be 2000 core cycles");
                Code.Add("#endif");
                Code.Add("\tDM(adi_pm_rate_count_" + ActiveSamplingRate.ToString() + "_" + ActiveBlockSize.ToString() + ") = I0;");
                Code.Add("\tr3 = dm(adi_pm_cycle_count_reg);\t// load with last cycle count");
                Code.Add("\tr4 = dm(adi_pm_peak_cycle_count_service);\t// peak cycle count");
                Code.Add("\tr6 = dm(adi_pm_peak_cycle_count_process);\t// peak cycle count processing");
                Code.Add("\tr5 = dm(adi_pm_rate_count_" + ActiveSamplingRate.ToString() + "_" + ActiveBlockSize.ToString() + ");\t\t// frame counter");
                Code.Add("\t//r6 = dm(adi_pm_peak_cycle_count_process);\t// peak cycle count");
                Code.Add("\tr5\t= r5 +1;\t\t\t\t\t// increment frame counter");
            }

            Code.Add("\tjump _endless_loop;");
            Code.Add(".endseg;");

            // The modulo pointer setup is written into the first block end text produced after a
            // reset of bmalloc. Later block end texts in the same build skip it.
            if (!bmalloc)
            {
                Code.Add(".segment/pm seg_init;");
                Code.Add("\ti6=^_modulo_pmcache; m6=1; l6=0; b6=i6;");
                Code.Add(".endseg;");
                Code.Add(".segment/pm seg_pmco;");
                Code.Add("\tjump _endless_loop;");
                Code.Add(".endseg;");
                bmalloc = true;
            }

            Code.Add("");
            return Code;
        }
        #endregion

        /// <summary>
        /// Context Saving code for multirate
        /// Overrideable by child classes
        /// </summary>
        /// <returns>Context Saving code</returns>
        protected override List<string> DefaultSaveCode()
        {
            List<string> Code = new List<string>();
            // With two rates or fewer, only the first non-empty stream rate gets a save routine
            // because the loop breaks. With more, every non-empty stream rate gets one. Example:
            // non-empty 48000 and 96000 with no blocks give NumRates 2, so only 48000 is saved.
            foreach (KeyValuePair<double, LinkedList<AssemblyLine[]>> Rates in StreamModules)
            {
                if (Rates.Value.Count > 0)// Just Save Active Rates
                {
                    Code.AddRange(MakeContextSaveRoutine((int)Rates.Key, 1));

                    if (NumRates <= 2)
                        break;
                }
            }

            // Block pairs add save routines only with more than two rates. Unlike
            // DefaultRestoreCode, this loop does not check whether a block pair's list is empty.
            foreach (KeyValuePair<KeyValuePair<double, int>, LinkedList<AssemblyLine[]>> Rates in BlockModules)
            {
                if (NumRates > 2) // Only if multiples rates, else this is the default rate already saved
                {
                    Code.AddRange(MakeContextSaveRoutine((int)Rates.Key.Key, Rates.Key.Value));
                }
            }
            return Code;
        }

        protected override List<string> DefaultRestoreCode()
        {
            // Mirrors DefaultSaveCode for restore routines: the first non-empty stream rate alone
            // when NumRates is 2 or less, otherwise all non-empty ones.
            List<string> Code = new List<string>();
            foreach (KeyValuePair<double, LinkedList<AssemblyLine[]>> Rates in StreamModules)
            {
                if (Rates.Value.Count > 0)// Just Restore Active Rates
                {
                    Code.AddRange(MakeContextRestoreRoutine((int)Rates.Key, 1));

                    if (NumRates <= 2)
                        break;
                }
            }
            foreach (KeyValuePair<KeyValuePair<double, int>, LinkedList<AssemblyLine[]>> Rates in BlockModules)
            {
                // Block pairs add restore routines only with more than two rates and a non-empty
                // list.
                if ((NumRates > 2) && (Rates.Value.Count > 0))// Only if multiples rates, else this is the default rate already saved
                {
                    Code.AddRange(MakeContextRestoreRoutine((int)Rates.Key.Key, Rates.Key.Value));
                }
            }
            return Code;
        }

        protected List<string> MakeContextSaveRoutine(int fs, int blocksize)
        {
            // Returns a new list on each call. For fs 48000 and blocksize 1, it jumps to
            // "x_SAVcnw_48000_1", defines the label "_R_48000_1" and jumps on to _SavContext1.
            // Build wraps it as the "_RS" subroutine, and DefaultSaveCode uses it directly.
            return new List<string>
            {
                ".segment/pm\tseg_pmco;",
                String.Format("\tJUMP x_SAVcnw_{0}_{1};\t//switch", fs, blocksize),
                "back:\t// switch back to deluged insurance",
                String.Format("_R_{0}_{1}:\t//Save{0} {1}", fs, blocksize),
                "\t\tjump _SavContext1;",
                "\tnop;",
                ".endseg;",
                "\t\t// Pad end of reset with 8 nops between last rate and base rate jump back to core .mrr.code routine",
                ""
            };
        }

        protected List<string> MakeContextRestoreRoutine(int fs, int blocksize)
        {
            // Shares its jump target and "_R_{fs}_{blocksize}" label form with the save routine
            // but continues to _bufreset. Build wraps it as the "_RR" subroutine, and
            // DefaultRestoreCode uses it directly.
            return new List<string>
            {
                ".segment/pm seg_pmco;//Called at rate",
                String.Format("\tJUMP x_SAVcnw_{0}_{1};\t//switch", fs, blocksize),
                "\t\tback:\t// switch back to deluged context",
                String.Format("_R_{0}_{1}:\t//From Base Rate to {0}Hz rate , RESTORE{0} ({1})", fs, blocksize),
                "\t\tjump _bufreset;",
                "\tnop;",
                ".endseg;",
                "\t\t// Pad end of reset with 8 nops between last rate and base rate jump back to core .mrr.code routine",
                ""
            };
        }

        /// <summary>
        /// Get Malloc routine
        /// </summary>
        /// <returns>Malloc code</returns>
        protected override List<string> DefaultMallocCode()
        {
            List<string> Code = new List<string>();

            // Without an allocator from Build(memalloc), no malloc text is produced at all, not
            // even the segment wrapper.
            if (_memalloc == null) return Code;

            Code.Add(".segment/pm seg_pmco;");
            Code.Add(".var/pm $malloc[] = ");

            Code.Add("");
            foreach (KeyValuePair<int, int> item in _memalloc.HeapAllocation)
            {
                // Each allocation key packs the memory kind in its low two bits and the address
                // above them. Example key 1029: 1029 & 3 = 1 gives (MEM)1, and 1029 >> 2 = 257
                // gives address 0x101.
                var mem = (MEM)(item.Key & 3);
                int addr = item.Key >> 2;
                // A stored length of 0 is raised to 1, so every allocation yields at least one
                // heap variable.
                int length = Math.Max(1, item.Value);   // length 0 is not allowed

                Code.Add(".segment/dm seg_dmda;");
                for (int i = 0; i < length; i++)
                {
                    // All variables of one allocation share the absolute address and differ by
                    // index. Address 0x101 with length 2 gives names ending "_0" and "_1", both at
                    // abs=0x101, named with the lower-case memory kind. The fourth format argument
                    // is not used by the pattern.
                    Code.Add(string.Format("\t.var/dm/ram/overlay/abs=0x{1:X} _heap_{0}_{2:D};", new object[] { mem.ToString().ToLower(System.Globalization.CultureInfo.CurrentCulture), addr, i, mem.ToString().ToUpper(System.Globalization.CultureInfo.CurrentCulture) }));
                }
                Code.Add(".endseg;");
                Code.Add(string.Format(".segment/pm seg_abead_a;//@_Heap{0}", mem.ToString().ToUpper(System.Globalization.CultureInfo.CurrentCulture)));
                for (int i = 0; i < length; i++)
                {
                    // These PM records name their DM variables with the decimal address rather
                    // than the memory kind: address 257 gives "pm_heap_257_0" pointing at
                    // "&_heap_257_0".
                    Code.Add(string.Format("\t.var/pm pm_heap_{1}_{2:D}[] = \t&_heap_{1}_{2:D},0,0, &_heap_{1}_{2:D}, &_heap_{0}_pagelist,0,\t&_heap_{0}_pagelist,0,0;", new object[] { mem.ToString().ToLower(System.Globalization.CultureInfo.CurrentCulture), addr, i, mem.ToString().ToUpper(System.Globalization.CultureInfo.CurrentCulture) }));
                }
                Code.Add(".endseg;");
                // The page entry receives length minus one, so a length-2 allocation at 257 writes
                // "AEAD_PMDM_PAGE(1,pm_heap_<mem>_257_0,1)". The fourth argument, length times
                // four, is not used by the pattern.
                Code.Add(string.Format("\t.var/pm aead_active_{0}_{1}[] = AEAD_PMDM_PAGE(1,pm_heap_{0}_{1}_0,{2});", new object[] { mem.ToString().ToLower(System.Globalization.CultureInfo.CurrentCulture), addr, length - 1, length * 4 }));
                Code.Add("");

                // This loop sits inside the allocation loop, so each malloc pointer's block is
                // written once for every HeapAllocation entry, each time placed at the current
                // entry's address.
                foreach (int heap_address in _memalloc.MemAllocPointers)
                {
                    Code.Add(string.Format(".segment/dm seg_dmda;//For_Malloc\t@_Heap{0}", mem.ToString().ToUpper(System.Globalization.CultureInfo.CurrentCulture), addr, heap_address));
                    Code.Add(string.Format("\t.var/dm/ram/overlay/abs=0x{2:X} _heap_{1}_{0:D};", heap_address, mem.ToString().ToLower(System.Globalization.CultureInfo.CurrentCulture), addr));
                    Code.Add(".endseg;");
                    Code.Add(string.Format(".segment/pm seg_abead_a;", heap_address));
                    Code.Add(string.Format("\t.var/pm pm_heap_{1}_{0:D}[] = \t&_heap_{1}_{0:D},0,0, &_heap_{1}_{0:D}, &_heap_{2}_pagelist,0,\t&_heap_{2}_pagelist,0,0;", heap_address, mem.ToString().ToLower(System.Globalization.CultureInfo.CurrentCulture), addr));
                    Code.Add(string.Format("\t.var/pm aead_malloc_{0:D}[] = AEAD_PMDM_PAGE(1,pm_heap_{0:D},0);", heap_address));
                    Code.Add(".endseg;");
                    Code.Add("\tnop;");
                    Code.Add(".endseg;");
                    Code.Add(".endseg;");
                    Code.Add("");
                }

                // Free pointers are handled the same way, also repeated for every allocation
                // entry, and each one adds a circular extension variable and an extension page
                // entry.
                foreach (int heap_address in _memalloc.MemFreePointers)
                {
                    Code.Add(string.Format(".segment/dm seg_dmda;//for_free\t@_Heap{0}", mem.ToString().ToUpper(System.Globalization.CultureInfo.CurrentCulture), addr, heap_address));
                    Code.Add(string.Format("\t.var/dm/ram/CIRC _heap_{0}_extension;", heap_address));
                    Code.Add(string.Format("\t.var/dm/ram/overlay/abs=0x{2:X} _heap_{1}_{0:D};", heap_address, mem.ToString().ToLower(System.Globalization.CultureInfo.CurrentCulture), addr));
                    Code.Add(".endseg;");
                    Code.Add(string.Format(".segment/pm seg_abead_a;", heap_address));
                    Code.Add(string.Format("\t.var/pm aead_free_{0:D}_extension[] = AEAD_PMDM_PAGE(2,pm_heap_{0:D}_extension,0);", heap_address));
                    Code.Add(string.Format("\t.var/pm pm_heap_{1}_{0:D}[] = \t&_heap_{1}_{0:D},0,0, &_heap_{1}_{0:D}, &_heap_{2}_pagelist,0,\t&_heap_{2}_pagelist,0,0;", heap_address, mem.ToString().ToLower(System.Globalization.CultureInfo.CurrentCulture), addr));
                    Code.Add("\tnop;");
                    Code.Add(".endseg;");
                    Code.Add(".endseg;");
                    Code.Add("");
                }
            }

            // Closes the segment that the "$malloc" declaration opened at the top.
            Code.Add(".endseg;");
            Code.Add("");
            return Code;
        }

        /// <summary>
        /// Number of processing rates (base rates plus block rates)
        /// </summary>
        protected int NumRates
        {
            get
            {
                // Counts dictionary entries, including empty lists. One stream rate plus two block
                // pairs gives 3, which crosses the "more than two" threshold that enables per-rate
                // context routines and save calls.
                return StreamModules.Count + BlockModules.Count;
            }
        }

        // Returns true if we have processing rates
        /// <summary>
        /// Returns True if Current Core instance has active processing 
        /// </summary>
        public override bool HasStreamProcessing
        {
            get
            {
                // A stream marker alone creates an entry, so this can be true even when no stream
                // code has been added.
                return (StreamModules != null && StreamModules.Count > 0);
            }
        }

        /// <summary>
        /// Returns True if Current Core instance has active block Processing
        /// </summary>
        public override bool HasBlockProcessing
        {
            get
            {
                // Block entries are created only when a block code element arrives, so after
                // ClearAll this becomes true only once some block code has been added.
                return (BlockModules != null && BlockModules.Count > 0);
            }
        }
    }

}
