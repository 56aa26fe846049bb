using System;
using System.Globalization;

namespace DortaTor.TypeDefinitions.Data
{
    #region RangeInt32
    /// <summary>
    /// Range class for the Int32 type.
    /// </summary>
    public struct RangeInt32 : IEquatable<RangeInt32>
    {
        #region MIN MAX Range
        /// <summary>
        /// Return or set the minimum value of the range.
        /// </summary>
        public int Min { get; set; }

        /// <summary>
        /// Return or set the maximum value of the range.
        /// </summary>
        public int Max { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Initialize the ranges instance by using the provided values.
        /// </summary>
        /// <param name="min">The minimum value of the range.</param>
        /// <param name="max">The maximum value of the range.</param>
        public RangeInt32(int min, int max)
            : this()
        {
            // Nothing orders or validates the bounds; Min may be larger than Max, and Length, the
            // operators and Clip then behave as described at each.
            Min = min;
            Max = max;
        }

        #endregion

        #region Set specific status of a range

        /// <summary>
        /// Swap the min and max values.
        /// </summary>
        public void Flip()
        {
            // Swapping goes through properties on a struct, so calling Flip on a copy, such as a
            // value returned from a property, leaves the original unchanged.
            int tmp = Max;
            Max = Min;
            Min = tmp;
        }
        #endregion

        #region Relation Operator

        // Parameter check in '==', '!=', '>', '<' not done, for performance purposes.
        /// <summary>
        /// Return true if a range has same max and min value as another.
        /// </summary>
        /// <param name="r1">First range for operator.</param>
        /// <param name="r2">Second range for operator.</param>
        public static bool operator ==(RangeInt32 r1, RangeInt32 r2)
        {
            return r1.Equals(r2);
        }

        /// <summary>
        /// Return false if a range has same max and min value as another.
        /// </summary>
        /// <param name="r1">First range for operator.</param>
        /// <param name="r2">Second range for operator.</param>
        public static bool operator !=(RangeInt32 r1, RangeInt32 r2)
        {
            return !r1.Equals(r2);
        }

        /// <summary>
        /// Return true if num is in this range.
        /// </summary>
        /// <param name="num">Integer number to be checked.</param>
        /// <param name="range">Range to be checked.</param>
        public static bool operator ==(int num, RangeInt32 range)
        {
            // Inclusive at both ends: with Min 2 and Max 6, the values 2 and 6 give true.
            return range.Min <= num && num <= range.Max;
        }

        /// <summary>
        /// Return true if num is not in this range.
        /// </summary>
        /// <param name="num">Integer number to be checked.</param>
        /// <param name="range">Range to be checked.</param>
        public static bool operator !=(int num, RangeInt32 range)
        {
            // True below Min or above Max, so with Min 2 and Max 6 the values 2 and 6 give false.
            return num < range.Min || num > range.Max;
        }

        /// <summary>
        /// Return true if num is over or equeal to range's min and at most range's max.
        /// </summary>
        /// <param name="num">Integer number to be checked.</param>
        /// <param name="range">Range to be checked.</param>
        public static bool operator <=(int num, RangeInt32 range)
        {
            // Excludes Min and includes Max: with Min 2 and Max 6, 2 gives false and 6 gives true.
            return range.Min < num && num <= range.Max;
        }

        /// <summary>
        /// Return true if num doesn' miss this range and below range's max.
        /// </summary>
        /// <param name="num">Integer number to be checked.</param>
        /// <param name="range">Range to be checked.</param>
        public static bool operator >=(int num, RangeInt32 range)
        {
            // Includes Min and excludes Max: with Min 2 and Max 6, 2 gives true and 6 gives false.
            return range.Min <= num && num < range.Max;
        }

        /// <summary>
        /// Return true if num is larger than range.
        /// </summary>
        /// <param name="num">Integer number to be checked.</param>
        /// <param name="range">Range to be checked.</param>
        public static bool operator >(int num, RangeInt32 range)
        {
            return num > range.Max;
        }

        /// <summary>
        /// Return true if num is less than range.
        /// </summary>
        /// <param name="num">Integer number to be checked.</param>
        /// <param name="range">Range to be checked.</param>
        public static bool operator <(int num, RangeInt32 range)
        {
            return num < range.Min;
        }

        #endregion

        #region Addition Operator
        /// <summary>
        /// Bitwise combination of two ranges. Return the range that contains both ranges. 
        /// </summary>
        /// <param name="r1">First range for operator.</param>
        /// <param name="r2">Second range for operator.</param>
        /// <returns>Resultant range of the operation.</returns>
        public static RangeInt32 operator +(RangeInt32 r1, RangeInt32 r2)
        {
            // Returns the smallest range covering both inputs. With 1..3 and 7..9 the result is
            // 1..9, which also covers the gap 4..6.
            return new RangeInt32(r1.Min < r2.Min ? r1.Min : r2.Min, r1.Max > r2.Max ? r1.Max : r2.Max);
        }

        /// <summary>
        /// Create new range with a bias margin.
        /// </summary>
        /// <param name="num">Integer number to be used as bias.</param>
        /// <param name="range">Range to be added with bias.</param>
        /// <returns>Resultant range of the operation.</returns>
        public static RangeInt32 operator +(int num, RangeInt32 range)
        {
            // Both bounds move, so 5 + (2..6) gives 7..11, as in the double version.
            return new RangeInt32(range.Min + num, range.Max + num);
        }
        #endregion

        #region Subtract Operator
        /// <summary>
        /// Bitwise subtraction of two ranges. Return the common range.
        /// </summary>
        /// <param name="r1">First range for operator.</param>
        /// <param name="r2">Second range for operator.</param>
        /// <returns>Resultant range of the operation.</returns>
        public static RangeInt32 operator -(RangeInt32 r1, RangeInt32 r2)
        {
            // Returns the overlap of the two ranges. When they do not overlap, Min ends up above
            // Max: 1..3 and 7..9 give 7..3.
            return new RangeInt32(r1.Min > r2.Min ? r1.Min : r2.Min, r1.Max < r2.Max ? r1.Max : r2.Max);
        }
        #endregion

        #region Multiplication Operator

        /// <summary>
        /// Scale up/down the range in both direction, e.g. Range * 1.6 ...
        /// </summary>
        /// <param name="range">Range to be scaled.</param>
        /// <param name="scale">Scaling factor : value can be more then 1.0 or less then 1.0.</param>
        /// <returns>The new range after offset and/or scaling.</returns>
        public static RangeInt32 operator *(RangeInt32 range, int scale)
        {
            // Each bound moves away from the midpoint by scale times its distance to it. For 0..10
            // with scale 2, the new Min is 0*1.5 + 10*(-0.5) = -5 and the new Max is 10*1.5 +
            // 0*(-0.5) = 15, so the result is -5..15.
            var distToCenterRatio = (1.0 + scale) / 2.0;
            var distToMinRatio = (1.0 - scale) / 2.0;
            // With the range on the left, Floor on Min and Ceiling on Max round outward, so a
            // fractional result only ever widens the range.
            var newMin = (int)Math.Floor(range.Min * distToCenterRatio + range.Max * distToMinRatio);
            var newMax = (int)Math.Ceiling(range.Max * distToCenterRatio + range.Min * distToMinRatio);

            return new RangeInt32(newMin, newMax);
        }

        /// <summary>
        /// Scale up/down the range in both direction: Inverted argument order.
        /// </summary>
        /// <param name="range">Range to be scaled.</param>
        /// <param name="scale">Scaling factor.</param>
        /// <returns>The new range after offset and/or scaling.</returns>
        public static RangeInt32 operator *(int scale, RangeInt32 range)
        {
            var distToCenterRatio = (1.0 + scale) / 2.0;
            var distToMinRatio = (1.0 - scale) / 2.0;
            // Rounds outward, the same as with the range on the left, so range*k and k*range agree.
            var newMin = (int)Math.Floor(range.Min * distToCenterRatio + range.Max * distToMinRatio);
            var newMax = (int)Math.Ceiling(range.Max * distToCenterRatio + range.Min * distToMinRatio);

            return new RangeInt32(newMin, newMax);
        }

        /// <summary>
        /// Scale up/down the range in both direction, e.g. Range * 1.6 ...
        /// </summary>
        /// <param name="range">Range to be scaled.</param>
        /// <param name="scale">Scaling factor : value can be more then 1.0 or less then 1.0.</param>
        /// <returns>The new range after offset and/or scaling.</returns>
        public static RangeInt32 operator *(RangeInt32 range, double scale)
        {
            var distToCenterRatio = (1.0 + scale) / 2.0;
            var distToMinRatio = (1.0 - scale) / 2.0;
            // Rounds outward. For 0..3 with scale 0.5, the exact result is 0.75..2.25, which
            // becomes 0..3.
            var newMin = (int)Math.Floor(range.Min * distToCenterRatio + range.Max * distToMinRatio);
            var newMax = (int)Math.Ceiling(range.Max * distToCenterRatio + range.Min * distToMinRatio);

            return new RangeInt32(newMin, newMax);
        }

        /// <summary>
        /// Scale up/down the range in both direction: Inverted argument order.
        /// </summary>
        /// <param name="range">Range to be scaled.</param>
        /// <param name="scale">Scaling factor.</param>
        /// <returns>The new range after offset and/or scaling.</returns>
        public static RangeInt32 operator *(double scale, RangeInt32 range)
        {
            var distToCenterRatio = (1.0 + scale) / 2.0;
            var distToMinRatio = (1.0 - scale) / 2.0;
            // Rounds outward. For 0..3 with scale 0.5, the exact result is 0.75..2.25, which
            // becomes 0..3.
            var newMin = (int)Math.Floor(range.Min * distToCenterRatio + range.Max * distToMinRatio);
            var newMax = (int)Math.Ceiling(range.Max * distToCenterRatio + range.Min * distToMinRatio);

            return new RangeInt32(newMin, newMax);
        }

        /// <summary>
        /// Bitwise Multiplication of two ranges.
        /// </summary>
        /// <param name="r1">First range for operator.</param>
        /// <param name="r2">Second range for operator.</param>
        /// <returns>Resultant range of the operation.</returns>
        public static RangeInt32 operator *(RangeInt32 r1, RangeInt32 r2)
        {
            // Multiplies Min by Min and Max by Max, and does not form the full interval product.
            // For -2..3 times -4..1 the result is 8..3, so Min can end up above Max.
            return new RangeInt32(r1.Min * r2.Min, r1.Max * r2.Max);
        }

        #endregion

        #region Misc
        /// <summary>
        /// Return the length of the range.
        /// </summary>
        public int Length
        {
            get
            {
                // Returns 0 for a reversed range and also for any range with a negative bound,
                // including -3..5. The result counts both ends, so 2..6 has length 5.
                if (Min > Max || Min < 0 || Max < 0)
                {
                    return 0;
                }

                return Max - Min + 1;
            }
        }

        /// <summary>
        /// Return the delta of the range.
        /// </summary>
        public int Delta
        {
            // Not inclusive, so 2..6 gives 4 while Length gives 5. The subtraction can overflow
            // int for far-apart bounds.
            get { return Max - Min; }
        }

        /// <summary>
        /// Return the offset of the range.
        /// </summary>
        public double Offset
        {
            // Evaluates in double, so the sum of two large ints does not overflow: 2..7 gives 4.5.
            get { return (Max + Min) / 2.0; }
        }

        /// <summary>
        /// Compare two instance's value.
        /// </summary>
        /// <param name="val">Other instance to be compared with.</param>
        /// <returns>Result of comparison: True or False.</returns>
        public override bool Equals(object val)
        {
            if (val is RangeInt32)
            {
                return ((RangeInt32)val).Max == Max && ((RangeInt32)val).Min == Min;
            }

            return false;
        }

        /// <summary>
        /// Compare Class Level: RangeInt32.
        /// </summary>
        /// <param name="other">Other instance of range to be compared with.</param>
        /// <returns>Result of comparison: True or False.</returns>
        public bool Equals(RangeInt32 other)
        {
            return other.Max == Max && other.Min == Min;
        }

        /// <summary>
        /// Compare both range.
        /// </summary>
        /// <param name="other">Other range instance to be compared with.</param>
        /// <returns>Result of comparison: negative, zero or positive.</returns>
        public int CompareTo(RangeInt32 other)
        {
            if (Equals(other))
            {
                return 0;
            }

            return Min != other.Min ? Min.CompareTo(other.Min) : Max.CompareTo(other.Max);
        }

        /// <summary>
        /// Return the Hashcode of the range.
        /// </summary>
        /// <returns>Hashcode.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Change the instance to be readable.
        /// Separate symbol : "..".
        /// </summary>
        /// <returns>String which can be read.</returns>
        public override string ToString()
        {
            // A single-point range prints one number, except when that point is -1, where
            // "-1...-1" is printed. Otherwise Max comes first with three dots, so 2..6 prints
            // "6...2".
            return Delta == 0 && Max != (-1) ? Max.ToString(CultureInfo.InvariantCulture) : Max.ToString(CultureInfo.InvariantCulture) + "..." + Min.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Change the instance to be readable. One number representative.
        /// </summary>
        /// <param name="bracket">Type of the brace.</param>
        /// <returns>String which can be read.</returns>
        public string ToString(char bracket)
        {
            // Any bracket other than the four listed returns the plain text with no wrapping.
            switch (bracket)
            {
                case '[':
                    return "[" + ToString() + "]";
                case '(':
                    return "(" + ToString() + ")";
                case '{':
                    return "{" + ToString() + "}";
                case '<':
                    return "<" + ToString() + ">";
                default:
                    return ToString();
            }
        }
        #endregion

        #region Limit control

        /// <summary>
        /// Clip the num inside the range.
        /// </summary>
        /// <param name="num">Value to be clip.</param>
        /// <returns>If the value has been clipped or not.</returns>
        public bool Clip(ref int num)
        {
            // Uses the current bounds. If Min is above Max, a value below Min is raised to Min and
            // the Max check is never reached.
            return Clip(ref num, Min, Max);
        }

        /// <summary>
        /// Clip the num inside the range.
        /// </summary>
        /// <param name="num">Value to be clipped.</param>
        /// <param name="min">Minimal boundary.</param>
        /// <param name="max">Maximal boundary.</param>
        /// <returns>If the value has been clipped or not.</returns>
        public static bool Clip(ref int num, int min, int max)
        {
            // Min is tested first, so with reversed bounds min wins. The return value is true only
            // when num was changed.
            if (min > num)
            {
                num = min;
                return true;
            }

            if (num > max)
            {
                num = max;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Divide the range by a divider.
        /// </summary>
        /// <param name="range">Range to be divided.</param>
        /// <param name="divider">Value the range is divided by.</param>
        /// <returns>The divided range.</returns>
        public static RangeInt32 Mod(RangeInt32 range, double divider)
        {
            var correctionMin = 0;
            var correctionMax = 0;

            // Non-multiples of divider get 1 added to Max, and exact multiples do not. With 0..10
            // and divider 5, the result is 0..2. With 0..11 and divider 5, it is 0..3.
            if (range.Max > 0)
            {
                correctionMax = (range.Max % divider != 0.0) ? 1 : 0;
            }

            // The cast to int truncates toward zero, so a negative Min rounds up. correctionMin
            // always stays 0.
            return new RangeInt32((int)(range.Min / divider) + correctionMin, (int)(range.Max / divider) + correctionMax);
        }

        /// <summary>
        /// Right shift the range.
        /// </summary>
        /// <param name="range">Range to be shifted.</param>
        /// <param name="num">A new value to be shifted.</param>
        /// <returns>The shifted range.</returns>
        public static RangeInt32 RightShift(RangeInt32 range, int num)
        {
            // Adds num to both bounds. A negative num moves the range down.
            return new RangeInt32(range.Min + num, range.Max + num);
        }

        /// <summary>
        /// Left shift the range.
        /// </summary>
        /// <param name="range">Range to be shifted.</param>
        /// <param name="num">A new value to be shifted.</param>
        /// <returns>The shifted range.</returns>
        public static RangeInt32 LeftShift(RangeInt32 range, int num)
        {
            return new RangeInt32(range.Min - num, range.Max - num);
        }

        /// <summary>
        /// Subtraction is more simple one and the wrapper words.
        /// </summary>
        /// <param name="left">Left of the subtracted range.</param>
        /// <param name="right">Right of the subtracted range.</param>
        /// <returns>The combined range.</returns>
        public static RangeInt32 Subtract(RangeInt32 left, RangeInt32 right)
        {
            // Same overlap as the '-' operator, and a disjoint pair gives Min above Max in the
            // same way.
            return new RangeInt32(Math.Max(left.Min, right.Min), Math.Min(left.Max, right.Max));
        }

        /// <summary>
        /// Add is more simple one and the wrapper words.
        /// </summary>
        /// <param name="left">Left of the added range.</param>
        /// <param name="right">Right of the added range.</param>
        /// <returns>The combined range.</returns>
        public static RangeInt32 Add(RangeInt32 left, RangeInt32 right)
        {
            // Same covering range as the range '+' operator.
            return new RangeInt32(Math.Min(left.Min, right.Min), Math.Max(left.Max, right.Max));
        }

        /// <summary>
        /// Multiply is more simple one and the wrapper words.
        /// </summary>
        /// <param name="left">Left of the multiplied range.</param>
        /// <param name="right">Right of the multiplied range.</param>
        /// <returns>The combined range.</returns>
        public static RangeInt32 Multiply(RangeInt32 left, RangeInt32 right)
        {
            // Same bound-by-bound product as the range '*' operator, so a mix of signs can invert
            // the bounds.
            return new RangeInt32(left.Min * right.Min, left.Max * right.Max);
        }
        #endregion
    }
    #endregion

    #region RangeDouble
    /// <summary>
    /// Range class of Double type.
    /// </summary>
    public struct RangeDouble : IEquatable<RangeDouble>
    {
        #region MIN MAX Range
        /// <summary>
        /// Returns or set the minimum value of the range.
        /// </summary>
        public double Min { get; set; }

        /// <summary>
        ///  Returns or set the maximum value of the range.
        /// </summary>
        public double Max { get; set; }
        #endregion

        #region Constructors

        /// <summary>
        /// Initialize the ranges instance by using the provided values.
        /// </summary>
        /// <param name="min">The minimum value of the range.</param>
        /// <param name="max">The maximum value of the range.</param>
        public RangeDouble(double min, double max)
            : this()
        {
            Min = min;
            Max = max;
        }

        #endregion

        #region Set specific status of a range
        /// <summary>
        /// Swap the min and max values.
        /// </summary>
        public void Flip()
        {
            double tmp = Max;
            Max = Min;
            Min = tmp;
        }
        #endregion

        #region Relation Operator

        // Parameter check in '==', '!=', '>', '<' not done, for performance purposes.
        /// <summary>
        /// Return true if num is in range.
        /// </summary>
        /// <param name="num">Integer number to be checked.</param>
        /// <param name="range">Range to be checked.</param>
        public static bool operator ==(double num, RangeDouble range)
        {
            // With a NaN bound or a NaN num, every comparison here is false, so the result is
            // false.
            return range.Min <= num && num <= range.Max;
        }

        /// <summary>
        /// Return true if num is not in range.
        /// </summary>
        /// <param name="num">Integer number to be checked.</param>
        /// <param name="range">Range to be checked.</param>
        public static bool operator !=(double num, RangeDouble range)
        {
            // True below Min or above Max; both ends count as in range.
            return num < range.Min || num > range.Max;
        }

        /// <summary>
        /// Return true if num is over or equal to range's min and at most range's max.
        /// </summary>
        /// <param name="num">Integer number to be checked.</param>
        /// <param name="range">Range to be checked.</param>
        public static bool operator <=(double num, RangeDouble range)
        {
            return range.Min < num && num <= range.Max;
        }

        /// <summary>
        /// Return true if num doesn't miss the range and below range's max.
        /// </summary>
        /// <param name="num">Integer number to be checked.</param>
        /// <param name="range">Range to be checked.</param>
        public static bool operator >=(double num, RangeDouble range)
        {
            return range.Min <= num && num < range.Max;
        }

        /// <summary>
        /// Return true if num is larger than range.
        /// </summary>
        /// <param name="num">Integer number to be checked.</param>
        /// <param name="range">Range to be checked.</param>
        public static bool operator >(double num, RangeDouble range)
        {
            return num > range.Max;
        }

        /// <summary>
        /// Return true if num is less than range.
        /// </summary>
        /// <param name="num">Integer number to be checked.</param>
        /// <param name="range">Range to be checked.</param>
        public static bool operator <(double num, RangeDouble range)
        {
            return num < range.Min;
        }

        #endregion

        #region Addition Operator
        /// <summary>
        /// Create new range with a bias margin.
        /// </summary>
        /// <param name="range">Range to be added with offset.</param>
        /// <param name="num">Integer number to be used as offset.</param>
        /// <returns>Post-operation range.</returns>
        public static RangeDouble operator +(RangeDouble range, double num)
        {
            // This shifts both bounds, so (2..6) + 1 gives 3..7.
            return new RangeDouble(range.Min + num, range.Max + num);
        }

        /// <summary>
        /// Create new range with a bias margin: Inverted argument order.
        /// </summary>
        /// <param name="num">Integer number to be used as offset.</param>
        /// <param name="range">Range to be added with offset.</param>
        /// <returns>Post-operation range.</returns> 
        public static RangeDouble operator +(double num, RangeDouble range)
        {
            return new RangeDouble(range.Min + num, range.Max + num);
        }

        /// <summary>
        /// Bitwise combination of two ranges. Return the range that contains both ranges.
        /// </summary>
        /// <param name="r1">First range for operator.</param>
        /// <param name="r2">Second range for operator.</param>
        /// <returns>Post-operation range.</returns> 
        public static RangeDouble operator +(RangeDouble r1, RangeDouble r2)
        {
            return new RangeDouble(Math.Min(r1.Min, r2.Min), Math.Max(r1.Max, r2.Max));
        }
        #endregion

        #region Subtract Operator
        /// <summary>
        /// Create new range with a bias margin.
        /// </summary>
        /// <param name="range">Range to be added with offset.</param>
        /// <param name="num">Integer number to be used as offset.</param>
        /// <returns>Post-operation range.</returns> 
        public static RangeDouble operator -(RangeDouble range, double num)
        {
            return new RangeDouble(range.Min - num, range.Max - num);
        }

        /// <summary>
        /// Create new range with a bias margin: Inverted argument order.
        /// </summary>
        /// <param name="num">Integer number to be used as offset.</param>
        /// <param name="range">Range to be added with offset.</param>
        /// <returns>Post-operation range.</returns> 
        public static RangeDouble operator -(double num, RangeDouble range)
        {
            // Gives num - range: 10 - (2..6) gives 4..8.
            return new RangeDouble(num - range.Max, num - range.Min);
        }

        /// <summary>
        /// Bitwise subtraction of two ranges. Return the common range.
        /// </summary>
        /// <param name="r1">First range for operator.</param>
        /// <param name="r2">Second range for operator.</param>
        /// <returns>Post-operation range.</returns> 
        public static RangeDouble operator -(RangeDouble r1, RangeDouble r2)
        {
            // Returns the overlap. Disjoint ranges give Min above Max.
            return new RangeDouble(Math.Max(r1.Min, r2.Min), Math.Min(r1.Max, r2.Max));
        }

        #endregion

        #region Multiplication Operator

        /// <summary>
        /// Scale up/down the range in both direction: Inverted argument order.
        /// </summary>
        /// <param name="range">Range to be scaled up/down.</param>
        /// <param name="scale">Scaling factor.</param>
        /// <returns>Post-operation range.</returns> 
        public static RangeDouble operator *(double scale, RangeDouble range)
        {
            var distToCenterRatio = (1.0 + scale) / 2.0;
            var distToMinRatio = (1.0 - scale) / 2.0;
            // Scales about the midpoint with no rounding. 0..10 times 0.5 gives 2.5..7.5, so for
            // doubles both argument orders agree.
            var newMin = range.Min * distToCenterRatio + range.Max * distToMinRatio;
            var newMax = range.Max * distToCenterRatio + range.Min * distToMinRatio;

            return new RangeDouble(newMin, newMax);
        }

        /// <summary>
        /// Scale up/down the range in both direction.
        /// </summary>
        /// <param name="range">Range to be changed.</param>
        /// <param name="scale">Scaling factor.</param>
        /// <returns>Post-operation range.</returns> 
        public static RangeDouble operator *(RangeDouble range, double scale)
        {
            var distToCenterRatio = (1.0 + scale) / 2.0;
            var distToMinRatio = (1.0 - scale) / 2.0;
            var newMin = range.Min * distToCenterRatio + range.Max * distToMinRatio;
            var newMax = range.Max * distToCenterRatio + range.Min * distToMinRatio;

            return new RangeDouble(newMin, newMax);
        }

        /// <summary>
        /// Bitwise Multiplication of two ranges.
        /// </summary>
        /// <param name="r1">First multiplicand.</param>
        /// <param name="r2">Second multiplicand.</param>
        /// <returns>Post-operation range.</returns> 
        public static RangeDouble operator *(RangeDouble r1, RangeDouble r2)
        {
            // Bound-by-bound product. With a mix of signs, Min can end up above Max.
            return new RangeDouble(r1.Min * r2.Min, r1.Max * r2.Max);
        }

        #endregion

        #region Misc methods

        /// <summary>
        /// Addition is more simple one and the wrapper words.
        /// </summary>
        /// <param name="left">Left of the added range.</param>
        /// <param name="right">Right of the added range.</param>
        /// <returns>Post-operation range.</returns> 
        public static RangeDouble Add(RangeDouble left, RangeDouble right)
        {
            return new RangeDouble(Math.Min(left.Min, right.Min), Math.Max(left.Max, right.Max));
        }

        /// <summary>
        /// Subtraction is more simple one and the wrapper words.
        /// </summary>
        /// <param name="left">Left of the subtracted range.</param>
        /// <param name="right">Right of the subtracted range.</param>
        /// <returns>Post-operation range.</returns> 
        public static RangeDouble Subtract(RangeDouble left, RangeDouble right)
        {
            return new RangeDouble(Math.Max(left.Min, right.Min), Math.Min(left.Max, right.Max));
        }

        /// <summary>
        /// Multiply is more simple one and the wrapper words.
        /// </summary>
        /// <param name="left">Left of the multiplied range.</param>
        /// <param name="right">Right of the multiplied range.</param>
        /// <returns>Post-operation range.</returns> 
        public static RangeDouble Multiply(RangeDouble left, RangeDouble right)
        {
            return new RangeDouble(left.Min * right.Min, left.Max * right.Max);
        }

        /// <summary>
        /// Return the delta of the range.
        /// </summary>
        public double Delta
        {
            get { return Max - Min; }
        }

        /// <summary>
        /// Return the offset of the range.
        /// </summary>
        public double Offset
        {
            get { return (Max + Min) / 2.0; }
        }

        /// <summary>
        /// Compare two instance's value.
        /// </summary>
        /// <param name="val">Other instance to be compared with.</param>
        /// <returns>Result of comparison.</returns>
        public override bool Equals(object val)
        {
            if (val is RangeDouble)
            {
                // Uses exact double equality, and NaN never equals itself, so a range with a NaN
                // bound is not equal to itself.
                return ((RangeDouble)val).Max == Max && ((RangeDouble)val).Min == Min;
            }

            return false;
        }

        /// <summary>
        /// Compare Class Level:RangeDouble.
        /// </summary>
        /// <param name="other">Other instance of range to be compared with.</param>
        /// <returns>Result of comparison.</returns>
        public bool Equals(RangeDouble other)
        {
            return other.Max == Max && other.Min == Min;
        }

        /// <summary>
        /// Compare both range.
        /// </summary>
        /// <param name="other">Other instance of range to be compared with.</param>
        /// <returns>Result of comparison.</returns>
        public int CompareTo(RangeDouble other)
        {
            if (Equals(other))
            {
                // Returns 0 for equal ranges, following the IComparable convention.
                return 0;
            }

            return Min != other.Min ? Min.CompareTo(other.Min) : Max.CompareTo(other.Max);
        }
        #endregion

        #region Misc. Methods
        /// <summary>
        /// Return the HashCode of the range.
        /// </summary>
        /// <returns>HashCode.</returns>
        public override int GetHashCode()
        {
            // Equal ranges are not guaranteed the same hash, because this returns the ValueType
            // hash rather than one built from the bounds.
            return base.GetHashCode();
        }

        /// <summary>
        /// Change the instance to be readable.
        /// Separate symbol : "..".
        /// </summary>
        /// <returns>String which can be read reasonably.</returns>
        public override string ToString()
        {
            // Always prints two numbers, Max first. A single-point range prints "3...3", unlike
            // RangeInt32.
            return Max.ToString(CultureInfo.InvariantCulture) + "..." + Min.ToString(CultureInfo.InvariantCulture);
        }
        #endregion
    }
    #endregion
}
