/*
 * Holds a fixed-point number as a whole part (_integer) plus a count of least-significant steps
 * (_fraction), scaled by the FixIntSize in _size. It converts that number to and from a double
 * (DataFloat), a raw two's-complement integer (DataInt) and a run of big-endian bytes (GetBytes,
 * SetBytes). Byte and raw input goes through the DataInt setter into _setIntFrac, which clamps
 * signed values to the size's Min..Max, while the DataFloat setter ignores out-of-range input.
 * Changing Size re-encodes the current value through its double form. Equality compares the stored
 * parts, while ordering compares the double values.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace DortaTor.TypeDefinitions.Data
{
    /// <summary>
    /// _9.23_ is 32-bit length structure. _9_ bits for integer, _1_ bit for sign and _23_ bits for fractional.
    /// 8bb8_d6e0 = –118.229 092 407 227 (_9 + 1 + 23_) bits.
    /// </summary>
    public struct FixInt32 : IComparable, IEquatable<FixInt32>
    {
        #region Fields

        // ReSharper disable once InconsistentNaming
        private int _integer;
        /// <summary>
        /// Number of LSBit steps added to _integer; the DataFloat setter can leave it negative for
        /// negative values, while the DataInt setter leaves it non-negative.
        /// </summary>
        private int _fraction;
        private FixIntSize _size;
        /// <summary>
        /// A size the Size setter refuses to take; FixIntSize equality compares its sign flag and
        /// both widths.
        /// </summary>
        private static FixIntSize Empty = new FixIntSize(false, -2, -1);

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Integer and fraction go through _setIntFrac, so for a signed size a value outside
        /// Min..Max is replaced by the nearest limit.
        /// </summary>
        public FixInt32(FixIntSize size, int intvalue, int fraction)
        {
            _size = size;
            _integer = 0;
            _fraction = 0;
            _setIntFrac(intvalue, fraction);
        }

        public FixInt32(int inWidth, int fracWidth, double data): this()
        {
            // Widths up to 32 give a signed size and wider ones an unsigned size; DataFloat
            // ignores data outside the range, which leaves the value zero.
            _size = new FixIntSize(inWidth <= 32, inWidth, fracWidth);
            _integer = 0;
            _fraction = 0;
            DataFloat = data;
        }

        #endregion Constructors

        #region FloatProperties
        /// <summary>
        /// Floating point value
        /// </summary>
        public double DataFloat
        {
            // With Fraction 2 (LSBit 0.25), _integer -1 and _fraction -1 read as -1.25.
            get { return _integer + _fraction * _size.LSBit; }
            set
            {
                var val = value;
                if (!_size.IsSigned)
                {
                    // Unsigned sizes keep the magnitude, so -3 is stored as 3.
                    val = Math.Abs(val);
                }
                // Out-of-range input is dropped silently and the previous value stays.
                if (!(val >= _size.Min & val <= _size.Max))
                {
                    return;
                }
                if (_size.IsSigned)
                {
                    _integer = (int)val;
                    // The whole part is truncated toward zero and the rest is rounded to the
                    // nearest step: with LSBit 0.25, -1.3 gives _integer -1, then -0.3/0.25 + 0.5
                    // = -0.7, floored to -1, so -1.25 is stored.
                    _fraction = (int)Math.Floor(((val - _integer) / _size.LSBit) + 0.5);
                }
                else
                {
                    // Unsigned sizes keep only the whole part; the fraction is set to zero.
                    _integer = (int)(uint)val;
                    _fraction = 0;
                }
            }
        }
        #endregion FloatProperties

        #region IntProperties

        public int DataInt
        {
            get
            {
                // Shifting the whole part by the fraction width rebuilds the raw two's-complement
                // word: with Fraction 2, (3, 1) gives 13 and (-1, -1) gives -4 - 1 = -5.
                return (_integer << _size.Fraction) + _fraction;
            }
            set
            {
                // The arithmetic shift is nonzero when the top bit of the used width, or any bit
                // above it, is set: width 4 and value 11 give 1.
                var sign = value >> (_size.UsedBitsCount - 1);
                if (!Size.IsSigned)
                {
                    sign = 0;
                }
                if (sign != 0)
                {
                    var intInt = value;
                    var fraction = value;

                    // If Size.UsedBitsCount == 32 =>
                    // Specifies how the shift operation determines the number of bits to shift: 
                    // With a 32-bit integer, shift operations use the five low-order bits of the
                    // count parameter. This results in a maximum shift count of 31 bits.
                    if (_size.UsedBitsCount == 32)
                    {
                        _bitsForce(ref intInt, 32 - _size.UsedBitsCount, false);
                    }
                    else
                    {
                        // Bits above the used width are set to one, which sign-extends the raw
                        // word: with width 4, 11 becomes -5.
                        _bitsForce(ref intInt, 32 - _size.UsedBitsCount, true);
                    }

                    // An arithmetic right shift floors, so -5 with Fraction 2 gives whole part -2.
                    _bitShift(ref intInt, _size.Fraction);
                    // Keeping only the low Fraction bits gives a non-negative step count: 11 & 3 =
                    // 3, and -2 + 3 × 0.25 = -1.25, the same value the DataFloat setter stores as
                    // (-1, -1).
                    _bitsForce(ref fraction, 32 - _size.Fraction, false);

                    _setIntFrac(intInt, fraction);
                }
                if (sign == 0)
                {
                    // Non-negative input splits directly: 6 with Fraction 2 gives whole part 1 and
                    // remainder 2, which reads as 1.5.
                    var intPart = value >> _size.Fraction;
                    _setIntFrac(intPart, (value - (intPart << _size.Fraction)));
                }
            }
        }
        #endregion IntProperties

        #region GetSet

        public FixIntSize Size
        {
            get { return _size; }
            set
            {
                // Empty sizes, sizes of five or more bytes and unsigned sizes are ignored without
                // error.
                if (Empty == value)
                {
                    return;
                }

                if (5 <= value.BytesCount)
                {
                    return;
                }

                if (!value.IsSigned)
                {
                    return;
                }

                var oldSize = _size;
                // Converts through the double value, so the number is kept as nearly as the new
                // size allows; if it falls outside the new range the old size is kept.
                var oldData = DataFloat;
                try
                {
                    _size = value;
                    if (!(oldData >= _size.Min & oldData <= _size.Max))
                    {
                        _size = oldSize;
                        return;
                    }
                    DataFloat = oldData;
                }
                catch
                {
                    // Any exception while re-encoding restores the previous size.
                    _size = oldSize;
                }
            }
        }

        #endregion GetSet

        #region Functions

        /// <summary>
        /// Writes the low BytesCount bytes of DataInt, most significant first, starting at offset;
        /// destination must also be an IList&lt;byte&gt;, and too few bytes after offset raise
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void GetBytes(ref ICollection<byte> destination, int offset)
        {
            _getNum(ref destination, offset, DataInt, 4 - _size.BytesCount);
        }

        /// <summary>
        /// Reads BytesCount bytes, most significant first, into a raw word; the DataInt setter then
        /// sign-extends it when the top used bit is set.
        /// </summary>
        public void SetBytes(ICollection<byte> source, int offset)
        {
            var data = 0;
            _setNum(source, offset, ref data, 4 - _size.BytesCount);
            DataInt = data;
        }

        public override string ToString()
        {
            return DataFloat.ToString(CultureInfo.InvariantCulture);
        }

        public double ToDouble()
        {
            return _integer + _fraction * _size.LSBit;
        }

        public int ToInt32()
        {
            return (_integer << _size.Fraction) + _fraction;
        }

        /// <summary>
        /// Clamps to Min..Max, then rounds to the nearest LSBit step as the signed DataFloat setter
        /// does: with LSBit 0.25, 0.6 gives 0 + floor(2.4 + 0.5) = 2 steps, so 0.5.
        /// </summary>
        public static double DoubleToTruncated(FixIntSize size, double val)
        {
            if (val < size.Min)
            {
                val = size.Min;

            }
            if (val > size.Max)
            {
                val = size.Max;
            }
            var intPart = (int)val;
            var fraction = (int)Math.Floor(((val - intPart) / size.LSBit) + 0.5);
            return intPart + fraction * size.LSBit;
        }

        /// <summary>
        /// Returns -1, 0 or 1 by double value. Any other obj must be a boxed double, which is first
        /// rounded to this size; other boxed types or null fail the unboxing and surface as
        /// ArgumentException.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is FixInt32)
            {
                var source2 = (FixInt32)obj;
                return Math.Sign(DataFloat - source2.DataFloat);
            }
            double converted;
            try
            {
                converted = DoubleToTruncated(Size, (double)obj);
            }
            catch
            {
                throw new ArgumentException("FixInt32. Wrong input data.");
            }
            return Math.Sign(DataFloat - converted);
        }

        #endregion Functions

        #region Operators overrides

        /// <summary>
        /// Compares the size and the stored whole and step parts, not the double value; obj is cast
        /// without a type test.
        /// </summary>
        public override bool Equals(object obj)
        {
            var type = (FixInt32)obj;
            return ((type._size == _size & type._integer == _integer) & type._fraction == _fraction);
        }

        public bool Equals(FixInt32 other)
        {
            return (other._size == _size & other._integer == _integer) & other._fraction == _fraction;
        }

        public static bool operator ==(FixInt32 left, FixInt32 right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(FixInt32 left, FixInt32 right)
        {
            return !(left == right);
        }

        /// <summary>
        /// The ordering operators compare double values through CompareTo.
        /// </summary>
        public static bool operator <(FixInt32 left, FixInt32 right)
        {
            return left.CompareTo(right) < 0;
        }

        public static bool operator <=(FixInt32 left, FixInt32 right)
        {
            return left.CompareTo(right) <= 0;
        }

        public static bool operator >(FixInt32 left, FixInt32 right)
        {
            return left.CompareTo(right) > 0;
        }

        public static bool operator >=(FixInt32 left, FixInt32 right)
        {
            return left.CompareTo(right) >= 0;
        }

        public override int GetHashCode()
        {
            // The hash comes from the invariant-culture text of the double value.
            return ToString().GetHashCode();
        }
        #endregion Operators overrides

        #region Private Functions

        /// <summary>
        /// Sets parameters of start place for forming a structure.
        /// </summary>
        /// <param name="index">start place (old=index; new=0)</param>
        /// <param name="preservedBytes">losses (if old>0 then new=0; else old=new)</param>
        /// <param name="msbytePosition"></param>
        /// <param name="arrayLength"></param>
        private static void _setIndex(ref int index, ref int preservedBytes, int msbytePosition, int arrayLength)
        {
            // A negative count (a size wider than four bytes) becomes the number of low bytes to
            // skip; otherwise index drops to the number of bytes to move and nothing is skipped,
            // so a 3-byte size gives index 3.
            if (0 > preservedBytes)
            {
                preservedBytes = -preservedBytes;
            }
            else
            {
                index = index - preservedBytes;
                preservedBytes = 0;
            }
            // Throws when the array is shorter than msbytePosition plus the bytes to move.
            if ((arrayLength - msbytePosition - index + preservedBytes) < 0)
            {
                throw new ArgumentOutOfRangeException("FixInt32: source", "Wrong length of array.");
            }
        }
        /// <summary>
        /// Sets number of bits for integer part (9 bits; real limits=[-256;255],[0;511]) and fractional part (23 bits).
        /// </summary>
        private double _setIntFrac(int integer, int fractional)
        {
            return _setIntFrac(ref this, integer, fractional, true);
        }
        /// <summary>
        /// Sets number of bits for integer part (9 bits; real limits=[-256;255],[0;511]) and fractional part (23 bits).
        /// </summary>
        private static double _setIntFrac(ref FixInt32 fixInt, int integer, int fractional, bool clip)
        {
            var nowInt = fixInt._integer;
            var nowFra = fixInt._fraction;
            // A negative whole part whose low IntBits bits are all zero is replaced by zero: with
            // IntBits 2, -4 << 30 is 0, so -4 becomes 0.
            if (clip & integer < 0 & (integer << (32 - fixInt._size.IntBits)) == 0)
            {
                integer = 0;
            }
            fixInt._integer = integer;
            fixInt._fraction = fractional;
            var before = fixInt.DataFloat;
            // Unsigned sizes skip the range check.
            if (!fixInt.Size.IsSigned)
            {
                return fixInt.DataFloat;
            }
            // Below Min, clipping stores Min; otherwise the previous parts are restored.
            if (before < fixInt._size.Min)
            {
                if (clip)
                {
                    fixInt.DataFloat = fixInt._size.Min;
                }
                else
                {
                    fixInt._integer = nowInt;
                    fixInt._fraction = nowFra;
                }
            }
            // A value above Max is handled the same way, with Max.
            if (!(before > fixInt._size.Max))
            {
                return fixInt.DataFloat;
            }
            if (clip)
            {
                fixInt.DataFloat = fixInt._size.Max;
            }
            else
            {
                fixInt._integer = nowInt;
                fixInt._fraction = nowFra;
            }
            return fixInt.DataFloat;
        }
        /// <summary>
        /// Counts number of bytes.
        /// </summary>
        /// <param name="destination">Array of bytes (8 bits).</param>
        /// <param name="msbytePosition">Shift number (bits).</param>
        /// <param name="source">The counted value.</param>
        /// <param name="preservedBytes">Real width (bytes) / Losses (bytes).</param>
        private static void _getNum(ref ICollection<byte> destination, int msbytePosition, int source, int preservedBytes)
        {
            var index0 = 4;
            _setIndex(ref index0, ref preservedBytes, msbytePosition, destination.Count);
            var num = (IList<byte>)destination;
            // Counting index down writes the most significant byte first; for a 3-byte size the
            // shifts are 16, 8 and 0.
            for (var index = index0 - 1; index >= preservedBytes; index--)
            {
                num[msbytePosition++] = (byte)(source >> (8 * index));
            }
        }
        /// <summary>
        /// Sets number of bytes.
        /// </summary>
        /// <param name="source">Array of bytes (8 bits).</param>
        /// <param name="msbytePosition">Shift number (bits).</param>
        /// <param name="destination">The complected structure.</param>
        /// <param name="preservedBytes">Real width (bytes) / Losses (bytes).</param>
        private static void _setNum(ICollection<byte> source, int msbytePosition, ref int destination, int preservedBytes)
        {
            destination = 0;
            var index0 = 4;
            _setIndex(ref index0, ref preservedBytes, msbytePosition, source.Count);
            var num = (IList<byte>)source;
            for (var index = index0 - 1; index >= preservedBytes; index--)
            {
                // Each byte lands in its own 8-bit slot, so adding equals OR-ing; a byte shifted
                // by 24 can make the result negative.
                destination += num[msbytePosition++] << (8 * index);
            }
        }
        /// <summary>
        /// Forces bits of number on zero or one by number of shift.
        /// </summary>
        /// <param name="num">Number for changing.</param>
        /// <param name="bits">Number of shift for changing.</param>
        /// <param name="atOne" />
        private static void _bitsForce(ref int num, int bits, bool atOne)
        {
            if (atOne)
            {
                // Sets bits to one: bits ≥ 0 sets the top bits bits, and a negative value sets the
                // low -bits bits; a shift of 32 - 0 is masked to 0, so bits 0 sets every bit.
                num |= bits >= 0 ? (-1 << (32 - bits)) : (-1 >>> (32 + bits));
            }
            else
            {
                // Clears bits: bits ≥ 0 clears the top bits bits (30 leaves mask 3), and a
                // negative value clears the low -bits bits.
                num &= bits >= 0 ? (-1 >>> bits) : (-1 << -bits);
            }
        }

        private static void _bitShift(ref int num, int shift)
        {
            if (shift > 0)
            {
                // A positive shift is an arithmetic right shift, which floors; a zero or negative
                // shift moves left by -shift.
                num = num >> shift;
            }
            else
            {
                num = num << -shift;
            }
        }
        #endregion Private Functions
    }
}
