/*
 * Describes a memory area as the inclusive address range Start..Stop, with byte counts for write
 * and read access and with RAM, ROM and register flags taken from the name's suffix. Size is
 * computed in unsigned arithmetic as Stop - Start + 1, so the empty encoding Start 1, Stop 0 wraps
 * to Size 0; Emptied and the shared Empty value use it. Merge widens one field to cover another
 * and reports whether they were adjacent, and the counts classify a field as readable, writable, a
 * hole or reserved.
 */
using System;
using System.Globalization;

namespace DortaTor.TypeDefinitions.Data
{
    /// <summary>
    /// Random-Access Memory (RAM) or Read-Only Memory (ROM) area.
    /// </summary>
    public struct MemoryField
    {
        #region Fields
        /// <summary>
        /// Start 1 and Stop 0 give Size 0, with zero counts and an empty name.
        /// </summary>
        private static readonly MemoryField EmptyVar = new MemoryField(1, 0, 0, 0, "");

        private uint _start;
        private uint _stop;
        private int _bytesWrite;
        private int _bytesRead;
        private bool _isRam;
        private bool _isRom;
        private bool _isTest;
        private readonly bool _isRegister;
        private readonly string _name;
        private uint _size;
        #endregion Fields

        /// <summary>
        /// Because this is a struct, callers get a copy, so Emptied or Merge on it leave the shared
        /// value unchanged.
        /// </summary>
        public static MemoryField Empty => EmptyVar;

        public MemoryField(uint start, uint stop, int bytesWrite, int bytesRead, string name)
        {
            _start = start;
            _stop = stop;
            _bytesWrite = bytesWrite;
            _bytesRead = bytesRead;
            // Suffixes are matched case-sensitively under the current culture: names ending in
            // _RAM, _ROM, _REG or _REGISTER set the flags.
            _isRam = name.EndsWith("_RAM", StringComparison.CurrentCulture);
            _isRom = name.EndsWith("_ROM", StringComparison.CurrentCulture);
            _isRegister = name.EndsWith("_REG", StringComparison.CurrentCulture) || name.EndsWith("_REGISTER", StringComparison.CurrentCulture);
            _name = name;
            _isTest = false;
            // Start 10 and Stop 13 give Size 4.
            _size = _stop - _start + 1;
            _checkField();
        }

        /// <summary>
        /// A single-address field, so Size is 1.
        /// </summary>
        public MemoryField(uint address, int bytesWrite, int bytesRead, string name)
        {
            _start = address;
            _stop = address;
            _bytesWrite = bytesWrite;
            _bytesRead = bytesRead;
            _isRam = name.EndsWith("_RAM", StringComparison.CurrentCulture);
            _isRom = name.EndsWith("_ROM", StringComparison.CurrentCulture);
            _isRegister = name.EndsWith("_REG", StringComparison.CurrentCulture) || name.EndsWith("_REGISTER", StringComparison.CurrentCulture);
            _name = name;
            _isTest = false;
            _size = _stop - _start + 1;
            _checkField();
        }

        #region GetSet
        /// <summary>
        /// Begin area value (for write & read) - address of field.
        /// </summary>
        public uint Start
        {
            get { return _start; }
        }
        /// <summary>
        /// End area value (for write & read).
        /// </summary>
        public uint Stop
        {
            get { return _stop; }
        }
        /// <summary>
        /// Limit of area (bytes) without consolidation for write & read operations.
        /// </summary>
        public uint Size
        {
            get { return _size; }
        }
        /// <summary>
        /// Address's length for write operations.
        /// </summary>
        public int BytesWrite
        {
            get { return _bytesWrite; }
        }
        /// <summary>
        /// Address's length for read operations.
        /// </summary>
        public int BytesRead
        {
            get { return _bytesRead; }
        }
        /// <summary>
        /// Address of field with index (for write & read).
        /// </summary>
        /// <param name="indexAddress">index of element (1,..) not higher than Size</param>
        /// <returns></returns>
        public uint this[int indexAddress]
        {
            get
            {
                // Index 0 yields Start: with Start 10 and Stop 13, indices 0 to 3 give 10 to 13
                // and index 4 throws.
                if ((_start + indexAddress) > _stop)
                {
                    throw new Exception("Index is not exist.");
                }
                return _start + (uint)indexAddress;
            }
        }
        /// <summary>
        /// Returns True if BytesRead > 0.
        /// </summary>
        public bool IsReadable
        {
            get { return _bytesRead > 0; }
        }
        /// <summary>
        /// Returns True if BytesWrite > 0.
        /// </summary>
        public bool IsWritable
        {
            get { return _bytesWrite > 0; }
        }
        /// <summary>
        /// Returns True if Size != 0.
        /// </summary>
        public bool IsNotEmpty
        {
            get { return _size != 0; }
        }
        /// <summary>
        /// Returns True if BytesWrite >= 0 | BytesRead >= 0.
        /// </summary>
        public bool IsNotReserved
        {
            // && binds looser than |, so a field must not be a hole and must have a read or write
            // count of zero or more.
            get { return IsNotHole && _bytesRead >= 0 | _bytesWrite >= 0; }
        }
        /// <summary>
        ///  BytesWrite != 0 | BytesRead != 0
        /// </summary>
        public bool IsNotHole
        {
            get { return _bytesWrite != 0 | _bytesRead != 0; }
        }
        public bool IsRam
        {
            get { return _isRam; }
        }

