/*
 * Collects data and program memory declarations from assembled lines, places them at concrete
 * addresses in DM0, DM1 and PM, and answers name and address queries about them. AddMemory,
 * AddMemoryPool and AddMemoryGroup fill the per-memory declaration dictionaries and the pool and
 * group tables. SetMemValue and LoadMemValues attach initial values, and AllocArray and FreeArray
 * count heap demand per array size. Allocate must run after all declarations: it clears earlier
 * address results, folds shift-register members into shared slots, sums pool and group lengths,
 * reserves the stack, places pools and variables through three MemoryList trackers, then assigns
 * memory-less declarations and pads the data memories. GetMemory, GetMemData, GetMemAddress and
 * GetMemoryOffset then resolve names through the lookup lists and SharedMemory.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;


namespace Sigma300
{
	/// <summary>
	/// Problems found by the checks in this class are passed to the inherited reportError and
	/// reportWarning, and the method then returns a fallback such as 0, null or MEM.NONE rather
	/// than throwing itself.
	/// </summary>
	public class MemoryAllocator : ErrorReporter
	{
		#region member variables
		/// <summary>
		/// Lower bound for the stack length; the StackSize setter raises any smaller request to
		/// this value before rounding up to a multiple of 4.
		/// </summary>
		protected int MinStackLength = 16;
		protected IDSPDescription dsp_info; //DSP specific abstract class for accessing memory sizes		
		/// <summary>
		/// When set, the heap keys in AllocArray and FreeArray carry a rate field from bit 16, and
		/// collectPoolsGroupsMultiRate keeps a separate automatic modulo pool per rate.
		/// </summary>
		protected bool _isMultiRateDesign = false;
		/// <summary>
		/// getRateAssemblyLine binary-searches these keys to find the region a source line falls
		/// in; only the rate, the Key of the pair, is read in this class.
		/// </summary>
		protected SortedDictionary<int, KeyValuePair<double, int>> _multiRateRegions; //line, <rate, parent multirate line>

		/// <summary>
		/// Filled by the allocation passes and keyed by assigned start address, so enumeration runs
		/// in address order; SortedDictionary.Add throws if two entries get the same start address.
		/// </summary>
		public SortedDictionary<int, MemInfo> DM0AllocList = new SortedDictionary<int, MemInfo>();
		public SortedDictionary<int, MemInfo> DM1AllocList = new SortedDictionary<int, MemInfo>();
		public SortedDictionary<int, MemInfo> PMAllocList = new SortedDictionary<int, MemInfo>();

		/// <summary>
		/// Rebuilt by collectShiftRegisters: maps the key of each shift-register member removed
		/// from DM1Memory to its MemInfo, whose shared_memory and shared_offset locate it inside a
		/// kept member; GetMemAddress and GetMemoryOffset fall back to this map.
		/// </summary>
		public Dictionary<string, MemInfo> SharedMemory = new Dictionary<string, MemInfo>();

		/// <summary>
		/// Keyed by Module + name and filled with the same MemInfo objects as the AllocLists once
		/// addresses are assigned; Allocate clears these lists first.
		/// </summary>
		public SortedDictionary<string, MemInfo> DM0LookupList = new SortedDictionary<string, MemInfo>();
		public SortedDictionary<string, MemInfo> DM1LookupList = new SortedDictionary<string, MemInfo>();
		private SortedDictionary<string, MemInfo> pmLookupList = new SortedDictionary<string, MemInfo>();

		/// <summary>
		/// Backs FixedSafeLoadAddress, which switches Allocate to the ordered fixed-address passes.
		/// </summary>
		private bool _fixeda = false;

		/// <summary>
		/// Backs SeperateHeapBuffAllocation, read only in the fixed-address layout.
		/// </summary>
		private bool _seph = false;

		/// <summary>
		/// Last group id handed out by AddMemoryGroup; ids start at 1, and the code treats a group
		/// of -1 as no group.
		/// </summary>
		private int _groups = 0;
		private int _poolNameCounter = 0;

		/// <summary>
		/// Keyed by array type, with the memory read back by &amp; 3, the size from bit 2 and, in
		/// multirate designs, the rate from bit 16. _heapalloc holds the running count of live
		/// arrays during the scan and _heapsize the peak count, which calculateHeap turns into heap
		/// sizes.
		/// </summary>
		protected Dictionary<int, int> _heapalloc = new Dictionary<int, int>();
		protected Dictionary<int, int> _heapsize = new Dictionary<int, int>();
		/// <summary>
		/// Distinct ptr_index values seen by AllocArray and FreeArray, returned as they are by
		/// MemAllocPointers and MemFreePointers.
		/// </summary>
		protected List<int> _allocPointers = new List<int>();
		protected List<int> _freePointers = new List<int>();
		/// <summary>
		/// Group ids for which groupMemory has already met a repeated key inside the same linked
		/// group; a second repeat for the same group is reported as an error.
		/// </summary>
		protected List<int> _groupsConflicts = new List<int>();

		/// <summary>
		/// groupMemory merges linked groups in here, and collectShiftRegisters reads its regions to
		/// decide which DM1 members share storage.
		/// </summary>
		protected ShiftRegRegions shiftregs = new ShiftRegRegions();

		/// <summary>
		/// Declarations keyed by Module + name, with a group suffix for linked members, filed by
		/// AddMemory under their declared memory; VMemory holds the NONE declarations that
		/// assignvirtual places last.
		/// </summary>
		protected Dictionary<string, AssemblyLine> DM0Memory = new Dictionary<string, AssemblyLine>();
		protected Dictionary<string, AssemblyLine> DM1Memory = new Dictionary<string, AssemblyLine>();
		protected Dictionary<string, AssemblyLine> PMemory = new Dictionary<string, AssemblyLine>();
		protected Dictionary<string, AssemblyLine> VMemory = new Dictionary<string, AssemblyLine>();

		/// <summary>
		/// Groups keyed by the id from AddMemoryGroup; collectPoolsGroups sums member lengths into
		/// length, and the allocation passes place a group once and then hand out consecutive
		/// addresses from its alloc_address.
		/// </summary>
		protected SortedDictionary<int, BlockInfo> MemoryGroups = new SortedDictionary<int, BlockInfo>();
		public Dictionary<string, BlockInfo> MemoryPools = new Dictionary<string, BlockInfo>();
		/// <summary>
		/// Entries placed by allocateHeapAndZeroInitMemory; DM0HeapInfo, DM0HeapAndModuloInfo and
		/// their DM1 forms combine them into one span per memory.
		/// </summary>
		List<MemInfo> DM0_HeapAndModuloBuffers = new List<MemInfo>();
		List<MemInfo> DM1_HeapAndModuloBuffers = new List<MemInfo>();

		/// <summary>
		/// Changed only through the StackSize setter after construction, which keeps it at least
		/// MinStackLength and a multiple of 4.
		/// </summary>
		protected int stackLength = 16;
		protected int stackAddress;
		private MEM stackMem;
		/// <summary>
		/// The heap sizes come from calculateHeap. The totals are reset by Allocate, then grown by
		/// collectPoolsGroups and alignModuloBuffers and checked against the DSP memory sizes.
		/// </summary>
		int heapDM0Size = 0, heapDM1Size = 0, dm0TotalLength = 0, dm1TotalLength = 0, pmTotalLength = 0;

		/// <summary>
		/// Automatic modulo pools keyed by modulo shifted left 4 with the memory in the low 4 bits,
		/// plus the rate shifted left 32 in multirate designs; each BlockInfo here is also stored
		/// in MemoryPools under its generated name.
		/// </summary>
		Dictionary<long, BlockInfo> moduloPools = new Dictionary<long, BlockInfo>();

		//Allocated list
		protected MemoryList dm0AllocatedMemory = new MemoryList();
		/// <summary>
		/// One occupied-range tracker per memory: the data memories are filled upward through
		/// InsertAfter, and program memory downward from ProgMemSize through InsertBefore.
		/// </summary>
		protected MemoryList dm1AllocatedMemory = new MemoryList();
		protected MemoryList pmAllocatedMemory = new MemoryList();
		#endregion

		#region public functions

		#region properties
		//Memory Allocation information used for the output files (output file list)
		public int DM0Allocated
		{
			// Sums every entry in DM0AllocList, which includes the "@stack" entry and any "@pad"
			// block, so it counts placed words rather than declared ones.
			get
			{
				int dm0Allocated = 0;
				foreach (KeyValuePair<int, MemInfo> var in DM0AllocList)
					dm0Allocated += var.Value.length;
				return dm0Allocated;
			}
		}

		public int DM0Size
		{
			// Returns 0 when no DSP description was given.
			get { return dsp_info == null ? 0 : dsp_info.DM0Size; }
		}

		/// <summary>
		/// Same sum as DM0Allocated, taken over DM1AllocList.
		/// </summary>
		public int DM1Allocated
		{
			get
			{
				int dm0Allocated = 0;
				foreach (KeyValuePair<int, MemInfo> var in DM1AllocList)
					dm0Allocated += var.Value.length;
				return dm0Allocated;
			}
		}

		public int DM1Size
		{
			get { return dsp_info == null ? 0 : dsp_info.DM1Size; }
		}

		public int PMAllocated
		{
			get
			{
				int pmAllocated = 0;
				foreach (KeyValuePair<int, MemInfo> var in PMAllocList)
					pmAllocated += var.Value.length;
				return pmAllocated;
			}
		}

		public int PMSize
		{
			get { return dsp_info == null ? 0 : dsp_info.ProgMemSize; }
		}

		/// <summary>
		/// PM data is placed downward from ProgMemSize, so the smallest key in PMAllocList is the
		/// lowest PM address in use; with nothing placed the boundary is ProgMemSize itself.
		/// dsp_info is read here without a null check, so a DSP description must have been given.
		/// </summary>
		public int PMDataAllocBoundary
		{
			get
			{
				if (PMAllocList.Count == 0)
					return dsp_info.ProgMemSize;
				else
				{
					// SortedDictionary enumerates in ascending key order, so the first entry holds
					// the smallest address.
					using (var dict = PMAllocList.GetEnumerator())
					{
						dict.MoveNext();
						var first = dict.Current;
						return first.Key;
					}
				}
			}
		}

		//size of DM0 memory
		public int DM0Max
		{
			// Returns the same value as DM0Size.
			get { return dsp_info == null ? 0 : dsp_info.DM0Size; }
		}

		//Error line numbers and code information
		public Dictionary<int, AssemblyLine> CodeLines
		{
			get
			{
				Dictionary<int, AssemblyLine> all_assemblylines = new Dictionary<int, AssemblyLine>();

				foreach (var dm0 in DM0Memory)
				{
					// Modulo buffers will be added twice
					if (!all_assemblylines.ContainsKey(dm0.Value.LineNumber))
						all_assemblylines.Add(dm0.Value.LineNumber, dm0.Value);
				}
				foreach (var dm1 in DM1Memory)
				{
					// Modulo buffers will be added twice
					if (!all_assemblylines.ContainsKey(dm1.Value.LineNumber))
						all_assemblylines.Add(dm1.Value.LineNumber, dm1.Value);
				}
				foreach (var pm in PMemory)
					all_assemblylines.Add(pm.Value.LineNumber, pm.Value);
				foreach (var vm in VMemory)
					all_assemblylines.Add(vm.Value.LineNumber, vm.Value);
				return all_assemblylines;
			}
		}

		/// <summary>
		/// Must be set before AllocArray, FreeArray and Allocate run, since it changes both the
		/// heap keys and the modulo pool keys.
		/// </summary>
		public bool IsMultiRate
		{
			get { return _isMultiRateDesign; }
			set { _isMultiRateDesign = value; }
		}

		/// <summary>
		/// Chooses the layout in Allocate. False places all pools, then the DM0 and DM1 variables.
		/// True places the stack pool, then the ADDR3YY and INDIRECTPARAMYY variables in DM1, the
		/// other non-modulo variables, the remaining pools and finally the modulo variables.
		/// </summary>
		public bool FixedSafeLoadAddress
		{
			get { return _fixeda; }
			set { _fixeda = value; }
		}

		/// <summary>
		/// In the fixed-address layout, true makes allocatenonmodulomemory leave out ADDR3YY
		/// entries named with addr3yy and keys containing syy, and adds
		/// allocateHeapAndZeroInitMemory as a final pass.
		/// </summary>
		public bool SeperateHeapBuffAllocation
		{
			get { return _seph; }
			set { _seph = value; }
		}

		/// <summary>
		/// Write-only; until it is set, getRateAssemblyLine returns -1.
		/// </summary>
		public SortedDictionary<int, KeyValuePair<double, int>> MultiRateRegions
		{
			set { _multiRateRegions = value; }
		}
		#endregion

		//MemoryAllocator Constructor
		public MemoryAllocator(IDSPDescription dspinfo)
			: base()
		{
			this.dsp_info = dspinfo; //set the dspinfo variable
			stackLength = MinStackLength; //set the initial stack length
		}
		public string AddMemoryPool(string name, MemInfo memInfo, int address, int linenum, string code)
		{
			LineoOfCode lc= new LineoOfCode(code, 0, "", true, false);
			AssemblyLine asmline = new AssemblyLine(lc, linenum, memInfo.module);
			// The checks below run only for unnamed pools and before the generated name is
			// assigned, so the name in their messages is empty or null.
			if (name == null || "" == name)
			{
				if (address >= 0 && //Memory address specified
						memInfo.memory == MEM.NONE) //Memory location not specified
				{
					reportError(String.Format("FATAL: Memory pool '{0}' must have a memory location", name), asmline);
				}
				if (memInfo.modulo > 0 && address >= 0 && address % 4 != 0)
				{
					reportWarning(String.Format("Start address of modulo buffer '{0}' should be a multiple of 4", name), asmline);
				}
				// Post-increment: the first generated name is "@@0".
				name = (string.Format("@@{0}", _poolNameCounter++));
			}

			BlockInfo pool = null;
			if (!MemoryPools.ContainsKey(name))
			{
				pool = new BlockInfo(memInfo.module);
				pool.name = name;
				pool.memory = memInfo.memory;
				// A negative start address leaves the pool unplaced; allocatePools or
				// allocateOtherPools then picks its address, or assignvirtual does for a NONE
				// pool.
				pool.start_address = address;
				pool.line_num = linenum;
				pool.modulo = memInfo.modulo;
				pool.allow_virt_pm = memInfo.allow_virt_pm;
				pool.srate = memInfo.srate;

				MemoryPools.Add(name, pool);
			}
			else
			{
				pool = MemoryPools[name];
				if (pool.memory != memInfo.memory || pool.start_address != address)
				{
					reportError(String.Format("FATAL: memory pool '{0}' defined with different attributes", name), asmline);
				}
				else
				{
					reportWarning(String.Format("memory pool '{0}'", name), asmline);
				}
			}
			lc.Code = string.Empty;
			lc.Dispose();
			return pool.name;
		}

		/// <summary>
		/// Creates an unplaced group (start_address -1) that copies memory, modulo, virtual-PM
		/// permission and rate from the declaration, and returns its id; the group's length is
		/// summed later by collectPoolsGroups.
		/// </summary>
		public int AddMemoryGroup(MemInfo memInfo, int linenum, string code)
		{
			BlockInfo group_info = new BlockInfo(memInfo.module);
			group_info.memory = memInfo.memory;
			group_info.start_address = -1;
			group_info.modulo = memInfo.modulo;
			group_info.allow_virt_pm = memInfo.allow_virt_pm;
			group_info.srate = memInfo.srate;
			// Pre-increment makes the first id 1.
			MemoryGroups.Add(++_groups, group_info);
			return _groups;
		}

		/// <summary>
		/// Records one declaration. The source line is wrapped in an AssemblyLine typed as DataRAM,
		/// a copy of the MemInfo is stored on it, and it is filed under Module + name in the
		/// dictionary for its declared memory. The caller's info also receives that key.
		/// groupMemory runs first, and when it returns true nothing is added.
		/// </summary>
		public void AddMemory(MemInfo info, int linenum, string code, string report)
		{
			LineoOfCode lc = new LineoOfCode(code, 0, "", true, false);
			AssemblyLine dict = new AssemblyLine(lc, linenum, info.module);

			dict.InstructionType = SigmaDSPInstructionType.DataRAM;

			dict.report = report;
			lc.Code = string.Empty;
			lc.Dispose();

			//Copy constructor
			dict.mem_info = new MemInfo(info);
			// The stored copy gets the declaration line so later messages point back to it;
			// MemoryReserved starts at the declared length.
			dict.mem_info.line_num = linenum;
			dict.MemoryReserved = info.length;

			string key = info.Module + info.name;
			info.key = key;
			// Matches when a run of characters outside lowercase letters, digits, '_' and '.' is
			// followed by a digit and '_'. Example: "X0_tap" matches because the uppercase X comes
			// before "0_", which marks the declaration as a linked member.
			Match match = Regex.Match(key, "([^a-z0-9_.]+)\\d_.*");
			bool linked = false;
			int newlink = 0;
			if (match.Length > 0)
			{
				linked = true;
				dict.mem_info.isLink = true;
				// A linked member without a group gets a new one here, so groupMemory and the
				// shift-register pass always see a group id of 1 or more.
				if (dict.mem_info.group < 0)
				{
					dict.mem_info.group = AddMemoryGroup(dict.mem_info, linenum, code);
				}
			}
			// groupMemory may rewrite key by appending "<group>_0" for a linked member before it
			// is filed below; true means the declaration was merged into an earlier one or
			// rejected.
			if (groupMemory(ref key, dict, linked))
				return;
			// Dictionary.Add throws on a key already present, and the catch turns that into a
			// fatal message.
			try
			{
				switch (info.memory)
				{
					case MEM.DM0: DM0Memory.Add(key, dict); break;
					case MEM.DM1: DM1Memory.Add(key, dict); break;
					case MEM.PM: PMemory.Add(key, dict); break;
					case MEM.NONE: VMemory.Add(key, dict); break;
				}

			}
			catch
			{
				reportError(String.Format("FATAL: Memory '{0}' defined in {1} already", key, info.memory), dict);
				return;
			}

			int i = 1;
			while (newlink-- > 0)
			{
				MemInfo newinfo = new MemInfo(dict.mem_info);
				newinfo.name += String.Format("{0}_{1}", newinfo.group, i++);
				AddMemory(newinfo, linenum, code, report);
			}
			dict = null;
		}
		/// <summary>
		/// Stores one initial value at index. If the passed info has an address other than -1 and a
		/// real memory, the value is written into that object. Otherwise the declaration is looked
		/// up by Module + name in the dictionary for info.memory and written into its stored
		/// MemInfo. unsigned is copied from the caller, and the target is marked initialized.
		/// </summary>
		public void SetMemValue(MemInfo info, int index, double dval, int linenum, string code)
		{
			AssemblyLine dict = new AssemblyLine(new LineoOfCode(code, 0, "", true, false), linenum, info.module);
			string name = info.Module + info.name;
			AssemblyLine assln = null;
			switch (info.memory)
			{
				case MEM.DM0:
					if (DM0Memory.ContainsKey(name))
					{
						assln = DM0Memory[name];
					}
					break;
				case MEM.DM1:
					if (DM1Memory.ContainsKey(name))
					{
						assln = DM1Memory[name];
					}
					break;
				case MEM.PM:
					if (PMemory.ContainsKey(name))
					{
						assln = PMemory[name];
					}
					break;
				case MEM.NONE:
					if (VMemory.ContainsKey(name))
					{
						assln = VMemory[name];
					}
					break;
			}

			MemInfo info2 = null;
			// -1 is the unplaced address; a placed MemInfo in a real memory is written directly,
			// without the lookup.
			if (info.address != -1 && info.memory != MEM.NONE)
			{
				info2 = info;
			}
			else
			{
				if (assln == null)
				{
					reportError(String.Format("Memory '{0}' is not defined", info.name), dict);
					return;
				}

				// Checked only on the lookup path; a placed modulo MemInfo passed in directly is
				// still written.
				if (info.modulo > 0)
				{
					reportWarning(String.Format(CultureInfo.InvariantCulture, "Default values for modulo buffer '{0}' ignored! Use 'Copy' to initialize modulo buffers", info.name), dict);
					return;
				}
				info2 = assln.mem_info;
			}
			// The value is truncated into a uint through long. Negative fixed-point values become their two's
			// complement bits through the long path in LoadMemValues.
			info2.values[index] = (uint)(long)dval;
			info2.unsigned = info.unsigned;
			info2.initialized = true;

			dict = null;
			assln = null;
		}

		/// <summary>
		/// Fills a table's initial values from a text file, stopping when info.length values are
		/// stored or the file ends. A path with a directory that exists is used as given. Otherwise
		/// the bare file name is tried in the current directory and then in the directory of the
		/// running assembly, and a warning is issued if neither has it. The format is guessed
		/// first, then the file is reread from the start, and each value goes through SetMemValue.
		/// </summary>
		public void LoadMemValues(MemInfo info, string filename, int linenum, string code)
		{
			int index = 0;

			// Quotes carried over from the source text are removed before the path is tested.
			filename = filename.Replace("\"", "");

			string dir = Path.GetDirectoryName(filename);

			string filenameFinal = null;
			// A bare file name has an empty directory part, so it always takes the search branch,
			// even when it exists in the current directory.
			if (dir.Length == 0 || !File.Exists(filename))
			{
				// try to find in current dir or executable dir (supports only .\ and base directory)
				dir = Path.GetFileName(filename);
				Directory.GetCurrentDirectory();

				// Paths are joined with a backslash separator.
				if (File.Exists(Directory.GetCurrentDirectory() + "\\" + dir))
				{
					filenameFinal = Directory.GetCurrentDirectory() + "\\" + dir;
				}
				else
				{
					string curDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
					if (File.Exists(curDir + "\\" + dir))
						filenameFinal = curDir + "\\" + dir;
				}

				if (filenameFinal == null)
				{
					reportWarning(String.Format("Initial values for table '{0}' are ignored as while referencing file '{1}'", info.name, filename), info);
					return;
				}
			}
			else
			{
				filenameFinal = filename;
			}
			// The declaration must already exist under Module + name in the dictionary for its
			// memory; otherwise an error is reported and nothing loads.
			AssemblyLine assln = null;
			String name = info.Module + info.name;
			switch (info.memory)
			{
				case MEM.DM0:
					if (DM0Memory.ContainsKey(name))
					{
						assln = DM0Memory[name];
					}
					break;
				case MEM.DM1:
					if (DM1Memory.ContainsKey(name))
					{
						assln = DM1Memory[name];
					}
					break;
				case MEM.PM:
					if (PMemory.ContainsKey(name))
					{
						assln = PMemory[name];
					}
					break;
				case MEM.NONE:
					if (VMemory.ContainsKey(name))
					{
						assln = VMemory[name];
					}
					break;
			}
			if (assln == null)
			{
				reportError(String.Format("Memory '{0}' is not defined", info.name), info);
				return;
			}
			Stream fileStr = null;
			StreamReader reader = null;
			double divisor = Math.Pow(2, 24);
			try
			{
				fileStr = new FileStream(filenameFinal, FileMode.Open, FileAccess.Read, FileShare.Read);
				reader = new StreamReader(fileStr, Encoding.ASCII);
				if (reader == null)
				{
					reportWarning(String.Format("Initial values for table '{0}' are ignored as while referencing file '{1}'", info.name, filename), info);
					return;
				}
				// determine the format of the file (one of the 4)
				String filestart = "";
				// The first line is left out of format detection only; after the rewind below it
				// is read again like every other line.
				reader.ReadLine();
				for (int i = 0; i < 100; i++)
				{
					if (!reader.EndOfStream)
					{
						filestart += reader.ReadLine();
					}
				}
				// Moving the stream back alone would leave StreamReader's buffered text in place;
				// DiscardBufferedData makes the next ReadLine start from byte 0.
				fileStr.Position = 0;
				reader.DiscardBufferedData();
				int fileFormat = 1;

				// Detection is case-sensitive: only an uppercase "0X", or an uppercase A-F after a
				// tab, space or comma, selects hex. Failing that, a comma selects format 2 and a
				// dot format 3. Example: "0.5, 0.25" gives format 2, "1.5 2.5" format 3 and "1 -2
				// 3" format 4.
				fileFormat = 1;
				// Format 1 is hex, 8 digits per word. Format 2 is fractions, scaled by 2^24 and
				// rounded. Format 3 is signed integers or dotted fractions, and format 4 is
				// unsigned integers.
				if (filestart.Contains("0X") || System.Text.RegularExpressions.Regex.IsMatch(filestart, "[\t ,][A-F]"))
					fileFormat = 1;
				else if (filestart.Contains(","))
					fileFormat = 2;
				else if (filestart.Contains("."))
					fileFormat = 3;
				else
					fileFormat = 4;

				// Read file according to format
				while (!reader.EndOfStream)
				{
					string temp = reader.ReadLine();
					// Only lines whose first non-blank characters are "//" are skipped; a comment
					// after values stays in the text.
					if (!temp.Trim().StartsWith("//"))
					{
						if (fileFormat == 1)
						{
							// Removes every '0X' prefix and space, so the digits join into
							// 8-digit groups.
							temp = System.Text.RegularExpressions.Regex.Replace(temp, "0X| ", "");
							// Only complete 8-digit groups are read, and any partial group at the
							// end of a line is dropped. Example: "0X00800000 0X00000001" becomes
							// "0080000000000001", two words, 0x00800000 and 1.
							for (int i = 0; i < temp.Length / 8; i++)
							{
								long val = System.Convert.ToInt64(temp.Substring(i * 8, 8), 16);
								// Hex words are marked unsigned; eight hex digits fit in 32 bits,
								// so the later uint cast keeps every bit.
								info.unsigned = true;
								double dval = val;
								SetMemValue(info, index++, dval, linenum, code);
								if (index >= info.length)
									return;
							}
						}
						else if (fileFormat == 2)
						{
							// Splits on ';', space and ','; empty pieces from repeated separators
							// fail TryParse and are skipped without using an index.
							string[] vals = System.Text.RegularExpressions.Regex.Split(temp, "[; ,]");
							foreach (var val in vals)
							{
								float valf = 0;
								if (float.TryParse(val, out valf))
								{
									// Scales by 2^24, adds 0.5 and truncates toward zero through
									// long. Example: 0.5 gives 8388608, and -0.25 gives
									// -4194303.5, which becomes -4194303.
									double dval = (long)(Math.Pow(2, 24) * valf + 0.5);
									SetMemValue(info, index++, dval, linenum, code);
									if (index >= info.length)
										return;
								}
							}
						}
						else
						{
							string[] vals = System.Text.RegularExpressions.Regex.Split(temp, "[; ,]");
							double dval = 0.0;
							foreach (var val in vals)
							{
								// Integers are tried first, so in format 3 a plain "5" is stored
								// as 5, and only pieces that fail long parsing, such as "0.5", are
								// scaled as fractions.
								long valf = 0;
								if (long.TryParse(val, out valf))
								{
									//valf 24 bit integer
									info.unsigned = fileFormat == 4;
									dval = valf;
									SetMemValue(info, index++, dval, linenum, code);
									if (index >= info.length)
										return;
								}
								else if (fileFormat == 3)
								{
									float valfr = 0;
									if (float.TryParse(val, out valfr))
									{
										info.unsigned = false;
										dval = (long)(Math.Pow(2, 24) * valfr + 0.5);
										SetMemValue(info, index++, dval, linenum, code);
										if (index >= info.length)
											return;
									}
								}
							}
						}
					}
				}
			}
			catch
			{
				// Catches open failures and parse errors, such as Convert.ToInt64 on text that is
				// not hex; values stored before the exception stay set.
				reportWarning(String.Format("Initial values for table '{0}' are ignored as while referencing file '{1}'", info.name, filename), info);
				return;
			}
			finally
			{
				if (reader != null)
					reader.Close();
				if (fileStr != null)
					fileStr.Close();
			}
		}

		/// <summary>
		/// Reports which memory a name was placed in after Allocate. It tries the module-qualified
		/// name and then the bare name in DM0 and DM1, and only then in PM, so a name in several
		/// lists resolves to the first hit in that order. On a miss it returns MEM.NONE, and
		/// passing true as the first flag suppresses the error.
		/// </summary>
		public MEM GetMemory(String variable, Stack<string> module, int linenum, params bool[] flags)
		{
			// Module's string form is put in front of the variable name, giving the same kind of
			// key as the info.Module + info.name keys used during allocation.
			Module module2 = new Module(module);
			string str = module2 + variable;
			if (DM0LookupList.ContainsKey(str))
				return MEM.DM0;
			if (DM1LookupList.ContainsKey(str))
				return MEM.DM1;

			//Matlab makes all variables lower case and prepends the module path
			//The following code supports Matlab only, may be dangerous for SigmaStudio
			if (DM0LookupList.ContainsKey(variable))
				return MEM.DM0;
			if (DM1LookupList.ContainsKey(variable))
				return MEM.DM1;
			if (pmLookupList.ContainsKey(str))
				return MEM.PM;
			if (pmLookupList.ContainsKey(variable))
				return MEM.PM;


			//if no flags were set, then we want this method to report an error if memory was not found.
			//if this method is being used to check if a memory exists or not, i.e. set a breakpoint, we dont want an error reported.
			bool report_error = false;
			if (flags.Length != 0)
			{
				report_error = flags[0];
			}
			if (!report_error)
			{
				reportError(String.Format("Memory '{0}' is not defined", variable), new ErrorInfo(linenum, -1, module2));
			}

			return MEM.NONE;
		}
		/// <summary>
		/// Uses the same search order and flag rule as GetMemory but returns the stored MemInfo, so
		/// callers see its address, length and modulo; a miss returns null.
		/// </summary>
		public MemInfo GetMemData(String variable, Stack<string> module, int linenum, params bool[] flags)
		{
			Module module2 = new Module(module);
			string str = module2 + variable;
			if (DM0LookupList.ContainsKey(str))
				return DM0LookupList[str];
			if (DM1LookupList.ContainsKey(str))
				return DM1LookupList[str];
			if (DM0LookupList.ContainsKey(variable))
				return DM0LookupList[variable];
			if (DM1LookupList.ContainsKey(variable))
				return DM1LookupList[variable];
			if (pmLookupList.ContainsKey(str))
				return pmLookupList[str];
			if (pmLookupList.ContainsKey(variable))
				return pmLookupList[variable];

			//if no flags were set, then we want this method to report an error if memory was not found.
			//if this method is being used to check if a memory exists or not, i.e. set a breakpoint, we dont want an error reported.
			bool report_error = false;
			if (flags.Length != 0)
			{
				report_error = flags[0];
			}
			if (!report_error)
			{
				reportError(String.Format("Memory '{0}' is not defined", variable), new ErrorInfo(linenum, -1, module2));
			}

			return null;
		}

		/// <summary>
		/// Resolves a name to its start address in one given memory. It tries the qualified name,
		/// then the bare name in that memory's lookup list, then SharedMemory. NONE and any other
		/// memory value are reported as invalid and return 0, and an unknown name also returns 0
		/// after an error. With checkModulo, a modulo buffer hit adds a warning but still returns
		/// its address.
		/// </summary>
		public int GetMemAddress(string variable, MEM memory, Stack<string> module, int linenum, bool checkModulo)
		{
			SortedDictionary<string, MemInfo> memorylookup = null;
			switch (memory)
			{
				case MEM.DM0: memorylookup = DM0LookupList; break;
				case MEM.DM1: memorylookup = DM1LookupList; break;
				case MEM.PM: memorylookup = pmLookupList; break;
			}
			Module module2 = new Module(module);
			if (memorylookup == null)
			{
				reportError(string.Format("Memory '{0}' is not valid", memory.ToString()), new ErrorInfo(linenum, -1, module2));
				return 0;
			}

			string str = module2 + variable;
			if (memorylookup.ContainsKey(str))
			{
				if (checkModulo && memorylookup[str].modulo > 0)
				{
					reportWarning(String.Format("Memory '{0}' is a modulo buffer and should not be used in {1}", variable, memory.ToString()), new ErrorInfo(linenum, -1, module2));
				}
				return memorylookup[str].address;
			}
			if (memorylookup.ContainsKey(variable))
			{
				if (checkModulo && memorylookup[variable].modulo > 0)
				{
					reportWarning(String.Format("Memory '{0}' is a modulo buffer and should not be used in {1}", variable, memory.ToString()), new ErrorInfo(linenum, -1, module2));
				}
				return memorylookup[variable].address;
			}
			if (SharedMemory.ContainsKey(variable))
			{
				if (checkModulo && SharedMemory[variable].shared_memory.modulo > 0)
				{
					reportWarning(String.Format("Memory '{0}' is a modulo buffer and should not be used in {1}", variable, memory.ToString()), new ErrorInfo(linenum, -1, module2));
				}
				// A member removed by the shift-register pass lives inside its host. Example: a
				// host at 100 and a shared offset of 2 give 102.
				return SharedMemory[variable].shared_memory.address + SharedMemory[variable].shared_offset;
			}
			reportError(String.Format("Memory '{0}' is not valid in {1}", variable, memory.ToString()), new ErrorInfo(linenum, -1, module2));
			return 0;
		}

		/// <summary>
		/// Returns the offset used to address a variable: for a non-modulo variable its address
		/// plus any shared offset, for a modulo variable its distance from its pool's start
		/// address. With MEM.NONE the list is chosen by searching DM0, then DM1, then PM for the
		/// qualified or bare name. Most failures report an error unless ignoreErrors is set, and
		/// they return 0.
		/// </summary>
		public int GetMemoryOffset(string variable, MEM memory, Stack<string> module, int linenum, bool ignoreErrors)
		{
			SortedDictionary<string, MemInfo> memorylookup = null;

			switch (memory)
			{
				case MEM.DM0: memorylookup = DM0LookupList; break;
				case MEM.DM1: memorylookup = DM1LookupList; break;
				case MEM.PM: memorylookup = pmLookupList; break;
				case MEM.NONE:
					{
						// For NONE an empty dictionary is used when none of the three lists holds
						// the name, so the search below falls through to SharedMemory.
						try { memorylookup = new SortedDictionary<string, MemInfo>(); }
						catch { }
						break;
					}
			}
			Module module2 = new Module(module);
			if (memorylookup == null)
			{
				if (!ignoreErrors)
				{
					reportError(string.Format("Memory '{0}' is not valid", memory.ToString()), new ErrorInfo(linenum, -1, module2));
				}
			}

			string str = module2 + variable;

			MemInfo meminf = null;
			int sofs = 0;


			if (memory == MEM.NONE)
			{
				if (DM0LookupList.ContainsKey(str) || DM0LookupList.ContainsKey(variable))
				{
					memorylookup = DM0LookupList;
				}
				else if (DM1LookupList.ContainsKey(str) || DM1LookupList.ContainsKey(variable))
				{
					memorylookup = DM1LookupList;
				}
				else if (pmLookupList.ContainsKey(str) || pmLookupList.ContainsKey(variable))
				{
					memorylookup = pmLookupList;
				}
			}
			if (memorylookup.ContainsKey(str))
			{
				meminf = memorylookup[str];
			}
			else
				if (memorylookup.ContainsKey(variable))
			{
				meminf = memorylookup[variable];
			}
			else
				if (SharedMemory.ContainsKey(variable))
			{
				meminf = SharedMemory[variable].shared_memory;
				sofs = SharedMemory[variable].shared_offset;
			}
			if (meminf == null)
			{
				if (!ignoreErrors)
				{
					reportError(String.Format("Memory '{0}' is not valid in {1}", variable, memory.ToString()), new ErrorInfo(linenum, -1, module2));
				}
			}
			else
			{
				// A modulo variable needs a pool registered in MemoryPools, because its offset is
				// measured from that pool's start address.
				if (meminf.modulo != 0 && (meminf.pool == null || !MemoryPools.ContainsKey(meminf.pool)))
				{
					if (!ignoreErrors)
					{
						reportError(String.Format("Memory '{0}' is Non-Shiftregister with modulo > 0, memory not allocated", variable), new ErrorInfo(linenum, -1, module2));
					}
				}
				else
					if (meminf.modulo != 0)
				{
					// Example: pool start 64, variable at 72 and shared offset 0 give 8. A
					// negative result means the address lies before the pool start, and it is
					// reported even when ignoreErrors is set.
					int n = meminf.address - MemoryPools[meminf.pool].start_address + sofs;
					if (n < 0)
					{
						reportError(String.Format("Memory '{0}' offset is out of bounds", variable), new ErrorInfo(linenum, -1, module2));
					}
					else
					{
						return n;
					}
				}
				else
				{
					return meminf.address + sofs;
				}
			}

			return 0;
		}

		/// <summary>
		/// Counts one array allocation for heap sizing. The first allocation of a type sets count
		/// and peak to 1. Later ones add alloc_count when it is not negative, else 1, and raise the
		/// peak. For those later ones, an allocation under a skip or condition with a negative
		/// count and no ignoreSkip warns about a missing free.
		/// </summary>
		public void AllocArray(MEM memory, int size, int ptr_index, int alloc_count, SKIP skip, SKIP cond, bool ignoreSkip, Stack<string> module, int linenum)
		{
			// The size is shifted past the two memory bits: size 8 puts 32 into the key, and
			// (int)memory is added to that.
			int array_type = ((int)memory) + (size << 2);
			if (IsMultiRate)
			{
				// Example: a rate of 48000 becomes 48 and adds 48 << 16 = 3145728; the -1 rate
				// returned when no regions are set becomes 0 after the integer division.
				int rate = ((int)getRateAssemblyLine(linenum) / 1000);
				array_type += (rate << 16);
			}
			if (!_heapalloc.ContainsKey(array_type))
			{
				_heapalloc.Add(array_type, 1);
				_heapsize.Add(array_type, 1);

			}
			else
			{
				if (alloc_count >= 0)
					_heapalloc[array_type] += alloc_count;
				else
					_heapalloc[array_type] += 1;
				if (skip != SKIP.NONE || cond != SKIP.NONE)
					if (!ignoreSkip && alloc_count < 0)
					{
						Module mod = new Module(module);
						reportWarning(String.Format("Array allocation encountered without array deallocation within same scope"), new ErrorInfo(linenum, -1, mod));
					}
				_heapsize[array_type] = Math.Max(_heapsize[array_type], _heapalloc[array_type]);
			}
			if (!_allocPointers.Contains(ptr_index))
				_allocPointers.Add(ptr_index);
		}

		/// <summary>
		/// Counts one array free for the same kind of key as AllocArray. A type never seen is added
		/// with count and peak 0, and freeing a type whose count is already 0 warns. A non-negative
		/// free_count is added to the count and may raise the peak. Unless the free is under a skip
		/// or condition, the count then drops by 1.
		/// </summary>
		public void FreeArray(MEM memory, int size, int ptr_index, int free_count, SKIP skip, SKIP cond, bool ignoreSkip, Stack<string> module, int linenum)
		{
			int array_type = ((int)memory) + (size << 2);
			if (IsMultiRate)
			{
				int rate = ((int)getRateAssemblyLine(linenum) / 1000);
				array_type += (rate << 16);

			}
			Module mod = new Module(module);
			// Example with counts of -1: AllocArray then FreeArray on a new type leaves count 1
			// then 0 and peak 1.
			if (!_heapalloc.ContainsKey(array_type) || _heapalloc[array_type] == 0)
			{
				if (!_heapalloc.ContainsKey(array_type))
				{
					//only allocated once.
					_heapalloc.Add(array_type, 0);
					_heapsize.Add(array_type, 0);
				}
				else
				{
					//May not error the correct line necessarily 
					reportWarning(String.Format("Array free encountered without array allocation within same scope ({0} Array size: {1})", memory.ToString(), size), new ErrorInfo(linenum, -1, mod));
				}
			}


			if (free_count >= 0)
			{
				_heapalloc[array_type] += free_count;
				_heapsize[array_type] = Math.Max(_heapsize[array_type], _heapalloc[array_type]);
			}
			if (skip != SKIP.NONE || cond != SKIP.NONE)
			{
				if (!ignoreSkip && free_count < 0)
					reportWarning(String.Format("Array free encountered  within an EXECIF or SKP construct"), new ErrorInfo(linenum, -1, mod));
			}
			else
				_heapalloc[array_type]--;

			if (!_freePointers.Contains(ptr_index))
				_freePointers.Add(ptr_index);
		}

		/// <summary>
		/// Checks whether an address is within the 16 bit address range
		/// </summary>
		/// <param name="address">physical address to check</param>
		/// <param name="memory">memory type to check</param>
		/// <returns>True if address is between 0 and 0xffff</returns>
		public bool CheckMemAddress(ref int address, MEM memory, Stack<string> module, int linenum)
		{
			// Negative addresses are rejected as well; the ref argument is left unchanged.
			if (address > 0xffff || address < 0)
			{
				reportError(String.Format("Assigned address is too big."), new ErrorInfo(linenum, -1, new Module(module)));
				return false;
			}
			return true;
		}

		/// <summary>
		/// Accepts -0x8000 through 0x7FFF, the signed 16-bit range; outside it only a warning is
		/// issued and false returned.
		/// </summary>
		public bool CheckPtrOffset(int offset, MEM memory, Stack<string> module, int linenum)
		{
			if (offset >= 0x8000)
			{
				reportWarning(String.Format("Address range for access with Post-Modify (pointer = {0}), too big.", offset), new ErrorInfo(linenum, -1, new Module(module)));
				return false;
			}
			if (offset < -0x8000)
			{
				reportWarning(String.Format("Address range for access with Post-Modify (pointer = {0}), too big.", offset), new ErrorInfo(linenum, -1, new Module(module)));
				return false;
			}
			return true;
		}
		#endregion

		#region private functions
		/// <summary>
		/// Checks if memory 'key' has been added already, performs corresponding errors/warnings
		/// </summary>
		/// <param name="key">Name of the memory variable</param>
		/// <param name="info">Assembly line of the memory variable</param>
		/// <param name="linkedGroup">True if the memory belongs to a linked group</param>
		/// <returns>If memory has been added already -- true</returns>
		private bool groupMemory(ref string key, AssemblyLine info, bool linkedGroup)
		{
			AssemblyLine orig_info = null;
			if (DM0Memory.ContainsKey(key))
			{
				orig_info = DM0Memory[key];
			}
			else
				if (DM1Memory.ContainsKey(key))
			{
				orig_info = DM1Memory[key];
			}
			else if (PMemory.ContainsKey(key))
			{
				orig_info = PMemory[key];
			}
			else
				if (VMemory.ContainsKey(key))
			{
				orig_info = VMemory[key];
			}
			else
			{
				return false;
			}

			if (linkedGroup)
			{
				if (info.mem_info.group >= 0 && info.mem_info.group == orig_info.mem_info.group)
				{
					// a usage like delay.val0 1; means at product level 2 elements a single memory slot both the attributes which is wrong
					// this check is added and a warning is being displayed to user
					if (_groupsConflicts.Contains(info.mem_info.group))
					{
						reportError("Invalid linked attribute usage in memory locations", info);
					}
					else
						_groupsConflicts.Add(info.mem_info.group);
					return true;
				}
				else if (orig_info.mem_info.group >= 0 && info.mem_info.group >= 0)
				{
					shiftregs.MergeShiftRegGroups(orig_info.mem_info.group, info.mem_info.group);
				}
				// Example: key "Xd" in group 3 becomes "Xd3_0", the key AddMemory then files the
				// member under.
				key = key + String.Format("{0}_0", info.mem_info.group);
				info.mem_info.key = key;
				return false;
			}

			string report_details = String.Format("'{0}' with specified memory type used previously in line {1}", key, orig_info.LineNumber);
			if (info.mem_info.global)
			{
				if (!orig_info.mem_info.global)
				{
					reportError(report_details + " and not marked as global", info);
					return true;
				}
				if (info.mem_info.memory != orig_info.mem_info.memory)
				{
					reportError(String.Format("Marked as global, '{0}' with different memory type used previously in line {1}", key, orig_info.LineNumber), info);
					return true;
				}
				// Example: lengths 4 and 10 both become 10; the later declaration itself is not
				// stored.
				int maxlength = Math.Max(orig_info.mem_info.length, info.mem_info.length);
				orig_info.mem_info.length = maxlength;
				info.mem_info.length = maxlength;
				return true;
			}

			reportError(report_details, info);
			return true;
		}

		private static uint toFixedPoint(double b)
		{
			return (uint)((int)(Math.Pow(2, 24) * b));
		}

		/// <summary>
		/// Lists the pools whose memory is DM0 at the time of the call; a NONE pool appears under a
		/// real memory only after assignvirtual has placed it.
		/// </summary>
		public List<BlockInfo> DM0MemPools
		{
			get
			{
				List<BlockInfo> ret = new List<BlockInfo>();
				foreach (KeyValuePair<string, BlockInfo> pool in MemoryPools)
				{
					if (pool.Value.memory == MEM.DM0)
						ret.Add(pool.Value);
				}
				return ret;
			}
		}

		/// <summary>
		/// Same filter as DM0MemPools for DM1.
		/// </summary>
		public List<BlockInfo> DM1MemPools
		{
			get
			{
				List<BlockInfo> ret = new List<BlockInfo>();
				foreach (KeyValuePair<string, BlockInfo> pool in MemoryPools)
				{
					if (pool.Value.memory == MEM.DM1)
						ret.Add(pool.Value);
				}
				return ret;
			}
		}

		public List<BlockInfo> PMMemPools
		{
			get
			{
				List<BlockInfo> ret = new List<BlockInfo>();
				foreach (KeyValuePair<string, BlockInfo> pool in MemoryPools)
				{
					if (pool.Value.memory == MEM.PM)
						ret.Add(pool.Value);
				}
				return ret;
			}
		}

		/// <summary>
		/// Combines the DM0 modulo pools whose name contains ".alloc" with the buffers placed by
		/// allocateHeapAndZeroInitMemory. Start is the lowest start address and length the sum of
		/// lengths, not the span covered. Example: a pool at 40 of length 8 and a buffer at 100 of
		/// length 4 give start 40, length 12. Returns null when neither kind exists.
		/// </summary>
		public BlockInfo DM0HeapAndModuloInfo
		{
			get
			{
				bool pools = false;
				BlockInfo heaporalloc;
				heaporalloc = new BlockInfo();
				// int.MaxValue lets the first candidate always set the start address.
				heaporalloc.start_address = int.MaxValue;
				heaporalloc.length = 0;
				foreach (KeyValuePair<string, BlockInfo> pool in MemoryPools)
				{
					BlockInfo blinfo = pool.Value;
					if ((blinfo.modulo > 0 && blinfo.name.Contains(".alloc") && (pool.Value.memory == MEM.DM0)))
					{
						if (blinfo.start_address < heaporalloc.start_address)
							heaporalloc.start_address = blinfo.start_address;
						heaporalloc.length += blinfo.length;
						pools = true;
					}
				}

				if (DM0_HeapAndModuloBuffers.Count > 0)
				{
					for (int cnt = 0; cnt < DM0_HeapAndModuloBuffers.Count; cnt++)
					{
						if (DM0_HeapAndModuloBuffers[cnt].address < heaporalloc.start_address)
							heaporalloc.start_address = DM0_HeapAndModuloBuffers[cnt].address;
						heaporalloc.length += DM0_HeapAndModuloBuffers[cnt].length;
					}

					pools = true;
				}

				if (pools)
					return heaporalloc;
				return null;
			}
		}

		/// <summary>
		/// Same calculation as DM0HeapAndModuloInfo, over DM1 pools and the DM1 buffer list.
		/// </summary>
		public BlockInfo DM1HeapAndModuloInfo
		{
			get
			{
				bool pools = false;
				BlockInfo heaporalloc;
				heaporalloc = new BlockInfo();
				heaporalloc.start_address = int.MaxValue;
				heaporalloc.length = 0;
				foreach (KeyValuePair<string, BlockInfo> pool in MemoryPools)
				{
					BlockInfo blinfo = pool.Value;
					if ((blinfo.modulo > 0 && blinfo.name.Contains(".alloc") && (pool.Value.memory == MEM.DM1)))
					{
						if (blinfo.start_address < heaporalloc.start_address)
							heaporalloc.start_address = blinfo.start_address;
						heaporalloc.length += blinfo.length;
						pools = true;
					}
				}

				if (DM1_HeapAndModuloBuffers.Count > 0)
				{
					for (int cnt = 0; cnt < DM1_HeapAndModuloBuffers.Count; cnt++)
					{
						if (DM1_HeapAndModuloBuffers[cnt].address < heaporalloc.start_address)
							heaporalloc.start_address = DM1_HeapAndModuloBuffers[cnt].address;
						heaporalloc.length += DM1_HeapAndModuloBuffers[cnt].length;
					}
					pools = true;
				}

				if (pools)
					return heaporalloc;
				return null;
			}
		}

		/// <summary>
		/// Like DM0HeapAndModuloInfo but only over the buffers from allocateHeapAndZeroInitMemory,
		/// so it is null unless the fixed-address layout ran with SeperateHeapBuffAllocation and
		/// placed something in DM0.
		/// </summary>
		public BlockInfo DM0HeapInfo
		{
			get
			{
				bool pools = false;
				BlockInfo heaporalloc;
				heaporalloc = new BlockInfo();
				heaporalloc.start_address = int.MaxValue;
				heaporalloc.length = 0;
				if (DM0_HeapAndModuloBuffers.Count > 0)
				{
					for (int cnt = 0; cnt < DM0_HeapAndModuloBuffers.Count; cnt++)
					{
						if (DM0_HeapAndModuloBuffers[cnt].address < heaporalloc.start_address)
							heaporalloc.start_address = DM0_HeapAndModuloBuffers[cnt].address;
						heaporalloc.length += DM0_HeapAndModuloBuffers[cnt].length;
					}
					pools = true;
				}

				if (pools)
					return heaporalloc;
				return null;
			}
		}

		public BlockInfo DM1HeapInfo
		{
			get
			{
				bool pools = false;
				BlockInfo heaporalloc;
				heaporalloc = new BlockInfo();
				heaporalloc.start_address = int.MaxValue;
				heaporalloc.length = 0;
				if (DM1_HeapAndModuloBuffers.Count > 0)
				{
					for (int cnt = 0; cnt < DM1_HeapAndModuloBuffers.Count; cnt++)
					{
						if (DM1_HeapAndModuloBuffers[cnt].address < heaporalloc.start_address)
							heaporalloc.start_address = DM1_HeapAndModuloBuffers[cnt].address;
						heaporalloc.length += DM1_HeapAndModuloBuffers[cnt].length;
					}
					pools = true;
				}

				if (pools)
					return heaporalloc;
				return null;
			}
		}

		public int StackSize
		{
			get
			{
				return stackLength;
			}
			// Example with the default minimum of 16: 10 becomes 16 and 18 becomes 20. A change
			// after Allocate does not move the stack that was already placed.
			set
			{
				if (value > MinStackLength)
					stackLength = value;
				else
					stackLength = MinStackLength;

				//align to the next multiple of 4 so that it is aligned to the 128 bit boundary as required by SigmaStudio 2.11 onwards.
				//may not be necessary (?) but probably safer and harmless this way
				int stack_len_remainder = stackLength % 4;
				if (stack_len_remainder != 0)
					stackLength += (4 - stack_len_remainder);
			}
		}

		/// <summary>
		/// Affects only later StackSize assignments; the current stackLength is not recomputed.
		/// </summary>
		public int MinStackSize
		{
			get { return MinStackLength; }
			set { MinStackLength = value; }
		}

		/// <summary>
		/// Valid after AllocateStack, which always puts the stack at address 0 of DM0.
		/// </summary>
		public int StackAddress { get { return stackAddress; } }
		public MEM StackMemory { get { return stackMem; } }

		/// <summary>
		/// Returns the peak counts from _heapsize. In multirate designs the rate bits are dropped,
		/// and peaks of the same memory and size at different rates are added together. Example:
		/// size-8 peaks of 2 at one rate and 3 at another give 5.
		/// </summary>
		public Dictionary<int, int> HeapAllocation
		{
			get
			{
				if (IsMultiRate == false)
					return _heapsize;
				Dictionary<int, int> heapsize_multirate = new Dictionary<int, int>();

				foreach (KeyValuePair<int, int> kvp in _heapsize)
				{
					int memory = kvp.Key & 3;
					// & 0x3fff keeps the 14 size bits, bits 2 to 15, below the rate field at bit
					// 16.
					int size = (kvp.Key >> 2) & 0x00003fff;

					int key = memory + (size << 2);
					if (!heapsize_multirate.ContainsKey(key))
						heapsize_multirate[key] = kvp.Value;
					else
						heapsize_multirate[key] += kvp.Value;
				}
				return heapsize_multirate;
			}
		}

		/// <summary>
		/// Valid after calculateHeap has run inside Allocate.
		/// </summary>
		public int HeapDM0Size { get { return heapDM0Size; } }
		public int HeapDM1Size { get { return heapDM1Size; } }
		/// <summary>
		/// These return the live lists, so changes by a caller reach this object.
		/// </summary>
		public List<int> MemAllocPointers { get { return _allocPointers; } }
		public List<int> MemFreePointers { get { return _freePointers; } }
		public void Allocate()
		{
			DM0AllocList.Clear();
			DM1AllocList.Clear();
			PMAllocList.Clear();

			DM0LookupList.Clear();
			DM1LookupList.Clear();
			pmLookupList.Clear();

			dm0AllocatedMemory.Clear();
			dm1AllocatedMemory.Clear();
			pmAllocatedMemory.Clear();

			DM0_HeapAndModuloBuffers.Clear();
			DM1_HeapAndModuloBuffers.Clear();

			dm0TotalLength = 0;
			dm1TotalLength = 0;
			pmTotalLength = 0;
			// Must run before collectPoolsGroups: it removes shared DM1 members and replaces
			// DM1Memory, so removed members are not counted in pool lengths or totals.
			collectShiftRegisters(ref DM1Memory);
			collectPoolsGroups(DM0Memory);
			collectPoolsGroups(DM1Memory);
			collectPoolsGroups(PMemory);
			collectPoolsGroups(VMemory);

			alignModuloBuffers();
			AllocateStack();


			if (!FixedSafeLoadAddress)
			{
				// Pools go first, so fixed pool addresses are reserved before any variable is
				// placed around them.
				allocatePools();
				//Heap buffer for array and linked lists are allocated accordingly.
				calculateHeap();
				allocatememory(DM0Memory, MEM.DM0);
				allocatememory(DM1Memory, MEM.DM1);

			}
			else
			{
				//fixed addresses
				allocateStackPool();
				calculateHeap();//data memory (DM0,DM1)saferload and stack

				allocatesafeloadmemory();//allocate addr3yy for memories used in saferload

				//allocating indirect parameter access memory
				allocateIndirectParamAccessMemory();

				//allocating all other DM0 program memory. 
				allocatenonmodulomemory(DM0Memory, MEM.DM0);
				//allocating all other DM1 program memory
				allocatenonmodulomemory(DM1Memory, MEM.DM1);


				allocateOtherPools();//allocating all remaining memory pools
				allocatemodulomemory(DM0Memory, MEM.DM0);
				allocatemodulomemory(DM1Memory, MEM.DM1);

				if (SeperateHeapBuffAllocation)
				{
					allocateHeapAndZeroInitMemory(DM0Memory, MEM.DM0);
					allocateHeapAndZeroInitMemory(DM1Memory, MEM.DM1);
				}
			}

			// In both layouts PM variables are placed downward from the end of program memory;
			// assignvirtual then fits NONE pools, groups and variables into the space that is
			// left.
			allocatememory(PMemory, MEM.PM);
			assignvirtual();
			// Runs last, so the padding is sized from the final layout.
			memoryPadding();
		}

		/// <summary>
		/// Turns peak counts into heap sizes: each array type adds size times its peak, and a peak
		/// of 0 counts as 1. Example: size 16 with peak 3 adds 48. Memory value 1 goes to the DM0
		/// heap, and every other value to DM1.
		/// </summary>
		protected void calculateHeap()
		{
			heapDM0Size = 0;
			heapDM1Size = 0;
			foreach (var kvp in _heapsize)
			{
				int memory = kvp.Key & 3;
				int size = (kvp.Key >> 2);
				// In multirate keys the rate bits from bit 16 up are masked off before the size is
				// used.
				if (IsMultiRate)
				{
					size = (kvp.Key >> 2) & 0x00003fff;
				}
				int buffer_size = Math.Max(1, kvp.Value); //min buffer size is 1, cannot have a buffer of size 0
				int alloc = size * buffer_size;
				if (memory == 1)
					heapDM0Size += alloc;
				else
					heapDM1Size += alloc;

				//Check if any heap usage involves double free
				if (kvp.Value < 0)
					reportError(String.Format("Array allocation or free function performed more than once with array of size {0}", size), null);
			}
		}

		protected void memoryPadding()
		{
			int padding = 0;

			foreach (KeyValuePair<int, MemInfo> var in DM0AllocList)
			{
				// address + length - 1 is an entry's last word: a block at 100 of length 8 ends at
				// 107.
				padding = Math.Max(padding, var.Value.address + var.Value.length - 1);
			}
			int pad = Math.Min(4, DM0Size - padding - 1);
			if (pad > 0)
			{
				MemInfo mem1 = new MemInfo();
				mem1.length = pad;
				mem1.name = "@pad";
				Stack<string> stk = new Stack<string>();
				stk.Push("@pad");
				mem1.module = new Module(stk);
				int n = dm0AllocatedMemory.InsertAfter(0, mem1.length, 0);
				DM0AllocList.Add(n, mem1);
				mem1.address = n;
				DM0LookupList.Add(mem1.name, mem1);
			}

			padding = 0;
			foreach (var var in DM1AllocList)
			{
				padding = Math.Max(padding, var.Value.address + var.Value.length - 1);
			}
			pad = Math.Min(4, DM1Size - padding - 1);
			if (pad > 0)
			{
				MemInfo mem1 = new MemInfo();
				mem1.length = pad;
				mem1.name = "@pad1";
				Stack<string> stk = new Stack<string>();
				stk.Push("@pad1");
				mem1.module = new Module(stk);
				int n = dm1AllocatedMemory.InsertAfter(0, mem1.length, 0);
				DM1AllocList.Add(n, mem1);
				mem1.address = n;
				DM1LookupList.Add(mem1.name, mem1);
			}
		}

		/// <summary>
		/// Walks one declaration dictionary and adds each length to a block. A pool comes first,
		/// then a group for non-modulo members. An unpooled modulo variable joins an automatic pool
		/// shared by all variables of the same modulo and memory, created on first use, and
		/// info.pool is set to it. A NONE modulo variable joins an existing DM1, then DM0, then
		/// NONE pool of that modulo. Per-memory totals are then checked against the DSP sizes.
		/// </summary>
		protected void collectPoolsGroups(Dictionary<string, AssemblyLine> MemList)
		{
			if (IsMultiRate)
			{
				collectPoolsGroupsMultiRate(MemList);
				return;
			}
			foreach (var pair in MemList)
			{
				MemInfo info = pair.Value.mem_info;
				MEM mem = info.memory;

				// Pool membership wins over a group, and a modulo variable in a group without a
				// pool joins an automatic modulo pool.
				if (info.pool != null)
				{
					MemoryPools[info.pool].length += info.length;
				}
				else
					if (-1 != info.group && info.modulo == 0)
				{
					MemoryGroups[info.group].length += info.length;
				}
				else
					if (info.modulo > 0)
				{
					// Example: modulo 16 gives 256 in the key, and the memory value fills the low
					// 4 bits, which keeps pools of the same modulo apart per memory.
					long key = (((long)(info.modulo)) << 4) | ((uint)info.memory);
					BlockInfo group_info = null;
					if (moduloPools.ContainsKey(key))
						group_info = moduloPools[key];
					else
						if (info.memory == MEM.NONE)
					{
						long keyboth = (((long)(info.modulo)) << 4) | ((uint)MEM.DM0);
						long keyboth1 = (((long)(info.modulo)) << 4) | ((uint)MEM.DM1);
						long keyboth2 = (((long)(info.modulo)) << 4) | ((uint)MEM.NONE);

						if (moduloPools.ContainsKey(keyboth1))
							group_info = moduloPools[keyboth1];
						else if (moduloPools.ContainsKey(keyboth))
							group_info = moduloPools[keyboth];
						else if (moduloPools.ContainsKey(keyboth2))
							group_info = moduloPools[keyboth2];

					}
					// New pools start unplaced at -1 and go into MemoryPools, so the pool passes
					// place them, or assignvirtual does when their memory is NONE.
					if (group_info == null)
					{
						group_info = new BlockInfo();
						String gname = (string.Format("@@{0}", _poolNameCounter++));
						group_info.name = gname;
						group_info.start_address = -1;
						group_info.line_num = -1;
						group_info.memory = info.memory;
						group_info.length = 0;
						group_info.modulo = info.modulo;
						moduloPools.Add(((info.modulo << 4) | (uint)info.memory), group_info);
						MemoryPools.Add(gname, group_info);
					}
					group_info.length += info.length;
					// Setting info.pool makes the allocation passes take this variable's address
					// from the pool.
					info.pool = group_info.name;
				}

				switch (mem)
				{
					case MEM.DM0: dm0TotalLength += info.length; break;
					case MEM.DM1: dm1TotalLength += info.length; break;
					case MEM.PM: pmTotalLength += info.length; break;
				}
			}      //Aborting compilation due to IC memory overflow

			if (dm0TotalLength > dsp_info.DM0Size)
				reportError(String.Format("Total data memory 0 allocated maximum available size of '{0}' (total memory used: {1})",
											dm0TotalLength, dsp_info.DM0Size), null);
			if (dm1TotalLength > dsp_info.DM1Size)
				reportError(String.Format("Total data memory 1 allocated maximum available size of '{0}' (total memory used: {1})",
											dm1TotalLength, dsp_info.DM1Size), null);
			if (pmTotalLength > dsp_info.ProgMemSize)
				reportError(String.Format("Total program memory allocated maximum available size of '{0}' (total memory used: {1})",
											pmTotalLength, dsp_info.ProgMemSize), null);
		}

		/// <summary>
		/// Same walk as collectPoolsGroups, but automatic modulo pools are kept apart per rate: the
		/// key also holds the rate shifted left 32, and the new pool records that rate in srate.
		/// </summary>
		protected void collectPoolsGroupsMultiRate(Dictionary<string, AssemblyLine> MemList)
		{
			foreach (KeyValuePair<string, AssemblyLine> pair in MemList)
			{
				MemInfo info = pair.Value.mem_info;
				MEM mem = info.memory;
				// The rate of the declaration's line is truncated to an int, and it is -1 when no
				// regions are set.
				int linenumber = (int)getRateAssemblyLine(pair.Value.LineNumber);
				// A declared srate of 0 or more overrides the rate of the line.
				if (info.srate >= 0)
					linenumber = info.srate;
				if (info.pool != null)
				{
					MemoryPools[info.pool].length += info.length;
				}
				else if (-1 != info.group && info.modulo == 0)
				{
					MemoryGroups[info.group].length += info.length;
				}
				else if (info.modulo > 0)
				{
					//key is product of pointer modulo with line number -- unique pool for every multi rate process with modulus of pointers
					long key = (((long)linenumber << 32)) + ((long)(info.modulo) << 4) + (uint)info.memory;
					BlockInfo group_info = null;
					if (moduloPools.ContainsKey(key))
						group_info = moduloPools[key];
					else
						if (info.memory == MEM.NONE)
					{
						long keyboth = (((long)linenumber << 32)) + ((long)(info.modulo) << 4) + (uint)MEM.DM0;
						long keyboth1 = (((long)linenumber << 32)) + ((long)(info.modulo) << 4) + (uint)MEM.DM1;
						long keyboth2 = (((long)linenumber << 32)) + ((long)(info.modulo) << 4) + (uint)MEM.NONE;

						if (moduloPools.ContainsKey(keyboth1))
							group_info = moduloPools[keyboth1];
						else if (moduloPools.ContainsKey(keyboth))
							group_info = moduloPools[keyboth];
						else if (moduloPools.ContainsKey(keyboth2))
							group_info = moduloPools[keyboth2];

					}

					if (group_info == null)
					{
						group_info = new BlockInfo();
						string gname = (string.Format("@@{0}", _poolNameCounter++));
						group_info.name = gname;
						group_info.start_address = -1;
						group_info.line_num = -1;
						group_info.memory = info.memory;
						group_info.length = 0;
						group_info.modulo = info.modulo;
						group_info.srate = linenumber;
						moduloPools.Add((((long)linenumber << 32) + (info.modulo << 4) + (uint)info.memory), group_info);
						MemoryPools.Add(gname, group_info);
					}
					group_info.length += info.length;
					info.pool = group_info.name;
				}

				switch (mem)
				{
					case MEM.DM0: dm0TotalLength += info.length; break;
					case MEM.DM1: dm1TotalLength += info.length; break;
					case MEM.PM: pmTotalLength += info.length; break;
				}
			}      //Aborting compilation due to IC memory overflow

			if (dm0TotalLength > dsp_info.DM0Size)
				reportError(String.Format("Total data memory 0 allocated maximum available size of '{0}' (total memory used: {1})",
											dm0TotalLength, dsp_info.DM0Size), null);
			if (dm1TotalLength > dsp_info.DM1Size)
				reportError(String.Format("Total data memory 1 allocated maximum available size of '{0}' (total memory used: {1})",
											dm1TotalLength, dsp_info.DM1Size), null);
			if (pmTotalLength > dsp_info.ProgMemSize)
				reportError(String.Format("Total program memory allocated maximum available size of '{0}' (total memory used: {1})",
											pmTotalLength, dsp_info.ProgMemSize), null);
		}

		/// <summary>
		/// Returns the rate of the region that holds lineNumber: regions are keyed by their
		/// starting line, and the nearest key at or below the line is used. A line before the first
		/// key falls back to the first region.
		/// </summary>
		protected double getRateAssemblyLine(int lineNumber)
		{
			if (_multiRateRegions == null)
				return -1.0;
			List<int> rArea = new List<int>(_multiRateRegions.Keys);
			int lln = rArea.BinarySearch(lineNumber);
			int i = 0;
			if (lln > 0)
				i = lln;
			else if (lln < -1)
				i = ~lln - 1;
			return _multiRateRegions[rArea[i]].Key;
		}

		/// <summary>
		/// Folds the shift-register regions of DM1 so overlapping members share storage. Each
		/// region keeps before-group members up to its link and after-group members past it. Every
		/// other member is removed from the list and mapped in SharedMemory to the kept member and
		/// offset where it lands. MemList is passed by ref because it is replaced by a new
		/// dictionary, filled first with kept members region by region and then with the remaining
		/// entries sorted by source line.
		/// </summary>
		protected void collectShiftRegisters(ref Dictionary<string, AssemblyLine> MemList)
		{
			SharedMemory.Clear();

			shiftregs.CollectShiftRegisters(MemList);

			Dictionary<int, List<MemInfo>> newmdict = new Dictionary<int, List<MemInfo>>();

			for (int ri = 0; ri < shiftregs.regions.Count; ri++)
			{
				ShiftRegister sregion = shiftregs.regions[ri];
				int groupcount = sregion.Count;
				newmdict[ri] = new List<MemInfo>();

				//before
				if (sregion.Groups.ContainsKey(sregion.GroupId_before))
				{
					// Members of the before group are kept up to and including the first link.
					foreach (MemInfo nlnfo in sregion.Groups[sregion.GroupId_before])
					{
						newmdict[ri].Add(nlnfo);
						if (nlnfo.isLink)
							break;
					}
				}
				//after
				if (sregion.Groups.ContainsKey(sregion.GroupId_after))
				{
					bool after = false;
					// Members of the after group are kept only after its first link; the link
					// itself is not added.
					foreach (MemInfo nlnfo in sregion.Groups[sregion.GroupId_after])
					{
						if (after)
							newmdict[ri].Add(nlnfo);
						else
							if (nlnfo.isLink)
							after = true;
					}
				}
				//final list
				foreach (KeyValuePair<int, List<MemInfo>> var in sregion.Groups)
				{
					// offset starts at this group's position relative to the kept chain, and each
					// member then advances it by its own length. Example: Shiftreg_pre_link 6 and
					// LinkPosition 2 give a starting offset of 4.
					int offset = sregion.Shiftreg_pre_link - sregion.LinkPosition[var.Key];
					for (int i = 0; i < var.Value.Count; i++)
					{
						MemInfo curinfo = var.Value[i];
						if (newmdict[ri].Contains(curinfo))
							continue;
						string key = curinfo.key != null ? curinfo.key : curinfo.name;
						MemList.Remove(key);
						int shared_index = 0;
						int current_offset = 0;
						int shared_offset = 0;
						// Walks the kept chain summing lengths to find the member that covers
						// offset. Example: kept lengths 4 and 8 with offset 6 give index 1 and
						// shared_offset 2.
						foreach (MemInfo newinf in newmdict[ri])
						{
							if (current_offset + newinf.length > offset)
							{
								shared_offset = offset - current_offset;
								break;
							}
							current_offset += newinf.length;
							shared_index++;
						}
						// When offset runs past the kept chain, the member has already been
						// removed from the list but gets no SharedMemory entry.
						if (newmdict[ri].Count > shared_index)
						{
							curinfo.shared_memory = newmdict[ri][shared_index];
							curinfo.shared_offset = shared_offset;
							if (!SharedMemory.ContainsKey(key))
								SharedMemory.Add(key, curinfo);
						}
						offset += curinfo.length;
					}
				}
			}

			SortedDictionary<int, String> memoriesop = new SortedDictionary<int, String>();

			foreach (var var in MemList)
			{
				memoriesop[var.Value.LineNumber] = var.Key;
			}
			// Keeps the old dictionary so entries can be copied into the new one by key.
			Dictionary<string, AssemblyLine> SharedMemories = MemList;

			MemList = new Dictionary<string, AssemblyLine>();
			foreach (var var in newmdict)
			{
				foreach (MemInfo var2 in var.Value)
				{
					string key = var2.key != null ? var2.key : var2.name;
					MemList.Add(key, SharedMemories[key]);
				}
			}
			foreach (var var in memoriesop)
			{
				if (!MemList.ContainsKey(var.Value))
					MemList.Add(var.Value, SharedMemories[var.Value]);
			}
		}

		/// <summary>
		/// Rounds each modulo pool's length up to a multiple of 4 and adds the padding to its
		/// memory's total before the overflow checks. Example: length 10 becomes 12 and adds 2 to
		/// that total. A fixed start address that is not a multiple of 4 only warns.
		/// </summary>
		protected void alignModuloBuffers()
		{
			foreach (KeyValuePair<string, BlockInfo> pool in MemoryPools)
			{
				BlockInfo info = pool.Value;
				if (info.modulo > 0)
				{
					if (info.start_address >= 0 && info.start_address % 4 != 0)
					{
						reportWarning(String.Format("Start address of modulo pool '{0}' should be a multiple of 4", info.name), info);
					}

					//ensure that the length of the modulo buffer is always a multiple of 4
					//which is the max modulo (defined by the memory maximum size)
					int length_remainder = info.length % 4;
					if (length_remainder != 0)
					{
						length_remainder = 4 - length_remainder;
						info.length += length_remainder;
						switch (info.memory)
						{
							case MEM.DM0: dm0TotalLength += length_remainder; break;
							case MEM.DM1: dm1TotalLength += length_remainder; break;
							case MEM.PM: pmTotalLength += length_remainder; break;
						}
					}
				}
			}

			if (dm0TotalLength > dsp_info.DM0Size)
				reportError(String.Format("Total data memory 0 allocated maximum available size of '{0}' (total memory used: {1})",
											dm0TotalLength, dsp_info.DM0Size), null);
			if (dm1TotalLength > dsp_info.DM1Size)
				reportError(String.Format("Total data memory 1 allocated maximum available size of '{0}' (total memory used: {1})",
											dm1TotalLength, dsp_info.DM1Size), null);
			if (pmTotalLength > dsp_info.ProgMemSize)
				reportError(String.Format("Total program memory allocated maximum available size of '{0}' (total memory used: {1})",
											pmTotalLength, dsp_info.ProgMemSize), null);
		}
		long moduloPoolKey(MEM a, int b)
		{
			return (b << 4) | ((int)a);
		}
		long multiRateModuloPoolKey(MEM a, int b, int c)
		{
			return (((long)c) << 32) + (((long)b) << 4) + ((int)a);
		}

		/// <summary>
		/// Places every declaration of one dictionary and records it in the AllocList and lookup
		/// list of the memory it ends in. A pooled variable takes its pool's next address, and a
		/// grouped one places its group on first use and then takes the group's next address.
		/// Others go through the tracker with padding 4 for modulo variables of length 4 or more,
		/// non-modulo variables of length 64 or more, and aligned ones. NONE tries DM0, then DM1.
		/// The chosen memory is written back to info.memory.
		/// </summary>
		protected void allocatememory(Dictionary<string, AssemblyLine> variables, MEM memory)
		{
			// bndry is the lower bound handed to InsertAfter for the next plain variable; it
			// follows the last plain placement or the group's next address.
			int bndry = 0;
			foreach (var var in variables)
			{
				MEM mem = memory;
				AssemblyLine map = var.Value;
				MemInfo info = map.mem_info;

				//Modulo buffers must be segregated by their maximum modulo

				int alloc_address = -1;
				if (info.pool != null)
				{
					BlockInfo pool_info = MemoryPools[info.pool];
					mem = pool_info.memory;
					alloc_address = pool_info.alloc_address;
					// Example: pool alloc_address 200 and member length 8: the member gets 200 and
					// the pool moves on to 208.
					pool_info.alloc_address = alloc_address + info.length;
				}
				else if (-1 != info.group)
				{
					BlockInfo group_info = MemoryGroups[info.group];
					// A group with no start address is placed as one block when its first member
					// is met.
					if (group_info.start_address < 0)
					{
						alloc_address = allocateNonModGroup(ref group_info, info.align);
					}
					mem = group_info.memory;
					alloc_address = group_info.alloc_address;
					group_info.alloc_address = alloc_address + info.length;
					// The group's next free address becomes the lower bound for the next plain
					// variable.
					bndry = group_info.alloc_address;
				}
				else
				{
					//Automatic padding on variables with length >= modulo
					int modpad = info.length >= 4 && info.modulo > 0 ? 4 : 0;


					//Padding variables larger than cacheline to a new cacheline
					modpad = info.length >= 64 && info.modulo == 0 ? 4 : modpad;

					//Padding for wait states
					if (info.align)
						modpad = 4;
					// PM uses InsertBefore with ProgMemSize as the upper end, so program data
					// grows down from the end of program memory.
					switch (memory)
					{
						case MEM.DM0: alloc_address = dm0AllocatedMemory.InsertAfter(bndry, info.length, modpad); break;
						case MEM.DM1: alloc_address = dm1AllocatedMemory.InsertAfter(bndry, info.length, modpad); break;
						case MEM.PM: alloc_address = pmAllocatedMemory.InsertBefore(dsp_info.ProgMemSize, info.length, modpad); break;
						case MEM.NONE:
							{
								if (dm0AllocatedMemory.TryInsertAfter(0, info.length, dsp_info.DM0Size - 1, modpad, out alloc_address))
									mem = MEM.DM0;
								else if (dm1AllocatedMemory.TryInsertAfter(0, info.length, dsp_info.DM1Size - 1, modpad, out alloc_address))
									mem = MEM.DM1;
								else
									reportError(String.Format("Virtual memory '{0}' allocation failed! Allocating to virtual memory requires sufficient block of contagious space in one specific memory", info.name), map);
							}
							break;
					}
					bndry = alloc_address;
				}
				map.AssignedAddress = alloc_address;
				map.MemoryReserved = info.length;
				info.memory = mem;

				int mmax = -1;
				SortedDictionary<int, MemInfo> ind = null;
				SortedDictionary<string, MemInfo> table = null;
				switch (mem)
				{
					case MEM.DM0:
						{
							mmax = dsp_info.DM0Size - 1;
							ind = DM0AllocList;
							table = DM0LookupList;
						}
						break;
					case MEM.DM1:
						{
							mmax = dsp_info.DM1Size - 1;
							ind = DM1AllocList;
							table = DM1LookupList;
						}
						break;
					case MEM.PM:
						{
							mmax = dsp_info.ProgMemSize - 1;
							ind = PMAllocList;
							table = pmLookupList;
						}
						break;
				}

				// When the memory is still NONE after a failed placement, mmax stays -1, so the
				// address is reported in one of these two branches rather than recorded.
				if (alloc_address > mmax)
					reportError(String.Format("{0} memory allocation offset too big: {1}", memory.ToString(), alloc_address), map);
				else if (alloc_address < 0)
					reportError(String.Format("'{0}::{1}' memory allocation failed", info.Module, info.name), map);
				else
				{
					string key = info.Module + info.name;
					// The address goes into the AllocList before the duplicate-name check, so a
					// repeated name still takes up its space.
					ind.Add(alloc_address, info);
					info.address = alloc_address;
					if (table.ContainsKey(key))
						reportError(String.Format("Memory '{0}' defined multiple times", info.name), map);
					else
						table.Add(key, info);
				}

			}
		}

		protected void allocateStackPool()
		{
			//overlap checking
			foreach (KeyValuePair<String, BlockInfo> pool in MemoryPools)
			{
				if (pool.Value.name == "@@stack")
				{

					BlockInfo info = pool.Value;
					if (info.start_address >= 0)
					{
						memoryRegion region = new memoryRegion(info.start_address, info.length);
						String eq = null;
						switch (info.memory)
						{
							// continue inside the switch moves straight to the next pool, skipping
							// the overlap report; break only leaves the switch.
							case MEM.NONE: continue;
							case MEM.DM0:
								{
									if (dm0AllocatedMemory.CheckOverlap(region))
									{
										eq = "Data";
									}
									dm0AllocatedMemory.Add(info.start_address, region);
								}
								break;
							case MEM.DM1:
								{
									if (dm1AllocatedMemory.CheckOverlap(region))
									{
										eq = "Data";
									}
									dm1AllocatedMemory.Add(info.start_address, region);
								}
								break;
							case MEM.PM:
								{
									if (pmAllocatedMemory.CheckOverlap(region))
									{
										eq = "Program";
									}
									pmAllocatedMemory.Add(info.start_address, region);
								}
								break;
						}
						if (eq != null)
						{
							reportError(String.Format("Overlap between {0} memory pools {1}", eq, region.start_addr), info);
						}
					}
				}
			}

			foreach (KeyValuePair<String, BlockInfo> pool in MemoryPools)
			{
				if (pool.Value.name == "@@stack")
				{
					BlockInfo info = pool.Value;
					if (info.start_address < 0)
					{
						int modpad = info.modulo > 0 ? 4 : 0;
						switch (info.memory)
						{
							case MEM.NONE: continue;
							case MEM.DM0: info.start_address = dm0AllocatedMemory.InsertAfter(0, info.length, modpad); continue;
							case MEM.DM1: info.start_address = dm1AllocatedMemory.InsertAfter(0, info.length, modpad); continue;
							case MEM.PM: info.start_address = pmAllocatedMemory.InsertBefore(dsp_info.ProgMemSize, info.length, modpad); continue;
						}
					}
				}
			}
		}


		protected void allocateOtherPools()
		{
			//overlap checking
			foreach (KeyValuePair<String, BlockInfo> pool in MemoryPools)
			{
				if (pool.Value.name != "@@stack")
				{

					BlockInfo info = pool.Value;
					if (info.start_address >= 0)
					{
						memoryRegion region = new memoryRegion(info.start_address, info.length);
						String eq = null;
						switch (info.memory)
						{
							case MEM.NONE: continue;
							case MEM.DM0:
								{
									if (dm0AllocatedMemory.CheckOverlap(region))
									{
										eq = "Data";
									}
									dm0AllocatedMemory.Add(info.start_address, region);
								}
								break;
							case MEM.DM1:
								{
									if (dm1AllocatedMemory.CheckOverlap(region))
									{
										eq = "Data";
									}
									dm1AllocatedMemory.Add(info.start_address, region);
								}
								break;
							case MEM.PM:
								{
									if (pmAllocatedMemory.CheckOverlap(region))
									{
										eq = "Program";
									}
									pmAllocatedMemory.Add(info.start_address, region);
								}
								break;
						}
						if (eq != null)
						{
							reportError(String.Format("Overlap between {0} memory pools {1}", eq, region.start_addr), info);
						}
					}
				}
			}

			foreach (KeyValuePair<String, BlockInfo> pool in MemoryPools)
			{
				if (pool.Value.name != "@@stack")
				{
					BlockInfo info = pool.Value;
					if (info.start_address < 0)
					{
						int modpad = info.modulo > 0 ? 4 : 0;
						switch (info.memory)
						{
							case MEM.NONE: continue;
							case MEM.DM0: info.start_address = dm0AllocatedMemory.InsertAfter(0, info.length, modpad); continue;
							case MEM.DM1: info.start_address = dm1AllocatedMemory.InsertAfter(0, info.length, modpad); continue;
							case MEM.PM: info.start_address = pmAllocatedMemory.InsertBefore(dsp_info.ProgMemSize, info.length, modpad); continue;
						}
					}
				}
			}
		}





		/// <summary>
		/// Places a non-empty non-modulo group as one block, with padding 4 when alignment is
		/// required, and returns its start; a modulo or empty group keeps its current start, -1
		/// when unplaced.
		/// </summary>
		protected int allocateNonModGroup(ref BlockInfo info, bool required_align)
		{
			if (info.modulo == 0 && info.length > 0)
			{
				int modpad = 0;
				if (required_align)
					modpad = 4;

				switch (info.memory)
				{
					case MEM.DM0: info.start_address = dm0AllocatedMemory.InsertAfter(0, info.length, modpad); break;
					case MEM.DM1: info.start_address = dm1AllocatedMemory.InsertAfter(0, info.length, modpad); break;
					case MEM.PM: info.start_address = pmAllocatedMemory.InsertBefore(dsp_info.ProgMemSize, info.length, modpad); break;
				}
			}
			return info.start_address;
		}


		/// <summary>
		/// First variable pass of the fixed-address layout: places only the non-modulo declarations
		/// whose module is "ADDR3YY", using the pool, group and padding rules of allocatememory.
		/// Every plain placement goes to the DM1 tracker, and every result is recorded in DM1's
		/// lists.
		/// </summary>
		protected void allocatesafeloadmemory()
		{
			//Allocates the safeload memories in DM1
			int bndry = 0;
			MEM memory = MEM.DM1;
			foreach (var var in DM1Memory)
			{
				MEM mem = memory;
				AssemblyLine map = var.Value;
				MemInfo info = map.mem_info;

				//allocate only if the context is eq to "ADDR3YY"
				if (map.Module == "ADDR3YY" && info.modulo == 0)
				{
					//Modulo buffers must be segregated by their maximum modulo

					int alloc_address = -1;
					if (info.pool != null)
					{
						BlockInfo pool_info = MemoryPools[info.pool];
						mem = pool_info.memory;
						alloc_address = pool_info.alloc_address;
						pool_info.alloc_address = alloc_address + info.length;
					}
					else if (-1 != info.group)
					{
						BlockInfo group_info = MemoryGroups[info.group];
						if (group_info.start_address < 0)
						{
							alloc_address = allocateNonModGroup(ref group_info, info.align);
						}
						mem = group_info.memory;
						alloc_address = group_info.alloc_address;
						group_info.alloc_address = alloc_address + info.length;
						bndry = group_info.alloc_address;
					}
					else
					{
						//Automatic padding on variables with length >= modulo
						int modpad = info.length >= 4 && info.modulo > 0 ? 4 : 0;


						//Padding variables larger than cacheline to a new cacheline
						modpad = info.length >= 64 && info.modulo == 0 ? 4 : modpad;

						//Padding for wait states
						if (info.align)
							modpad = 4;
						alloc_address = dm1AllocatedMemory.InsertAfter(bndry, info.length, modpad);
						bndry = alloc_address;
					}
					map.AssignedAddress = alloc_address;
					map.MemoryReserved = info.length;
					info.memory = mem;

					int mmax = dsp_info.DM1Size - 1;
					SortedDictionary<int, MemInfo> ind = DM1AllocList;
					SortedDictionary<string, MemInfo> table = DM1LookupList;

					if (alloc_address > mmax)
						reportError(String.Format("{0} memory allocation offset too big: {1}", memory.ToString(), alloc_address), map);
					else if (alloc_address < 0)
						reportError(String.Format("'{0}::{1}' memory allocation failed", info.Module, info.name), map);
					else
					{
						string key = info.Module + info.name;
						ind.Add(alloc_address, info);
						info.address = alloc_address;
						if (table.ContainsKey(key))
							reportError(String.Format("Memory '{0}' defined multiple times", info.name), map);
						else
							table.Add(key, info);
					}
				}
			}
		}




		/// <summary>
		/// Same as allocatesafeloadmemory for the "INDIRECTPARAMYY" module; it runs right after it,
		/// with bndry starting again at 0.
		/// </summary>
		protected void allocateIndirectParamAccessMemory()
		{
			//Allocates the indirect parameter access memories in DM1
			int bndry = 0;
			MEM memory = MEM.DM1;
			foreach (var var in DM1Memory)
			{
				MEM mem = memory;
				AssemblyLine map = var.Value;
				MemInfo info = map.mem_info;

				//allocate only if the context is eq to "INDIRECTPARAMYY"
				if (map.Module == "INDIRECTPARAMYY" && info.modulo == 0)
				{
					//Modulo buffers must be segregated by their maximum modulo

					int alloc_address = -1;
					if (info.pool != null)
					{
						BlockInfo pool_info = MemoryPools[info.pool];
						mem = pool_info.memory;
						alloc_address = pool_info.alloc_address;
						pool_info.alloc_address = alloc_address + info.length;
					}
					else if (-1 != info.group)
					{
						BlockInfo group_info = MemoryGroups[info.group];
						if (group_info.start_address < 0)
						{
							alloc_address = allocateNonModGroup(ref group_info, info.align);
						}
						mem = group_info.memory;
						alloc_address = group_info.alloc_address;
						group_info.alloc_address = alloc_address + info.length;
						bndry = group_info.alloc_address;
					}
					else
					{
						//Automatic padding on variables with length >= modulo
						int modpad = info.length >= 4 && info.modulo > 0 ? 4 : 0;


						//Padding variables larger than cacheline to a new cacheline
						modpad = info.length >= 64 && info.modulo == 0 ? 4 : modpad;

						//Padding for wait states
						if (info.align)
							modpad = 4;
						alloc_address = dm1AllocatedMemory.InsertAfter(bndry, info.length, modpad);
						bndry = alloc_address;
					}
					map.AssignedAddress = alloc_address;
					map.MemoryReserved = info.length;
					info.memory = mem;

					int mmax = dsp_info.DM1Size - 1;
					SortedDictionary<int, MemInfo> ind = DM1AllocList;
					SortedDictionary<string, MemInfo> table = DM1LookupList;

					if (alloc_address > mmax)
						reportError(String.Format("{0} memory allocation offset too big: {1}", memory.ToString(), alloc_address), map);
					else if (alloc_address < 0)
						reportError(String.Format("'{0}::{1}' memory allocation failed", info.Module, info.name), map);
					else
					{
						string key = info.Module + info.name;
						ind.Add(alloc_address, info);
						info.address = alloc_address;
						if (table.ContainsKey(key))
							reportError(String.Format("Memory '{0}' defined multiple times", info.name), map);
						else
							table.Add(key, info);
					}
				}
			}
		}



		/// <summary>
		/// Places the remaining non-modulo declarations of one dictionary by the allocatememory
		/// rules, leaving out the ADDR3YY and INDIRECTPARAMYY modules. It runs before
		/// allocateOtherPools, so the remaining pools are inserted around these variables.
		/// </summary>
		protected void allocatenonmodulomemory(Dictionary<string, AssemblyLine> variables, MEM memory)
		{
			//allocates the non-modulo memories outside the ADDR3YY and INDIRECTPARAMYY contexts
			int bndry = 0;
			foreach (var var in variables)
			{
				MEM mem = memory;
				AssemblyLine map = var.Value;
				MemInfo info = map.mem_info;

				//skipped when the heap buffers are allocated separately
				if (SeperateHeapBuffAllocation &&
					((map.Module == "ADDR3YY" && map.VarOrCoeffName.Contains("addr3yy")) || var.Key.Contains("syy")))
					continue;

				if (map.Module != "ADDR3YY" && map.Module != "INDIRECTPARAMYY" && info.modulo == 0)
				{
					//Modulo buffers must be segregated by their maximum modulo

					int alloc_address = -1;
					if (info.pool != null)
					{
						BlockInfo pool_info = MemoryPools[info.pool];
						mem = pool_info.memory;
						alloc_address = pool_info.alloc_address;
						pool_info.alloc_address = alloc_address + info.length;
					}
					else if (-1 != info.group)
					{
						BlockInfo group_info = MemoryGroups[info.group];
						if (group_info.start_address < 0)
						{
							alloc_address = allocateNonModGroup(ref group_info, info.align);
						}
						mem = group_info.memory;
						alloc_address = group_info.alloc_address;
						group_info.alloc_address = alloc_address + info.length;
						bndry = group_info.alloc_address;
					}
					else
					{
						//Automatic padding on variables with length >= modulo
						int modpad = info.length >= 4 && info.modulo > 0 ? 4 : 0;


						//Padding variables larger than cacheline to a new cacheline
						modpad = info.length >= 64 && info.modulo == 0 ? 4 : modpad;

						//Padding for wait states
						if (info.align)
							modpad = 4;
						switch (memory)
						{
							case MEM.DM0: alloc_address = dm0AllocatedMemory.InsertAfter(bndry, info.length, modpad); break;
							case MEM.DM1: alloc_address = dm1AllocatedMemory.InsertAfter(bndry, info.length, modpad); break;
							case MEM.PM: alloc_address = pmAllocatedMemory.InsertBefore(dsp_info.ProgMemSize, info.length, modpad); break;
							case MEM.NONE:
								{
									if (dm0AllocatedMemory.TryInsertAfter(0, info.length, dsp_info.DM0Size - 1, modpad, out alloc_address))
										mem = MEM.DM0;
									else if (dm1AllocatedMemory.TryInsertAfter(0, info.length, dsp_info.DM1Size - 1, modpad, out alloc_address))
										mem = MEM.DM1;
									else
										reportError(String.Format("Virtual memory '{0}' allocation failed! Allocating to virtual memory requires sufficient block of contagious space in one specific memory", info.name), map);
								}
								break;
						}
						bndry = alloc_address;
					}
					map.AssignedAddress = alloc_address;
					map.MemoryReserved = info.length;
					info.memory = mem;

					int mmax = -1;
					SortedDictionary<int, MemInfo> ind = null;
					SortedDictionary<string, MemInfo> table = null;
					switch (mem)
					{
						case MEM.DM0:
							{
								mmax = dsp_info.DM0Size - 1;
								ind = DM0AllocList;
								table = DM0LookupList;
							}
							break;
						case MEM.DM1:
							{
								mmax = dsp_info.DM1Size - 1;
								ind = DM1AllocList;
								table = DM1LookupList;
							}
							break;
						case MEM.PM:
							{
								mmax = dsp_info.ProgMemSize - 1;
								ind = PMAllocList;
								table = pmLookupList;
							}
							break;
					}

					if (alloc_address > mmax)
						reportError(String.Format("{0} memory allocation offset too big: {1}", memory.ToString(), alloc_address), map);
					else if (alloc_address < 0)
						reportError(String.Format("'{0}::{1}' memory allocation failed", info.Module, info.name), map);
					else
					{
						string key = info.Module + info.name;
						ind.Add(alloc_address, info);
						info.address = alloc_address;
						if (table.ContainsKey(key))
							reportError(String.Format("Memory '{0}' defined multiple times", info.name), map);
						else
							table.Add(key, info);
					}
				}
			}
		}

		/// <summary>
		/// Final fixed-layout pass, run only when SeperateHeapBuffAllocation is on. It places the
		/// non-modulo entries of INDIRECTPARAMYY named with indirectparamyy, and any key containing
		/// zsm, by the allocatememory rules. Each entry whose memory ends up DM0 or DM1 is also
		/// added to that memory's heap buffer list for the heap span properties.
		/// </summary>
		protected void allocateHeapAndZeroInitMemory(Dictionary<string, AssemblyLine> variables, MEM memory)
		{
			//Allocates memories only when SeperateHeapAlloc is activated
			int bndry = 0;
			foreach (var var in variables)
			{
				MEM mem = memory;
				AssemblyLine map = var.Value;
				MemInfo info = map.mem_info;

				// array allocation in SW
				if ((map.Module == "INDIRECTPARAMYY" && map.VarOrCoeffName.Contains("indirectparamyy")) || var.Key.Contains("zsm"))
				{
					if (info.modulo == 0)
					{
						//Modulo buffers must be segregated by their maximum modulo

						int alloc_address = -1;
						if (info.pool != null)
						{
							BlockInfo pool_info = MemoryPools[info.pool];
							mem = pool_info.memory;
							alloc_address = pool_info.alloc_address;
							pool_info.alloc_address = alloc_address + info.length;
						}
						else if (-1 != info.group)
						{
							BlockInfo group_info = MemoryGroups[info.group];
							if (group_info.start_address < 0)
							{
								alloc_address = allocateNonModGroup(ref group_info, info.align);
							}
							mem = group_info.memory;
							alloc_address = group_info.alloc_address;
							group_info.alloc_address = alloc_address + info.length;
							bndry = group_info.alloc_address;
						}
						else
						{
							//Automatic padding on variables with length >= modulo
							int modpad = info.length >= 4 && info.modulo > 0 ? 4 : 0;


							//Padding variables larger than cacheline to a new cacheline
							modpad = info.length >= 64 && info.modulo == 0 ? 4 : modpad;

							//Padding for wait states
							if (info.align)
								modpad = 4;
							switch (memory)
							{
								case MEM.DM0: alloc_address = dm0AllocatedMemory.InsertAfter(bndry, info.length, modpad); break;
								case MEM.DM1: alloc_address = dm1AllocatedMemory.InsertAfter(bndry, info.length, modpad); break;
								case MEM.PM: alloc_address = pmAllocatedMemory.InsertBefore(dsp_info.ProgMemSize, info.length, modpad); break;
								case MEM.NONE:
									{
										if (dm0AllocatedMemory.TryInsertAfter(0, info.length, dsp_info.DM0Size - 1, modpad, out alloc_address))
											mem = MEM.DM0;
										else if (dm1AllocatedMemory.TryInsertAfter(0, info.length, dsp_info.DM1Size - 1, modpad, out alloc_address))
											mem = MEM.DM1;
										else
											reportError(String.Format("Virtual memory '{0}' allocation failed! Allocating to virtual memory requires sufficient block of contagious space in one specific memory", info.name), map);
									}
									break;
							}
							bndry = alloc_address;
						}
						map.AssignedAddress = alloc_address;
						map.MemoryReserved = info.length;
						info.memory = mem;

						int mmax = -1;
						SortedDictionary<int, MemInfo> ind = null;
						SortedDictionary<string, MemInfo> table = null;
						switch (mem)
						{
							case MEM.DM0:
								{
									mmax = dsp_info.DM0Size - 1;
									ind = DM0AllocList;
									table = DM0LookupList;
									DM0_HeapAndModuloBuffers.Add(info);
								}
								break;
							case MEM.DM1:
								{
									mmax = dsp_info.DM1Size - 1;
									ind = DM1AllocList;
									table = DM1LookupList;
									DM1_HeapAndModuloBuffers.Add(info);
								}
								break;
							case MEM.PM:
								{
									mmax = dsp_info.ProgMemSize - 1;
									ind = PMAllocList;
									table = pmLookupList;
								}
								break;
						}

						if (alloc_address > mmax)
							reportError(String.Format("{0} memory allocation offset too big: {1}", memory.ToString(), alloc_address), map);
						else if (alloc_address < 0)
							reportError(String.Format("'{0}::{1}' memory allocation failed", info.Module, info.name), map);
						else
						{
							string key = info.Module + info.name;
							ind.Add(alloc_address, info);
							info.address = alloc_address;
							if (table.ContainsKey(key))
								reportError(String.Format("Memory '{0}' defined multiple times", info.name), map);
							else
								table.Add(key, info);
						}
					}
				}
			}
		}

		/// <summary>
		/// Places modulo declarations outside ADDR3YY after allocateOtherPools, so their pools
		/// already have start addresses. collectPoolsGroups has given every modulo entry of these
		/// dictionaries a pool, so they take the pool branch and draw consecutive addresses from
		/// it.
		/// </summary>
		protected void allocatemodulomemory(Dictionary<string, AssemblyLine> variables, MEM memory)
		{
			//allocates the modulo memories outside the ADDR3YY context
			int bndry = 0;
			foreach (var var in variables)
			{
				MEM mem = memory;
				AssemblyLine map = var.Value;
				MemInfo info = map.mem_info;

				if (map.Module != "ADDR3YY" && info.modulo > 0)
				{
					//Modulo buffers must be segregated by their maximum modulo

					int alloc_address = -1;
					if (info.pool != null)
					{
						BlockInfo pool_info = MemoryPools[info.pool];
						mem = pool_info.memory;
						alloc_address = pool_info.alloc_address;
						pool_info.alloc_address = alloc_address + info.length;
					}
					else if (-1 != info.group)
					{
						BlockInfo group_info = MemoryGroups[info.group];
						if (group_info.start_address < 0)
						{
							alloc_address = allocateNonModGroup(ref group_info, info.align);
						}
						mem = group_info.memory;
						alloc_address = group_info.alloc_address;
						group_info.alloc_address = alloc_address + info.length;
						bndry = group_info.alloc_address;
					}
					else
					{
						//Automatic padding on variables with length >= modulo
						int modpad = info.length >= 4 && info.modulo > 0 ? 4 : 0;


						//Padding variables larger than cacheline to a new cacheline
						modpad = info.length >= 64 && info.modulo == 0 ? 4 : modpad;

						//Padding for wait states
						if (info.align)
							modpad = 4;
						switch (memory)
						{
							case MEM.DM0: alloc_address = dm0AllocatedMemory.InsertAfter(bndry, info.length, modpad); break;
							case MEM.DM1: alloc_address = dm1AllocatedMemory.InsertAfter(bndry, info.length, modpad); break;
							case MEM.PM: alloc_address = pmAllocatedMemory.InsertBefore(dsp_info.ProgMemSize, info.length, modpad); break;
							case MEM.NONE:
								{
									if (dm0AllocatedMemory.TryInsertAfter(0, info.length, dsp_info.DM0Size - 1, modpad, out alloc_address))
										mem = MEM.DM0;
									else if (dm1AllocatedMemory.TryInsertAfter(0, info.length, dsp_info.DM1Size - 1, modpad, out alloc_address))
										mem = MEM.DM1;
									else
										reportError(String.Format("Virtual memory '{0}' allocation failed! Allocating to virtual memory requires sufficient block of contagious space in one specific memory", info.name), map);
								}
								break;
						}
						bndry = alloc_address;
					}
					map.AssignedAddress = alloc_address;
					map.MemoryReserved = info.length;
					info.memory = mem;

					int mmax = -1;
					SortedDictionary<int, MemInfo> ind = null;
					SortedDictionary<string, MemInfo> table = null;
					switch (mem)
					{
						case MEM.DM0:
							{
								mmax = dsp_info.DM0Size - 1;
								ind = DM0AllocList;
								table = DM0LookupList;
							}
							break;
						case MEM.DM1:
							{
								mmax = dsp_info.DM1Size - 1;
								ind = DM1AllocList;
								table = DM1LookupList;
							}
							break;
						case MEM.PM:
							{
								mmax = dsp_info.ProgMemSize - 1;
								ind = PMAllocList;
								table = pmLookupList;
							}
							break;
					}

					if (alloc_address > mmax)
						reportError(String.Format("{0} memory allocation offset too big: {1}", memory.ToString(), alloc_address), map);
					else if (alloc_address < 0)
						reportError(String.Format("'{0}::{1}' memory allocation failed", info.Module, info.name), map);
					else
					{
						string key = info.Module + info.name;
						ind.Add(alloc_address, info);
						info.address = alloc_address;
						if (table.ContainsKey(key))
							reportError(String.Format("Memory '{0}' defined multiple times", info.name), map);
						else
							table.Add(key, info);
					}
				}
			}
		}
		/// <summary>
		/// Places everything declared without a memory. Non-modulo NONE pools try DM0, then DM1,
		/// then PM only when allow_virt_pm is set, all without padding. Modulo NONE pools try DM1
		/// first, then DM0, with alignment 4 and never PM. NONE non-modulo groups try DM0, then
		/// DM1. Each success writes memory and start address back, and a failure is reported and
		/// that block skipped. VMemory variables go through allocatememory last.
		/// </summary>
		protected void assignvirtual()
		{
			foreach (KeyValuePair<String, BlockInfo> pool in MemoryPools)
			{
				BlockInfo info = pool.Value;
				if (info.memory != MEM.NONE) continue;
				if (info.modulo == 0)
				{
					MEM best = MEM.NONE;
					int best_alloc = -1;
					if (dm0AllocatedMemory.TryInsertAfter(0, info.length, dsp_info.DM0Size - 1, 0, out best_alloc))
					{
						best = MEM.DM0;
					}
					else if (dm1AllocatedMemory.TryInsertAfter(0, info.length, dsp_info.DM1Size - 1, 0, out best_alloc))
					{
						best = MEM.DM1;
					}
					else if (info.allow_virt_pm && pmAllocatedMemory.TryInsertBefore(dsp_info.ProgMemSize, info.length, 0, out best_alloc))
					{
						best = MEM.PM;
					}
					else
					{
						reportError(String.Format("Virtual pool '{0}' allocation failed! Allocating to virtual pool requires sufficient block of contagious space in one specific memory", info.name), info);
						continue;
					}
					info.memory = best;
					info.start_address = best_alloc;
				}
				else
				{
					MEM best = MEM.NONE;
					int align = 4;
					int best_alloc = -1;
					// Each try is bounded by the last address of that memory, size - 1, so a pool
					// either fits entirely in one memory or fails there.
					if (dm1AllocatedMemory.TryInsertAfter(0, info.length, dsp_info.DM1Size - 1, align, out best_alloc))
					{
						best = MEM.DM1;
					}
					else
						if (dm0AllocatedMemory.TryInsertAfter(0, info.length, dsp_info.DM0Size - 1, align, out best_alloc))
					{
						best = MEM.DM0;
					}
					else
					{
						reportError(String.Format("Virtual pool '{0}' allocation failed! Allocating to virtual pool requires sufficient block of contagious space in one specific memory", info.name), info);
						continue;
					}

					info.memory = best;
					info.start_address = best_alloc;
				}
			}
			foreach (KeyValuePair<Int32, BlockInfo> group in MemoryGroups)
			{
				BlockInfo info = group.Value;
				if (info.memory == MEM.NONE && info.modulo == 0)
				{
					MEM best = MEM.NONE;
					int best_alloc = -1;
					if (dm0AllocatedMemory.TryInsertAfter(0, info.length, dsp_info.DM0Size - 1, 0, out best_alloc))
					{
						best = MEM.DM0;
					}
					else if (dm1AllocatedMemory.TryInsertAfter(0, info.length, dsp_info.DM1Size - 1, 0, out best_alloc))
					{
						best = MEM.DM1;
					}
					else
					{
						reportError(String.Format("Virtual group '{0}' allocation failed! Allocating to virtual group requires sufficient block of contagious space in one specific memory", info.name), info);
						continue;
					}
					info.memory = best;
					info.start_address = best_alloc;
				}
			}
			allocatememory(VMemory, MEM.NONE);
		}


		//Allocates memory for memory pools
		protected void allocatePools()
		{
			
			// First reserves every pool with a fixed start address, including "@@stack" at 0, in
			// its memory's tracker, and reports overlaps with ranges reserved earlier. Then it
			// inserts every pool still unplaced, with padding 4 for modulo pools. NONE pools are
			// left for assignvirtual.
			foreach (KeyValuePair<String, BlockInfo> pool in MemoryPools)
			{
				BlockInfo info = pool.Value;
				//Start address of the pool is user-specified
				if (0 <= info.start_address)
				{
					memoryRegion region = new memoryRegion(info.start_address, info.length);
					String eq = null;
					switch (info.memory)
					{
						case MEM.NONE: continue;
						case MEM.DM0:
							{
								if (dm0AllocatedMemory.CheckOverlap(region))
								{
									eq = "Data";
								}
								dm0AllocatedMemory.Add(info.start_address, region);
							}
							break;
						case MEM.DM1:
							{
								// A DM1 or PM pool is checked against its own memory list.
								if (dm1AllocatedMemory.CheckOverlap(region))
								{
									eq = "Data";
								}
								dm1AllocatedMemory.Add(info.start_address, region);
							}
							break;
						case MEM.PM:
							{
								if (pmAllocatedMemory.CheckOverlap(region))
								{
									eq = "Program";
								}
								pmAllocatedMemory.Add(info.start_address, region);
							}
							break;
					}
					if (eq != null)
					{
						reportError(String.Format("Overlap between {0} memory pools {1}", eq, region.start_addr), info);
					}
				}
			}

			foreach (KeyValuePair<String, BlockInfo> pool in MemoryPools)
			{
				BlockInfo info = pool.Value;
				//Don't allocate a pool more than once
				if (0 > info.start_address)
				{
					int modpad = info.modulo > 0 ? 4 : 0;
					switch (info.memory)
					{
						case MEM.NONE: continue;
						case MEM.DM0: info.start_address = dm0AllocatedMemory.InsertAfter(0, info.length, modpad); continue;
						case MEM.DM1: info.start_address = dm1AllocatedMemory.InsertAfter(0, info.length, modpad); continue;
						case MEM.PM: info.start_address = pmAllocatedMemory.InsertBefore(dsp_info.ProgMemSize, info.length, modpad); continue;
					}
				}
			}
		}

		//Reserves the stack at the start of data memory and registers it as a pool
		public void AllocateStack()
		{
			// Puts the stack at DM0 address 0 with length StackSize and records it twice. The
			// "@stack" entry in DM0AllocList makes DM0Allocated count it. The fixed "@@stack" pool
			// makes the pool passes reserve its range before placing anything else.
			// MemoryPools.Add throws ArgumentException if a pool with that name is already
			// present.
			stackAddress = 0;
			stackMem = MEM.DM0;
			MemInfo stackInfo = new MemInfo();
			stackInfo.address = stackAddress;
			stackInfo.name = "@stack";
			Stack<string> stk = new Stack<string>();
			stk.Push("@stack");
			stackInfo.module = new Module(stk);
			stackInfo.length = StackSize;
			if (stackMem == MEM.DM0)
			{
				stackInfo.memory = MEM.DM0;
				DM0AllocList.Add(stackAddress, stackInfo);
			}
			else if (stackMem == MEM.DM1)
			{
				stackInfo.memory = MEM.DM1;
				DM1AllocList.Add(stackAddress, stackInfo);
			}

			BlockInfo stackPool = new BlockInfo();
			string poolName = "@@stack";
			stackPool.name = poolName;
			stackPool.start_address = stackAddress;
			stackPool.line_num = -1;
			stackPool.memory = stackMem;
			stackPool.length = StackSize;
			stackPool.modulo = 0;
			MemoryPools.Add(poolName, stackPool);
		}


		#endregion
	}
}
