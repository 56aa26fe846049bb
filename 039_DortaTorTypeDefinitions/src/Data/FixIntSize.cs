/*
 * Describes a fixed-point format by a sign flag, an integer width that includes the sign bit when
 * signed, and a fraction width. From these it derives the step LSBit = 2^-fraction, the byte count
 * and the Min..Max range, which is built from _max = 2^(intWidth-1). The width setters recompute
 * the derived values, while Min and Max read the sign flag on each call. Equality uses all three
 * settings; ordering uses only the two widths.
 */
using System;
using System.Globalization;

namespace DortaTor.TypeDefinitions.Data
{
    public struct FixIntSize :
        IComparable, IEquatable<FixIntSize>
    {
        #region Fields

        private bool _isSigned;
        private int _fracWidth;
        private int _intWidth;
        private double _max;
        #endregion Fields

        public FixIntSize(bool isSigned, int intWidth, int fracWidth)
            : this()
        {
            _isSigned = isSigned;
            _intWidth = intWidth;
            _fracWidth = fracWidth;
            // With intWidth 9, _max is 256.
            _max = Math.Pow(2, _intWidth - 1);
            LSBit = Math.Pow(2, (-_fracWidth));
            // Bytes round up: 9 + 23 bits give 4, and 9 + 24 give 5.
            BytesCount = (int)Math.Ceiling((_fracWidth + _intWidth) / 8.0);
        }

        #region GetSet

        public double Max
        {
            get
            {
                if (_isSigned) // if sign => _max= 2^(IntBits-1); IntBits incl. sign
                {
                    // Signed, with intWidth 2 and fraction 2: Max is 2 - 0.25 = 1.75 and Min is
                    // -2.
                    return (_max - LSBit);
                }
                // Unsigned formats use the sign bit for magnitude, so the same widths give 4 -
                // 0.25 = 3.75; negative widths can drive this below zero, as (-2, -1) gives 0.25 -
                // 2, which is returned as 0.
                var val = (_max * 2) - LSBit;
                return (val >= 0) ? val : 0;
            }
        }

        public double Min
        {
            get
            {
                if (_isSigned)
                {
                    return -_max;
                }
                return 0;
            }
        }
        /// <summary>
        /// Least (Less-Significant) Bit
        /// </summary>
        public double LSBit { get; private set; }
        /// <summary>
        /// Number of bytes used by integer and fraction bits
        /// </summary>
        public int BytesCount { get; private set; }
        /// <summary>
        /// Integer bits (including sign)
        /// </summary>
        public int IntBits
        {
            get { return _intWidth; }
            set
            {
                // A signed format needs at least one integer bit to hold the sign.
                if (_isSigned & value < 1)
                {
                    throw new ArithmeticException("FixIntSize. For signed int need more one bit.");
                }
                _intWidth = value;
                _max = Math.Pow(2, (_intWidth - 1));
                BytesCount = (int)Math.Ceiling((_fracWidth + _intWidth) / 8.0);
            }
        }
        /// <summary>
        /// Fraction bits
        /// </summary>
        public int Fraction
        {
            get { return _fracWidth; }
            set
            {
                // There is no range check here; a negative width makes LSBit larger than 1.
                _fracWidth = value;
                LSBit = Math.Pow(2, (-_fracWidth));
                BytesCount = (int)Math.Ceiling((_fracWidth + _intWidth) / 8.0);
            }
        }

        public bool IsSigned
        {
            get { return _isSigned; }
            set
            {
                // _max is not recomputed because it does not depend on the flag.
                if (value & _intWidth < 1)
                {
                    throw new ArithmeticException("FixIntSize. For signed int need more one bit.");
                }
                _isSigned = value;
            }
        }

        /// <summary>
        /// FixInt32 uses this total to locate the sign bit of a raw word.
        /// </summary>
        public int UsedBitsCount => _intWidth + _fracWidth;
        #endregion GetSet

        #region Functions

        public override bool Equals(object obj)
        {
            var type = (FixIntSize)obj;
            return ((type.IsSigned == IsSigned & type.IntBits == IntBits) & type.Fraction == Fraction);
        }

        public bool Equals(FixIntSize other)
        {
            return (other.IsSigned == IsSigned & other.IntBits == IntBits) & other.Fraction == Fraction;
        }

        public static bool operator ==(FixIntSize op1, FixIntSize op2)
        {
            return (op1.Equals(op2));
        }

        public static bool operator !=(FixIntSize op1, FixIntSize op2)
        {
            return !op1.Equals(op2);
        }

        public static bool operator <(FixIntSize left, FixIntSize right)
        {
            return left.CompareTo(right) < 0;
        }

        public static bool operator <=(FixIntSize left, FixIntSize right)
        {
            return left.CompareTo(right) <= 0;
        }

        public static bool operator >(FixIntSize left, FixIntSize right)
        {
            return left.CompareTo(right) > 0;
        }

        public static bool operator >=(FixIntSize left, FixIntSize right)
        {
            return left.CompareTo(right) >= 0;
        }

        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }

        public int CompareTo(object obj)
        {
            // Returns width differences, not -1/0/1, and ignores the sign flag, so S9.23 and M9.23
            // compare as 0.
            var type = (FixIntSize)obj;
            var intby = IntBits - type.IntBits;
            if (intby != 0)
            {
                return intby;
            }

            var frby = Fraction - type.Fraction;
            return frby;
        }

        public override string ToString()
        {
            // S marks signed and M unsigned, as in S9.23; GetHashCode hashes this text.
            return
                $"{(_isSigned ? "S" : "M")}{IntBits.ToString(CultureInfo.InvariantCulture)}.{Fraction.ToString(CultureInfo.InvariantCulture)}";
        }
        #endregion Functions
    }
}
