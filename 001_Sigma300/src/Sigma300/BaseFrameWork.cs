using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace Sigma300
{
    /// <summary>
    /// Represents the base class that supports the extendable DSP modules that may be added to the Sigma DSP.<EM>Module </EM> 
    /// is a somewhat overloaded word, since it is also used to describe 
    /// the parallel memory spaces for program memory and data memory.  So, we use the word LEVEL to describe a single
    /// add-on instance to the DSP inside the ADAU145x. Think of Level as
    /// A rank within a formal hierarchy. 
    /// <para>A baseframework defines the interface for
    /// the ability to change the behavior of a module.  For example, 
    /// we support an upgrade path for the existing DSP that 
    /// involves enabling a more advanced digital loudspeaker compensator
    /// algorithm.  The beginning of the module must periodically
    /// reinitialize its variables for example.
    /// In addition, the runtime interrupt service routine may also need modifications as well.
    /// </para>
    /// </summary>
	public abstract class BaseFrameWork
	{


		/// <summary>
		/// Member variable that stores the collection of lines of code that
		/// form the body of each initialization module.
        /// The list is a list of a list of AssemblyLine.
		/// </summary>
		protected List<AssemblyLine[]> _initModuleList;
        /// <summary>
        /// List of safeload calls that access data in DM1
        /// </summary>
        protected List<AssemblyLine[]> _algInitModuleList;
		/// <summary>
		/// Collection of Interrupt Service Routine modules
		/// </summary>
		protected List<AssemblyLine[]> _isrModuleList;
		/// <summary>
		/// Collection of Streaming Module Code lines
		/// </summary>
		protected LinkedList<AssemblyLine[]> _streamModuleList;
		/// <summary>
		/// Collection of Block Module Code lines
		/// </summary>
		protected LinkedList<AssemblyLine[]> _blockModuleList;
		/// <summary>
		/// Collection of lines of code for subroutine modules.
		/// The key is the subroutine name and the value is a list of code lines
		/// </summary>
		protected Dictionary<string, AssemblyLine[]> _subroutineModuleList;
		/// <summary>
		/// Collection of Link Platform Instance tag strings that refer to LINK elements that form
		/// subroutines.
		/// </summary>
		protected Dictionary<string, LinkElement> _subroutines;

		/// <summary>
		/// Associative collection of flags to determine the active ISRs that are enabled.
		/// Key is bits enabled in the IRPT mask register.
		/// </summary>
		protected Dictionary<int, bool> _active_isr;
        /// <summary>
        /// Associative container for Linked initialization code
        /// </summary>
        protected Dictionary<string, LinkElement> _init_subroutines;

		/// <summary>
		/// Associative collection of Link Platform Instance tag strings that refer to LINK elements that form
		/// _int_wait subroutines used for block module operation.
		/// </summary>
		protected Dictionary<string, LinkElement> _int_wait_subroutines;
		/// <summary>
		/// Generic List of code string values that forms the equivalent of the Initialization Block.
		/// </summary>
		protected List<string> initCode;
		/// <summary>
		/// Generic List of code string values that forms the equivalent of the Interrupt Service Routine.
		/// </summary>
		protected List<string> isrCode;
		/// <summary>
		/// Generic List of code string values that forms the equivalent of the stream start module.
		/// </summary>
		protected List<string> strmStartCode;
		/// <summary>
		/// Generic List of code string values that forms the equivalent of the stream end module.
		/// </summary>
		protected List<string> strmEndCode;
		/// <summary>
		/// Generic List of code string values that forms the equivalent of the Block Start module.
		/// </summary>
		protected List<string> blkStartCode;
		/// <summary>
		/// Generic List of code string values that forms the equivalent of the block end module.
		/// </summary>
		protected List<string> blkEndCode;
		/// <summary>
		/// Generic List of code string values that forms the equivalent of the safe load module.
		/// </summary>
		protected List<string> safeLoadCode;
		/// <summary>
		/// Generic context save code
		/// </summary>
		protected List<string> contextSaveCode;
		/// <summary>
		/// generic context restore code
		/// </summary>
		protected List<string> contextRestoreCode;
		/// <summary>
		/// Generic code for blockmode context save
		/// </summary>
		protected List<string> blkcontextSaveCode;
		/// <summary>
		/// generic code fof block mode context restore code
		/// </summary>
		protected List<string> blkcontextRestoreCode;
		/// <summary>
		/// Generic code to assign memory buffers used for block processing  for each module
		/// </summary>
		protected List<string> blkMemAllocCode;
		/// <summary>
		/// The core chip IO information
		/// </summary>
		protected IDSPDescription _coreInfo;
		/// <summary>
		/// List of blocks of memory occupying module memory within the specified memory space.
		/// Each block characterized by
		/// module address, memory space, base address of free memory, and length.
		/// </summary>
		protected List<BlockInfo> _modulos;
		/// <summary>
		/// Start of stack address.
		/// </summary>
		protected int _stack_address;
		/// <summary>
		/// Length of stack
		/// </summary>
		protected int _stack_length;
		/// <summary>
		/// Memory space that contains the stack.
		/// </summary>
		protected MEM _stack_memory;
		
		/// <summary>
		/// Pointer to the memory allocator that gives back information concerning memory layout
		/// of the system.
		/// </summary>
		protected MemoryAllocator _memalloc;

		/// <summary>
		/// True if using the developer front end, false otherwise
		/// </summary>
		public bool Developer;
		/// <summary>
		/// Block Size
		/// </summary>
		protected int _blockSize = 1;
		/// <summary>
		/// Enable the generated source code to compute a checksum.
		/// </summary>
		bool _CG3_enableCheckSum;
		/// <summary>
		/// Enable the generated source code to clear the internal delay line memory.
		/// </summary>
		bool _CG3_enableDspClear = true;
		/// <summary>
		/// Adds the schematic version to the generated source code.
		/// </summary>
		bool _CG3_enableVersionChecking = false;
		/// <summary>
		/// Version number of the saved schematic file.
		/// </summary>
		Version _CG3_schematicVersion = new Version();
		/// <summary>
		/// Address at which the version is stored.
		/// </summary>
		int _CG3_versionAddress = 0;
		/// <summary>
		/// True to place the safeload code at a fixed address.
		/// </summary>
		bool _CG3_fixedSafeLoadAddress;
		
		/// <summary>
		/// enables a somewhat elaborate scheme to create a time window in which to check memory.  Otherwise, IPAT
		/// will corrupt memory when refreshing pages.
		/// </summary>
		bool _ipatHandleMemoryPages = true;
		/// <summary>
		/// true to enable a feature that allows selective writing of packet persistent data
		/// </summary>
		bool _fixedAddressTableEnabled;
		/// <summary>
		/// The base address within DM1 of the fixed table section
		/// </summary>
		int _fixedAddressTableBase;
		/// <summary>
		/// The length of the pping pong table in DM1
		/// </summary>
		int _fixedAddressTableLength = 5;

		/// <summary>
		/// List of addresses that the interrupt service routine reads during a frame.
		/// </summary>
		ArrayList _fixedAddressTableReadIndices;
		/// <summary>
		/// The number of loadX instructions that must occur during the beginning of the ISR.
		/// </summary>
		public bool NumLoadVariableNameChanged = true;

		/// <summary>
		/// true to insert an additional nop before the read operations begin inside the ISR.
		/// </summary>
		bool _thirdNopInsertion;
		/// <summary>
		/// true to add the source code for clearing the unused data memory.
		/// </summary>
		bool _unusedPmClearSourceCode;
		/// <summary>
		/// True to use the updated code for clearing the module memory.
		/// </summary>
		bool _beginningCodeBugUpdate;
		/// <summary>
		/// True to add another line at the end of the code.
		/// </summary>
		bool _fourthNopUpdate = true;
		/// <summary>
		/// True to monitor the overrun errors and free cycles and to add emulation code
		/// to the runtime software.
		/// </summary>
		bool _monitorOverrunsAndFreeCycles;

		/// <summary>
		/// Flag to enable the initialization of the module memory of the heap and the delay buffer heap.
		/// </summary>
		bool _heapAndModuloMemClear;
		/// <summary>
        /// List of code for the collection of variant initialization code
		/// </summary>
        List<string> _variantBeginningCode = new List<string>();
		/// <summary>
		/// List of code added to the stream end module when the variant is used.
		/// </summary>
		List<string> _variantBeginningCodeComplement = new List<string>();

        /// <summary>
        /// True to enable the variant memory allocations, setting up DM0 and DM1 memory size to the preferred values
        /// </summary>
        bool _usesVariant;

		/// <summary>
		/// True to use implementation of the MemAlloc that places a memalloc call at the end of the previous packets
		/// code
		/// </summary>
		public bool MemAllocReImplemented = true;
		/// <summary>
		/// Inserts one memalloc call at the beginning of the chain of blocks.
		/// </summary>
		public bool MemAllocReImplementedOptimized = false;

		/// <summary>
		/// Names of the framework elements.
		/// </summary>
		public virtual List<string> FrameworkList
		{
			get
			{
				List<string> ret = new List<string>();
				ret.Add("");
				// A second entry is listed only when block code exists.
				if (_blockModuleList.Count > 0)
				{
					ret.Add("");
				}
				return ret;
			}
		}
		/// <summary>
		/// Names of the variables that count overrun errors.
		/// </summary>
		public virtual List<string> OverrunErrorCounterVariables
		{
			get
			{
				List<string> ret = new List<string>();
				ret.Add("");
				// A second counter is listed only when block code exists.
				if (_blockModuleList.Count > 0)
				{
					ret.Add("");
				}
				return ret;
			}
		}
		/// <summary>
		/// Sets the block size.
		/// </summary>
		public int BlockSize { set { _blockSize = value; } }
		/// <summary>
		/// Sets the stack length.
		/// </summary>
		public int StackSize { set { _stack_length = value; } }
		public bool CheckSumEnabled { get { return _CG3_enableCheckSum; } set { _CG3_enableCheckSum = value; } }
		public bool ClearStateBuffers { get { return _CG3_enableDspClear; } set { _CG3_enableDspClear = value; } }
		public bool VersionEnabled { get { return _CG3_enableVersionChecking; } set { _CG3_enableVersionChecking = value; } }
		public Version SchematicVersion { get { return _CG3_schematicVersion; } set { _CG3_schematicVersion = value; } }
		public int VersionAddress { get { return _CG3_versionAddress; } set { _CG3_versionAddress = value; } }
		public bool FixedSafeLoadAddress { get { return _CG3_fixedSafeLoadAddress; } set { _CG3_fixedSafeLoadAddress = value; } }
		public bool IPATHandleMemoryPages { get { return _ipatHandleMemoryPages; } set { _ipatHandleMemoryPages = value; } }
		public bool FixedAddressTableEnabled { get { return _fixedAddressTableEnabled; } set { _fixedAddressTableEnabled = value; } }
		public int FixedAddressTableBase { get { return _fixedAddressTableBase; } set { _fixedAddressTableBase = value; } }
		public int FixedAddressTableLength { get { return _fixedAddressTableLength; } set { _fixedAddressTableLength = value; } }
		public ArrayList FixedAddressTableReadIndices { get { return _fixedAddressTableReadIndices; } set { _fixedAddressTableReadIndices = value; } }
		public bool ThirdNopInsertion { get { return _thirdNopInsertion; } set { _thirdNopInsertion = value; } }
		public bool UnusedPmClearSourceCode { get { return _unusedPmClearSourceCode; } set { _unusedPmClearSourceCode = value; } }
		public bool BeginningCodeBugUpdate { get { return _beginningCodeBugUpdate; } set { _beginningCodeBugUpdate = value; } }
		public bool FourthNopUpdate { get { return _fourthNopUpdate; } set { _fourthNopUpdate = value; } }
		public bool MonitorOverrunsAndFreeCycles { get { return _monitorOverrunsAndFreeCycles; } set { _monitorOverrunsAndFreeCycles = value; } }
		public bool HeapAndModuloMemClear { get { return _heapAndModuloMemClear; } set { _heapAndModuloMemClear = value; } }

		/// <summary>
		/// Constructor that initializes the generic list members.
		/// </summary>
		public BaseFrameWork()
		{
				// The constructors set the same defaults as the field initializers. A changed
				// default must be updated in all three places.
				_initModuleList = new List<AssemblyLine[]>();
				_algInitModuleList = new List<AssemblyLine[]>();
				_isrModuleList = new List<AssemblyLine[]>();
				_streamModuleList = new LinkedList<AssemblyLine[]>();
				_blockModuleList = new LinkedList<AssemblyLine[]>();
				_subroutineModuleList = new Dictionary<string, AssemblyLine[]>();
				_subroutines = new Dictionary<string, LinkElement>();
				_active_isr = new Dictionary<int, bool>();
				_init_subroutines = new Dictionary<string, LinkElement>();
				_int_wait_subroutines = new Dictionary<string, LinkElement>();
				_modulos = new List<BlockInfo>();
			_stack_memory = MEM.DM0;
			_blockSize = 1;
            _CG3_enableDspClear = true;
            _CG3_schematicVersion = new Version();
            _ipatHandleMemoryPages = true;
            _fixedAddressTableLength = 5;
            NumLoadVariableNameChanged = true;
            _beginningCodeBugUpdate = true;
            _fourthNopUpdate = true;
            _variantBeginningCode = new List<string>();
            _variantBeginningCodeComplement = new List<string>();
            MemAllocReImplemented = true;
            _addressMapName = "addrMap";
            _dataMapName = "dataMap";
            _xmlFileName = "";
            _xmlDirectory = "";
        }
		/// <summary>
		/// Constructor that targets a specific core.
		/// </summary>
		public BaseFrameWork(IDSPDescription dspIDesc)
		{
				_initModuleList = new List<AssemblyLine[]>();
				_algInitModuleList = new List<AssemblyLine[]>();
				_isrModuleList = new List<AssemblyLine[]>();
				_streamModuleList = new LinkedList<AssemblyLine[]>();
				_blockModuleList = new LinkedList<AssemblyLine[]>();
				_subroutineModuleList = new Dictionary<string, AssemblyLine[]>();
				_subroutines = new Dictionary<string, LinkElement>();
				_active_isr = new Dictionary<int, bool>();
				_init_subroutines = new Dictionary<string, LinkElement>();
				_int_wait_subroutines = new Dictionary<string, LinkElement>();
				_modulos = new List<BlockInfo>();
			_stack_memory = MEM.DM0;
			_blockSize = 1;
            _CG3_enableDspClear = true;
            _CG3_schematicVersion = new Version();
            _ipatHandleMemoryPages = true;
            _fixedAddressTableLength = 5;
            NumLoadVariableNameChanged = true;
            _beginningCodeBugUpdate = true;
            _fourthNopUpdate = true;
            _variantBeginningCode = new List<string>();
            _variantBeginningCodeComplement = new List<string>();
            MemAllocReImplemented = true;
            _addressMapName = "addrMap";
            _dataMapName = "dataMap";
            _xmlFileName = "";
            _xmlDirectory = "";
			// Only this constructor sets the core description. DefaultMacroCode and
			// DefaultSafeLoadCode read it, so the parameterless constructor needs it set before
			// they run.
			_coreInfo = dspIDesc;
		}
		/// <summary>
		/// Sets the framework code list reference to a list of possibly edited code.
		/// </summary>
		/// <param name="modules">the modules collection as a hybrid dictionary.</param>
		public virtual void Set(HybridDictionary modules)
		{
			// A null dictionary resets every module list to null.
			if (modules == null)
			{
				initCode = null;
				isrCode = null;
				strmStartCode = null;
				strmEndCode = null;
				blkStartCode = null;
				blkEndCode = null;
				safeLoadCode = null;
				contextSaveCode = null;
				contextRestoreCode = null;
				blkMemAllocCode = null;
				blkcontextSaveCode = null;
				blkcontextRestoreCode = null;

				return;
			}
			// A missing key or a value of another type leaves the field null or throws on the
			// cast.
			initCode = (List<string>)modules[SigmaDSPModuleConstants.INITIALIZATION_MODULE];

				isrCode = (List<string>)modules[SigmaDSPModuleConstants.ISR_MODULE];

				strmStartCode = (List<string>)modules[SigmaDSPModuleConstants.START_STREAMING_MODULE];

				strmEndCode = (List<string>)modules[SigmaDSPModuleConstants.END_STREAMING_MODULE];

				blkStartCode = (List<string>)modules[SigmaDSPModuleConstants.START_BLOCK_MODULE];

				blkEndCode = (List<string>)modules[SigmaDSPModuleConstants.END_BLOCK_MODULE];

				safeLoadCode = (List<string>)modules[SigmaDSPModuleConstants.SAFELOAD_MODULE];

				blkMemAllocCode = (List<string>)modules[SigmaDSPModuleConstants.MEMORY_ALLOC_MODULE];

				contextSaveCode = (List<string>)modules[SigmaDSPModuleConstants.CONTEXT_SAVE_MODULE];

				contextRestoreCode = (List<string>)modules[SigmaDSPModuleConstants.CONTEXT_RESTORE_MODULE];

				blkcontextSaveCode = (List<string>)modules[SigmaDSPModuleConstants.BLOCK_CONTEXT_SAVE_MODULE];

				blkcontextRestoreCode = (List<string>)modules[SigmaDSPModuleConstants.BLOCK_CONTEXT_RESTORE_MODULE];

			
		}
		/// <summary>
        /// Returns a HybridDictionary of the Code Tags and the associated List of code that represents framework.
		/// </summary>
        /// <returns></returns>
		public virtual HybridDictionary GetFrameWorkModules()
		{
			HybridDictionary htable = new HybridDictionary();

			htable.Add(SigmaDSPModuleConstants.INITIALIZATION_MODULE, initCode);
			htable.Add(SigmaDSPModuleConstants.ISR_MODULE, isrCode);
			htable.Add(SigmaDSPModuleConstants.START_STREAMING_MODULE, strmStartCode);
			htable.Add(SigmaDSPModuleConstants.END_STREAMING_MODULE, strmEndCode);
			htable.Add(SigmaDSPModuleConstants.START_BLOCK_MODULE, blkStartCode);
			htable.Add(SigmaDSPModuleConstants.END_BLOCK_MODULE, blkEndCode);
			htable.Add(SigmaDSPModuleConstants.SAFELOAD_MODULE, safeLoadCode);
			htable.Add(SigmaDSPModuleConstants.CONTEXT_SAVE_MODULE, contextSaveCode);
			htable.Add(SigmaDSPModuleConstants.CONTEXT_RESTORE_MODULE, contextRestoreCode);
			htable.Add(SigmaDSPModuleConstants.BLOCK_CONTEXT_SAVE_MODULE, blkcontextSaveCode);
			htable.Add(SigmaDSPModuleConstants.BLOCK_CONTEXT_RESTORE_MODULE, blkcontextRestoreCode);

			htable.Add(SigmaDSPModuleConstants.MEMORY_ALLOC_MODULE, blkMemAllocCode);
			return htable;
		}
		/// <summary>
		/// Forces the framework code list to the default.
		/// </summary>
		/// <param name="moduleName">name or tag of the collection to set to default value.</param>
        public virtual void SetToDefaultCode(string moduleName)
        {
			// Null marks a module as default. Unknown names are ignored.
			if (moduleName == SigmaDSPModuleConstants.INITIALIZATION_MODULE)
				initCode = null;
				else if (moduleName == SigmaDSPModuleConstants.ISR_MODULE)
				isrCode = null;
				else if (moduleName == SigmaDSPModuleConstants.START_STREAMING_MODULE)
				strmStartCode = null;
				else if (moduleName == SigmaDSPModuleConstants.END_STREAMING_MODULE)
				strmEndCode = null;
				else if (moduleName == SigmaDSPModuleConstants.START_BLOCK_MODULE)
				blkStartCode = null;
				else if (moduleName == SigmaDSPModuleConstants.END_BLOCK_MODULE)
				blkEndCode = null;
				else if (moduleName == SigmaDSPModuleConstants.SAFELOAD_MODULE)
				safeLoadCode = null;
				else if (moduleName == SigmaDSPModuleConstants.CONTEXT_SAVE_MODULE)
				contextSaveCode = null;
				else if (moduleName == SigmaDSPModuleConstants.CONTEXT_RESTORE_MODULE)
				contextRestoreCode = null;
				else if (moduleName == SigmaDSPModuleConstants.BLOCK_CONTEXT_SAVE_MODULE)
				blkcontextSaveCode = null;
				else if (moduleName == SigmaDSPModuleConstants.BLOCK_CONTEXT_RESTORE_MODULE)
				blkcontextRestoreCode = null;
				else if (moduleName == SigmaDSPModuleConstants.MEMORY_ALLOC_MODULE)
				blkMemAllocCode = null;

        }
		/// <summary>
		/// Clears the internal members of the framework.
		/// </summary>
        public virtual void ClearAll()
        {
            // ClearAll also empties the variant lists and the subroutine dictionaries, which Clean
            // leaves alone. Stack and modulo data are kept.
            _initModuleList.Clear();
            _algInitModuleList.Clear();
            _isrModuleList.Clear();
            _streamModuleList.Clear();
            _blockModuleList.Clear();

            _subroutineModuleList.Clear();

            _subroutines.Clear();
            _active_isr.Clear();
            _init_subroutines.Clear();
            _int_wait_subroutines.Clear();

            _variantBeginningCode.Clear();
            _variantBeginningCodeComplement.Clear();
			
        }
		/// <summary>
		/// Resets the Frame work to defaults.
		/// </summary>
        public virtual void Clean()
        {
            // Any exception during the undo is swallowed, so Clean never fails. A partly undone
            // state is possible, though.
            try
            {
                _modulos.Clear();
                _initModuleList.Clear();
                _isrModuleList.Clear();

                // These removals undo the fixed subroutines Build added, so a following Build can
                // Add them again. Dictionary.Add throws on a key that is already present.
                if (_blockModuleList.Count > 0 && _subroutineModuleList.Count > 1)
                {
                    _subroutineModuleList.Remove(SigmaDSPModuleConstants.CONTEXT_SAVE_MODULE);
                    _subroutineModuleList.Remove(SigmaDSPModuleConstants.CONTEXT_RESTORE_MODULE);
                    _subroutineModuleList.Remove(SigmaDSPModuleConstants.MEMORY_ALLOC_MODULE);
                    if (_int_wait_subroutines.Count > 0)
                    {
                        _subroutineModuleList.Remove(SigmaDSPModuleConstants.BLOCK_CONTEXT_SAVE_MODULE);
                        _subroutineModuleList.Remove(SigmaDSPModuleConstants.BLOCK_CONTEXT_RESTORE_MODULE);
                    }


                }
                else if (_int_wait_subroutines.Count > 0 && _subroutineModuleList.Count > 1)
                {
                    _subroutineModuleList.Remove(SigmaDSPModuleConstants.CONTEXT_SAVE_MODULE);
                    _subroutineModuleList.Remove(SigmaDSPModuleConstants.CONTEXT_RESTORE_MODULE);

                }
               


                // Build put two arrays at the front of the stream list (stream start, then
                // safeload) and one at the end (stream end). Exactly those three are removed here,
                // leaving only the algorithm arrays. Calling Clean twice without a Build in
                // between would remove algorithm code.
                if (_streamModuleList.Count > 0)
                {
                    _streamModuleList.RemoveFirst();
                    _streamModuleList.RemoveFirst();
                    _streamModuleList.RemoveLast();
                }
                // Mirrors Build, which added one block-start array at the front and one block-end
                // array at the back.
                if (_blockModuleList.Count > 0)
                {
                    _blockModuleList.RemoveFirst();
                    _blockModuleList.RemoveLast();
                }
            }
            catch
            {
            }
        }
		/// <summary>
		/// Build Function for the code fragments into lines of code
		/// of the actual firmware.
		/// </summary>
		/// <returns></returns>
		public virtual ArrayList Build(MemoryAllocator memalloc)
		{
			if (memalloc != null)
				{
				_modulos.Clear();

				// Only heap pools with a non-zero modulo become module buffers. Every other pool
				// is ignored by the modulo clear and pointer-swap code.
				foreach (KeyValuePair<string, BlockInfo> de in memalloc.MemoryPools)
					{
					BlockInfo bi = de.Value;
					if (bi.modulo > 0 && bi.name.Contains("heap"))
						{
						_modulos.Add(bi);
					}
				}
				// The stack values are copied from the allocator only when one is given. Otherwise
				// the previous or default values (stack in DM0) remain.
				_stack_address = memalloc.StackAddress;
				_stack_length = memalloc.StackSize;
				_stack_memory = memalloc.StackMemory;
				_memalloc = memalloc;
			}
			else
				_memalloc = null;
			
			return Build();
		}
		/// <summary>
		/// Build function
		/// </summary>
		/// <returns></returns>
		public virtual ArrayList Build()
		{
			// GetISRCode runs before the subroutine conversion below. DefaultISRCode reads
			// _subroutines to set the interrupt mask and the int-wait list, and _subroutines is
			// emptied once converted.
			_initModuleList.Add(CodeToAssemplyLines(GetBeginningCode(), SigmaDSPModuleConstants.INITIALIZATION_MODULE, false));
			_isrModuleList.Add(CodeToAssemplyLines(GetISRCode(), SigmaDSPModuleConstants.ISR_MODULE, false));

			// add module start and end code fragments onto the end of the current stream
			if (_streamModuleList.Count > 0)
			{
				
                    // AddFirst is applied twice. Stream start ends up first and safeload second,
                    // both ahead of the algorithm code. Swapping these two lines swaps their order
                    // in the firmware.
                    _streamModuleList.AddFirst(CodeToAssemplyLines(GetSafeLoadCode(), SigmaDSPModuleConstants.SAFELOAD_MODULE, false));
                    _streamModuleList.AddFirst(CodeToAssemplyLines(GetStreamStartCode(), SigmaDSPModuleConstants.START_STREAMING_MODULE, false));
				
					_streamModuleList.AddLast(CodeToAssemplyLines(GetStreamEndCode(), SigmaDSPModuleConstants.END_STREAMING_MODULE, false));
				
				
			}

			// The context save/restore subroutines are generated only when block code or int-wait
			// subroutines exist. The block variants are added only when both exist.
			if (_blockModuleList.Count > 0)
			{
				// These keys must be absent from _subroutineModuleList, or Add throws. Clean or
				// ClearAll must run between two Builds.
				_subroutineModuleList.Add(SigmaDSPModuleConstants.CONTEXT_SAVE_MODULE, CodeToAssemplyLines(GetContextSaveCode(), SigmaDSPModuleConstants.CONTEXT_SAVE_MODULE, false));
				_subroutineModuleList.Add(SigmaDSPModuleConstants.CONTEXT_RESTORE_MODULE, CodeToAssemplyLines(GetContextRestoreCode(), SigmaDSPModuleConstants.CONTEXT_RESTORE_MODULE, false));
				if (_int_wait_subroutines.Count > 0)
				{
					_subroutineModuleList.Add(SigmaDSPModuleConstants.BLOCK_CONTEXT_SAVE_MODULE, CodeToAssemplyLines(GetBlockContextSaveCode(), SigmaDSPModuleConstants.BLOCK_CONTEXT_SAVE_MODULE, false));
					_subroutineModuleList.Add(SigmaDSPModuleConstants.BLOCK_CONTEXT_RESTORE_MODULE, CodeToAssemplyLines(GetBlockContextRestoreCode(), SigmaDSPModuleConstants.BLOCK_CONTEXT_RESTORE_MODULE, false));
				}

				if (_blockModuleList.Count > 0)
				{
					_subroutineModuleList.Add(SigmaDSPModuleConstants.MEMORY_ALLOC_MODULE, CodeToAssemplyLines(GetMemAllocCode(), SigmaDSPModuleConstants.MEMORY_ALLOC_MODULE, false));
					_blockModuleList.AddFirst(CodeToAssemplyLines(GetBlockStartCode(), SigmaDSPModuleConstants.START_BLOCK_MODULE, false));
					_blockModuleList.AddLast(CodeToAssemplyLines(GetBlockEndCode(), SigmaDSPModuleConstants.END_BLOCK_MODULE, false));
				}


				}
			else if (_int_wait_subroutines.Count > 0)
			{
				_subroutineModuleList.Add(SigmaDSPModuleConstants.CONTEXT_SAVE_MODULE, CodeToAssemplyLines(GetContextSaveCode(), SigmaDSPModuleConstants.CONTEXT_SAVE_MODULE, false));
				_subroutineModuleList.Add(SigmaDSPModuleConstants.CONTEXT_RESTORE_MODULE, CodeToAssemplyLines(GetContextRestoreCode(), SigmaDSPModuleConstants.CONTEXT_RESTORE_MODULE, false));
				}
			
			
			// convert all subroutine lists to subroutine named lists of code.

			foreach (KeyValuePair<string, LinkElement> kvp in _subroutines)
			{
				// Each linked subroutine gets a tag numbered by the current dictionary count. That
				// count already includes any context and memalloc entries added above.
				setSubroutineLinkedCode( kvp.Value);
			}
			// Emptied so that a later Build does not convert the same subroutines again.
			_subroutines.Clear();
			
			// flatten arrays into one big unified array.

			
			return new ArrayList(FlatAssemblyLineList());
		}
		/// <summary>
		/// Method to return a flattened list of code.
		/// </summary>
		/// <returns></returns>
		public virtual List<AssemblyLine> FlatAssemblyLineList()
		{
			// Concatenation order is fixed: init, algorithm init, ISR, stream, block, then
			// subroutines. This order is the layout of the listing.
			List<AssemblyLine> lines = new List<AssemblyLine>();
			foreach( AssemblyLine[] sublist in this._initModuleList)
			{
                lines.AddRange(sublist);
			}
			foreach (AssemblyLine[] sublist in this._algInitModuleList)
			{
                lines.AddRange(sublist);
			}

			foreach( AssemblyLine[] sublist in this._isrModuleList)
			{
                lines.AddRange(sublist);
			}
			foreach( AssemblyLine[] sublist in this._streamModuleList)
			{
                lines.AddRange(sublist);
			}
			foreach( AssemblyLine[] sublist in this._blockModuleList)
			{
                lines.AddRange(sublist);
			}
			foreach( KeyValuePair<string,AssemblyLine[]> kvp in this._subroutineModuleList)
			{
                lines.AddRange(kvp.Value);
			}

			return lines;
		}
		/// <summary>
        /// Adds a Link Element that models computational block to the list of linked code.
		/// </summary>
		/// <param name="algCode">Link Element representing a computational block</param>
		public virtual void AddAlgLinkedCode(LinkElement algCode)
        {
                       
				int len;
				
				// The largest MinSafeLoadSize seen across all added elements is kept.
				// DefaultSafeLoadCode writes it as the offset in the overflow check.
				len = algCode.MinSafeLoadSize;
				
				if (len > this._maxSafeLoadSize)
				{
				_maxSafeLoadSize = len;
				}
				int i = 0;
				bool vis = algCode.VisibleAlg;
            
               // Insert code for stream processing
			   AssemblyLine[] lines = new AssemblyLine[algCode.LinkedCode.Count];
               // Each array has exactly LinkedCode.Count slots, and every slot is filled in order.
               foreach(LineoOfCode code in algCode.LinkedCode)
                {
                    lines[i] = new AssemblyLine(code, Protected(Developer, code.Visible, vis));
                    if (algCode.IsSubroutine)
                    {
                        // Subroutine lines carry their calling cells so that callers can be traced
                        // from each line.
                        lines[i].CallingCells = algCode.CallingCells;
                    }
                    i++;
                }
               _streamModuleList.AddLast(lines);
			   i = 0;
			   // Add init block safeload calls
			   AssemblyLine[] initlines = new AssemblyLine[algCode.LinkedInitCode.Count];
			   foreach( LineoOfCode code in algCode.LinkedInitCode)
			   {
					initlines[i++] = new AssemblyLine(code, Protected(Developer, code.Visible, vis));
			   }
			   // An element with no init code still adds an empty array. The init list therefore
			   // has one entry per element added here.
			   _algInitModuleList.Add(initlines);
			
				
		}
		/// <summary>
		/// Adds a linked Code that models a subroutine to the subroutine list.
		/// </summary>
		/// <param name="algCode"></param>
		public virtual void AddAlgLinkedCodeSubroutine(LinkElement algCode)
        {
            // Non-subroutine elements are treated as ordinary stream code.
            if (!algCode.IsSubroutine)
            {
                // pass this back to AddAlgLinkedCode
                AddAlgLinkedCode(algCode);
                return;
            }

		// A subroutine name seen again only extends the calling cells of the first element. Its
		// own code is not added a second time.
		if (_subroutines.ContainsKey(algCode.SubroutineName))
			{
			_subroutines[algCode.SubroutineName].CallingCells.AddRange( algCode.CallingCells);
			}
			else
				{
				_subroutines.Add(algCode.SubroutineName, algCode);
				}
				

		}		
		/// <summary>
		/// Utility function to convert the linked code for a subroutine to
		/// a list of assembly lines.
		/// </summary>
		/// <param name="algCode"></param>
        protected void setSubroutineLinkedCode(LinkElement algCode)
        {
			int i = 0;
			bool vis = algCode.VisibleAlg;
              
			AssemblyLine[] lines = new AssemblyLine[algCode.LinkedCode.Count];
			foreach (LineoOfCode code in algCode.LinkedCode)
            {
				lines[i] =  new AssemblyLine( code, Protected(Developer, code.Visible, vis));
				lines[i].CallingCells =algCode.CallingCells;
				i++;
            }
			// The tag is the subroutine identifier plus the entry count. For example, with
			// CONTEXT_SAVE and CONTEXT_RESTORE already present, the first subroutine gets
			// identifier+"2".
			int cnt = _subroutineModuleList.Count;
			string tag = SigmaDSPModuleConstants.SUBROUTINE_IDENTIFIER + cnt.ToString();
			_subroutineModuleList.Add(tag, lines);
        }
		/// <summary>
		/// Treats LinkElement objects that form blocks as a block.
		/// </summary>
		/// <param name="algCode"></param>
        public virtual void AddAlgLinkedCodeBlock(LinkElement algCode)
        {

            // Elements that are not block processes fall back to stream handling.
            if (!algCode.IsBlockProcess)
            {
                // pass this back to AddAlgLinkedCode
                AddAlgLinkedCode(algCode);
                return;
            }

			int i = 0;
			bool vis = algCode.VisibleAlg;
            
            // Insert code for Block processing
			 AssemblyLine[] lines = new AssemblyLine[algCode.LinkedCode.Count];
			 foreach(LineoOfCode code in algCode.LinkedCode)
                {
                    lines[i] = new AssemblyLine(code, Protected(Developer, code.Visible, vis));
                    if (algCode.IsSubroutine)
                    {
                        lines[i].CallingCells = algCode.CallingCells;
                    }
                    i++;


                }
			_blockModuleList.AddLast(lines);
			
		
				
		}
		/// <summary>
		/// utility function to determine if a code line will be protected.
		/// </summary>
		/// <param name="customerDeveloper"></param>
		/// <param name="visible"></param>
		/// <param name="visibleAlg"></param>
		/// <returns></returns>
		protected bool Protected(bool customerDeveloper, bool visible, bool visibleAlg)
		{
			// Lines of a hidden algorithm are always protected. Lines of a visible algorithm are
			// protected only when the user is not a developer and the line itself is not marked
			// visible.
			if (visibleAlg)
			{
				
				return !(customerDeveloper || visible);
			}
			else
				return true;
		}
		/// <summary>
		/// Converts code lines to an Assembly line.
		/// </summary>
		/// <param name="code"></param>
		/// <param name="originator"></param>
		/// <param name="protectedLine"></param>
		/// <returns></returns>
		public AssemblyLine[] CodeToAssemplyLines(IList code, string originator, bool protectedLine)
		{
			// A null list, for example a failed XML snippet, becomes an empty array, so the module
			// adds no lines.
			if (code == null)
				return new AssemblyLine[] { };
			AssemblyLine[] lines = new AssemblyLine[code.Count];
			LineoOfCode linecode;
			for (int i = 0; i < code.Count; i++)
			{
				// Each line keeps its index within the module and the originator tag. Its
				// visibility flag is the inverse of protectedLine.
				linecode = new LineoOfCode((string)code[i], i, originator, !protectedLine, false);
				lines[i] = new AssemblyLine(linecode, protectedLine );
				linecode = null;
			}
						
			return lines;

		}
		/// <summary>
		/// Returns the collection of lines of code that forms the Firmware.
		/// </summary>
		/// <returns></returns>
		public virtual List<string> GetCode()
		{
			List<string> ret = new List<string>();
			foreach( AssemblyLine[] sublist in _initModuleList)
			{
				
				for (int i =0; i < sublist.Length; i++)
				{
                    ret.Add(sublist[i].CodeLine.Code);
				}
			}
			foreach( AssemblyLine[] sublist in _algInitModuleList)
			{
				
				for (int i =0; i < sublist.Length; i++)
				{
                    ret.Add(sublist[i].CodeLine.Code);
				}
			}
			foreach( AssemblyLine[] sublist in _isrModuleList)
			{
				
				for (int i =0; i < sublist.Length; i++)
				{
                    ret.Add(sublist[i].CodeLine.Code);
				}
			}
			foreach( AssemblyLine[] sublist in _streamModuleList)
			{
				
				for (int i =0; i < sublist.Length; i++)
				{
                    ret.Add(sublist[i].CodeLine.Code);
				}
			}
			foreach( AssemblyLine[] sublist in _blockModuleList)
			{
				
				for (int i =0; i < sublist.Length; i++)
				{
                    ret.Add(sublist[i].CodeLine.Code);
				}
			}
			foreach( KeyValuePair<string, AssemblyLine[]> kvp in _subroutineModuleList)
			{
				
				for (int i =0; i < kvp.Value.Length; i++)
				{
                    ret.Add(kvp.Value[i].CodeLine.Code);
				}
			}
			//Insert at end of file
			ret.Add("");
			// One trailing line is always appended. A second follows when ThirdNopInsertion is set
			// and a third when FourthNopUpdate is set.
			if (ThirdNopInsertion)
				ret.Add("");
			if (FourthNopUpdate)
				ret.Add("");

			return ret;
		}
		/// <summary>
		/// Returns the code inside the Beginning code module.
		/// </summary>
		/// <returns></returns>
		public List<string> GetBeginningCode()
		{
			// The macro section is always generated first, whether or not a custom beginning
			// snippet is used.
			initCode = DefaultMacroCode();
			if (BeginXMLExists)
			{
				initCode.AddRange(GetXMLModuleCode(BeginXMLPath, XMLBeginDocument));
                // With a custom beginning snippet, the variant code is appended after the snippet.
                // With the default code, DefaultBeginningCode places it first.
                if (this.Uses_Variant)
                {
                    initCode.AddRange(VariantBeginningCode);
                }
			}
			else
			{
				initCode.AddRange(this.DefaultBeginningCode());
			}

			return initCode;
			
		}
		/// <summary>
		/// Gets the ISR code.
		/// </summary>
		/// <returns></returns>
		public List<string> GetISRCode()
		{
			if (ISRXMLExists)
			{
				// determine which subroutines need _int_wait
				foreach (KeyValuePair<string, LinkElement> kvp in _subroutines)
				{
					// A key already present is overwritten, so calling this again without
					// ClearAll, for example through GetText, keeps one entry per subroutine.
					if (kvp.Key.EndsWith(SigmaDSPModuleConstants.INT_WAIT_PREFIX))
						_int_wait_subroutines[kvp.Key] = kvp.Value;
				}
				isrCode = GetXMLModuleCode(ISRXMLPath, XMLISRDocument);
			}
			else
			{
				isrCode = this.DefaultISRCode();
			}
			return isrCode;
		}
		/// <summary>
		/// returns the stream start code
		/// </summary>
		/// <returns></returns>
		public List<string> GetStreamStartCode()
		{
			if (StreamStartXMLExists)
			{
				strmStartCode = GetXMLModuleCode(StreamStartXMLPath, XMLStreamStartDocument);
			}
			else
			{
				strmStartCode = this.DefaultStreamStartCode();
			}
			return strmStartCode;

		}

		/// <summary>
		/// returns the stream end code
		/// </summary>
		/// <returns></returns>
		public List<string> GetStreamEndCode()
		{
			if (StreamEndXMLExists)
			{
				strmEndCode = GetXMLModuleCode(StreamEndXMLPath, XMLStreamEndDocument);
			}
			else
			{
				strmEndCode = this.DefaultStreamEndCode();
			}
			return strmEndCode;
		}
		/// <summary>
		/// Returns the block start code.
		/// </summary>
		/// <returns></returns>
		public List<string> GetBlockStartCode()
		{
			if (BlockStartXMLExists)
			{
				blkStartCode = GetXMLModuleCode(BlockStartXMLPath, XMLBlockStartDocument);
			}
			else
			{
				blkStartCode = this.DefaultBlockStartCode();
			}
			return blkStartCode;
		}
		/// <summary>
		/// Returns the block end code.
		/// </summary>
		/// <returns></returns>
		public List<string> GetBlockEndCode()
		{
			if (BlockEndXMLExists)
			{
				blkEndCode = GetXMLModuleCode(BlockEndXMLPath, XMLBlockEndDocument);
			}
			else
			{
				blkEndCode = this.DefaultBlockEndCode();
			}

			return blkEndCode;
		}
		/// <summary>
		/// Returns the context save code.
		/// </summary>
		/// <returns></returns>
		public List<string> GetContextSaveCode()
		{
			if (SaveXMLExists)
			{
				contextSaveCode = GetXMLModuleCode(SaveXMLPath, XMLSaveDocument);
			}
			else
			{
				contextSaveCode = this.DefaultSaveCode();
			}
			return contextSaveCode;
		}
		/// <summary>
		/// returns the context restore code.
		/// </summary>
		/// <returns></returns>
		public List<string> GetContextRestoreCode()
		{
			if (RestoreXMLExists)
			{
				contextRestoreCode = GetXMLModuleCode(RestoreXMLPath, XMLRestoreDocument);
			}
			else
			{
				contextRestoreCode = this.DefaultRestoreCode();
			}
			return contextRestoreCode;
		}
		/// <summary>
		/// retutns the block context save code
		/// </summary>
		/// <returns></returns>
		public List<string> GetBlockContextSaveCode()
		{
			if (BlockSaveXMLExists)
			{
				blkcontextSaveCode = GetXMLModuleCode(BlockSaveXMLPath, XMLBlockSaveDocument);
			}
			else
			{
				blkcontextSaveCode = this.DefaultBlockSaveCode();
			}
			return blkcontextSaveCode;
		}
		/// <summary>
		/// returns the block context restore code
		/// </summary>
		/// <returns></returns>
		public List<string> GetBlockContextRestoreCode()
		{
			if (BlockRestoreXMLExists)
			{
				blkcontextRestoreCode = GetXMLModuleCode(BlockRestoreXMLPath, XMLBlockRestoreDocument);
			}
			else
			{
				blkcontextRestoreCode = this.DefaultBlockRestoreCode();
			}
			return blkcontextRestoreCode;
		}

        /// <summary>Text that marks a call to the memory allocation subroutine.</summary>
        public const string StartAllocateMemBlockToken = "MemAllocation";
        /// <summary>Text that marks a call to the memory free subroutine.</summary>
        public const string EndFreePinnedMemBlockToken = "MemFree";
        /// <summary>
        /// the size in bytes of a call to the memory allocation subroutine
        /// </summary>
        public static int MemAllocCodeSize
        {
            get
            {
                // Fixed size of one call to the memory allocation subroutine. Callers size code
                // around this constant, so it must match the generated call sequence.
                return 9;
            }
        }
        /// <summary>
        /// the size in bytes of a call to the memory free subroutine
        /// </summary>
        public static int MemFreeCodeSize
        {
            get
            {
                return 9;
            }
        }
        /// <summary>
        /// returns the memalloc code
        /// </summary>
        /// <returns></returns>
        public List<string> GetMemAllocCode()
        {
            // Memalloc code always comes from the default generator. No XML snippet replaces it.
            blkMemAllocCode = this.DefaultMallocCode();
            return blkMemAllocCode;

        }
		/// <summary>
		/// Most GUI are based on a TextBox object.  This function takes our internal List&lt;string&gt; code elements and returns
		/// the code as a line terminated feed program source code text.
		/// </summary>
		/// <param name="colText">Collection of code lines</param>
		/// <returns>text ready for inclusion in a TextBox or RichTextBox.</returns>
		public static string ConvertStringCollectionToText(List<string> colText)
		{
			if (colText == null)
				return string.Empty;
			// The capacity is the line count, not the character count. It is only a starting size.
			StringBuilder sb = new StringBuilder( colText.Count);
			
		
			foreach(string s in colText)
			{
				sb.AppendLine(s);
				
			}
			
			return sb.ToString();
			
		}
		/// <summary>
		/// Returns the target code for the object specified by the moduleName. Converts the code into a term that is more
		/// readily usable by a GUI framework.
		/// </summary>
		/// <param name="moduleName">Module name</param>
		/// <returns>Text of the code lines</returns>
		public virtual string GetText(string moduleName)
		{
			if (moduleName == SigmaDSPModuleConstants.INITIALIZATION_MODULE)
				return BaseFrameWork.ConvertStringCollectionToText(GetBeginningCode());
			else if (moduleName == SigmaDSPModuleConstants.ISR_MODULE)
				return BaseFrameWork.ConvertStringCollectionToText(GetISRCode());
			else if (moduleName == SigmaDSPModuleConstants.START_STREAMING_MODULE)
				return BaseFrameWork.ConvertStringCollectionToText(GetStreamStartCode());
			else if (moduleName == SigmaDSPModuleConstants.END_STREAMING_MODULE)
				return BaseFrameWork.ConvertStringCollectionToText(GetStreamEndCode());
			else if (moduleName == SigmaDSPModuleConstants.START_BLOCK_MODULE)
				return BaseFrameWork.ConvertStringCollectionToText(GetBlockStartCode());
			else if (moduleName == SigmaDSPModuleConstants.END_BLOCK_MODULE)
				return BaseFrameWork.ConvertStringCollectionToText(GetBlockEndCode());
			else if (moduleName == SigmaDSPModuleConstants.SAFELOAD_MODULE)
				return BaseFrameWork.ConvertStringCollectionToText(GetSafeLoadCode());
			else if (moduleName == SigmaDSPModuleConstants.CONTEXT)
				return BaseFrameWork.ConvertStringCollectionToText(GetContextSaveCode()) + Environment.NewLine + ConvertStringCollectionToText(GetContextRestoreCode());
			else if (moduleName == SigmaDSPModuleConstants.BLOCK_CONTEXT)
				return BaseFrameWork.ConvertStringCollectionToText(GetBlockContextSaveCode()) + Environment.NewLine + ConvertStringCollectionToText(GetBlockContextRestoreCode());
			else if (moduleName == SigmaDSPModuleConstants.MEMORY_ALLOC_MODULE)
				return BaseFrameWork.ConvertStringCollectionToText(GetMemAllocCode());

			else
				return string.Empty;
		}
		/// <summary>
		/// SetText is the heavyweight complementary function to GetText.  It sets the source code associated with the targeted
		/// name or target object.  
		/// </summary>
		/// <param name="moduleName">text of the name or tag associated with the code list</param>
		/// <param name="textCode">code text separated by CR and LF</param>
		/// <returns></returns>
		public virtual string[] SetText(string moduleName, string textCode)
		{
			string[] ret;
			// Lines keep any trailing '\r' from CRLF text, because only '\n' is used to split.
			ret = textCode.Split(new char[] { '\n' });
			List<string> module = null;
			switch (moduleName)
			{
				case SigmaDSPModuleConstants.INITIALIZATION_MODULE:
					module = initCode;
					break;
				case SigmaDSPModuleConstants.ISR_MODULE:
					module = isrCode;
					break;
				case SigmaDSPModuleConstants.START_STREAMING_MODULE:
					module = strmStartCode;
					break;
				case SigmaDSPModuleConstants.END_STREAMING_MODULE:
					module = strmEndCode;
					break;
				case SigmaDSPModuleConstants.START_BLOCK_MODULE:
					module = blkStartCode;
					break;
				case SigmaDSPModuleConstants.END_BLOCK_MODULE:
					module = blkEndCode;
					break;
				case SigmaDSPModuleConstants.SAFELOAD_MODULE:
					module = safeLoadCode;
					break;
				case SigmaDSPModuleConstants.CONTEXT_SAVE_MODULE:
					module = contextSaveCode;
					break;
				case SigmaDSPModuleConstants.CONTEXT_RESTORE_MODULE:
					module = contextRestoreCode;
					break;
				case SigmaDSPModuleConstants.BLOCK_CONTEXT_SAVE_MODULE:
					module = blkcontextSaveCode;
					break;
				case SigmaDSPModuleConstants.BLOCK_CONTEXT_RESTORE_MODULE:
					module = blkcontextRestoreCode;
					break;
				case SigmaDSPModuleConstants.MEMORY_ALLOC_MODULE:
					module = blkMemAllocCode;
					break;

				default:
					module = null;
					break;


			}
			// Text for an unknown name, or for a module whose list is still null, is split and
			// returned but stored nowhere.
			if (module != null)
			{
				// The list is refilled in place, so any holder of the same list reference sees the
				// new code.
				module.Clear();
				module.AddRange(ret);
			}
			return ret;
		}
		/// <summary>
		/// Returns the list of code for the safeload module.
		/// </summary>
		/// <returns></returns>
        public List<string> GetSafeLoadCode()
        {
            if (SafeLoadXMLExists)
			{
				safeLoadCode = GetXMLModuleCode(SafeLoadXMLPath, XMLSafeloadDocument);
			}
			else
			{
				safeLoadCode = this.DefaultSafeLoadCode();
			}
            return safeLoadCode;
        }
		#region DefaultCode
		/// <summary>
		/// Returns the default macro code for initialization block and prototyping the 
		/// DSP.
		/// </summary>
		/// <returns></returns>
		protected virtual List<string> DefaultMacroCode()
		{
			List<string> ret = new List<string>();
			
			// Symbol addresses are printed as six lowercase hex digits. For example, an address of
			// 4096 gives "0x001000".
			ret.Add(".SECTION /DATA /NOSTP /RAM=$0000 data24;");
			int tabloc = _coreInfo.DigInStartAddress;
			
			string equ;
			// I/O symbols are numbered from 0 at consecutive addresses. For example, with a start
			// of 0x100 and 3 inputs, DigIn0..DigIn2 map to 0x100..0x102.
			for (int i = 0; i < _coreInfo.NumDigInputs; i++)
			{
				
				equ = String.Format(CultureInfo.InvariantCulture, "DigIn{0}=0x{1:x06};", i, tabloc );
				ret.Add(equ);
				tabloc++;
			}
			tabloc = _coreInfo.DigOutStartAddress;
			for (int i = 0; i < _coreInfo.NumDigOutputs; i++)
			{
				
				equ = String.Format(CultureInfo.InvariantCulture,  "DigOut{0}=0x{1:x06};", i, tabloc );
				ret.Add(equ);
				tabloc++;
			}
			tabloc = _coreInfo.GPIOInAddress;
			equ = String.Format(CultureInfo.InvariantCulture , "GPIO_IN=0x{0:x06};", tabloc);
			ret.Add(equ);
			tabloc = _coreInfo.GPIOOutAddress;
			 equ = String.Format(CultureInfo.InvariantCulture, "GPIO_OUT=0x{0:x06};", tabloc);
			ret.Add(equ);
			tabloc = _coreInfo.SPDIFInAddress;
			string spdif = String.Format(CultureInfo.InvariantCulture, "SPDIFIN=0x{0:x06};", tabloc);
			ret.Add(spdif);
			tabloc = _coreInfo.SPDIFOutAddress;
			spdif = String.Format(CultureInfo.InvariantCulture, "SPDIFOUT=0x{0:x06};", tabloc);
			ret.Add(spdif);
			tabloc = _coreInfo.DigMicAddress;
			string dmic = String.Format(CultureInfo.InvariantCulture , "DIGMICIN=0x{0:x06};", tabloc);
			ret.Add(dmic);
			tabloc = _coreInfo.ASRCInAddress;
			string asrc = String.Format(CultureInfo.InvariantCulture, "ASRC_IN=0x{0:x06};", tabloc);
			ret.Add(asrc);
			tabloc = _coreInfo.ASRCOutAddress;
			 asrc = String.Format(CultureInfo.InvariantCulture, "ASRC_OUT=0x{0:x06};", tabloc);
			ret.Add(asrc);
			tabloc = _coreInfo.AuxADCAddress;
			 string adc = String.Format(CultureInfo.InvariantCulture, "AUXADC=0x{0:x06};", tabloc);
			ret.Add(adc);
			foreach (KeyValuePair<string, int> kvp in _coreInfo.Peripherals)
			{
				 string peri = String.Format(CultureInfo.InvariantCulture, "{0}=0x{1:x06};", kvp.Key, kvp.Value);
                 ret.Add(peri);
			}

            foreach (KeyValuePair<string, int> kvp in _coreInfo.RomConstants)
            {
                string rom = String.Format(CultureInfo.InvariantCulture , "{0}=0x{1:x06};", kvp.Key, kvp.Value);
                ret.Add(rom);
            }
			ret.Add(".ENDSEC;");
			// The version block is overlaid one word below VersionAddress. The minor number is
			// written before the major one.
			if (_CG3_enableVersionChecking)
			{
				ret.Add(".SECTION /DATA OVERLAY=[" + (VersionAddress - 1).ToString() + "];");
				ret.Add(".VAR _framework_step;");
				ret.Add(".DD " + SchematicVersion.Minor.ToString() + ";");
				ret.Add(".DD " + SchematicVersion.Major.ToString() + ";");
				ret.Add(".ENDSEC;");
			}
			ret.AddRange(DefaultModuloCode());
			ret.Add(".SECTION /DATA /RAM=$0020 data24;");
			ret.Add(".VAR segSourceAddress;");
			ret.Add(".VAR segDestAddress;");
			ret.Add(".VAR segLength;");
			ret.Add(".VAR subSafeLoad3[4];");
			ret.Add(".VAR subSafeLoad5[5];");
			ret.Add(".VAR subContext1[1];");
			ret.Add(".VAR subContext2[6];");
			// A stack in DM1 gets 0x10000 added to S_Stack to select that memory space. For
			// example, stack address 0x200 in DM1 gives S_Stack=66048. stackheaptop keeps the
			// plain address.
			int v = _stack_memory == MEM.DM1? 0x10000 : 0;
			ret.Add(String.Format(CultureInfo.InvariantCulture, "S_Stack={0};", _stack_address + v));
			ret.Add(String.Format(CultureInfo.InvariantCulture, "stackheaptop = {0};", _stack_address));
			ret.Add(String.Format(CultureInfo.InvariantCulture, "stacklen     = {0};", _stack_length));
			// The revision overlay is emitted only when the revision is above zero.
			if (_revision > 0)
			{
				ret.Add(".SECTION /DATA OVERLAY=[0x20];");
				ret.Add(".VAR/REV rev_0x20;");
			}
			ret.Add(".ENDSEC;");
			return ret;
		}
		/// <summary>
		/// Returns the code associated with the data buffers inside module 1
		/// and module 2 delay lines based on the information contained in our
		/// core information.
		/// </summary>
		/// <returns></returns>
		protected virtual List<string> DefaultModuloCode()
		{
			List<string> ret = new List<string>();
			ret.Add("; ----------- memory allocation for modulo and data buffers -----------");
			ret.Add(".SECTION /DATA /NOSTP/FLOAT=30/RAM=$0000 data24;");
			
			foreach (BlockInfo bi in _modulos)
			{
				// The buffer name joins the modulo number and memory space and is upper-cased. For
				// example, modulo 1 in DM0 gives "MOD1DM0". ClearModuleMemCode builds the same
				// name, so the two formats must match.
				string sz = String.Format(CultureInfo.InvariantCulture, "mod{0}{1}",bi.modulo,bi.memory.ToString());
				string str = String.Format(CultureInfo.InvariantCulture, ".VAR/ABS=0x{1:x} {0}[{2}];", sz.ToUpper(), bi.start_address, bi.length );
				ret.Add(str);
			}
			
			return ret;
		}
		/// <summary>
		/// Returns the default code of the beginning module.
		/// </summary>
		/// <returns></returns>
		protected virtual List<string> DefaultBeginningCode()
		{
			List<string> ret = new List<string>();
			// Variant initialization goes before all clearing code.
			if (Uses_Variant)
			{
				ret.AddRange(VariantBeginningCode);
			}
			ret.Add("");
			if (HeapAndModuloMemClear)
			{
				ClearHeapMemCode(ret);
			}
			// The modulo buffers are cleared exactly once. The clear goes before the checksum code
			// when either clear flag is set, and after it, below, when neither is.
			if (HeapAndModuloMemClear || _CG3_enableDspClear)
			{
				ClearModuloMemory(ret);
			}
			if (_CG3_enableCheckSum)
			{
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add(".ENDSEG;");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add(".ENDSEG;");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add(".ENDSEG;");
			}
			if (!HeapAndModuloMemClear && !_CG3_enableDspClear)
			{
				ClearModuloMemory(ret);
			}
			// The unused-memory clear code is wrapped by its own lines and is always the last part
			// before the section end.
			if (UnusedPmClearSourceCode)
			{
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ClearUnusedDataMemory(ret);
				ret.Add("");
			}
			ret.Add(".ENDSEC;");
			return ret;
		}
		/// <summary>
		/// Adds the code that clears the memory of one module buffer.
		/// </summary>
		/// <param name="code">code list to extend</param>
		/// <param name="binfo">the module buffer</param>
		public virtual void ClearModuleMemCode(List<string> code, BlockInfo binfo)
		{
			string name = String.Format("mod{0}{1}", binfo.modulo, binfo.memory.ToString()).ToUpper();
			code.Add(String.Format("", name));
			code.Add(String.Format("", name));
		}
		/// <summary>
		/// Adds the code that clears the unused data memory.
		/// </summary>
		/// <param name="code">code list to extend</param>
		public virtual void ClearUnusedDataMemory(List<string> code)
		{
			code.Add("");
			code.Add("");
			code.Add("");
			code.Add("");
			code.Add("");
			code.Add("");
			code.Add("");
			code.Add("");
			code.Add("");
			code.Add("");
			code.Add("");
			code.Add("");
			code.Add("");
			code.Add("");
			code.Add("");
			code.Add("");
			code.Add("");
			code.Add("");
			code.Add("");
			code.Add("");
		}
		/// <summary>
		/// Adds the code that clears the heap memory.
		/// </summary>
		/// <param name="code">code list to extend</param>
		public virtual void ClearHeapMemCode(List<string> code)
		{
			code.Add("");
			code.Add("");
			code.Add("");
			code.Add("");
			code.Add("");
			code.Add("");
			code.Add("");
			code.Add("");
			code.Add("");
			code.Add("");
			code.Add("");
			code.Add("");
		}
		/// <summary>
		/// Adds the code that clears the modulo buffers.
		/// </summary>
		/// <param name="code">code list to extend</param>
		public virtual void ClearModuloMemory(List<string> code)
		{
			code.Add("");
			code.Add("");
			code.Add("");
			foreach (BlockInfo bi in _modulos)
			{
				// BeginningCodeBugUpdate selects the named-buffer form. Otherwise length and start
				// address are written as numbers.
				if (BeginningCodeBugUpdate)
				{
					ClearModuleMemCode(code, bi);
				}
				else
				{
					code.Add(String.Format("", bi.length));
					code.Add(String.Format("", bi.start_address));
				}
				// PM buffers need a different clear sequence than data memory. The data-memory
				// branch names the space (DM0 or DM1) in its code.
				if (bi.memory == MEM.PM)
				{
					code.Add("");
					code.Add("");
					code.Add("");
					code.Add("");
					code.Add("");
				}
				else
				{
					code.Add("");
					code.Add(String.Format("", bi.memory.ToString()));
					code.Add("");
				}
			}
		}
		#endregion DefaultCode
		public List<string> VariantBeginningCode { get { return _variantBeginningCode; } set { _variantBeginningCode = value; } }
        public List<string> VariantBeginningCode_Complement { get { return _variantBeginningCodeComplement; } set { _variantBeginningCodeComplement = value; } }
        public bool Uses_Variant { get { return _usesVariant; } set { _usesVariant = value; } }
		#region DefaultCode
		/// <summary>
		/// Returns the default ISR code.
		/// </summary>
		/// <returns></returns>
		protected virtual List<string> DefaultISRCode()
		{
			List<string> ret = new List<string>();
			ret.Add("; -------- Interrupt Service Routine (Runtime) ------");

			// Interrupt mask bits: 1 for block, 2 for stream, and 4, 8, 16, 32 for prestream
			// subroutines 0 to 3. For example, stream plus block plus subroutine 0 gives ICNTL =
			// 7.
			int mask = 0;
			if (HasStreamProcessing)
			{
				mask |= 2;
				ret.Add("just_stream:;");
				ret.Add("    CALL StreamStart_1;");
			}
			if (HasBlockProcessing)
			{

				ret.Add("check_block_complete:;");
				ret.Add("    CALL StreamEnd_1;");
				mask |= 1;
			}
			foreach (KeyValuePair<string, LinkElement> kvp in _subroutines)
			{
				switch (kvp.Key)
				{
					// Only subroutines named with the prestream prefix plus identifier 0 to 3
					// enable extra interrupts. Other names fall through.
					case SigmaDSPModuleConstants.PRESTREAM_SUBROUTINE + SigmaDSPModuleConstants.SUBROUTINE_IDENTIFIER + "0":
						// pre-stream processing activated
						this._active_isr[4] = true;
						break;
						
					case SigmaDSPModuleConstants.PRESTREAM_SUBROUTINE + SigmaDSPModuleConstants.SUBROUTINE_IDENTIFIER + "1":
						this._active_isr[8] = true;
						break;
					
						case SigmaDSPModuleConstants.PRESTREAM_SUBROUTINE + SigmaDSPModuleConstants.SUBROUTINE_IDENTIFIER + "2":
						this._active_isr[16] = true;
						break;
						
					case SigmaDSPModuleConstants.PRESTREAM_SUBROUTINE + SigmaDSPModuleConstants.SUBROUTINE_IDENTIFIER + "3":
						this._active_isr[32] = true;
						break;
					default:
						// do nothing
						break;
				}
                // Names ending in the init or int-wait suffix are collected by those suffixes. A
                // name can land in both lists.
                if (kvp.Key.EndsWith(SigmaDSPModuleConstants.INIT_PREFIX))
                {
                    _init_subroutines[kvp.Key] = kvp.Value;
                }
				if (kvp.Key.EndsWith(SigmaDSPModuleConstants.INT_WAIT_PREFIX))
				{
					_int_wait_subroutines[kvp.Key] = kvp.Value;
				}
			}
			if (this._active_isr.ContainsKey(4) && this._active_isr[4])
			{
				ret.Add("do_modprestream:;");
				ret.Add("    CALL modPreStream;");
				mask |= 4;
			}
			if (this._active_isr.ContainsKey(8) && this._active_isr[8])
			{
				ret.Add("do_modpoststream:;");
				ret.Add("    CALL modPostStream;");
				mask |= 8;
			}
			if (this._active_isr.ContainsKey(16) && this._active_isr[16])
			{
				ret.Add("do_timerisr:;");
				ret.Add("    CALL modTimerInt;");
				mask |= 16;
			}
			if (this._active_isr.ContainsKey(32) && this._active_isr[32])
			{
				ret.Add("do_userisr:;");
				ret.Add("    CALL modUserInt;");
				mask |= 32;
			}
            if (this._init_subroutines.Count > 0)
            {
                ret.Add("");
                // The && binds tighter than ||, so this holds when interrupt 4 is active, or when
                // interrupt 8 is active.
                if ((this._active_isr.Count > 0) && (this._active_isr.ContainsKey(4) && this._active_isr[4])
                    || (this._active_isr.ContainsKey(8) && this._active_isr[8]))
                {
                    ret.Add("jump  do_checkstalen if (FETCH_MOD1_LOOP_TRUE);");
                    ret.Add("jump  do_checklutload_UserInit if (FETCH_MOD2_LOOP_TRUE);");
                    ret.Add("jump exit;");
                    ret.Add("");
                    ret.Add("");
                }
                foreach (KeyValuePair<string, LinkElement> kvp in _init_subroutines)
                {
                    ret.Add(String.Format(CultureInfo.InvariantCulture, "do_{0}:;", kvp.Key));
                    ret.Add("");
                }
                if ((this._active_isr.Count > 0) && (this._active_isr.ContainsKey(4) && this._active_isr[4])
                    || (this._active_isr.ContainsKey(8) && this._active_isr[8]))
                {
                   ret.Add("do_checklutload:;");
                   ret.Add("    ax0 = 0;");
                   ret.Add("    dm(lut_download_flag_addr) = ax0;");
                   ret.Add("");
                   if (!HasStreamProcessing)
                       ret.Add("just_stream:;");
                   ret.Add("    CALL StreamStart_1;");
                }
            }
            ret.Add("exit:;");
			ret.Add("    CALL _ProprietaryStatusCheck;");
			ret.Add("    RTI(DB);");
			ret.Add("");
			// The mask is emitted after the exit label and the RTI, so all branches above must
			// have set their bits before this point.
			ret.Add(String.Format("    ICNTL = {0};", mask));
			ret.Add("jump  do_checklutload_UserInit if (FETCH_MOD2_LOOP_TRUE);");
			ret.Add("jump exit;");
			ret.Add("endmod: NOP;");
			if (HasBlockProcessing)
			{
				// The block size is written into the ISR only when block processing exists.
				ret.Add(String.Format("", _blockSize));
				ret.Add("");
				ret.Add("");
				ret.Add("");
			}
			ret.Add("");
			ret.Add("");
			ret.Add("");
			ret.Add("");
			// Each int-wait subroutine gets its own "do_<name>:" entry label.
			if (this._int_wait_subroutines.Count > 0)
			{
				foreach (KeyValuePair<string, LinkElement> kvp in _int_wait_subroutines)
				{
					ret.Add(String.Format(CultureInfo.InvariantCulture, "do_{0}:;", kvp.Key));
					ret.Add("");
				}
				ret.Add("");
				ret.Add("");
			}
			ret.Add("");
			ret.Add("");
			ret.Add(".ENDSEC;");
			return ret;
		}


		/// <summary>
		/// Returns the default safe load code.
		/// </summary>
		/// <returns></returns>
		protected virtual List<string> DefaultSafeLoadCode()
		{
			List<string> ret = new List<string>();
			ret.Add("; -------- SafeLoad routine -------");
			ret.Add("dynamic_check_1:;");
            // By default the safeload variables are absolute. A fixed safeload address switches
            // them to plain .VAR.
            string faType = ".VAR/ABS";
            if (FixedSafeLoadAddress)
            {
                faType = ".VAR";
            }
			ret.Add(".SECTION /CODE" + faType + " /pm;");
			// Argument {1} is the largest safeload size gathered in AddAlgLinkedCode. Argument {0}
			// is passed but does not appear in the format.
			ret.Add(String.Format(CultureInfo.InvariantCulture,  @"   ay1 = dm(MIPS_BLOCK_n_ISR+{1}); // this code: dynamically checks for safeload buffer overflow",_dataMapName, _maxSafeLoadSize));
			ret.Add(String.Format(CultureInfo.InvariantCulture , "	    ay1= dm({0});",_addressMapName));
			ret.Add("    af = pass ay1;");
			ret.Add(".ENDSEG;");
			ret.Add(String.Format(CultureInfo.InvariantCulture , "	i4   = {0};             //first variable in the SafeLoad1Addr Segment", this._dataMapName));
			ret.Add("");
			ret.Add("" + faType + "");
			ret.Add("");
			ret.Add(String.Format("" + faType + "", _addressMapName));
			ret.Add("");
			ret.Add(String.Format("", _coreInfo.DM1StartAddress));
			ret.Add("");
			ret.Add("");
			ret.Add("");
			ret.Add("");
			ret.Add("");
			ret.Add("");
			ret.Add("" + faType + "");
			ret.Add("");
			ret.Add("");
			ret.Add("");
			ret.Add(faType + "");
			ret.Add("");
			ret.Add(".ENDSEG;");
			ret.Add(".ENDSEC;");
			// The fixed address table is emitted only when it is enabled and has a positive
			// length. Its default length is 5.
			if (FixedAddressTableEnabled && _fixedAddressTableLength > 0)
			{
				int num = 0;
				// num is the number of read indices, or 0 when the list is null or empty. It
				// selects the code variants below.
				if (_fixedAddressTableReadIndices != null && _fixedAddressTableReadIndices.Count > 0)
				{
					num = _fixedAddressTableReadIndices.Count;
				}
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				if (NumLoadVariableNameChanged)
				{
					ret.Add("");
				}
				else
				{
					ret.Add("");
				}
				ret.Add("" + _fixedAddressTableLength.ToString() + "");
				ret.Add("" + _fixedAddressTableLength.ToString() + "");
				ret.Add("" + num.ToString() + "");
				if (_fixedAddressTableReadIndices != null && _fixedAddressTableReadIndices.Count > 0)
				{
					// The indices are joined in list order, with the first written without a
					// leading separator.
					string indices = _fixedAddressTableReadIndices[0].ToString();
					for (int i = 1; i < _fixedAddressTableReadIndices.Count; i++)
					{
						indices = indices + "" + _fixedAddressTableReadIndices[i].ToString();
					}
					ret.Add("" + _fixedAddressTableReadIndices.Count.ToString() + "" + indices + "");
				}
				ret.Add(".ENDSEG;");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add(String.Format("", _coreInfo.DM1StartAddress));
				if (NumLoadVariableNameChanged)
				{
					ret.Add("");
				}
				else
				{
					ret.Add("");
				}
				ret.Add("");
				ret.Add("");
				if (num > 0)
				{
					ret.Add("");
				}
				else
				{
					ret.Add("");
				}
				ret.Add(String.Format("", _fixedAddressTableBase));
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				if (NumLoadVariableNameChanged)
				{
					ret.Add("");
				}
				else
				{
					ret.Add("");
				}
				if (num > 0)
				{
					ret.Add("");
					ret.Add("");
					ret.Add("");
					ret.Add("");
					ret.Add("");
					ret.Add("");
					ret.Add("");
					ret.Add("");
					ret.Add("");
					ret.Add("");
					ret.Add("");
					ret.Add("");
					ret.Add("");
					ret.Add("");
					ret.Add("");
					ret.Add("");
					ret.Add("");
					ret.Add("");
					ret.Add("");
					ret.Add("");
				}
				ret.Add("");
				ret.Add(".ENDSEG;");
				ret.Add(".ENDSEC;");
			}
			return ret;
		}
        


		
		/// <summary>
		/// Returns the default code associated with the Stream Start module.
		/// </summary>
		/// <returns></returns>
		protected virtual List<string> DefaultStreamStartCode()
		{
			List<string> ret = new List<string>();
			ret.Add("");
			ret.Add(" .module StreamStart_1;");
			ret.Add(".code;");
			ret.Add("		sr0 = dm(flags_addr);");
			// The extra stream start lines are present whenever block code or int-wait subroutines
			// exist. This matches where Build adds the context subroutines.
			if (_blockModuleList.Count > 0 || _int_wait_subroutines.Count > 0)
			{
				ret.Add("");
				ret.Add("");
			}
			if (_monitorOverrunsAndFreeCycles)
			{
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
			}
			ret.Add("");
			ret.Add("");
			// Slots 0 to 3 flag which buffers exist: mod1 in DM1, mod1 in DM0, mod2 in DM1, mod2
			// in DM0. Other modulo values set no flag.
			bool[] used = new bool[4];
			foreach (BlockInfo bi in _modulos)
			{
				if (bi.memory == MEM.DM1 && bi.modulo == 1)
				{
					used[0] = true;
				}
				else if (bi.memory == MEM.DM0 && bi.modulo == 1)
				{
					used[1] = true;
				}
				else if (bi.memory == MEM.DM1 && bi.modulo == 2)
				{
					used[2] = true;
				}
				else if (bi.memory == MEM.DM0 && bi.modulo == 2)
				{
					used[3] = true;
				}
			}
			ret.Add(String.Format("", used[0] ? "" : ""));
			ret.Add(String.Format("", used[1] ? "" : ""));
			ret.Add(String.Format("", used[2] ? "" : ""));
			ret.Add(String.Format("", used[3] ? "" : ""));
			ret.Add("");
			ret.Add(".ENDSEC;");
			return ret;
		}
		/// <summary>
		/// The default code associated with the Stream End module.
		/// </summary>
		/// <returns></returns>
		protected virtual List<string> DefaultStreamEndCode()
		{
			List<string> ret = new List<string>();
			ret.Add("; ------ Stream End routine ------");
            if (this.Uses_Variant)
            {
                ret.AddRange(this.VariantBeginningCode_Complement);
            }
            // Buffers are handled in pairs by index. With an odd count, the last one is written
            // once, inside the first pair only. For example, 3 buffers give the pair (0,1) plus
            // buffer 2.
            if (this._modulos.Count >= 2)
            {
                BlockInfo lastInfo = null; string tagl = null;
                if (_modulos.Count % 2 != 0)
                {
                    lastInfo = _modulos[_modulos.Count - 1];
                        tagl = String.Format(CultureInfo.InvariantCulture, "MIPS_mod{0}{1}ptr", lastInfo.modulo, lastInfo.memory.ToString());
                    
                }
				for (int i = 0; i < this._modulos.Count - 1; i += 2)
                {
                    BlockInfo binfo1 = _modulos[i];
					string tag1 = String.Format(CultureInfo.InvariantCulture, "MIPS_mod{0}{1}ptr", binfo1.modulo, binfo1.memory.ToString());
                    BlockInfo binfo2 = _modulos[i+1];
                    string tag2 = String.Format(CultureInfo.InvariantCulture, "MIPS_mod{0}{1}ptr", binfo2.modulo, binfo2.memory.ToString());
                    
                    
					ret.Add(String.Format(CultureInfo.InvariantCulture,  "	dm({0}) = i6; //swap modulo buffer pointers", tag1));
                    ret.Add(String.Format(CultureInfo.InvariantCulture, "	dm({0}) = i2;", tag2));
                    if (lastInfo != null)
                        ret.Add(String.Format(CultureInfo.InvariantCulture, "	dm({0}) = i2;", tagl));
                    ret.Add(String.Format(CultureInfo.InvariantCulture, "	//if safeload     i6 = dm(MIPS_mod{0}PMptr);", binfo1.modulo));
                    ret.Add(String.Format(CultureInfo.InvariantCulture, "              i2 = dm(MIPS_mod{0}PMptr);", binfo2.modulo));
                    if (lastInfo != null)
                        ret.Add(String.Format(CultureInfo.InvariantCulture, "	//if safeload     i6 = dm(MIPS_mod{0}PMptr);", lastInfo.modulo));    
					ret.Add(String.Format(CultureInfo.InvariantCulture , "	dm(i2,m1) = {0};", tag1));
                    ret.Add(String.Format(CultureInfo.InvariantCulture, "	dm(i2,m1) = {0};", tag2));
                    if (lastInfo != null)
                    {
                        ret.Add(String.Format(CultureInfo.InvariantCulture, "	dm(i2,m1) = {0}; //swap", tagl));
                        // Cleared so the odd buffer is not written again in later pairs.
                        lastInfo = null;
                    }
                }
            }
            else if (this._modulos.Count > 0)
            {
                BlockInfo onlyInfo = _modulos[0];
                    string onlyTag = String.Format(CultureInfo.InvariantCulture, "MIPS_mod{0}{1}ptr", onlyInfo.modulo, onlyInfo.memory.ToString());
                ret.Add(String.Format(CultureInfo.InvariantCulture , "	dm({0}) = i6;", onlyTag));
                ret.Add("");
                ret.Add(String.Format(CultureInfo.InvariantCulture, "	//if safeload     i6 = dm(MIPS_mod{0}PMptr);", onlyInfo.modulo));
                ret.Add("");
                ret.Add(String.Format(CultureInfo.InvariantCulture, "	dm(i6,m1) = {0};", onlyTag));
                
            }

            // With block code, stream end also opens the StreamEnd_1 module that the ISR calls,
            // carrying the block size.
            if (_blockModuleList.Count > 0)
			{
				ret.Add("");
				ret.Add(".module StreamEnd_1;");
				ret.Add(".code;");
				ret.Add("modSTREAMEND_Code:");
				ret.Add(@"    CALL modSTREAMEND_Module;");
				ret.Add(String.Format("", _blockSize));
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				if (_monitorOverrunsAndFreeCycles)
				{
					ret.Add("");
					ret.Add("");
					ret.Add("");
					ret.Add("");
					ret.Add("");
					ret.Add("");
					ret.Add("");
					ret.Add("");
					ret.Add("");
					ret.Add("");
					ret.Add("");
				}
				ret.Add("");
				ret.Add("");
			}
			else
			{
				// Without block code, the int-wait lines are the only extra wrapping. They come
				// before and after the overrun monitor when that monitor is enabled.
				if (_int_wait_subroutines.Count > 0)
				{
					ret.Add("");
					ret.Add("");
				}
				ret.Add("");
				if (_monitorOverrunsAndFreeCycles)
				{
					if (_int_wait_subroutines.Count > 0)
					{
						ret.Add("");
						ret.Add("");
						ret.Add("");
						ret.Add("");
					}
					ret.Add("");
					ret.Add("");
					ret.Add("");
					ret.Add("");
					ret.Add("");
					ret.Add("");
					if (_int_wait_subroutines.Count > 0)
					{
						ret.Add("");
						ret.Add("");
					}
				}
				else
				{
					ret.Add("");
				}
			}
			ret.Add("	.endmod;");
			ret.Add("");
			ret.Add(".ENDSEC;");
			return ret;
			
		}
		/// <summary>
		/// Returns the block start code.
		/// </summary>
		/// <returns></returns>
		protected virtual List<string> DefaultBlockStartCode()
		{
			List<string> ret = new List<string>();
			ret.Add("");
			ret.Add("");
			ret.Add(".code;");
			ret.Add("");
			// Block start saves context only when int-wait subroutines exist, since those are the
			// ones that return into block code.
			if (this._int_wait_subroutines.Count > 0)
			{
				ret.Add("		CALL modContextSave_1;");
				ret.Add("");
			}
			if (this._monitorOverrunsAndFreeCycles)
			{
				ret.Add("");
				ret.Add("    dm(MIPS_supp_mem+0) = cntr; // count number of available clock cycles");
				ret.Add("");
				ret.Add("	ax0=dm(blockMaxCyclesISR);");
				ret.Add("	af = pass ax0;");
				ret.Add("	if eq jump dowellnow_block;");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
			}
			return ret;
		}
		/// <summary>
		/// Returns the default code for the block end module.
		/// </summary>
		/// <returns></returns>
		protected virtual List<string> DefaultBlockEndCode()
		{
			List<string> ret = new List<string>();
			ret.Add("; ------ Block End routine ------");
			// Block end wraps its overrun monitor with the int-wait lines in the same way as
			// stream end.
			if (this._int_wait_subroutines.Count > 0)
			{
				ret.Add("");
				ret.Add("");
			}
			if (this._monitorOverrunsAndFreeCycles)
			{
				if (this._int_wait_subroutines.Count > 0)
				{
					ret.Add("");
					ret.Add("");
					ret.Add("");
					ret.Add("");
				}
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				ret.Add("");
				if (this._int_wait_subroutines.Count > 0)
				{
					ret.Add("");
					ret.Add("");
				}
			}
			ret.Add("");
			ret.Add("	.endmod;");
			ret.Add("");
			ret.Add("");
			ret.Add(".module BlockEnd_1;");
			ret.Add(".code;");
			ret.Add("");
			ret.Add("	.endmod;");
			ret.Add("");
			ret.Add(".ENDSEC;");
			return ret;
		}
		/// <summary>
		/// returns the default context save code.
		/// </summary>
		/// <returns></returns>
		protected virtual List<string> DefaultSaveCode()
		{
			return new List<string>()
				{
					@" .module ContextSave_1;
                        global save;
		                .code;
 ",
					"",
@"	 // context save registers for c compatibility,


        AX0_to_busposition_0x6ff = AX0;
			MY0_to_busposition_0x705 = MY0;
			MR0_to_busposition_0x706 = MR0;
			SR0_Lowbyte_to_busposition_0x712 = SR0;
			SR0_Highbyte_to_busposition_0x713 = SR0;

			// BEGIN User Variables

			// END User Variables
",
					"",
					"",
					"",
					".ENDSEC;",
				};
			
		}
		/// <summary>
		/// Returns the default code for context restore.
		/// </summary>
		/// <returns></returns>
		protected virtual List<string> DefaultRestoreCode()
		{
			return new List<string>()
			{
				@"	 .module ContextRestore_1; 
                        global restore;
			.code; 
", 
				"",
@"		// BEGIN User Variables

		// END User Variables
		
		AX0 = AX0_from_busposition_0x719;
		MY0 = MY0_from_busposition_0x721;
		MR0 = MR0_from_busposition_0x722;
		SR0 = SR0_from_busposition_0x728;
",
				"",
				"",
				"",
				".ENDSEC;",
			};
			
		}
		/// <summary>
		/// Returns the default code for the block context save.
		/// </summary>
		/// <returns></returns>
		protected virtual List<string> DefaultBlockSaveCode()
		{
			return new List<string>()
			{
				@"	 .module ContextSave_1;
	 global save;
		.code; 
		AY1 = ContextBlockEnd_pointer;
		AF  = PASS AY1;
		if GT JUMP context_block_restore;
		AX0 = AX_from_busposition_0x71a;
		AY0 = AY_from_busposition_0x71d;
		AR  = B0D0;
		I1  = 0X0454;
		dm(I1, M1) = AX0;
		dm(I1, M1) = AY0;	
		dm(I1, M1) = AR;
",
				"",
				"",
				"",
				"",
				"",
				".ENDSEC;",
			};
		}
		/// <summary>
		/// Returns the default code for the block context restore.
		/// </summary>
		/// <returns></returns>
		protected virtual List<string> DefaultBlockRestoreCode()
		{
			return new List<string>()
			{
				@"	 .module ContextRestore_1; 
	 global restore;
	.code; 
	/* fix temporary stack pointer */",
				"",
				"",
				"",
				"",
				"",
				".ENDSEC;",
			};

		}
		/// <summary>
		/// Returns the default code for the memory allocation module.
		/// </summary>
		/// <returns></returns>
		protected virtual List<string> DefaultMallocCode()
		{
            List<string> ret = new List<string>();
            if (this._memalloc == null)
            {
                return ret;
            }
            ret.Add(".MODULE/ABS=0      MemAllocLibrary;");
            ret.Add(".CODE/ABS=0        MemAllocSub;");
            ret.Add("");
			if (this.MemAllocReImplemented)
			{
				foreach (KeyValuePair<int, int> heap in this._memalloc.HeapAllocation)
				{
					// A heap key packs the memory space into the low 2 bits and the module number
					// above them. For example, key 9 gives memory space 1 and module 2.
					MEM mem = (MEM)(heap.Key & 3);
					int module = heap.Key >> 2;
					// A heap always gets at least one register, even when its allocation count is
					// 0.
					int regs = Math.Max(1, heap.Value);
					ret.Add("");
					int i;
					for (i = 0; i < regs; i++)
					{
						ret.Add(String.Format(".VAR __ModuleMemHeap{0}{1}_R{2} IN SEGMENT $FLASH{3}_{0}{1};", mem.ToString().ToLower(), module, i, mem.ToString().ToUpper()));
					}
					ret.Add(".ENDSEG;");
					ret.Add("");
					for (i = 0; i < regs; i++)
					{
						ret.Add(String.Format(".VAR __ModuleMemGive{0}{1}_R{2};", mem.ToString().ToLower(), module, i));
					}
					ret.Add(".ENDSEG;");
					ret.Add(String.Format("", mem.ToString().ToUpper()));
					for (i = 0; i < regs; i++)
					{
						ret.Add(String.Format(CultureInfo.InvariantCulture, "", mem.ToString().ToLower(), module, i, mem.ToString().ToUpper()));
					}
					ret.Add(".ENDSEG;");
					// In the optimized form, one shared chain links the alloc and free pointers.
					// Pointers from index 1 upward get extra link entries.
					if (this.MemAllocReImplementedOptimized)
					{
						if (this._memalloc.MemAllocPointers.Count - 1 > 0)
						{
							ret.Add("");
							for (i = 1; i < this._memalloc.MemAllocPointers.Count; i++)
							{
								ret.Add(String.Format("", mem.ToString().ToUpper(), module, i));
							}
							ret.Add(".ENDSEG;");
						}
						if (this._memalloc.MemFreePointers.Count - 1 > 0)
						{
							ret.Add("");
							for (i = 1; i < this._memalloc.MemFreePointers.Count; i++)
							{
								ret.Add(String.Format("", mem.ToString().ToUpper(), module, i));
							}
							ret.Add(".ENDSEG;");
						}
					}
					ret.Add("");
					int j = 0, prev_memalloc = 0;
					foreach (int memalloc_id in this._memalloc.MemAllocPointers)
					{
						ret.Add(String.Format("", mem.ToString().ToUpper(), module, memalloc_id));
						// In the optimized form, only the first pointer gets the full register
						// sequence. Later ones link to the previous full entry, held in
						// prev_memalloc.
						if (this.MemAllocReImplementedOptimized && j != 0)
						{
							ret.Add(String.Format("", mem.ToString().ToUpper(), module, j, prev_memalloc));
							ret.Add(String.Format("", mem.ToString().ToUpper(), module, prev_memalloc));
							ret.Add(String.Format("", mem.ToString().ToLower(), module, prev_memalloc));
							ret.Add(String.Format("", memalloc_id, prev_memalloc));
							ret.Add(String.Format("", mem.ToString().ToUpper(), module, j, prev_memalloc));
							ret.Add("");
							ret.Add("");
							ret.Add("");
							ret.Add("");
							j++;
						}
						else
						{
							ret.Add(String.Format("", mem.ToString().ToLower(), module, memalloc_id));
							for (i = 0; i < regs; i++)
							{
								ret.Add(String.Format("", mem.ToString().ToLower(), module, i));
								ret.Add("");
								ret.Add(String.Format("", mem.ToString().ToLower(), module, i));
								ret.Add(String.Format("", mem.ToString().ToUpper(), module, memalloc_id));
								ret.Add("");
								// Each allocation pointer writes its ISR entry once per register,
								// named by the pointer id in two hex digits. For example, id 10
								// gives "ISR0x0A .MemAlloc10".
								ret.Add(String.Format(".WRITE ISR0x{0:X2} .MemAlloc{0};", memalloc_id));
							}
							ret.Add(String.Format("", mem.ToString().ToUpper(), module, memalloc_id));
							ret.Add("");
							ret.Add("");
							ret.Add("");
							ret.Add("");
							ret.Add("");
							j++;
							prev_memalloc = memalloc_id;
						}
					}
					// Counters reset so the free pointers start their own chain.
					j = 0;
					prev_memalloc = 0;
					foreach (int memfree_id in this._memalloc.MemFreePointers)
					{
						ret.Add(String.Format("", mem.ToString().ToUpper(), module, memfree_id));
						if (this.MemAllocReImplementedOptimized && j != 0)
						{
							ret.Add(String.Format("", mem.ToString().ToUpper(), module, j, prev_memalloc));
							ret.Add(String.Format("", mem.ToString().ToUpper(), module, prev_memalloc));
							ret.Add(String.Format("", memfree_id, prev_memalloc));
							ret.Add(String.Format("", mem.ToString().ToUpper(), module, j, prev_memalloc));
							ret.Add("");
							ret.Add("");
							ret.Add("");
							ret.Add("");
							j++;
						}
						else
						{
							ret.Add(String.Format("", memfree_id));
							for (i = 0; i < regs; i++)
							{
								ret.Add(String.Format("", mem.ToString().ToLower(), module, i));
								ret.Add("");
								ret.Add("");
								ret.Add("");
								ret.Add(String.Format("", mem.ToString().ToLower(), module, i));
								ret.Add(String.Format("", mem.ToString().ToUpper(), module, memfree_id));
							}
							ret.Add(String.Format("", mem.ToString().ToUpper(), module, memfree_id));
							ret.Add("");
							ret.Add("");
							ret.Add("");
							ret.Add("");
							j++;
							prev_memalloc = memfree_id;
						}
					}
				}


			}
			else
			{
				foreach (KeyValuePair<int, int> heap in this._memalloc.HeapAllocation)
				{
					MEM mem = (MEM)(heap.Key & 3);
					int module = heap.Key >> 2;
					int regs = Math.Max(1, heap.Value);

					ret.Add("");
                    int i;
                    for (i= 0; i <regs; i++)
					{
						ret.Add(String.Format(".VAR __ModuleMemHeap{0}{1}_R{2} IN SEGMENT $FLASH{3}_{0}{1};", mem.ToString().ToLower(), module, i, mem.ToString().ToUpper()));
					}
					ret.Add(".ENDSEG;");
					ret.Add(String.Format("", mem.ToString().ToUpper()));
					for (i = 0; i < regs; i++)
					{
						ret.Add(String.Format(CultureInfo.InvariantCulture, "", mem.ToString().ToLower(), module, i, mem.ToString().ToUpper()));
					}
					ret.Add(".ENDSEG;");
					// In the older form, the last register index and a size of four words per
					// register are written. For example, 3 registers give index 2 and size 12.
					ret.Add(String.Format("", mem.ToString().ToLower(), module, regs - 1, regs * 4));
					ret.Add("");

					foreach (int memalloc_id in this._memalloc.MemAllocPointers)
					{
						ret.Add(String.Format("", mem.ToString().ToUpper(), module, memalloc_id));
						ret.Add(String.Format("", memalloc_id, mem.ToString().ToLower(), module));
						ret.Add("");
						ret.Add(String.Format(".WRITE ISR0x{0:X2} .MemAlloc{0};", memalloc_id));
						ret.Add(String.Format("", memalloc_id, mem.ToString().ToLower(), module));
						ret.Add(String.Format("", memalloc_id));
						ret.Add("");
						ret.Add("");
						ret.Add("");
						ret.Add("");
						ret.Add("");
					}
					foreach (int memfree_id in this._memalloc.MemFreePointers)
					{
						ret.Add(String.Format("", mem.ToString().ToUpper(), module, memfree_id));
						ret.Add(String.Format("", memfree_id));
						ret.Add(String.Format("", memfree_id, mem.ToString().ToLower(), module));
						ret.Add("");
						ret.Add(String.Format("", memfree_id));
						ret.Add(String.Format("", memfree_id));
						ret.Add(String.Format("", memfree_id, mem.ToString().ToLower(), module));
						ret.Add("");
						ret.Add("");
						ret.Add("");
						ret.Add("");
					}
				}
			}
			ret.Add(".ENDSEG;");
			ret.Add(".ENDSEC;");
			return ret;
			
		}
		#endregion DefaultCode
		#region MEMORY_MAP_ADDRESS
		/// <summary>
		/// Name of the segment attribute containing the address map.
		/// </summary>
		protected string _addressMapName = "addrMap";
		/// <summary>
		/// Gets the name of a memory segment in DM1 that contains the entire address for the safeload buffer.
		/// The map would include packet number, no of paRAys, both safeload, index.
		/// </summary>
		public string AddressMapName
		{
			get
			{
				// The public names get a ".$" prefix. The generated code uses the bare field
				// value.
				return ".$" + _addressMapName;
			}
		}
		#endregion MEMORY_MAP_ADDRESS
		#region DATA_MAP
		/// <summary>
		/// Name of the register inside the segment that contains the address of the register inside the Safeload DM1
		/// buffer.
		/// </summary>
		protected string _dataMapName = "dataMap";
		/// <summary>
		/// Name of the segment that contains all of the safeload DM data.
		/// </summary>
		public string DataMapName
		{
			get
			{
				return ".$" + _dataMapName;
			}
		}
		#endregion DATA_MAP
		#region REVISION_CODE
		/// <summary>
		/// The revision number of the framework.
		/// </summary>
		protected int _revision;
		/// <summary>
		/// Member variable that tracks the safe load buffer memory requirements.
		/// </summary>
		protected int _maxSafeLoadSize;
		/// <summary>
		/// The current revision number for the framework
		/// </summary>
		public int Revision { get { return _revision; } }

		/// <summary>
		/// The safe load buffer memory requirements.
		/// </summary>
		public int MaxSafeLoadSize { get { return _maxSafeLoadSize; } }
		#endregion REVISION_CODE
		#region GUI_UTILITIES
		bool _safeload_xml_exists;
		string _safeload_xml_path;
		string _safeload_xml_doc;
		/// <summary>
		/// Path to the system XML file that describes the personal working files.
		/// </summary>
		protected string _workingpath;
		bool _isr_xml_exists;
		string _isr_xml_path;
		string _isr_xml_doc;
		bool _modbegin_xml_exists;
		string _modbegin_xml_path;
		string _modbegin_xml_doc;
		bool _stream_start_xml_exists;
		string _stream_start_xml_path;
		string _stream_start_xml_doc;
		bool _stream_end_xml_exists;
		string _stream_end_xml_path;
		string _stream_end_xml_doc;
		bool _block_start_xml_exists;
		string _block_start_xml_path;
		string _block_start_xml_doc;
		bool _block_end_xml_exists;
		string _block_end_xml_path;
		string _block_end_xml_doc;
		bool _save_xml_exists;
		string _save_xml_path;
		string _save_xml_doc;
		bool _restore_xml_exists;
		string _restore_xml_path;
		string _restore_xml_doc;
		bool _block_save_xml_exists;
		string _block_save_xml_path;
		string _block_save_xml_doc;
		bool _block_restore_xml_exists;
		string _block_restore_xml_path;
		string _block_restore_xml_doc;
		/// <summary>
		/// File name of the working path without extension.
		/// </summary>
        string _xmlFileName = "";
		/// <summary>
		/// Directory of the working path.
		/// </summary>
		private string _xmlDirectory = "";
		/// <summary>
		/// True if the system XML file holds at least one module.
		/// </summary>
		bool _xmlModulesFound;
		/// <summary>
		/// True if safeload buffer XML file has been read.
		/// </summary>
		public bool SafeLoadXMLExists
		{
			get
			{
				return _safeload_xml_exists;
			}
			set
			{
				_safeload_xml_exists = value;
			}
		}
		/// <summary>
		/// The path to the safeload buffer XML file on the personal workspace.
		/// </summary>
		public string SafeLoadXMLPath
		{
			get
			{
				return _safeload_xml_path;
			}
			set
			{
				_safeload_xml_path = value;
			}
		}
		/// <summary>
		/// The document of the safeload buffer XML file on the personal workspace.
		/// </summary>
		public string XMLSafeloadDocument
		{
			get
			{
				return _safeload_xml_doc;
			}
			set
			{
				_safeload_xml_doc = value;
			}
		}
		/// <summary>
		/// Gets the current working path. Setting it reads the personal working files.
		/// </summary>
		public string WorkingPath
		{
			get
			{
				return _workingpath;
			}
			set
			{
				_workingpath = value;
				XMLFileExists();
			}
		}
		/// <summary>
		/// True if the _isr XML file has been found and read in the current working directory.
		/// </summary>
		public bool ISRXMLExists
		{
			get
			{
				return _isr_xml_exists;
			}
			set
			{
				_isr_xml_exists = value;
			}
		}
		/// <summary>
		/// Path to the ISR XML <i>personal</i> configuration file.
		/// </summary>
		public string ISRXMLPath
		{
			get
			{
				return _isr_xml_path;
			}
			set
			{
				_isr_xml_path = value;
			}
		}

		/// <summary>
		/// Gets the contents, or the raw XML in the _isr file.
		/// </summary>
		public string XMLISRDocument
		{
			get
			{
				return _isr_xml_doc;
			}
			set
			{
				_isr_xml_doc = value;
			}
		}
		
		/// <summary>
		/// True if the _modbegin XML configuration file exists in the personal folder
		/// that contains the post-macros for the 159x.
		/// </summary>
		public bool BeginXMLExists
		{
			get
			{
				return _modbegin_xml_exists;
			}
			set
			{
				_modbegin_xml_exists = value;
			}
		}
		/// <summary>
		/// Gets the path of the XML file that contains post-macro to the compiled code.
		/// </summary>
		public string BeginXMLPath
		{
			get
			{
				return _modbegin_xml_path;
			}
			set
			{
				_modbegin_xml_path = value;
			}
		}

		/// <summary>
		/// Gets the XMl document, or source contents of the _modbegin XML file.
		/// </summary>
		public string XMLBeginDocument
		{
			get
			{
				return _modbegin_xml_doc;
			}
			set
			{
				_modbegin_xml_doc = value;
			}
		}

		/// <summary>
		/// True if the stream start file in the personal configuration folder exists.
		/// </summary>
		public bool StreamStartXMLExists
		{
			get
			{
				return _stream_start_xml_exists;
			}
			set
			{
				_stream_start_xml_exists = value;
			}
		}
		/// <summary>
		/// The path to the stream start XML configuration file in the personal workspace folder.
		/// </summary>
		public string StreamStartXMLPath
		{
			get
			{
				return _stream_start_xml_path;
			}
			set
			{
				_stream_start_xml_path = value;
			}
		}

		/// <summary>
		/// The XML of the stream start configuration file in the personal workspace folder.
		/// </summary>
		public string XMLStreamStartDocument
		{
			get
			{
				return _stream_start_xml_doc;
			}
			set
			{
				_stream_start_xml_doc = value;
			}
		}

		/// <summary>
		/// True if the stream end XML file in the personal folder exists.
		/// </summary>
		public bool StreamEndXMLExists
		{
			get
			{
				return _stream_end_xml_exists;
			}
			set
			{
				_stream_end_xml_exists = value;
			}
		}
		/// <summary>
		/// Gets the path to the customized stream end XML file.
		/// </summary>
		public string StreamEndXMLPath
		{
			get
			{
				return _stream_end_xml_path;
			}
			set
			{
				_stream_end_xml_path = value;
			}
		}
		/// <summary>
		/// Gets the customization strings from the custom stream end file
		/// </summary>
		public string XMLStreamEndDocument
		{
			get
			{
				return _stream_end_xml_doc;
			}
			set
			{
				_stream_end_xml_doc = value;
			}
		}

		/// <summary>
		/// True if the customized block start XML file exists.
		/// </summary>
		public bool BlockStartXMLExists
		{
			get
			{
				return _block_start_xml_exists;
			}
			set
			{
				_block_start_xml_exists = value;
			}
		}

		/// <summary>
		/// The path to the block start customized XML file.
		/// </summary>
		public string BlockStartXMLPath
		{
			get
			{
				return _block_start_xml_path;
			}
			set
			{
				_block_start_xml_path = value;
			}
		}
		/// <summary>
		/// contents of the block start customized xml file.
		/// </summary>
		public string XMLBlockStartDocument
		{
			get
			{
				return _block_start_xml_doc;
			}
			set
			{
				_block_start_xml_doc = value;
			}
		}


		/// <summary>
		/// True if the block end start customized XML file exists.
		/// </summary>
		public bool BlockEndXMLExists
		{
			get
			{
				return _block_end_xml_exists;
			}
			set
			{
				_block_end_xml_exists = value;
			}
		}
		/// <summary>
		/// the path of the customized block end XML file.
		/// </summary>
		public string BlockEndXMLPath
		{
			get
			{
				return _block_end_xml_path;
			}
			set
			{
				_block_end_xml_path = value;
			}
		}
		/// <summary>
		/// Gets the customization instructions inside the XML file.
		/// </summary>
		public string XMLBlockEndDocument
		{
			get
			{
				return _block_end_xml_doc;
			}
			set
			{
				_block_end_xml_doc = value;
			}
		}

		/// <summary>
		/// True if the customized save context  file exists.
		/// </summary>
		public bool SaveXMLExists
		{
			get
			{
				return _save_xml_exists;
			}
			set
			{
				_save_xml_exists = value;
			}
		}
		/// <summary>
		/// Path of the customized save context module.
		/// </summary>
		public string SaveXMLPath
		{
			get
			{
				return _save_xml_path;
			}
			set
			{
				_save_xml_path = value;
			}
		}
		/// <summary>
		/// The contents of the customized save context module.
		/// </summary>
		public string XMLSaveDocument
		{
			get
			{
				return _save_xml_doc;
			}
			set
			{
				_save_xml_doc = value;
			}
		}

		/// <summary>
		/// True if the restore xml file exists.
		/// </summary>
		public bool RestoreXMLExists
		{
			get
			{
				return _restore_xml_exists;
			}
			set
			{
				_restore_xml_exists = value;
			}
		}
		/// <summary>
		/// The path of the customized restore context module.
		/// </summary>
		public string RestoreXMLPath
		{
			get
			{
				return _restore_xml_path;
			}
			set
			{
				_restore_xml_path = value;
			}
		}
		/// <summary>
		/// The contents of the restore context module.
		/// </summary>
		public string XMLRestoreDocument
		{
			get
			{
				return _restore_xml_doc;
			}
			set
			{
				_restore_xml_doc = value;
			}
		}

		/// <summary>
		/// True if the customized block save context exists.
		/// </summary>
		public bool BlockSaveXMLExists
		{
			get
			{
				return _block_save_xml_exists;
			}
			set
			{
				_block_save_xml_exists = value;
			}
		}
		/// <summary>
		/// Path of the customized block save context.
		/// </summary>
		public string BlockSaveXMLPath
		{
			get
			{
				return _block_save_xml_path;
			}
			set
			{
				_block_save_xml_path = value;
			}
		}
		/// <summary>
		/// Contents of the block save context module.
		/// </summary>
		public string XMLBlockSaveDocument
		{
			get
			{
				return _block_save_xml_doc;
			}
			set
			{
				_block_save_xml_doc = value;
			}
		}

		/// <summary>
		/// True if the block restore context module has been customized in the personal working files.
		/// </summary>
		public bool BlockRestoreXMLExists
		{
			get
			{
				return _block_restore_xml_exists;
			}
			set
			{
				_block_restore_xml_exists = value;
			}
		}
		/// <summary>
		/// Path of the personal customized block restore module.
		/// </summary>
		public string BlockRestoreXMLPath
		{
			get
			{
				return _block_restore_xml_path;
			}
			set
			{
				_block_restore_xml_path = value;
			}
		}
		/// <summary>
		/// Contents of the customized block restore module.
		/// </summary>
		public string XMLBlockRestoreDocument
		{
			get
			{
				return _block_restore_xml_doc;
			}
			set
			{
				_block_restore_xml_doc = value;
			}
		}

		/// <summary>
		/// Base code property that returns true if Stream Link Elements are present.
		/// </summary>
		public virtual bool HasStreamProcessing
		{
			get
			{
				// These values change once Build has added the framework arrays to the lists.
				return (this._streamModuleList != null && this._streamModuleList.Count > 0);
			}
		}
		/// <summary>
		/// Base code property that returns true if Block Link Elements are present.
		/// </summary>
		public virtual bool HasBlockProcessing
		{
			get
			{
				return (this._blockModuleList != null && this._blockModuleList.Count > 0);
			}
		}
		/// <summary>
		/// Base code routine that tests if the directory that contains the personal working files
		/// exists.  Test also reads the personal working files if the folder and the path to the 
		/// folder are intact.
		/// </summary>
		/// <returns>true if the personal working files are found</returns>
		protected bool XMLFileExists()
		{
			// A blank or null working path means no personal files, so the XML snippets stay
			// unread and the default code is used. Any exception here also gives false.
			_xmlModulesFound = false;
			BeginXMLExists = false;
			ISRXMLExists = false;
			StreamStartXMLExists = false;
			SafeLoadXMLExists = false;
			StreamEndXMLExists = false;
			BlockStartXMLExists = false;
			BlockEndXMLExists = false;
			SaveXMLExists = false;
			RestoreXMLExists = false;
			BlockSaveXMLExists = false;
			BlockRestoreXMLExists = false;
			try
			{
				if (WorkingPath == "" || WorkingPath == null)
					return false;
				_xmlDirectory = Path.GetDirectoryName(WorkingPath);
				
				if (!System.IO.Directory.Exists(_xmlDirectory))
				{
					return false;
				}
				
				_xmlFileName = Path.GetFileNameWithoutExtension(WorkingPath);
				// The personal file is expected next to the working file as "<name>_sys.xml". For
				// example, a working path "C:\w\proj.dspproj" leads to "C:\w\proj_sys.xml".
				if (System.IO.File.Exists(_xmlDirectory + @"\" + _xmlFileName + @"_sys.xml"))
				{
					XMLLoad();
					return true;
				}
				else
					return false;

			}
			catch
			{
				return false;

			}
		}
		#region XML_FUNCTIONS
		/// <summary>
		/// Decodes the XML source file and gets the code associated with the safeload,
		/// ISR, beginning code macros, and additional code segment from the system's xml file.
		/// </summary>
		/// <returns></returns>
		protected bool XMLLoad()
		{
			try
			{
				// Every element this walk recognizes sets both its Exists flag and its
				// path/document pair. A recognized element without a "path" or "document"
				// attribute throws, and the catch below turns that into false.
				XmlDocument doc = new XmlDocument();
				// With no resolver, external entities and DTDs referenced by the file are never
				// fetched.
				doc.XmlResolver = null;
				doc.Load(_xmlDirectory + @"\" + _xmlFileName + @"_sys.xml");

				_xmlModulesFound = false;
				RecurseXmlDocument(doc.DocumentElement, 0);
				if (_xmlModulesFound)
					return true;
			}
			catch (Exception)
			{
				_xmlModulesFound = false;
				
			}
			return false;
		}
		/// <summary>
		/// Contains the recursable implementation that parses the xml document.
		/// Will traverse the hierarhcy and count tags.
		/// </summary>
		/// <param name="root">current node in the tree</param>
		/// <param name="indent">indent level</param>
		protected void RecurseXmlDocument(XmlNode root, int indent)
		{

			if (root == null)
				return;
			if (root is XmlElement)
			{
				// Element names map one to one onto the framework modules. An element that appears
				// twice overwrites the earlier path and document.
				if (root.Name == "modbegin")
				{
					_xmlModulesFound = true;
					this.BeginXMLExists = true;
					this.BeginXMLPath = root.Attributes["path"].Value;
					this.XMLBeginDocument = root.Attributes["document"].Value;

				}
				else if (root.Name == "_isr")
				{
					_xmlModulesFound = true;
					this.ISRXMLExists = true;
					this.ISRXMLPath = root.Attributes["path"].Value;
					this.XMLISRDocument = root.Attributes["document"].Value;

				}
				else if (root.Name == "streamstart")
				{
					_xmlModulesFound = true;
					this.StreamStartXMLExists = true;
					this.StreamStartXMLPath = root.Attributes["path"].Value;
					this.XMLStreamStartDocument = root.Attributes["document"].Value;


				}
				else if (root.Name == "safeload")
				{
					_xmlModulesFound = true;
					this.SafeLoadXMLExists = true;
					this.SafeLoadXMLPath = root.Attributes["path"].Value;
					this.XMLSafeloadDocument = root.Attributes["document"].Value;

				}
				else if (root.Name == "streamend")
				{
					_xmlModulesFound = true;
					this.StreamEndXMLExists = true;
					this.StreamEndXMLPath = root.Attributes["path"].Value;
					this.XMLStreamEndDocument = root.Attributes["document"].Value;

				}
				else if (root.Name == "blockstart")
				{
					_xmlModulesFound = true;
					this.BlockStartXMLExists = true;
					this.BlockStartXMLPath = root.Attributes["path"].Value;
					this.XMLBlockStartDocument = root.Attributes["document"].Value;

				}
				else if (root.Name == "blockend")
				{
					_xmlModulesFound = true;
					this.BlockEndXMLExists = true;
					this.BlockEndXMLPath = root.Attributes["path"].Value;
					this.XMLBlockEndDocument = root.Attributes["document"].Value;

				}
				else if (root.Name == "save")
				{
					_xmlModulesFound = true;
					this.SaveXMLExists = true;
					this.SaveXMLPath = root.Attributes["path"].Value;
					this.XMLSaveDocument = root.Attributes["document"].Value;

				}
				else if (root.Name == "restore")
				{
					_xmlModulesFound = true;
					this.RestoreXMLExists = true;
					this.RestoreXMLPath = root.Attributes["path"].Value;
					this.XMLRestoreDocument = root.Attributes["document"].Value;

				}
				else if (root.Name == "blocksave")
				{
					_xmlModulesFound = true;
					this.BlockSaveXMLExists = true;
					this.BlockSaveXMLPath = root.Attributes["path"].Value;
					this.XMLBlockSaveDocument = root.Attributes["document"].Value;

				}
				else if (root.Name == "blockrestore")
				{
					_xmlModulesFound = true;
					this.BlockRestoreXMLExists = true;
					this.BlockRestoreXMLPath = root.Attributes["path"].Value;
					this.XMLBlockRestoreDocument = root.Attributes["document"].Value;

				}
				// The walk goes depth first: children before the next sibling, so nested module
				// elements are found at any depth.
				if (root.HasChildNodes)
				{
					RecurseXmlDocument(root.FirstChild, indent + 2);
				}
				if (root.NextSibling != null)
				{
					RecurseXmlDocument(root.NextSibling, indent);
				}
			}
			else
			{
				if (root is XmlText)
				{
					string str = ((XmlText)(root)).Value;
				}
				else
				{
					// Comment nodes are skipped by moving on to their next sibling.
					if (root is XmlComment)
						RecurseXmlDocument(root.NextSibling, indent);
				}

			}
		}
		/// <summary>
		/// Gets the code represented by the path and the document in the XML file.
		/// </summary>
		/// <param name="path">path to the XML file</param>
		/// <param name="document">XML document</param>
		/// <returns>generic list of code lines from the XMl document</returns>
		protected List<string> GetXMLModuleCode(string path, string document)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;

				// The snippet file is path joined with document. The system file stores these two
				// attributes separately for that reason.
				doc.Load(Path.Combine(path, document));


				XmlNode node = doc.DocumentElement;
				if (node is XmlElement)
				{
					// An element with no text yields null rather than an empty list, as do a load
					// error and a non-element root.
					if (node.InnerText != "")
					{
						string str = node.InnerText;
						string[] lines;


						List<string> ret = new List<string>();
						// Splitting on '\n' and trimming '\r' accepts both LF and CRLF files.
						// Blank lines are dropped, so line numbers in the result do not match the
						// file.
						lines = str.Split(new char[] { '\n' });
						char[] charsToTrim = { '\r' };
						string line = "";
						for (int i = 0; i < lines.Length; i++)
						{
							line = lines[i].Trim(charsToTrim);
							if (line != "")
								ret.Add(line);


						}
						return ret;
					}

					return null;

				}
				else
					return null;

			}
			catch
			{
				return null;

			}
		}

		#endregion XML_FUNCTIONS
		#endregion GUI_UTILITIES

		
	}
}
