/*
 * Builds multirate DSP assembler framework code for a Sigma300-family core. Algorithm code is
 * grouped per stream sample rate and per (sample rate, block size) pair, and each group is wrapped
 * in generated start and end code. AddAlgLinkedCode and AddAlgLinkedCodeBlock fill the groups: an
 * element that carries a rate identifier only selects the current rate, and the code of later
 * elements is appended to that rate's list. Build walks the groups in dictionary enumeration order
 * and sets the active rate, block size and index fields that the Default*Code generators read,
 * then adds wrappers and context save/restore subroutines and flattens the result. Clean strips
 * those additions so Build can run again, and GetCode emits text and records where each rate
 * region starts, which MultiRateRegions exposes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using Sigma300;
using System.Resources;
using DortaTor.TypeDefinitions.Data;



namespace DortaTor.Plugins.Cores.Sigma300
{
   /// <summary>
   /// Keeps per-rate and per-block code lists on top of the single-rate ADAU145X framework. The
   /// Default*Code overrides depend on fields that Build sets immediately before it asks for each
   /// wrapper, so they only produce meaningful output while Build is running.
   /// </summary>
   public class ADAU145XFrameWork_Multirate : ADAU145XFrameWork, IMultiRateFramework
    {
        #region .. private/protected members

        /// <summary>
        /// A collection of lists that contain interleaved dsp code.  The dictionary key is the samplerate.
        /// </summary>
        protected Dictionary<double, LinkedList<AssemblyLine[]>> _streamModules;

        /// <summary>
        /// A collection of lists that contain interleaved dsp code.  The dictionary key is the samplerate and block size.
        /// </summary>
        protected Dictionary<KeyValuePair<double, int>, LinkedList<AssemblyLine[]>> _blockModules;

        /// <summary>
        /// This is the samplerate of the AlgLinkedcode that is currently being loaded via AddAlgLinkedCode; or, if we are currently writing an interleaved section out, this will be the samplerate of the current list.
        /// </summary>
        protected double _activeSamplingRate;

        /// <summary>
        /// This is the block size of the list that is currently being written out.
        /// </summary>
        protected int _activeBlockSize;

        /// <summary>
        /// This flag is set if the current module is at the 'default' rate - i.e., the first stream rate that is written out.
        /// </summary>
        protected bool _isDefaultRate;
        /// <summary>
        /// Position of the group Build is currently wrapping: stream groups are numbered first from
        /// 0, then block groups continue the count. The start generators emit cntr as 24 minus this
        /// value, so the group at index 3 gets "cntr=21;".
        /// </summary>
        protected int _frameWorkIndex;
        /// <summary>
        /// Rate from the most recent stream rate identifier, or -1 before any identifier has
        /// arrived. AddAlgLinkedCode uses it as the dictionary key for code elements, so a rate
        /// identifier must come before any code element, or the lookup of key -1 throws
        /// KeyNotFoundException.
        /// </summary>
        double _lastStreamFS;
        /// <summary>
        /// Rate from the most recent block identifier, or -1 when none has been seen. In that case
        /// AddAlgLinkedCodeBlock takes the rate from the first Directives entry of the code
        /// element.
        /// </summary>
        double _lastBlockFS;
        /// <summary>
        /// Block size from the most recent block identifier, or -1 when none has been seen. In that
        /// case AddAlgLinkedCodeBlock takes it from the second Directives entry.
        /// </summary>
        int _lastBlockSize;

        /// <summary>
        /// A data structure that contains the beginnings of multirate regions in the dsp code.
        /// </summary>
        protected SortedDictionary<int, KeyValuePair<double, int>> _multiRateRegions;

        /// <summary>
        /// Makes DefaultBlockEndCode emit its closing tail once per build, attached to the first
        /// block group wrapped. ClearAll and Clean set it back to false.
        /// </summary>
        private bool _finalCodeCreated;
        #endregion

        #region .. constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="coreinfo">Object containing information about the processor architecture.</param>
        /// <param name="maxSafeLoad">The size in instructions of the safeload buffer.</param>
        /// <param name="revision">The revision of the processor.</param>
        public ADAU145XFrameWork_Multirate(CoreInformation coreinfo, int maxSafeLoad, int revision): base(coreinfo, maxSafeLoad, revision)
        {
            // Both groupings start empty. A stream list is created when its rate identifier
            // arrives, and a block list when its first code element arrives.
            _streamModules = new Dictionary<double, LinkedList<AssemblyLine[]>>();
            _blockModules = new Dictionary<KeyValuePair<double, int>, LinkedList<AssemblyLine[]>>();
            // -1 marks "no rate selected yet" for all three trackers, because a real rate or block
            // size is never negative.
            _lastStreamFS = -1;
            _lastBlockFS = -1;
            _lastBlockSize = -1;
        }
        #endregion

        #region .. overrides: FrameWork
        /// <summary>
        /// Loads the framework modules.
        /// </summary>
        /// <param name="modules"></param>
        public override void Set(HybridDictionary modules)
        {
            // Module storage and lookup are handled entirely by the base class. These overrides
            // pass through unchanged.
            base.Set(modules);
        }
        /// <summary>
        /// Returns the framework modules.
        /// </summary>
        /// <returns></returns>
        public override HybridDictionary GetFrameWorkModules()
        {
            return base.GetFrameWorkModules();
        }
        /// <summary>
        /// Resets the named module to its default code.
        /// </summary>
        /// <param name="moduleName"></param>
        public override void SetToDefaultCode(string moduleName)
        {
            base.SetToDefaultCode(moduleName);
        }
        /// <summary>
        /// Overrides the Framework version to clear out the data structures here.
        /// </summary>
        public override void ClearAll()
        {
            // Both groupings are emptied and the trackers go back to -1, so code loaded afterwards
            // needs a fresh rate identifier before it can be placed.
            _streamModules.Clear(); 
            _blockModules.Clear(); 
            _finalCodeCreated = false;
            _lastStreamFS = -1;
            _lastBlockFS = -1;
            _lastBlockSize = -1;
            base.ClearAll();
        }
        /// <summary>
        /// Removes the framework code that was added by the last build.
        /// </summary>
        public override void Clean()
        {
            // Any exception thrown during the removals is swallowed by the empty catch, so the
            // flag reset and base.Clean below still run.
            try
            {
                // Removes only the generated StreamStart, StreamEnd, MemAllocation and context save/restore subroutines.
                // The guard skips the removal when the list holds one entry or fewer.
                if (_subroutineModuleList.Count > 1)
                {
                    // The keys are collected first and removed in a second loop, because removing
                    // entries from a Dictionary while enumerating it throws
                    // InvalidOperationException.
                    List<string> keyList = new List<string>();
                    foreach (KeyValuePair<string, AssemblyLine[]> kv in _subroutineModuleList)
                    {
                        AssemblyLine[] arr = kv.Value;
                        // Prefix matching uses the current culture. ContextSave/ContextRestore
                        // entries are removed too, so a second Build without ClearAll can add
                        // the same keys again.
                        if (kv.Key.StartsWith("StreamStart", StringComparison.CurrentCulture) || kv.Key.StartsWith("StreamEnd", StringComparison.CurrentCulture) || kv.Key.StartsWith("MemAllocation", StringComparison.CurrentCulture) || kv.Key.StartsWith("ContextSave", StringComparison.CurrentCulture) || kv.Key.StartsWith("ContextRestore", StringComparison.CurrentCulture))
                        {
                            keyList.Add(kv.Key);
                        }
                    }
                    foreach (string s in keyList)
                    {
                        _subroutineModuleList.Remove(s);
                    }
                }

                // This undoes what Build added. Each stream list lost its StreamStart (first) and
                // StreamEnd (last), and the first rate, when non-empty, also got SafeLoad placed in
                // front, which is the extra RemoveFirst below.
                bool firstStream = true;
                foreach (KeyValuePair<double, LinkedList<AssemblyLine[]>> kv in _streamModules) {
                    // Worked case: Build turns a first rate holding one code array into
                    // StreamStart, SafeLoad, code, StreamEnd. These two removals leave SafeLoad,
                    // code, and the first-rate branch below then leaves only code.
                    if (kv.Value.Count > 1)
                    {
                        kv.Value.RemoveFirst();
                        kv.Value.RemoveLast();
                    }
                    // Uses the non-short-circuit &; both sides are cheap bools, so the result is
                    // the same as &&. This branch only runs for the first rate, and only if its
                    // list is still non-empty.
                    if (kv.Value.Count > 0 & firstStream)
                    {
                        kv.Value.RemoveFirst();
                    }
                    firstStream = false;
                }
                // Block lists are stripped of their BlockStart head and BlockEnd tail. Block
                // groups never receive SafeLoad, so no extra removal is needed here.
                foreach (KeyValuePair<KeyValuePair<double, int>, LinkedList<AssemblyLine[]>> kv in _blockModules)
                {
                    // Block lists are wrapped whenever non-empty in Build, so a wrapped list always
                    // holds more than one entry when removing BlockStart/BlockEnd.
                    if (kv.Value.Count > 1)
                    {
                        kv.Value.RemoveFirst();
                        kv.Value.RemoveLast();
                    }
                } 
            }
            catch { }
            // Resetting the flag lets the next Build emit the trailing block-end section again.
            _finalCodeCreated = false;
            base.Clean();
        }

        /// <summary>
        /// Overrides the Framework version to handle memory allocations.
        /// </summary>
        /// <param name="memalloc"></param>
        /// <returns></returns>
        public override ArrayList Build(MemoryAllocator memalloc)
        {
            // Only pools with a positive modulo whose name contains "_dm" (ordinal, case-sensitive
            // match) go into _modulos. DefaultModuloCode and both stream wrappers read this list,
            // and the stack fields are taken from the allocator as well.
            if (memalloc != null)
            {
                _modulos.Clear();
                foreach (KeyValuePair<string, BlockInfo> kv in memalloc.MemoryPools)
                {
                    BlockInfo bi = kv.Value;
                    if (bi.modulo > 0 && bi.name.Contains("_dm"))
                    {
                        _modulos.Add(bi);
                    }
                }
                _stack_address = memalloc.StackAddress;
                _stack_length = memalloc.StackSize;
                _stack_memory = memalloc.StackMemory;
                _memalloc = memalloc;
            }
            else
            {
                // With a null allocator, only _memalloc is cleared, which makes DefaultMallocCode
                // return an empty list. _modulos and the stack fields keep the values from the
                // previous call.
                _memalloc = null;
            }
            return Build();
        }
        /// <summary>
        /// Outputs the names of the intermediate framework modules.
        /// </summary>
        public override List<string> FrameworkList
        {
            get
            {
                // Yields one name per group in enumeration order, empty groups included. For
                // example, rate 48000 gives "Intermediate_48000_Samples" and block (48000, 64)
                // gives "Intermediate_48000_Samples_on_64_Samples". The rates are formatted with
                // the current culture.
                List<string> modList = new List<String>();
                foreach (KeyValuePair<double, LinkedList<AssemblyLine[]>> kv in _streamModules)
                {
                    modList.Add("Intermediate_" + kv.Key.ToString() + "_Samples");
                }
                foreach (KeyValuePair<KeyValuePair<double, int>, LinkedList<AssemblyLine[]>> kv in _blockModules)
                {
                    modList.Add("Intermediate_" + kv.Key.Key.ToString() + "_Samples_on_" + kv.Key.Value.ToString() + "_Samples");
                }
                return modList;
            }
        }
        /// <summary>
        /// Ouputs the variable names of overrun error counters.
        /// </summary>
        public override List<string> OverrunErrorCounterVariables
        {
            get
            {
                // Counter names are built with the same per-group pattern and order as
                // FrameworkList. For example, a block group (48000, 64) yields
                // "counters_overrunErrorCounter_48000_Samples_on_64_Samples".
                List<string> modList = new List<String>();
                foreach (KeyValuePair<double, LinkedList<AssemblyLine[]>> kv in _streamModules)
                {
                    modList.Add("counters_overrunErrorCounter_" + kv.Key.ToString() + "_Samples");
                }
                foreach (KeyValuePair<KeyValuePair<double, int>, LinkedList<AssemblyLine[]>> kv in _blockModules)
                {
                    modList.Add("counters_overrunErrorCounter_" + kv.Key.Key.ToString() + "_Samples_on_" + kv.Key.Value.ToString() + "_Samples");
                }
                return modList;
            }
        }

        /// <summary>
        /// Builds the framework code around the stream and block modules and returns the flattened assembly lines.
        /// </summary>
        /// <returns></returns>
        public override ArrayList Build()
        {
            // Each call appends another Beginning array and another ISR array. Running Build twice
            // without Clean or ClearAll in between therefore repeats them in the output.
            _initModuleList.Add(CodeToAssemplyLines(GetBeginningCode(), "Beginning", false));
            _isrModuleList.Add(CodeToAssemplyLines(GetISRCode(), "ISR", false));

            // The default rate is the first stream group in enumeration order. The flag and the
            // active rate must be set before the Get*Code calls below, because the generators read
            // them.
            _isDefaultRate = true;
            _frameWorkIndex = 0;
            foreach (KeyValuePair<double, LinkedList<AssemblyLine[]>> kv in _streamModules)
            {
                _activeSamplingRate = kv.Key;
                if (kv.Value.Count > 0)
                {
                    // SafeLoad is inserted first and StreamStart then goes in front of it, so the
                    // list reads StreamStart, SafeLoad, code..., StreamEnd. Clean depends on
                    // exactly this layout.
                    if (_isDefaultRate)
                        kv.Value.AddFirst(CodeToAssemplyLines(GetSafeLoadCode(), "SafeLoad", false));
                    kv.Value.AddFirst(CodeToAssemplyLines(GetStreamStartCode(), "StreamStart", false));
                    kv.Value.AddLast(CodeToAssemplyLines(GetStreamEndCode(), "StreamEnd", false));

                    // Only add restore and save routines for the default rate, or when more than two rates are in use.
                    if (_isDefaultRate || numRates > 2)
                    {
                        // For a rate of 48000 the key is "ContextRestore48000_1". The routine
                        // itself receives the rate cast to int, so a fractional rate is truncated
                        // there, while the key keeps the double's formatting. Dictionary.Add
                        // throws ArgumentException if the key already exists.
                        string key = string.Format("ContextRestore{0}_{1}", _activeSamplingRate, 1);
                        _subroutineModuleList.Add(key, CodeToAssemplyLines(makeContextRestoreRoutine((int)_activeSamplingRate, 1), key, false));

                        key = string.Format("ContextSave{0}_{1}", _activeSamplingRate, 1);
                        _subroutineModuleList.Add(key, CodeToAssemplyLines(makeContextSaveRoutine((int)_activeSamplingRate, 1), key, false));
                    }
                        
                }
                // The flag clears after the first group even if that group was empty. In that case
                // no group gets SafeLoad, and every stream start uses the non-default branch.
                _isDefaultRate = false;
                _frameWorkIndex++;
            }
            foreach (KeyValuePair<KeyValuePair<double, int>, LinkedList<AssemblyLine[]>> kv in _blockModules)
            {
                // These fields must be set before GetBlockStartCode and GetBlockEndCode run,
                // because the block generators read the rate, the block size and _frameWorkIndex.
                _activeSamplingRate = kv.Key.Key;
                _activeBlockSize = kv.Key.Value;
                // A block group needs only one code array to be wrapped, like a stream group.
                // Clean relies on a wrapped list holding more than one entry.
                if (kv.Value.Count > 0)
                {
                    kv.Value.AddFirst(CodeToAssemplyLines(GetBlockStartCode(), "BlockStart", false));
                    kv.Value.AddLast(CodeToAssemplyLines(GetBlockEndCode(), "BlockEnd", false));
                    // Only add restore and save routines when more than two rates are in use.
                    if (numRates > 2)
                    {
                        // For block (48000, 64) the key is "ContextRestore48000_64". Unlike stream
                        // groups, a block group gets these subroutines only when more than two
                        // groups exist in total.
                        string key = string.Format("ContextRestore{0}_{1}", _activeSamplingRate, _activeBlockSize);
                        _subroutineModuleList.Add(key, CodeToAssemplyLines(makeContextRestoreRoutine((int)_activeSamplingRate, _activeBlockSize), key, false));

                        key = string.Format("ContextSave{0}_{1}", _activeSamplingRate, _activeBlockSize);
                        _subroutineModuleList.Add(key, CodeToAssemplyLines(makeContextSaveRoutine((int)_activeSamplingRate, _activeBlockSize), key, false));
                    } 
                }
                // The index keeps counting from the stream groups, so the first block group's
                // index equals the number of stream groups.
                _frameWorkIndex++;
            }
            // The MemAllocation subroutine is added whenever any block group exists, even an empty
            // one. Its code comes from the allocator captured by Build(memalloc).
            if (_blockModules.Count > 0)
                _subroutineModuleList.Add("MemAllocation", CodeToAssemplyLines(GetMemAllocCode(), "MemAllocation", false));

            // Pending subroutine link elements are linked into the module lists here. The
            // collection is then cleared so a later Build does not link them a second time.
            foreach (KeyValuePair<string, LinkElement> l in _subroutines)
            {
                setSubroutineLinkedCode(l.Value);
            }

            _subroutines.Clear();
            // The flattened list is copied into a new ArrayList for callers that expect the
            // non-generic type.
            return new ArrayList(FlatAssemblyLineList());
        }
        /// <summary>
        /// This function flattens all AssemblyLine lists into a single list for output or manipulation.
        /// </summary>
        /// <returns></returns>
        public override List<AssemblyLine> FlatAssemblyLineList() 
        {
            // Emits, in order: init, algorithm init, ISR, stream groups, block groups,
            // subroutines. GetCode uses the same order, so the region offsets it records line up
            // with this flattening.
            List<AssemblyLine> all = new List<AssemblyLine>();
            foreach (AssemblyLine[] a in _initModuleList)
            {
                all.AddRange(a);
            }
            foreach (AssemblyLine[] a in _algInitModuleList)
            {
                all.AddRange(a);
            }
            foreach (AssemblyLine[] a in _isrModuleList)
            {
                all.AddRange(a);
            }
            foreach (KeyValuePair<double, LinkedList<AssemblyLine[]>> kv in _streamModules)
            {
                foreach (AssemblyLine[] a in kv.Value)
                {
                    all.AddRange(a);
                }
            }
            foreach (KeyValuePair<KeyValuePair<double, int>, LinkedList<AssemblyLine[]>> kv in _blockModules)
            {
                foreach (AssemblyLine[] a in kv.Value)
                {
                    all.AddRange(a);
                }
            }

            foreach (KeyValuePair<string, AssemblyLine[]> kv in _subroutineModuleList)
            {
                all.AddRange(kv.Value);
            }
            return all;
        }

        public override void AddAlgLinkedCode(LinkElement algCode)
        {
            // The safe-load buffer size grows to the largest requirement seen among the elements.
            // Nothing in this class shrinks it.
            int minSS = algCode.MinSafeLoadSize;
            if (minSS > _maxSafeLoadSize)
                _maxSafeLoadSize = minSS;
            // A rate identifier carries no code of its own; it creates the rate's list if needed
            // and selects it. A repeated identifier reuses the existing list, so code for one rate
            // that arrives in several runs ends up in a single group.
            if (algCode is IMultiRateIndentifier)
            {
                double SR = (algCode as IMultiRateIndentifier).FS;
                if (!_streamModules.ContainsKey(SR))
                    _streamModules[SR] = new LinkedList<AssemblyLine[]>();
                _lastStreamFS = SR;
            }
            else
            {
                int i = 0;
                // Every generated AssemblyLine is marked with the result of Protected, which
                // combines the Developer setting, the line's own Visible flag and the element's
                // VisibleAlg flag.
                bool visibleHack = algCode.VisibleAlg;
                AssemblyLine[] asLinesCode = new AssemblyLine[algCode.LinkedCode.Count];
                foreach (LineoOfCode aline in algCode.LinkedCode)
                {
                    asLinesCode[i] = new AssemblyLine(aline, Protected(Developer, aline.Visible, visibleHack));
                    i++;
                }
                // The array is appended to whichever stream rate was selected last, so the order
                // of elements within a rate follows the order of calls.
                _streamModules[_lastStreamFS].AddLast(asLinesCode);
                i = 0;
                // Init code is not grouped by rate. Every element's init lines go into the single
                // shared algorithm-init list, which is emitted before the ISR.
                AssemblyLine[] asLinesInit = new AssemblyLine[algCode.LinkedInitCode.Count];
                foreach (LineoOfCode aline in algCode.LinkedInitCode)
                {
                    asLinesInit[i++] = new AssemblyLine(aline, Protected(Developer, aline.Visible, visibleHack));
                }
                _algInitModuleList.Add(asLinesInit);
            }
        }
        
        public override void AddAlgLinkedCodeBlock(LinkElement algCode)
        {
            // Elements that are not block processes are handed to the stream path unchanged, so
            // AddAlgLinkedCodeBlock can accept every element.
            if (!algCode.IsBlockProcess)
            {
                AddAlgLinkedCode(algCode);
                return;
            }
            // A block identifier only records the rate and size. Unlike the stream path, it
            // creates no list, so a block group appears in FrameworkList only after its first code
            // element has arrived.
            if (algCode is IMultiRateIndentifier)
            {
                double SR = (algCode as IMultiRateIndentifier).FS;
                int blockSize = (algCode as IMultiRateIndentifier).BlockSize;
                _lastBlockFS = SR; _lastBlockSize = blockSize;
            }
            else
            { 

                int i = 0;
                bool visibleHack = algCode.VisibleAlg;

                AssemblyLine[] asLinesCode = new AssemblyLine[algCode.LinkedCode.Count];
                foreach (LineoOfCode aline in algCode.LinkedCode)
                {
                    asLinesCode[i] = new AssemblyLine(aline, Protected(Developer, aline.Visible, visibleHack));
                    i++;
                }
                // The Directives fallback applies only while the trackers are still -1. Once they
                // are set, they persist until ClearAll, and later elements' own Directives are
                // ignored.
                if (_lastBlockFS == -1)
                    _lastBlockFS = (double)algCode.Directives[0];
                if (_lastBlockSize == -1)
                    _lastBlockSize = (int)algCode.Directives[1];
                // The key is a KeyValuePair<double, int>, whose default equality compares both
                // fields. (48000, 64) and (48000, 128) are therefore separate groups.
                if (!_blockModules.ContainsKey(new KeyValuePair<double, int>(_lastBlockFS, _lastBlockSize)))
                    _blockModules[new KeyValuePair<double, int>(_lastBlockFS, _lastBlockSize)] = new LinkedList<AssemblyLine[]>();
                _blockModules[new KeyValuePair<double, int>(_lastBlockFS, _lastBlockSize)].AddLast(asLinesCode);
            }
        }
        /// <summary>
        /// This function is called during the project build process and adds dsp code (in a LinkElement object) to the framework.
        /// </summary>
        /// <param name="algCode">A LinkElement object that contains all the dsp code and its structure.</param>
        public override void AddAlgLinkedCodeSubroutine(LinkElement algCode)
        {
            base.AddAlgLinkedCodeSubroutine(algCode);       // There is no difference in how subroutine code is inserted between the single and multi-rate frameworks.

        }
        /// <summary>
        /// This function is called by sigma300 core to display the assemlbler text code.
        /// </summary>
        /// <returns>A flattened list of AssemblyLine strings (text).</returns>
        public override string GetText(string moduleName)
        {
            return base.GetText(moduleName);
        }
        public override string[] SetText(string moduleName, string textCode)
        {
            return base.SetText(moduleName, textCode);
        }
        /// <summary>
        /// This function creates a list of assembler code lines and records where each multirate region begins.
        /// </summary>
        /// <returns></returns>
        public override List<string> GetCode()
        {
            List<string> code = new List<string>();
            // The regions are rebuilt from scratch on every call. They reflect the module lists as
            // they stand at that moment, including any wrappers Build has added.
            _multiRateRegions = new SortedDictionary<int, KeyValuePair<double, int>>();
            // first assume subroutines never change... this is true for our current implementaton.  If they are different, and we make changes, we'd have to recalc here.
            int lineOffset = 0;
            // A code string can contain embedded newlines, so a region's start is the number of
            // strings emitted so far plus the extra newlines counted in lineOffset. For example,
            // init strings "a\nb" and "c" give code.Count 2 and lineOffset 1, so the first stream
            // region starts at key 3.
            foreach (AssemblyLine[] s in _initModuleList)
            {
                for(int i = 0; i < s.Length; i++)
                {
                    lineOffset += s[i].CodeLine.Code.Count(x => x == '\n');
                    code.Add(s[i].CodeLine.Code);
                }
            }
            foreach (AssemblyLine[] s in _algInitModuleList)
            {
                for (int i = 0; i < s.Length; i++)
                {
                    lineOffset += s[i].CodeLine.Code.Count(x => x == '\n');
                    code.Add(s[i].CodeLine.Code);
                }
            }
            foreach (AssemblyLine[] s in _isrModuleList)
            {
                for (int i = 0; i < s.Length; i++)
                {
                    lineOffset += s[i].CodeLine.Code.Count(x => x == '\n');
                    code.Add(s[i].CodeLine.Code);
                }
            }
            foreach (KeyValuePair<double, LinkedList<AssemblyLine[]>> kv in _streamModules)
            {
                // Stream regions record block size 1. An empty group adds no lines, so the next
                // group's start falls on the same key and overwrites this entry.
                _multiRateRegions[code.Count + lineOffset] = new KeyValuePair<double, int>(kv.Key, 1);
                foreach (AssemblyLine[] s in kv.Value)
                {
                    for (int i = 0; i < s.Length; i++)
                    {
                        lineOffset += s[i].CodeLine.Code.Count(x => x == '\n');
                        code.Add(s[i].CodeLine.Code);
                    }
                }
            }
            foreach (KeyValuePair<KeyValuePair<double, int>, LinkedList<AssemblyLine[]>> kv in _blockModules)
            {
                // Block regions record both the rate and the block size as the region's value.
                _multiRateRegions[code.Count + lineOffset] = new KeyValuePair<double, int>(kv.Key.Key, kv.Key.Value);
                foreach (AssemblyLine[] s in kv.Value)
                {
                    for (int i = 0; i < s.Length; i++)
                    {
                        lineOffset += s[i].CodeLine.Code.Count(x => x == '\n');
                        code.Add(s[i].CodeLine.Code);
                    }
                }
            }
            // Subroutine lines are not added to lineOffset, because no region start is recorded
            // after them.
            foreach (KeyValuePair<string, AssemblyLine[]> kv in _subroutineModuleList)
            {
                for (int i = 0; i < kv.Value.Length; i++)
                {
                    code.Add(kv.Value[i].CodeLine.Code);
                }
            }
            // A final "\n" entry always ends the list, even when every module list is empty.
            code.Add("\n");
            return code;
        }


        /// <summary>
        /// GetCode runs only if regions have never been computed. Otherwise the result of the last
        /// GetCode call is returned as is, even if Build has changed the lists since.
        /// </summary>
        public SortedDictionary<int, KeyValuePair<double, int>> MultiRateRegions
        {
            get
            {
                if (_multiRateRegions == null)
                    GetCode();
                return _multiRateRegions;
            }
        }
        #endregion

        #region .. overrides: ADAU145XFrameWork

        protected override List<string> DefaultMacroCode()
        {
            return base.DefaultMacroCode();
        }
        /// <summary>
        /// Each captured modulo block yields one call whose register name joins modulo, memory and
        /// rate, in upper case. For example, modulo 1, DM0, 48000 gives "M1DM048000", and the start
        /// address is printed in hex without a prefix (256 becomes "100").
        /// </summary>
        protected override List<string> DefaultModuloCode()
        {
            List<string> rv = new List<string>();
            rv.Add("//////////////////////////////Start of modulos allocation//////////////////////////////");
            rv.Add("//Please make sure no modulos overlap with the digital mixer memories. (0x6400, 0x6c58)");
            // The fixed 0x300 line is added once, after all per-block lines, if any captured block
            // is in PM with modulo 1.
            bool has0x300 = false;
            foreach (BlockInfo prioritizedModulo in _modulos)
            {
                string reg = string.Format(@"M{0}{1}{2}", prioritizedModulo.modulo, prioritizedModulo.memory.ToString(), prioritizedModulo.srate);
                string modcode = string.Format(@"I_.Modulo{0}({1:X});     {2}", reg.ToUpper(CultureInfo.InvariantCulture), prioritizedModulo.start_address, prioritizedModulo.length);

                if (prioritizedModulo.memory == MEM.PM  && prioritizedModulo.modulo==1)
                    has0x300 = true;

                rv.Add(modcode);
            }
            if (has0x300)
                rv.Add(@"I_.Modulo0x300( 0x300, 51 );");        // moved here so that it would be put in the dsp after M100xfs.

            return rv;
        }
        protected override List<string> DefaultBeginningCode()
        {
            return base.DefaultBeginningCode();
        }

        /// <summary>
        /// This function outputs the code used to clear out a blocks of DM memory, possibly used in a ModuleRoutine.
        /// </summary>
        /// <param name="code">The list of strings that is being built and will be output into the dsp assembler text output file.</param>
        /// <param name="binfo">The BlockInfo object that contains the block info to output into the dsp assembler text file.</param>
        public override void ClearModuleMemCode(List<string> code, BlockInfo binfo)
        {
            // The register name is built the same way as in DefaultModuloCode, so the two clearing
            // calls refer to the same register name that DefaultModuloCode emits for that block.
            string reg = string.Format(@"M{0}{1}{2}", binfo.modulo, binfo.memory.ToString(), binfo.srate).ToUpper(CultureInfo.InvariantCulture);
            code.Add(string.Format(@"I_.Modulo{0}();", reg)); 
            code.Add(string.Format(@"I_.Modulo{0}(0);", reg));
        }
        protected override List<string> DefaultISRCode()
        {
            return base.DefaultISRCode();
        }
        protected override List<string> DefaultSafeLoadCode()
        {
            return base.DefaultSafeLoadCode();
        }

        /// <summary>
        /// This function creates the code at the start of the block of assembly that handles a stream of samples.
        /// </summary>
        /// <returns>List of strings (dsp assembler code) </returns>
        protected override List<string> DefaultStreamStartCode()
        {
            // Reads _activeSamplingRate, _isDefaultRate, _frameWorkIndex, _modulos and numRates.
            // These are the values Build sets for the group being wrapped.
            List<string> rv = new List<string>();
            rv.Add(@"//------------------------the code below is added by the framework automatically------------");
            // The (int) cast truncates the rate, while the counter lines below format the double
            // directly. For an integer-valued rate such as 48000 both give the same text.
            rv.Add(string.Format(@"		i5 = eConst_{0}_Sampling; b5 = i5;", (int)_activeSamplingRate));
            rv.Add(@"		I13 = ^goRead;								");
            if (_isDefaultRate)
            {
                rv.Add(@"		M13 = 1;									");
                rv.Add(string.Format("counters_countSamples_{0}_Samples = {1};", _activeSamplingRate, 1));
                rv.Add("\n");
                if (base.MonitorOverrunsAndFreeCycles)
                    rv.Add("counters_overrunErrorCounter_Samples = M13;");       // only the highest streamsampling rate probes for overruns in hardware i.e., overrunerrorcounter.
            }
            else
            {
                // A non-default rate loads M13 from its own sample counter instead of setting it
                // to 1. The counter is re-armed only when more than two groups exist.
                rv.Add(string.Format("M13 = counters_countSamples_{0}_Samples; ;									", (int)_activeSamplingRate));
                if (numRates > 2)
                {
                    rv.Add(string.Format("counters_countSamples_{0}_Samples = {1};", _activeSamplingRate, 1));
                    rv.Add("\n");
                }
            }
            if (base.MonitorOverrunsAndFreeCycles)
            {
                rv.Add("counters_overrunCheck_" + _activeSamplingRate.ToString() + "_Samples = M13;");
                rv.Add("counters_freeCycles_" + _activeSamplingRate.ToString() + @"Hz = 0;							");
                rv.Add(@"i5 = eCr_SportControl;								");
                rv.Add("counters_overrunErrorCounter_" + _activeSamplingRate.ToString() + @"Hz = 0;							");
                rv.Add(@"do CheckSportLA_" + _activeSamplingRate.ToString() + @" until ce;						");
                // For example, the default group at index 0 gets "cntr=24;", and the third group
                // gets "cntr=22;".
                rv.Add(@"cntr=" + (24 - _frameWorkIndex).ToString() + @";");
                rv.Add(@"	dm(I5,M5)=SR1;									");
                rv.Add(@"	SR = SR or AND dm(I5,M1);				");
                rv.Add(@"CheckSportLA:	dm(I6,M6) = SR0;				");
                rv.Add(@"i5=10; b5=i5; L5=0;								");
                rv.Add(@"									NOP;");
            }
            rv.Add(@"------------------------------------------------------------------------------------------");
            rv.Add("///////////////////////////Start of Signal Processing Chain(SPC)/////////////////////////////");

            // Slots: 0 = DM1 modulo 1, 1 = DM0 modulo 1, 2 = DM1 modulo 2, 3 = DM0 modulo 2, 4 =
            // PM modulo 1. Only blocks whose srate equals the truncated active rate are counted.
            bool[] hasModulo = new bool[5];
            foreach (BlockInfo prioritizedModulo in _modulos)
            {
                if (prioritizedModulo.srate == (int)_activeSamplingRate)
                {
                    if (prioritizedModulo.memory == MEM.DM1 && prioritizedModulo.modulo == 1)
                        hasModulo[0] = true;
                    else if (prioritizedModulo.memory == MEM.DM0 && prioritizedModulo.modulo == 1)
                        hasModulo[1] = true;
                    else if (prioritizedModulo.memory == MEM.DM1 && prioritizedModulo.modulo == 2)
                        hasModulo[2] = true;
                    else if (prioritizedModulo.memory == MEM.DM0 && prioritizedModulo.modulo == 2)
                        hasModulo[3] = true;
                    else if (prioritizedModulo.memory == MEM.PM && prioritizedModulo.modulo == 1)
                        hasModulo[4] = true;
                }
            }
            // Every pointer setup line is always emitted, but it is prefixed with "//" when its
            // modulo slot is empty. Slot 4 controls both the I2 and the L2 line.
            rv.Add(string.Format("{0}I2=@M300x{1};", hasModulo[4] ? "" : "//", (int)_activeSamplingRate));
            rv.Add(string.Format("{0}I0=@M100x{1};", hasModulo[0] ? "" : "//", (int)_activeSamplingRate));
            rv.Add(string.Format("{0}I7=@M500x{1};", hasModulo[1] ? "" : "//", (int)_activeSamplingRate));
            rv.Add(string.Format("{0}L2=@M300x{1};", hasModulo[4] ? "" : "//", (int)_activeSamplingRate));
            rv.Add(string.Format("{0}I1=@M200x{1};", hasModulo[2] ? "" : "//", (int)_activeSamplingRate));
            rv.Add(string.Format("{0}I6=@M600x{1};", hasModulo[3] ? "" : "//", (int)_activeSamplingRate));
            rv.Add("\n");
            rv.Add(@"");
            return rv;
        }
        protected override List<string> DefaultBlockStartCode()
        {
            List<string> rv = new List<string>();
            rv.Add(@"//------------------------the code below is added by the framework automatically------------");
            // Block starts share the stream start layout, but this method has no default-rate
            // branch and no SPC header lines.
            rv.Add(string.Format(@"		i5 = eConst_{0}_Sampling; b5 = i5;", (int)_activeSamplingRate, _activeBlockSize));
            rv.Add(@"		I13 = ^goRead;								");
            // The counter starts at the block size; for a block size of 64 the line reads "M13 =
            // 64;".
            rv.Add(string.Format(@"        M13 = {1};", (int)_activeSamplingRate, _activeBlockSize)); // start blocking counter
            if(numRates > 2)
            {
               rv.Add(string.Format("counters_countSamples_{0}_Samples = {1};", _activeSamplingRate, _activeBlockSize));
               rv.Add("\n");
            }

            if (base.MonitorOverrunsAndFreeCycles)
            {
                rv.Add("counters_overrunCheck_" + _activeSamplingRate.ToString() + "_Samples_on_" + _activeBlockSize.ToString() + "_Samples = M13;");
                rv.Add("counters_freeCycles_" + _activeSamplingRate.ToString() + "_Samples_on_" + _activeBlockSize.ToString() + @"Hz = 0;							");
                rv.Add(@"i5 = eCr_SportControl;								");
                rv.Add("counters_overrunErrorCounter_" + _activeSamplingRate.ToString() + "_Samples_on_" + _activeBlockSize.ToString() + @"Hz = 0;							");
                rv.Add(@"do CheckSportLA_" + _activeSamplingRate.ToString() + "_Samples_on_" + _activeBlockSize.ToString() + @" until ce;						");
                // Uses the same index-based count as the stream start, so block groups get smaller
                // values than every stream group.
                rv.Add(@"cntr=" + (24 - _frameWorkIndex).ToString() + @";");
                rv.Add(@"	dm(I5,M5)=SR1;									");
                rv.Add(@"	SR = SR or AND dm(I5,M1);				");
                rv.Add(@"CheckSportLA:	dm(I6,M6) = SR0;				");
                rv.Add(@"i5=10; b5=i5; L5=0;								");
                rv.Add(@"									NOP;");
            }
            return rv;
        }
        protected override List<string> DefaultStreamEndCode()
        {
            List<string> rv = new List<string>();
            // The read-flag label uses the truncated rate with an "s" suffix, for example
            // "@goRead48000s". This line is emitted for every stream group.
            rv.Add(string.Format(@"M4=@goRead{0}s;M5=1;m4=5;l4=0;l5=0;b5=i5;NOP;dm(I7,M5)=AX0;dm(I4,M4)=AX0;dm(I6,M5)=AY0;dm(I4,M4)=AY0;dm(I0,M5)=AR;dm(I4,M4)=AR;", (int)_activeSamplingRate));
            
            // Only modulo blocks whose rate matches the active rate are written back here.
            List<BlockInfo> curblocks = new List<BlockInfo>();
            foreach (BlockInfo prioritizedModulo in _modulos)
            {
                if (prioritizedModulo.srate == (int)_activeSamplingRate)
                {
                    curblocks.Add(prioritizedModulo);
                }
            }
            // Blocks are processed two at a time. With an odd count, the last block is folded into
            // the first pair only, because last is set to null after one use. For 3 blocks: one
            // pair (0,1) plus block 2. For 5 blocks: pair (0,1) with block 4, then pair (2,3)
            // alone.
            if (curblocks.Count >= 2)
            {
                BlockInfo last = null;
                string lastreg = null;
                if (curblocks.Count % 2 != 0)
                {
                    last = curblocks[curblocks.Count-1];
                    lastreg = string.Format(@"M{0}{1}{2}", last.modulo, last.memory.ToString(), last.srate);
                }

                for (int i = 0; i < curblocks.Count - 1; i+=2)
                {
                    BlockInfo binfo1 = curblocks[i];
                    string reg1 = string.Format(@"M{0}{1}{2}", binfo1.modulo, binfo1.memory.ToString(), binfo1.srate);
                    BlockInfo binfo2 = curblocks[i+1];
                    string reg2 = string.Format(@"M{0}{1}{2}", binfo2.modulo, binfo2.memory.ToString(), binfo2.srate);
                    rv.Add(string.Format(@"dm(I{0},m5)=ar;", reg1));
                    rv.Add(string.Format(@"dm(I{0},m5)=ar;", reg2));
                    if(last != null)
                        rv.Add(string.Format(@"dm(I{0},m5)=ar;", lastreg));
                    // These lines use only the modulo number as the register index, for example
                    // "dm(I1,m4)=ay1;", not the full register name.
                    rv.Add(string.Format(@"dm(I{0},m4)=ay1;", binfo1.modulo));
                    rv.Add(string.Format(@"dm(I{0},m4)=ay1;", binfo2.modulo));
                    if (last != null)
                        rv.Add(string.Format(@"dm(I{0},m4)=ay1;", last.modulo));
                    rv.Add(string.Format(@"dm(I{0},M5)=AX0;", reg1));
                    rv.Add(string.Format(@"dm(I{0},M5)=AY0;", reg2));
                    if (last != null)
                    {
                        rv.Add(string.Format(@"dm(I{0},M5)=AR;", lastreg));
                        last = null;
                    }
                }
            }
            else if (curblocks.Count > 0)
            {
                // A single matching block gets the same three stores as a pair member, separated
                // by newline entries.
                BlockInfo binfo1 = curblocks[0];
                string reg1 = string.Format(@"M{0}{1}{2}", binfo1.modulo, binfo1.memory.ToString(), binfo1.srate);
                rv.Add(string.Format(@"dm(I{0},m5)=ar;", reg1));
                rv.Add("\n");
                rv.Add(string.Format(@"dm(I{0},m4)=ay1;", binfo1.modulo));
                rv.Add("\n");
                rv.Add(string.Format(@"dm(I{0},M5)=AX0;", reg1));
            }
            // Each entry holds a sync factor, a counter name and a read-flag name. All entries are
            // emitted near the end, grouped by factor.
            List<KeyValuePair<int, KeyValuePair<string, string>>> syncList = new List<KeyValuePair<int, KeyValuePair<string, string>>>();
            foreach (KeyValuePair<double, LinkedList<AssemblyLine[]>> kv in _streamModules)
            {
                // Runs only when the active rate is exactly 48000 and a 44100 stream group exists,
                // even an empty one. The factor is round(48000 / 44100) = round(1.088) = 1.
                if (_activeSamplingRate == 48000 && kv.Key == 44100)
                {
                    int mastfs = (int) kv.Key;
                    int factor = (int)Math.Round(_activeSamplingRate/mastfs);
                    rv.Add("//------------------------the code below is added by the framework automatically------------");
                    rv.Add(string.Format(@"		i5 = eConst_{0}_Sampling; b5 = i5;", mastfs));
                    rv.Add(@"		I13 = ^goRead;								");
                    rv.Add(@"        M13 = 1;");
                    rv.Add(@"        M5=AX0");
                    rv.Add(@"        M4=@goRead" + mastfs.ToString() + @";");
                    rv.Add(@"        M4=@goRead" + _activeSamplingRate.ToString() + @"s;");
                    rv.Add(@"        M6=AR");
                    rv.Add(@"        M14=M6");
                    rv.Add(@"// push free memory address for stack (SP) usage");
                    rv.Add(@"		AX0=dm(M5,I" + mastfs.ToString() + @");				");
                    rv.Add(@"		AY0=dm(M4,I" + mastfs.ToString() + @");				");
                    rv.Add(@"nop (rts);");
                    rv.Add(@"		AR=dm(M6,I" + _activeSamplingRate.ToString() + @");				");
                    rv.Add("M4=@goRead" + mastfs.ToString() + "s;M5=1;m4=5;l4=0;l5=0;b5=i5;NOP;");
                    rv.Add("dm(I13,M6) = @goRead" + mastfs.ToString() + "s;");
                    rv.Add("dm(I13,M6) = @goRead" + _activeSamplingRate.ToString() + "s;");
                    rv.Add("b5=@M100x" + _activeSamplingRate.ToString() + "; L5=2; m5=1; M5=2;");
                    rv.Add("b5=@cevita" + mastfs.ToString() + ";");
                    rv.Add("L5=@cevita_length" + mastfs.ToString() + ";");
                    rv.Add("AY0=dm(I5,M5);");
                    rv.Add("AZ0=b5;");
                    rv.Add("m3=0;");
                    rv.Add("I4=@eCr_SportControl;"); 
                    rv.Add("M8=1;");
                    rv.Add("cntr=1;");
                    rv.Add("LS_" + mastfs.ToString() + "_start:	dm(I4,M8)=SR;");
                    rv.Add("LS_end_" + mastfs.ToString() + ":	SR=SR XOR dm(I5,M5);");
                    rv.Add("LS_" + mastfs.ToString() + ":	SR=SR XOR dm(I5,M5);");
                    rv.Add("b5=AZ0;");
                    rv.Add("L5=0;");
                    rv.Add("L4=0;");
                    rv.Add("i2=@MExtRam_ISR_" + mastfs.ToString() + ";");
                    rv.Add("m2=eConst_Sampling_" + mastfs.ToString() + ";");
                    rv.Add("MR0=dm(M7,I" + mastfs.ToString() + ");");
                    rv.Add("i6 = @goRead" + mastfs.ToString() + "; l6 = 0;");
                    rv.Add("SR = lshift SR by -1 (HI);");
                    rv.Add("cntr = @goRead" + mastfs.ToString() + "_count;");
                    rv.Add("M13=dm(M2,I" + mastfs.ToString() + ");");
                    rv.Add("M7 = @goRead" + mastfs.ToString() + ";");
                    rv.Add("\n");
                    rv.Add("dm(I2,M2) = i10;");
                    rv.Add("dm(I2,M2) = i11;");
                    rv.Add("m1 = 0;");
                    rv.Add("\n");
                    rv.Add("i6 = @goRead" + _activeSamplingRate.ToString() + "s; l6 = 0;");
                    rv.Add("m6 = @goRead" + _activeSamplingRate.ToString() + ";");
                    rv.Add("b5=AZ0;");
                    rv.Add("\n");
                    rv.Add("i6 = @goRead" + _activeSamplingRate.ToString() + ";");
                    rv.Add("SR = SR xor dm(I6, m3) , dm(I6, m6) = sr0;");
                    rv.Add("dm(I6, m1) = SR0;");
                    rv.Add("M13 = eConst_" + _activeSamplingRate.ToString() + "_Sampling;");
                    rv.Add("L5=@cevita_length" + _activeSamplingRate.ToString() + ";");
                    rv.Add("M6 = @MExtRam_ISR_4 - @MExtRam_ISR_0;");
                    rv.Add("I4=@eCr_SportControl;");
                    rv.Add("SR=SR XOR dm(M6,I" + _activeSamplingRate.ToString() + ");");
                    rv.Add("SR = SR XOR i13;");
                    rv.Add("L6 = 0; ");
                    syncList.Add(new KeyValuePair<int, KeyValuePair<string, string>>(factor, new KeyValuePair<string, string>(string.Format("counters_goRead{0}s", mastfs), string.Format("goRead{0}s", kv.Key))));
                }
            }

            // Only the default rate emits these sections, one for each other stream rate that has
            // code and whose ratio to the active rate has no tenths digit. At 96000: rate 48000
            // gives 2.0, so 20 % 10 = 0 and it is included with factor 2. Rate 44100 gives 2.18,
            // so 21.8 % 10 = 1.8 and it is skipped.
            if (_isDefaultRate)
            {
                foreach (KeyValuePair<double, LinkedList<AssemblyLine[]>> kv in _streamModules)
                {
                    if (kv.Key != _activeSamplingRate)
                    {
                        int mastfs = (int)kv.Key;
                        int factor = (int)Math.Round(_activeSamplingRate / mastfs);
                        if (kv.Value.Count > 0 && _activeSamplingRate / mastfs * 10 % 10 == 0)
                        {
                            rv.Add("//------------------------the code below is added by the framework automatically------------");
                            rv.Add(string.Format(@"		i5 = eConst_{0}_Sampling; b5 = i5;", mastfs));
                            rv.Add(string.Format(@"		I13 = ^goRead{0}s;								", mastfs));
                            rv.Add(string.Format(@"		i14 = ^goRead{0}s_pre;", mastfs));
                            rv.Add(@"		b14 = i14; l14 = 0;");
                            rv.Add(string.Format(@"		M13 = {0};								", factor));
                            rv.Add(@"		M5=AX0");
                            rv.Add(@"		M4=AY0");
                            rv.Add(@"     M6=AR");
                            rv.Add(@"		M7=M13");
                            rv.Add(string.Format(@"		i2 = @MExtRam_ISR_{0}l;", mastfs));
                            rv.Add(string.Format(@"		m2 = eConst_{0}_Sampling;", mastfs));
                            rv.Add(@"L6 = 0; ");
                            // For rate 48000 this adds counter "counters_countSamples_48000s" with
                            // flag "goRead48000s" under factor 2 from the example above.
                            syncList.Add(new KeyValuePair<int, KeyValuePair<string, string>>(factor, new KeyValuePair<string, string>(string.Format("counters_countSamples_{0}s", mastfs), string.Format("goRead{0}s", kv.Key))));
                        }
                    }
                }
            }

            foreach (KeyValuePair<KeyValuePair<double, int>, LinkedList<AssemblyLine[]>> kv in _blockModules)
            {
                // Each block group at the active rate that has code gets a section here. Its block
                // size serves as the sync factor, for example 64 for (48000, 64).
                if (kv.Key.Key == _activeSamplingRate && kv.Value.Count > 0)
                {
                    int mastfs = (int)kv.Key.Key;
                    int masts = kv.Key.Value;
                    rv.Add("//------------------------the code below is added by the framework automatically------------");
                    rv.Add(string.Format(@"		i5 = eConst_{0}_Sampling; b5 = i5;", mastfs, masts));
                    rv.Add(string.Format(@"		i13 = ^goRead{0}_{1};								", mastfs, masts));
                    rv.Add(string.Format(@"		i14 = ^goRead{0}_{1}_pre;", mastfs, masts));
                    rv.Add(@"		b14 = i14; l14 = 0;");
                    rv.Add(string.Format(@"		M13 = {0};								", masts));
                    rv.Add(@"		M5=AX0");
                    rv.Add(@"		M4=AY0");
                    rv.Add(@"     M6=AR");  // these two are for the blocking counter in our ISR, basically a countdown that set the goRead flag in the ISR
                    rv.Add(@"		M7=M13");
                    rv.Add(string.Format(@"		i2 = @MExtRam_ISR_{0}_{1}l;", mastfs, masts));
                    rv.Add(string.Format(@"		m2 = eConst_{0}_{1}_Sampling;", mastfs, masts));
                    rv.Add(@"L6 = 0; ");
                    syncList.Add(new KeyValuePair<int, KeyValuePair<string, string>>(masts, new KeyValuePair<string, string>(string.Format("counters_goRead{0}_{1}", mastfs, masts), string.Format("goRead{0}_{1}", mastfs, masts))));
                }
            }

            // The default-rate read flag is reset only for the default rate, or for every stream
            // rate when more than two groups exist, matching when Build adds the context routines.
            if(_isDefaultRate || numRates > 2)
            {
                rv.Add(string.Format("counters_goRead{0}_{1} = 1;", _activeSamplingRate, 1));
                rv.Add("\n");
            }

            if (base.MonitorOverrunsAndFreeCycles)
            {
                // The countersk pointer is set up only at the default rate; other rates rely on
                // the value that is already loaded.
                if (_isDefaultRate)
                {
                    rv.Add(@"i2=@countersk;");
                    rv.Add(@"l2=4;");
                }
                rv.Add(@"m3=0;												");// Check ISR last call to make sure DM + Core has worked properly
                rv.Add(@"i4=@MExtRam_ISR_4;									");
                rv.Add(@"countersk_overrunCounter_" + _activeSamplingRate.ToString() + @"Hz = 0;							");
                rv.Add(@"AR=pass 0;																			");
                rv.Add(@"sr=lshift MR0 by -1(hi);							");
                rv.Add(@"	AR=SR1+AR;										");
                rv.Add(@"do CheckSportLA_" + _activeSamplingRate.ToString() + @" until ce;						");
                rv.Add(@"cntr=mr0;											");
                rv.Add(@"i6=@free;											");
            }
            // ToLookup keeps keys in the order they first appear and entries in insertion order,
            // so factors [2, 4, 2] are emitted as 2, 2, 4.
            foreach (var group in syncList.ToLookup(pair => pair.Key))
            {
                foreach (var pp in group)
                {
                    // Each entry produces a compare with the "_pre" copy of its counter, a read of
                    // the counter, and an assignment into the read flag.
                    rv.Add(string.Format("AR = eval({0} == {0}_pre);", pp.Value.Key));
                    rv.Add("\n");
                    rv.Add(string.Format("AR = eval({0});", pp.Value.Key));
                    rv.Add(string.Format("{0} = eval(AR);", pp.Value.Value));
                    rv.Add("\n");
                }
            }
            rv.Add("///////////////////////////End of Signal Processing Chain(SPC)/////////////////////////////");
            rv.Add("\n");
            rv.Add(@"");

            return rv;
        }

        protected override List<string> DefaultBlockEndCode()
        {
            List<string> rv = new List<string>();
            // Same write-back line as the stream end, but the label also carries the block size,
            // for example "@goRead48000_64".
            rv.Add(string.Format(@"M4=@goRead{0}_{1};M5=1;m4=5;l4=0;l5=0;b5=i5;NOP;dm(I7,M5)=AX0;dm(I4,M4)=AX0;dm(I6,M5)=AY0;dm(I4,M4)=AY0;dm(I0,M5)=AR;dm(I4,M4)=AR;", (int)_activeSamplingRate, _activeBlockSize));

            // As in the block start, the counter line is written only when more than two groups
            // exist.
            if (numRates > 2)
            {
                rv.Add(string.Format("counters_goRead{0}_{1} = 1;", _activeSamplingRate, _activeBlockSize));
                rv.Add("\n");
            }

            if (base.MonitorOverrunsAndFreeCycles)
            {
                rv.Add(@"i2=@countersk;");
                rv.Add(@"l2=4;");
                rv.Add(@"m3=0;												");// Check ISR last call to make sure DM + Core has worked properly
                rv.Add(@"i4=@MExtRam_ISR_4;									");
                rv.Add(@"countersk_overrunCounter_" + _activeSamplingRate.ToString() + @"_Samples_on_" + _activeBlockSize.ToString() +  @"Hz = 0;							");
                rv.Add(@"AR=pass 0;											");
                rv.Add(@"sr=lshift MR0 by -1(hi);							");
                rv.Add(@"	AR=SR1+AR;										");
                rv.Add(@"do CheckSportLA_" + _activeSamplingRate.ToString() + "_Samples_on_" + _activeBlockSize.ToString() + @" until ce;						");
                rv.Add(@"cntr=mr0;											");
                rv.Add(@"i6=@free;											");
            }

            rv.Add("///////////////////////////End of Signal Processing Chain(SPC)/////////////////////////////");
            rv.Add("\n");
            // The closing tail is appended only to the first block end generated after ClearAll or
            // Clean. The flag stays true for all later block groups in the same build.
            if (!_finalCodeCreated)
            {
                rv.Add(@"//------------------------the code below is added by the framework automatically------------");
                rv.Add(@"	i4=@MExtRam_ISR_1;					                                    ");
                rv.Add(@"		I13 = ^goRead;								");
                rv.Add(@"	m2=@MExtRam_ISR_2;							                            ");
                rv.Add("///////////////////////////End of Signal Processing Chain(SPC)/////////////////////////////");
                rv.Add("\n");
                _finalCodeCreated = true;
            }
            rv.Add(@"");
            return rv;
        }
        /// <summary>
        /// With two or fewer groups, only the first non-empty stream rate in enumeration order
        /// contributes. With more, every non-empty stream group and every block group contribute.
        /// </summary>
        protected override List<string> DefaultSaveCode()
        {
            List<string> saveList = new List<string>();
            foreach (KeyValuePair<double, LinkedList<AssemblyLine[]>> kv in _streamModules)
            {
                if (kv.Value.Count > 0)
                {
                    saveList.AddRange(makeContextSaveRoutine((int)kv.Key, 1));
                    if (numRates <= 2) break;
                }
            }
            foreach (KeyValuePair<KeyValuePair<double, int>, LinkedList<AssemblyLine[]>> kv in _blockModules)
            {
                if (numRates > 2)
                {
                    saveList.AddRange(makeContextSaveRoutine((int)kv.Key.Key, kv.Key.Value));
                }
            }
            return saveList;
        }
        /// <summary>
        /// Follows the same selection as DefaultSaveCode, except that block groups must also be
        /// non-empty to contribute a restore routine.
        /// </summary>
        protected override List<string> DefaultRestoreCode()
        {
            List<string> restoreList = new List<string>();
            foreach (KeyValuePair<double, LinkedList<AssemblyLine[]>> kv in _streamModules)
            {
                if (kv.Value.Count > 0)
                {
                    restoreList.AddRange(makeContextRestoreRoutine((int)kv.Key, 1));
                    if (numRates <= 2) break;
                }
            }
            foreach (KeyValuePair<KeyValuePair<double, int>, LinkedList<AssemblyLine[]>> kv in _blockModules)
            {
                if (numRates > 2 && kv.Value.Count > 0)
                {
                    restoreList.AddRange(makeContextRestoreRoutine((int)kv.Key.Key, kv.Key.Value));
                }
            }
            return restoreList;
        }

        /// <summary>
        /// The m4 line is written as an assembler expression rather than a computed value, so fs
        /// 48000 yields "m4=48000*2;".
        /// </summary>
        protected static List<string> makeContextSaveRoutine(int fs, int blocksize)
        {
            return new List<string> {"///////////////////////////////Save Context for radix2 sample rates//////////////////////////////",
                                     string.Format(@"i5=@MExtRam_Save_{0}_Radix2_Start; b5=i5;                 ", fs, blocksize),
                                     @"i4=P1;																",
                                     string.Format(@"m4={0}*2;												", fs, blocksize),
                                     @"m5=1;																",
                                     @"rts (db);",
                                     "\n",
                                     @"nop;",
                                     @""
                                     };
        }
        /// <summary>
        /// Has the same shape as the save routine except for the header line, so both produce the
        /// same number of lines for a given rate.
        /// </summary>
        protected static List<string> makeContextRestoreRoutine(int fs, int blocksize)
        {
            return new List<string> {@"//////////////////////////////Restore Context for radix2 sample rates//////////////////////////////",
															string.Format(@"i5=@MExtRam_Save_{0}_Radix2_Start; b5=i5;                 ", fs, blocksize),
															@"i4=P1;																",
															string.Format(@"m4={0}*2;												", fs, blocksize),
															@"m5=1;																	",
															@"rts (db);",
															"\n",
															@"nop;",
															@""
                                     };
        }

        /// <summary>
        /// This function creates memory allocation dsp assembler code for malloc and free requirements of a audio processing block.
        /// </summary>
        /// <returns>A list of strings that contain the code lines.</returns>
        protected override List<string> DefaultMallocCode()
        {
            // Returns an empty list when Build was last given a null allocator, or when
            // Build(memalloc) has never run.
            List<string> ballz_of_code = new List<string>();
            if (_memalloc == null)
                return ballz_of_code;

            ballz_of_code.Add(@"//////////////////////////dmmalloc subroutine code/////////////////////////");
            ballz_of_code.Add(@"//Think of this section of code as a headache reliever!");
            ballz_of_code.Add(@"");
            foreach (KeyValuePair<int, int> kv in _memalloc.HeapAllocation)
            {
                // The heap key packs the memory kind into its low two bits and the modulo into the
                // rest. Key 9 decodes to memory (MEM)1 and modulo 2.
                MEM mem = (MEM)(kv.Key & 3);
                int modulo = kv.Key >> 2;
                // Emits at least one entry even when the recorded count is zero or negative.
                int allocCount = Math.Max(1, kv.Value);
                ballz_of_code.Add(@"// push free memory address for stack (SP) usage");
                for (int i = 0; i < allocCount; i++)
                {
                    // Lower-case names use the current culture and upper-case names use the
                    // invariant culture. DM0, modulo 2, i = 0 gives "free(dm02_0, DM0);".
                    ballz_of_code.Add(string.Format("free({0}{1}_{2}, {3});", mem.ToString().ToLower(CultureInfo.CurrentCulture), modulo, i, mem.ToString().ToUpper(CultureInfo.InvariantCulture)));
                }
                ballz_of_code.Add(@"nop (rts);");
            
                ballz_of_code.Add(string.Format("//free routine for {0}", mem.ToString().ToUpper(CultureInfo.InvariantCulture)));
                for (int i = 0; i < allocCount; i++)
                {
                    ballz_of_code.Add(string.Format("free({0}{1}_{2}, {3});", mem.ToString().ToLower(CultureInfo.CurrentCulture), modulo, i, mem.ToString().ToUpper(CultureInfo.InvariantCulture)));
                }
                ballz_of_code.Add(@"nop (rts);");
                // L2 spans to the last entry, index allocCount - 1. For 3 allocations the line
                // names "dm02_2" and reports a queue length of 12.
                ballz_of_code.Add(string.Format("l2 = {0}{1}_{2} - .start_of_frame;		//L2 = length of queue = {3}",
                                                mem.ToString().ToLower(CultureInfo.CurrentCulture), modulo, allocCount - 1, allocCount * 4));
                ballz_of_code.Add(@"");
                // Every pointer in MemAllocPointers gets its own write and read label pair, and
                // this pair is repeated for each heap key.
                foreach (int i in _memalloc.MemAllocPointers)
                {
                    ballz_of_code.Add(string.Format("//write data onto the memory stack {0}{1}_{2}", mem.ToString().ToUpper(CultureInfo.InvariantCulture), modulo, i));
                    ballz_of_code.Add(string.Format("write_dmdata_{0}: {1}{2};", i, mem.ToString().ToLower(CultureInfo.CurrentCulture), modulo));
                    ballz_of_code.Add("\n");
                    ballz_of_code.Add(string.Format("//read data from the memory stack {0}", i));
                    ballz_of_code.Add(string.Format("read_dmdata_{0}: {1}{2};", i, mem.ToString().ToLower(CultureInfo.CurrentCulture), modulo));
                    ballz_of_code.Add(string.Format("{0}: nop (rts);", i));
                    ballz_of_code.Add("\n");
                    ballz_of_code.Add(@"rts (db);");
                    ballz_of_code.Add("\n");
                    ballz_of_code.Add("\n");
                    ballz_of_code.Add(@"");
                }
                // Free pointers get a write label, a free-resource write and a read label. The
                // label names follow the same "_{pointer}" pattern as the allocation routines
                // above.
                foreach (int i in _memalloc.MemFreePointers)
                {
                    ballz_of_code.Add(string.Format("//free routine for {0}{1}_{2}", mem.ToString().ToUpper(CultureInfo.InvariantCulture), modulo, i));
                    ballz_of_code.Add(string.Format("{0} ", i));
                    ballz_of_code.Add(string.Format("write_dmdata_{0}: {1}{2};", i, mem.ToString().ToLower(CultureInfo.CurrentCulture), modulo));
                    ballz_of_code.Add("\n");
                    ballz_of_code.Add(string.Format("//write free resource {0}", i));
                    ballz_of_code.Add(string.Format("write_dmfree_{0}: free_resource, mr0;", i));
                    ballz_of_code.Add(string.Format("read_dmdata_{0}: {1}{2};", i, mem.ToString().ToLower(CultureInfo.CurrentCulture), modulo));
                    ballz_of_code.Add(@"rts (db);"); 
                    ballz_of_code.Add("\n");
                    ballz_of_code.Add("\n");
                    ballz_of_code.Add(@"");
                }
            }

            // A final return instruction closes the whole subroutine, after all heap keys.
            ballz_of_code.Add(@"nop (rts);");
            ballz_of_code.Add(@"");

            return ballz_of_code;
        }


        /// <summary>
        /// Counts groups, not distinct rates, and includes empty groups. A stream group at 48000
        /// plus a block group (48000, 64) count as 2. Values above 2 switch on the per-group
        /// context routines and counter resets.
        /// </summary>
        protected int numRates
        {
            get
            {
                return (_streamModules.Count + _blockModules.Count);
            }
        }

        /// <summary>
        /// True once any stream rate identifier has created a group, even if no code has been added
        /// to it yet.
        /// </summary>
        public override bool HasStreamProcessing
        {
            get
            {
                return (_streamModules != null && _streamModules.Count > 0);
            }
        }

        /// <summary>
        /// True once any block group exists. Block groups are created only when code arrives, so
        /// this implies block code was added.
        /// </summary>
        public override bool HasBlockProcessing
        {
            get
            {
                return (_blockModules != null && _blockModules.Count > 0);
            }
        }
        #endregion
    }
}