        public bool IsRom
        {
            get { return _isRom; }
        }
        public bool IsTest
        {
            get { return _isTest; }
            set { _isTest = value; }
        }
        public bool IsRegister
        {
            get { return _isRegister; }
        }
        public string Name
        {
            get { return _name; }
        }
        #endregion GetSet

        #region Functions
        /// <summary>
        /// Void memory field.
        /// </summary>
        public void Emptied()
        {
            // An already empty field is left as it is; otherwise the range becomes the empty
            // encoding and both counts become zero, while the name and flags are kept.
            if (_size == 0)
            {
                return;
            }
            _start = 1;
            _stop = 0;
            _bytesWrite = 0;
            _bytesRead = 0;
            _size = _stop - _start + 1;
        }
        /// <summary>
        /// Merging addresses to one field.
        /// true - if it is without holes.
        /// </summary>
        /// <param name="field">Memory field.</param>
        public bool Merge(MemoryField field)
        {
            var noHoles = true;
            // Merging into an empty field copies the other field's range, counts and RAM, ROM and
            // test flags; the name and register flag stay.
            if (_size == 0)
            {
                _start = field._start;
                _stop = field._stop;
                _bytesWrite = field._bytesWrite;
                _bytesRead = field._bytesRead;
                _isRam = field._isRam;
                _isRom = field._isRom;
                _isTest = field._isTest;
                _size = _stop - _start + 1;
                return noHoles;
            }

            // An empty field adds nothing and counts as no hole.
            if (!field.IsNotEmpty) { return noHoles; }
            // The fields are adjacent only when the other field starts right after this one: [10 -
            // 13] with [14 - 15] gives true and with [16 - 17] gives false, and both become one
            // range ([10 - 15] or [10 - 17]) that spans any gap.
            noHoles = ((_stop + 1) == field.Start);
            _start = (_start < field._start ? _start : field._start);
            _stop = (_stop > field._stop ? _stop : field._stop);
            // The larger write and read counts are kept.
            _bytesWrite = (_bytesWrite > field._bytesWrite ? _bytesWrite : field._bytesWrite);
            _bytesRead = (_bytesRead > field._bytesRead ? _bytesRead : field._bytesRead);
            // A flag survives only if both fields have it.
            _isRam &= field._isRam;
            _isRom &= field._isRom;
            _isTest &= field._isTest;
            _size = _stop - _start + 1;
            return noHoles;
        }

        public bool Contain(uint address)
        {
            // An empty field contains no address.
            return (address >= _start & address <= _stop & IsNotEmpty);
        }

        public override string ToString()
        {
            if (!IsNotEmpty) { return "Empty"; }
            // A non-empty field that fails IsNotReserved, including one with both counts zero,
            // prints as Hole with its range.
            if (!IsNotReserved) { return "Hole [" + _start.ToString(CultureInfo.CurrentCulture)
                + " - " + _stop.ToString(CultureInfo.CurrentCulture) + "]"; }
            if (!IsNotHole) { return "Reserved"; }
            // A single address prints as its number, such as 10, and a range prints as [10 - 13].
            return _start == _stop ? _start.ToString(CultureInfo.CurrentCulture) : ("[" + _start.ToString(CultureInfo.CurrentCulture)
                + " - " + _stop.ToString(CultureInfo.CurrentCulture) + "]");
        }
        /// <summary>
        /// Checking memory field with BytesWrite value.
        /// </summary>
        private void _checkField()
        {
            // Throws only for a writable field whose start lies beyond Stop + 1; the empty
            // encoding (Start 1, Stop 0) passes because Start equals Stop + 1.
            if (_start > (_stop + 1) && _bytesWrite > 0)
            {
                throw new Exception("Error: memory field broken. Name: [" + ToString());
            }
        }
        #endregion Functions

        #region Public operators definitions
        /// <summary>
        /// The hash comes from ToString, so fields with the same text share a hash.
        /// </summary>
        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }

        /// <summary>
        /// Uses ValueType.Equals, which compares every field, including the name and flags.
        /// </summary>
        public static bool operator ==(MemoryField left, MemoryField right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(MemoryField left, MemoryField right)
        {
            return !(left == right);
        }
        #endregion
    }
}
