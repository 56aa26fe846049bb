using System;

namespace DortaTor.TypeDefinitions.Data
{
    /// <summary>
    /// General but simple range class.
    /// </summary>
    public struct RangeData : IEquatable<RangeData>
    {
        #region MIN MAX Range
        /// <summary>
        /// Returns the minimum value of the range.
        /// </summary>
        public object Min
        {
            get;
        }

        /// <summary>
        ///  Returns the maximum value of the range.
        /// </summary>
        public object Max
        {
            get;
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initialize the ranges instance by using the provided values.
        /// </summary>
        /// <param name="min">The minimum value of the range.</param>
        /// <param name="max">The maximum value of the range.</param>
        public RangeData(object min, object max)
        {
            // Throws NullReferenceException when either bound is null, since GetType is called on
            // both before any other check.
            if (min.GetType() != max.GetType())
            {
                throw new ArgumentException("Min and max type must matched.");
            }

            Min = min;
            Max = max;
        }
        #endregion

        #region Relation Operator

        // Parameter check in '==', '>=' and '<=' not done, for performance purposes.

        /// <summary>
        /// Return true if num is in range.
        /// </summary>
        /// <param name="num">Integer number to be checked.</param>
        /// <param name="range">Range to be checked.</param>
        public static bool operator ==(object num, RangeData range)
        {
            // The cast throws InvalidCastException when num does not implement IComparable; num's
            // own CompareTo decides how a bound of another type is treated, and boxed int, for
            // example, throws ArgumentException against a boxed long.
            IComparable value = (IComparable)num;

            int max = value.CompareTo(range.Min);
            int min = value.CompareTo(range.Max);
            // Inclusive at both ends: with Min 1 and Max 5, the values 1, 5 and 3 all give true.
            return max >= 0 && min <= 0;
        }

        /// <summary>
        /// Return true if num is not in range.
        /// </summary>
        /// <param name="num">Integer number to be checked.</param>
        /// <param name="range">Range to be checked.</param>
        public static bool operator !=(object num, RangeData range)
        {
            IComparable value = (IComparable)num;

            int max = value.CompareTo(range.Min);
            int min = value.CompareTo(range.Max);
            // True only outside the range, so with Min 1 and Max 5 the values 1 to 5 give false; this
            // is the negation of the == operator.
            return max < 0 || min > 0;
        }

        /// <summary>
        /// Return true if num over or equal to range's min and at most the range's max.
        /// </summary>
        /// <param name="num">Integer number to be checked.</param>
        /// <param name="range">Range to be checked.</param>
        public static bool operator <=(object num, RangeData range)
        {
            IComparable value = (IComparable)num;

            int max = value.CompareTo(range.Min);
            int min = value.CompareTo(range.Max);
            // Excludes Min and includes Max: with Min 1 and Max 5, 1 gives false and 5 gives true.
            return max > 0 && min <= 0;
        }

        /// <summary>
        /// Return true if num doesn't miss the range and below the range's max.
        /// </summary>
        /// <param name="num">Integer number to be checked.</param>
        /// <param name="range">Range to be checked.</param>
        public static bool operator >=(object num, RangeData range)
        {
            IComparable value = (IComparable)num;

            int max = value.CompareTo(range.Min);
            int min = value.CompareTo(range.Max);
            // Includes Min and excludes Max: with Min 1 and Max 5, 1 gives true and 5 gives false.
            return max >= 0 && min < 0;
        }

        /// <summary>
        /// Return true if num is larger than range.
        /// </summary>
        /// <param name="num">Integer number to be checked.</param>
        /// <param name="range">Range to be checked.</param>
        public static bool operator >(object num, RangeData range)
        {
            int result = ((IComparable)num).CompareTo(range.Max);
            return result > 0;
        }

        /// <summary>
        /// Return true if num is less than range.
        /// </summary>
        /// <param name="num">Integer number to be checked.</param>
        /// <param name="range">Range to be checked.</param>
        public static bool operator <(object num, RangeData range)
        {
            int result = ((IComparable)num).CompareTo(range.Min);
            return result < 0;
        }

        /// <summary>
        /// Compare two instance's value.
        /// </summary>
        /// <param name="val">Other instance to be compared with.</param>
        /// <returns>Result of comparison.</returns>
        public override bool Equals(object val)
        {
            if (val is RangeData)
            {
                // Compares Max before Min with the bound's own Equals, so a boxed 5 and a boxed 5L
                // are not equal.
                return ((RangeData)val).Max.Equals(Max) && ((RangeData)val).Min.Equals(Min);
            }

            return false;
        }

        /// <summary>
        /// Specifically Compare this range with another one.
        /// </summary>
        /// <param name="other">Another instance to be compared with.</param>
        /// <returns>Result of comparison.</returns>
        public bool Equals(RangeData other)
        {
            return other.Max.Equals(Max) && other.Min.Equals(Min);
        }

        /// <summary>
        /// Compare both range's state.
        /// </summary>
        /// <param name="other">Other range to be compared with.</param>
        /// <returns>Result of comparison.</returns>
        public int CompareTo(RangeData other)
        {
            if (Equals(other))
            {
                // Returns 1 for equal ranges and 0 otherwise, which is the reverse of the
                // IComparable convention where 0 means equal.
                return 1;
            }

            return 0;
        }
        #endregion

        #region Misc. Methods

        /// <summary>
        /// Gets the hash code of this object.
        /// </summary>
        /// <returns>Hash code of the instance.</returns>
        public override int GetHashCode()
        {
            // Equal ranges are not guaranteed the same hash, because Equals compares bounds while
            // this returns the ValueType hash; keep that in mind before using ranges as dictionary
            // keys.
            return base.GetHashCode();
        }

        /// <summary>
        /// Throw exception if the value is out of range.
        /// </summary>
        /// <param name="num">The value to be checked.</param>
        /// <param name="min">Lower bound of the range.</param>
        /// <param name="max">Upper bound of the range.</param>
        public static void OutThrowException(object num, object min, object max)
        {
            // c1 holds the comparison with max and c2 the comparison with min.
            int c1 = 0, c2 = 0;
            try
            {
                IComparable value = (IComparable)num;
                c1 = value.CompareTo(max);
                c2 = value.CompareTo(min);
            }
            catch
            {
                // Any failure while casting or comparing, such as num not being IComparable or a
                // bound of another type, is rethrown as InvalidCastException; a null num here
                // throws NullReferenceException from ToString instead.
                throw new InvalidCastException(num.ToString() + " Out of range due to type didn' match.");
            }

            // The lower bound is checked first, so a value below min reports the range text before
            // the upper bound is looked at. Both bounds are inclusive.
            if (c2 < 0)
            {
                // The first argument of this constructor is the parameter name and the second is
                // the message, so the range text lands in Message and "The value is out of range."
                // in ParamName.
                throw new ArgumentOutOfRangeException("The value is out of range.", min.ToString() + " ≦ " + num.ToString() + " ≦ " + max.ToString());
            }

            if (c1 > 0)
            {
                throw new ArgumentOutOfRangeException("The value is out of range.", min.ToString() + " ≦ " + num.ToString() + " ≦ " + max.ToString());
            }
        }

        /// <summary>
        /// Change the instance to be readable.
        /// </summary>
        /// <returns>String which describing the instance.</returns>
        public override string ToString()
        {
            // Prints Max before Min, so a range from 1 to 5 reads "5, 1".
            return Max.ToString() + ", " + Min.ToString();
        }
        #endregion
    }
}
