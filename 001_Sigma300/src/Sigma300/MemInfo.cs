/*
 * Holds the data that memory placement and instruction encoding work on. MemInfo and BlockInfo
 * describe named memory items and blocks, and expose their source line, column and module through
 * IErrorInfo. memoryRegion and MemoryList track occupied address ranges keyed by start address,
 * and find free gaps by a first-fit search upward or downward with alignment. Instr pairs a 32- or
 * 64-bit opcode with named bit fields, and Field maps an encoded field value back to option names
 * through a token table. Opcode values convert implicitly between the abstract base, its two
 * widths and plain integers.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sigma300
{
    /// <summary>
    /// Describes one named memory item: its length and initial word values, where it is placed
    /// (memory, address, pool, group, alignment) and the source line and module used in error
    /// reports. Integer fields use -1 to mean not set.
    /// </summary>
    public class MemInfo : IErrorInfo
    {
        public string name;
        /// <summary>
        /// Backing store for length; the constructors and the length setter keep values sized to
        /// it.
        /// </summary>
        uint length_;
        public int modulo;
        public bool unsigned;
        public bool initialized;
        public uint[] values;
        public int group;
        public string pool;
        public Module module;
        public int line_num;
        public MEM memory;
        public int address;
        public bool global;
        public bool allow_virt_pm;
        public bool align;
        public bool isLink;
        public string key;
        public MemInfo shared_memory;
        public int shared_offset;
        public int srate;

        /// <summary>
        /// Defaults are a one-word item with a one-element values array, and -1 for group, line,
        /// address and srate.
        /// </summary>
        public MemInfo()
        {
            name = "";
            length_ = 1;
            group = -1;
            line_num = -1;
            address = -1;
            srate = -1;
            values = new uint[1];
        }
        /// <summary>
        /// Same defaults, plus a module built from the module-name stack through Module's explicit
        /// conversion.
        /// </summary>
        public MemInfo(Stack<string> module_name)
        {
            name = "";
            length_ = 1;
            group = -1;
            line_num = -1;
            address = -1;
            srate = -1;
            values = new uint[1];
            module = (Module)module_name;
        }
        /// <summary>
        /// Copies rhs field by field into a new values array of rhs's length, element by element,
        /// so later edits to either values array do not reach the other. The module is a new Module
        /// instance built from rhs.module. Requires rhs.values to hold at least rhs.length_
        /// entries.
        /// </summary>
        public MemInfo(MemInfo rhs)
        {
            name = "";
            length_ = 1;
            group = -1;
            line_num = -1;
            address = -1;
            srate = -1;
            name = (rhs.name);
            modulo = rhs.modulo;
            unsigned = rhs.unsigned;
            initialized = rhs.initialized;
            group = rhs.group;
            memory = rhs.memory;
            pool = rhs.pool;
            allow_virt_pm = rhs.allow_virt_pm;
            module = new Module(rhs.module);
            length_ = rhs.length_;
            values = new uint[length_];
            for(long i = 0; i < length_; i++)
            {
                values[i] = rhs.values[i];
            }
            line_num = rhs.line_num;
            address = rhs.address;
            global = rhs.global;
            align = rhs.align;
            srate = rhs.srate;
        }

        /// <summary>
        /// Setting a different length replaces values with a new zero-filled array of that size,
        /// discarding its old contents. Setting the same length keeps the current values.
        /// </summary>
        public int length
        {
            get
            {
                return (int)length_;
            }
            set
            {
                if (length_ != value)
                {
                    length_ = (uint)value;
                    values = new uint[length_];
                }
            }
        }

        /// <summary>
        /// Returns -1 until line_num is set.
        /// </summary>
        public int LineNumber
        {
            get { return line_num; }
        }
        public int Column
        {
            get { return -1; }
        }
        /// <summary>
        /// Returns an empty string when no module is attached, otherwise the module's name.
        /// </summary>
        public string Module
        {
            get
            {
                if (module == null)
                    return "";

                return module.Name;
            }
        }
    }

    /// <summary>
    /// Describes a named memory block with its length, modulo and start and allocated addresses;
    /// start address, line and srate start at -1.
    /// </summary>
    public class BlockInfo : IErrorInfo
    {
        public string name;
        public MEM memory;
        public Module module;
        int start_address_;
        public int length;
        public int modulo;
        public int line_num;
        public int alloc_address;
        public bool allow_virt_pm;
        public int srate;

        public BlockInfo()
        {
            start_address_ = -1;
            line_num = -1;
            srate = -1;
        }

        public BlockInfo(Stack<string> module_names)
        {
            start_address_ = -1;
            line_num = -1;
            srate = -1;
            module = (Module)module_names;
        }
        /// <summary>
        /// Keeps a new Module built from mod rather than mod itself.
        /// </summary>
        public BlockInfo(Module mod)
        {
            start_address_ = -1;
            line_num = -1;
            srate = -1;
            module = new Module(mod);
        }

        /// <summary>
        /// Setting the start also overwrites alloc_address with the same value, so any separate
        /// change to alloc_address must come after this set.
        /// </summary>
        public int start_address
        {
            get { return start_address_; }
            set
            {
                start_address_ = value;
                alloc_address = value;
            }
        }

        public int LineNumber
        {
            get { return line_num; }
        }
        public int Column
        {
            get { return -1; }
        }
        public string Module
        {
            get { return module.Name; }
        }
    }

    /// <summary>
    /// An occupied half-open address range from start_addr up to, but not including, start_addr +
    /// length.
    /// </summary>
    public class memoryRegion
    {
        public int start_addr;
        public int length;
        public memoryRegion()
        {

        }
        public memoryRegion(int start, int len)
        {
            start_addr = start;
            length = len;
        }

        /// <summary>
        /// Two regions overlap when they share a start, or when the one that starts lower ends past
        /// the other's start. Example: (0,16) against (16,4) is 0 &lt; 16 and 0+16 &gt; 16 is
        /// false, so adjacent regions do not overlap; (0,17) against (16,4) does.
        /// </summary>
        public bool checkOverlap(memoryRegion region)
        {
            if (start_addr == region.start_addr)
                return true;

            else if (start_addr < region.start_addr)
            {
                if (start_addr + length > region.start_addr)
                    return true;
            }

            else if (region.start_addr + region.length > start_addr)
            {
                return true;
            }

            return false;
        }

    }

    /// <summary>
    /// Occupied regions keyed by start address in a SortedDictionary, so enumeration, Keys and
    /// Values run in ascending address order. The dictionary members pass straight through, and
    /// adding an existing start address throws ArgumentException.
    /// </summary>
    public class MemoryList : ErrorReporter, IDictionary<int, memoryRegion>
    {
        private SortedDictionary<int, memoryRegion> Regions;

        public MemoryList() : base()
        {
            Regions = new SortedDictionary<int, memoryRegion>();
        }

        /// <summary>
        /// Linear scan that stops at the first stored region overlapping the given one.
        /// </summary>
        public bool CheckOverlap(memoryRegion region)
        {
            foreach (var it in Regions)
            {
                if (it.Value.checkOverlap(region))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Passes -1 as max_address, so no upper bound applies, and returns the placed address.
        /// </summary>
        public int InsertAfter(int address, int length, int align) { int assigned; TryInsertAfter(address, length, -1, align, out assigned); return assigned; }
        /// <summary>
        /// Returns -1 when no room is found below address.
        /// </summary>
        public int InsertBefore(int address, int length, int align) { int assigned; TryInsertBefore(address, length, align, out assigned); return assigned; }

        /// <summary>
        /// First-fit search upward. It starts at address, is pushed past the end of the highest
        /// region below address, is rounded up to align, and is tried in each gap before the next
        /// region at or above address. If no gap fits, the new region goes after the last region
        /// examined. It fails only when a bound is given and the chosen start exceeds it.
        /// </summary>
        public bool TryInsertAfter(int address, int length, int max_address, int align, out int assigned_address)
        {
            memoryRegion before = null;
            assigned_address = address;
            bool check_max = true;

            if (max_address < 0)
                check_max = false;

            foreach (var c in Regions)
            {
                // Regions run in ascending order, so before ends up as the highest-starting region
                // below address.
                if (c.Key < address)
                {
                    before = c.Value;
                }
                else
                {
                    if (before != null)
                        assigned_address = Math.Max(assigned_address, before.start_addr + before.length);

                    // Rounds up to a multiple of align. Example: 17 with align 4 gives mod 1, then
                    // 3, so 20. A value that is already aligned stays the same.
                    if (align != 0)
                    {
                        int mod = assigned_address % align;
                        if (mod > 0)
                            mod = align - mod;
                        assigned_address = assigned_address + mod;
                    }

                    // Example with regions (0,16) and (32,8), address 10, length 8, align 4: the
                    // start rises to 16 and 16+8 <= 32, so it is placed at 16. The method returns
                    // right after Add, so the enumeration never continues over the changed
                    // dictionary.
                    if (assigned_address + length <= c.Key)
                    {
                        // The bound is checked against the start address only, not the end.
                        if (check_max && assigned_address > max_address)
                            return false;
                        memoryRegion n = new memoryRegion(assigned_address, length);
                        Regions.Add(assigned_address, n);
                        return true;
                    }
                    else
                    {
                        // The gap is too small, so the next try starts at the end of c. With
                        // length 20 in the example above this gives 40.
                        assigned_address = c.Value.start_addr + c.Value.length;
                    }
                }
            }

            // No gap fitted, so the region goes after the last region examined, or at address when
            // no region lies at or above it.
            if (before != null)
                assigned_address = Math.Max(assigned_address, before.start_addr + before.length);
            if (align != 0)
            {
                int mod = assigned_address % align;
                if (mod > 0)
                    mod = align - mod;
                assigned_address = assigned_address + mod;
            }

            if (check_max && assigned_address > max_address)
                return false;
            memoryRegion region = new memoryRegion(assigned_address, length);
            Regions.Add(assigned_address, region);
            return true;
        }

        /// <summary>
        /// First-fit search downward. The new region first ends at address, is capped to end at or
        /// before the nearest region at or above address, and is rounded down to align. It is tried
        /// above each lower region in descending order. It fails with -1 when the start would fall
        /// below 0.
        /// </summary>
        public bool TryInsertBefore(int address, int length, int align, out int assigned_address)
        {
            memoryRegion after = null;
            assigned_address = address - length;
            // The keys are copied and reversed to walk regions from the highest address down.
            List<int> keys = new List<int>(Regions.Keys);
            keys.Reverse();
            for (int cnt = 0; cnt < keys.Count; cnt++)
            {
                int key = keys[cnt];
                memoryRegion c = this[key];
                // Descending order leaves after as the lowest-starting region at or above address.
                if (key >= address)
                {
                    after = c;
                }
                else
                {
                    if (after != null)
                        assigned_address = Math.Min(assigned_address, after.start_addr - length);

                    // Subtracting the remainder rounds a non-negative start down. Example: 27 with
                    // align 8 becomes 24.
                    if (align != 0)
                    {
                        int mod = assigned_address % align;
                        assigned_address = assigned_address - mod;
                    }

                    // Example with regions (0,16) and (32,8), address 32, length 8: the start is
                    // min(24, 32-8) = 24, and 24 >= 16 fits, so it is placed at 24.
                    if (assigned_address >= c.start_addr + c.length)
                    {
                        memoryRegion n = new memoryRegion(assigned_address, length);
                        Regions.Add(assigned_address, n);
                        return true;
                    }
                    else
                    {
                        // The gap is too small, so the next try ends exactly where c starts. With
                        // length 20 in the example this gives 0-20 = -20.
                        assigned_address = c.start_addr - length;
                    }
                }
            }

            if (align != 0)
            {
                int mod = assigned_address % align;
                assigned_address = assigned_address - mod;
            }

            // A start below 0 means no room, so -20 from the example fails here.
            if (assigned_address < 0)
            {
                assigned_address = -1;
                return false;
            }
            memoryRegion region = new memoryRegion(assigned_address, length);
            Regions.Add(assigned_address, region);
            return true;
        }

        public void Add(int key, memoryRegion value) { Regions.Add(key, value); }

        public bool ContainsKey(int key)
        {
            return Regions.ContainsKey(key);
        }

        public ICollection<int> Keys
        {
            get
            {
                return Regions.Keys;
            }
        }

        public bool Remove(int key)
        {
            return Regions.Remove(key);
        }

        public bool TryGetValue(int key, out memoryRegion value)
        {
            return Regions.TryGetValue(key, out value);
        }

        public ICollection<memoryRegion> Values
        {
            get
            {
                return Regions.Values;
            }
        }

        public memoryRegion this[int key]
        {
            get
            {
                return Regions[key];
            }
            set
            {
                Regions[key] = value;
            }
        }

        public IEnumerator<KeyValuePair<int, memoryRegion>> GetEnumerator()
        {
            return Regions.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Add(KeyValuePair<int, memoryRegion> item)
        {
            Regions.Add(item.Key, item.Value);
        }

        public void Clear()
        {
            Regions.Clear();
        }

        /// <summary>
        /// Requires the same key and the same memoryRegion reference, since memoryRegion does not
        /// override equality.
        /// </summary>
        public bool Contains(KeyValuePair<int, memoryRegion> item)
        {
            return Regions.ContainsKey(item.Key) && Regions[item.Key] == item.Value;
        }

        public void CopyTo(KeyValuePair<int, memoryRegion>[] array, int arrayIndex)
        {
            Regions.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return Regions.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Removes by key alone; the value in item is not compared.
        /// </summary>
        public bool Remove(KeyValuePair<int, memoryRegion> item)
        {
            return Regions.Remove(item.Key);
        }
    }

    /// <summary>
    /// One bit field of an instruction word: _length bits at _position. It either holds named
    /// options whose codes come from the token table under _key, or a numeric range from _min to
    /// _max.
    /// </summary>
    public struct Field
    {
        public string _name;
        public string _key;
        List<string> options;
        public int _length;
        public int _position;
        public int _min;
        public int _max;

        /// <summary>
        /// An option field has no numeric range, so _min and _max are -1.
        /// </summary>
        public Field(string name, int position, int length, string hashID, params string[] values)
        {
            _name = name;
            _length = length;
            _position = position;
            _key = hashID;
            options = new List<string>(values);
            _min = -1;
            _max = -1;
        }

        /// <summary>
        /// A range field with no options and an empty key.
        /// </summary>
        public Field(string name, int position, int length, int min, int max)
        {
            _name = name;
            _length = length;
            _position = position;
            _min = min;
            _max = max;
            _key = "";
            options = null;
        }

        /// <summary>
        /// Covers the full unsigned range of the width. Example: length 4 gives 0 to 15.
        /// </summary>
        public Field(string name, int position, int length)
        {
            _name = name;
            _length = length;
            _position = position;
            _min = 0;
            _max = (int)Math.Pow(2, length) - 1;
            _key = "";
            options = null;
        }

        /// <summary>
        /// A range field (null options) accepts no name, an empty option list accepts any name, and
        /// otherwise the name must be listed.
        /// </summary>
        public bool Contains(string value)
        {
            if (options == null)
                return false;
            if (options.Count == 0)
                return true;

            return options.Contains(value);
        }

        /// <summary>
        /// Reverse lookup: returns the first option whose token code, cut to the field width,
        /// equals value, with "__" turned into "::".
        /// </summary>
        public bool GetValueName(int value, out string val_name)
        {
            val_name = "";

            // The _key test comes first, so a range field's null options is never read.
            if (_key == "" || options.Count == 0)
                return false;

            try
            {
                Dictionary<string, uint> hash = InstructionTable.LoadTokens()[_key];
                for (int i = 0; i < options.Count; i++)
                {
                    // Shifting the uint left and then logically right keeps only the low _length
                    // bits. Example: _length 2 and code 6 give 6 << 30 = 0x80000000, then >> 30 =
                    // 2.
                    int shift = 32 - _length;
                    long val = hash[options[i]] << shift >> shift;
                    if (val == value)
                    {
                        val_name = options[i];
                        val_name = val_name.Replace("__", "::");
                        return true;
                    }
                }
            }
            catch (Exception e) { }

            return false;
        }

        /// <summary>
        /// Adds every option whose code, cut to the field width, equals value, converting "__" to
        /// "::". Names added before a failure stay in the list.
        /// </summary>
        public bool GetValueNames(int value, ref List<string> val_names)
        {
            if (_key == "" || options.Count == 0)
                return false;

            try
            {
                Dictionary<string, uint> hash = InstructionTable.LoadTokens()[_key];
                for (int i = 0; i < options.Count; i++)
                {
                    int shift = 32 - _length;
                    long val = hash[options[i]] << shift >> shift;
                    if (val == value)
                    {
                        val_names.Add(options[i].Replace("__", "::"));
                    }
                }
                // True once the lookup finishes without error, even when nothing matched.
                return true;
            }
            catch (Exception e) { }

            return false;
        }
    }

    /// <summary>
    /// An instruction definition: a name, a 32- or 64-bit opcode, named bit fields, reserved bit
    /// positions and a parallel flag.
    /// </summary>
    public class Instr
    {
        public string _name;
        public opcode _opcode;
        public Dictionary<string, Field> _fields;
        public List<ushort> _reserved_bits;
        public bool _parallel_field;
         
        /// <summary>
        /// Copies rhs with an opcode of the same width. The fields go into a new dictionary, but
        /// the Field structs still share their option lists. The reserved-bit list is the same list
        /// object as rhs's, so a change through one shows in the other. _parallel_field is reset to
        /// false.
        /// </summary>
        public Instr(Instr rhs)
        {
            _fields = new Dictionary<string, Field>();
            _reserved_bits = new List<ushort>();

            _name = rhs._name;
            if (rhs.IsLong)
                _opcode = new opcode64(rhs._opcode);
            else
                _opcode = new opcode32(rhs._opcode);

            foreach (var i in rhs._fields)
            {
                _fields.Add(i.Key, i.Value);
            }

            _reserved_bits = rhs._reserved_bits;

            _parallel_field = false;
        }
        /// <summary>
        /// Instruction size 32 builds a 32-bit opcode from the low 32 bits of opcode; any other
        /// size builds a 64-bit one.
        /// </summary>
        public Instr(string name, ulong opcode, ushort [] reserved, int intr_size, params Field[] fields)
        {
            _fields = new Dictionary<string, Field>();
            _reserved_bits = new List<ushort>();

            _name = name;
            if (32 == intr_size)
                _opcode = new opcode32((uint)opcode);
            else
                _opcode = new opcode64(opcode);
            
            // Every Instr gets a fixed two-bit regfilesel option field at bit 28. Passing another
            // field with that name, or two fields with the same name, makes Add throw
            // ArgumentException.
            _fields.Add("regfilesel", new Field("regfilesel", 28, 2, "ADAU145XParameterRAM", new string [] { "Common", "ADAU145XParameterRAM", "ADAU145XDataRAM", "ADAU145XIORegisters" }));
            if (fields != null)
            {
                foreach (var i in fields)
                {
                    _fields.Add(i._name, i);
                }
            }

            if(reserved.Length > 0)
            {
                _reserved_bits.AddRange(reserved);
            }
            
            _parallel_field = false;
        }
        /// <summary>
        /// Same as the constructor above, without reserved bits.
        /// </summary>
        public Instr(string name, ulong opcode, int intr_size, params Field[] fields)
        {
            _fields = new Dictionary<string, Field>();
            _reserved_bits = new List<ushort>();

            _name = name;
            if (32 == intr_size)
                _opcode = new opcode32((uint)opcode);
            else
                _opcode = new opcode64(opcode);
            
            _fields.Add("regfilesel", new Field("regfilesel", 28, 2, "ADAU145XParameterRAM", new string [] { "Common", "ADAU145XParameterRAM", "ADAU145XDataRAM", "ADAU145XIORegisters" }));
            if (fields != null)
            {
                foreach (var i in fields)
                {
                    _fields.Add(i._name, i);
                }
            }

            _parallel_field = false;
        }

        /// <summary>
        /// Width comes from the opcode type: 32 or 64 bits.
        /// </summary>
        public int OpLength { get { return _opcode.BitLength; } }
        public bool IsLong { get { return _opcode.BitLength > 32; } }
        public bool HasReservedBits { get { return _reserved_bits.Count > 0; } }
    }

    /// <summary>
    /// An instruction code of either width. The implicit conversions let integer literals and
    /// opcodes mix: uint builds a 32-bit opcode, ulong a 64-bit one.
    /// </summary>
    public abstract class opcode
    {
        /// <summary>An empty sub-operation of a parallel instruction: no bits set.</summary>
        public static readonly opcode nop = new opcode32(0);

        protected abstract uint val32();
        protected abstract ulong val64();
        public abstract string ToBinary();
        public abstract string ToHex();
        public abstract string ToHexFormatted();

        public abstract int BitLength { get; }
        public abstract bool IsLong { get; }

        public opcode() { }

        /// <summary>
        /// Uses the low 32 bits, so a 64-bit opcode loses its high word.
        /// </summary>
        public static explicit operator int(opcode op)
        {
            return (int)op.val32();
        }

        /// <summary>
        /// For a 64-bit opcode this keeps only the low 32 bits.
        /// </summary>
        public static implicit operator uint(opcode op)
        {
            return op.val32();
        }
        public static implicit operator opcode(uint code)
        {
            return new opcode32(code);
        }

        public static implicit operator ulong(opcode op)
        {
            return op.val64();
        }
        public static implicit operator opcode(ulong code)
        {
            return new opcode64(code);
        }
    }
    /// <summary>
    /// A 32-bit instruction code.
    /// </summary>
    public class opcode32: opcode
    {
        uint op32;
        public opcode32() : base() { }
        public opcode32(uint op) : base()
        {
            op32 =  op;
        }

        /// <summary>
        /// Equal only to another opcode32 with the same value; an opcode64 with the same number is
        /// not equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is opcode32 == false)
                return false;

            return this == (opcode32)obj;
        }

        public static bool operator ==(opcode32 lhs, opcode32 rhs)
        {
            return lhs.op32 == rhs.op32;
        }

        public static bool operator !=(opcode32 lhs, opcode32 rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>
        /// rhs is cut to its low 32 bits before the OR.
        /// </summary>
        public static opcode32 operator |(opcode32 lhs, ulong rhs)
        {
            opcode32 res = new opcode32();
            res.op32 = lhs.op32 | (uint)rhs;
            return res;
        }

        public override int GetHashCode()
        {
            return (int)op32;
        }

        public override int BitLength { get { return 32; } }
        public override bool IsLong { get { return false; } }

        public static implicit operator uint(opcode32 op)
        {
            return op.op32;
        }
        public static implicit operator opcode32(uint code)
        {
            opcode32 op = new opcode32();
            op.op32 = code;
            return op;
        }

        public static implicit operator ulong(opcode32 op)
        {
            return op.op32;
        }
        public static implicit operator opcode32(ulong code)
        {
            opcode32 op = new opcode32();
            op.op32 = (uint)code;
            return op;
        }

        public override string ToString()
        {
            return ToHex();
        }
        /// <summary>
        /// Always 32 binary digits, zero-padded on the left.
        /// </summary>
        public override string ToBinary()
        {
            return Convert.ToString(op32, 2).PadLeft(32, '0');
        }
        public override string ToHex()
        {
            return op32.ToString("X8");
        }

        /// <summary>
        /// Example: "12345678" becomes "12,34,56,78,". Inserting from the highest index down keeps
        /// the lower insert positions valid.
        /// </summary>
        public override string ToHexFormatted()
        {
            string res = ToHex();
            res += ',';
            for (int i = 6; i > 0; i -= 2)
            {
                res = res.Insert(i, ",");
            }
            return res;
        }

        protected override uint val32()
        {
            return op32;
        }

        protected override ulong val64()
        {
            return op32;
        }
    }
    /// <summary>
    /// A 64-bit instruction code.
    /// </summary>
    public class opcode64: opcode
    {
        ulong op64;
        public opcode64() : base() { }
        public opcode64(ulong op) : base()
        {
            op64 =  op; 
        }

        public override bool Equals(object obj)
        {
            if (obj is opcode64 == false)
                return false;

            return this == (opcode64)obj;
        }

        public static bool operator ==(opcode64 lhs, opcode64 rhs)
        {
            return lhs.op64 == rhs.op64;
        }

        public static bool operator !=(opcode64 lhs, opcode64 rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>
        /// Hashes only the high 32 bits, so values that differ only in the low word share a hash
        /// code; this still agrees with ==.
        /// </summary>
        public override int GetHashCode()
        {
            return (int)(op64 >> 32);
        }

        public override int BitLength { get { return 64; } }
        public override bool IsLong { get { return true; } }

        public static implicit operator ulong(opcode64 op)
        {
            return op.op64;
        }
        public static implicit operator opcode64(ulong code)
        {
            opcode64 op = new opcode64();
            op.op64 = code;
            return op;
        }

        /// <summary>
        /// Zero-extends the 32-bit value into the low word.
        /// </summary>
        public static implicit operator opcode64(opcode32 shortOp)
        {
            opcode64 op = new opcode64();
            op.op64 |= (uint)shortOp;
            return op;
        }

        public override string ToString()
        {
            return ToHex();
        }

        /// <summary>
        /// Prints the high and low words as 32 digits each, separated by " | ".
        /// </summary>
        public override string ToBinary()
        {
            uint UpWords = (uint)(op64 >> 32);
            uint DwWords = (uint)(op64 & 0xFFFFFFFF);
            string HighWord = Convert.ToString(UpWords, 2);
            string LowWord = Convert.ToString(DwWords, 2);
            return HighWord.PadLeft(32, '0') + " | " + LowWord.PadLeft(32, '0');
        }
        public override string ToHex()
        {
            return op64.ToString("X16");
        }

        /// <summary>
        /// Sixteen hex digits split into eight two-digit groups, each followed by a comma.
        /// </summary>
        public override string ToHexFormatted()
        {
            string res = ToHex();
            res += ',';
            for (int i = 14; i > 0; i -= 2)
            {
                res = res.Insert(i, ",");
            }
            return res;
        }
        /// <summary>
        /// Keeps only the low 32 bits.
        /// </summary>
        protected override uint val32()
        {
            return (uint)op64;
        }

        protected override ulong val64()
        {
            return op64;
        }
    }

}
