/*
 * Converts between doubles and raw bytes for three encodings: single-precision float, 32-bit
 * integer, and fixed-point formats whose EDataFormat name starts with FSharpTypes.FractionType.
 * Fixed-point values are scaled by 2^nBits and stored as Int32 when the two bit counts sum to 32
 * or less, otherwise as Int64. Byte order is BitConverter's, optionally reversed per value.
 * ConvertToValue divides the scaling back out. An unmatched format yields an empty list or a boxed
 * int 0.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;


namespace DortaTor.TypeDefinitions.Data
    {
    /// <summary>
    /// Static class containing methods to convert between data formats
    /// </summary>
    public static class DataConvert
    {

        /// <summary>
        /// Static method to convert from a value to a byte array
        /// </summary>
        public static IList<byte> ConvertToBytes(double value, EDataFormat format, bool performReverse)
        {
            // Stays empty for a format none of the branches match.
            IList<byte> data = new List<byte>();
            byte[] holding = null;

            // Floating Point
            if (format == EDataFormat.SinglePrecisionFloat)
            {
                holding = System.BitConverter.GetBytes((float)value);
            }

            // 32-bit integer
            else if (format == EDataFormat.Integer32)
            {
                // The rounded value is formatted and reparsed only to test its range. If it fits
                // int it is stored as Int32; else, if it fits uint, as UInt32 (3000000000 gives
                // its uint bytes); else 0. NaN, negatives below Int32.MinValue and huge values
                // formatted in exponent form all end as 0. Convert.ToInt32 rounds the unrounded
                // value to even, so 2.5 stores 2.
                double rv = System.Math.Round(value);
                int intVal;
                uint uiVal;
                if (int.TryParse(System.Convert.ToString(rv, System.Globalization.CultureInfo.CurrentCulture), out intVal))
                    holding = System.BitConverter.GetBytes(System.Convert.ToInt32(value, System.Globalization.CultureInfo.InvariantCulture));
                else if (uint.TryParse(System.Convert.ToString(rv, System.Globalization.CultureInfo.CurrentCulture), out uiVal))
                    holding = System.BitConverter.GetBytes(System.Convert.ToUInt32(value, System.Globalization.CultureInfo.InvariantCulture));
                else
                    holding = System.BitConverter.GetBytes(System.Convert.ToInt32(0.0, System.Globalization.CultureInfo.InvariantCulture));
            }

            // Fractional Format
            else if (format.ToString().StartsWith(FSharpTypes.FractionType, StringComparison.CurrentCulture))
            {
                double rv = 0.0;
                // Removing the prefix and splitting on 'd' yields the two counts; a remainder such
                // as 8d24 gives mBits 8 and nBits 24.
                string[] bitStr = format.ToString().Replace(FSharpTypes.FractionType, string.Empty).Split('d');
                int mBits = System.Convert.ToInt32(bitStr[0], CultureInfo.CurrentCulture);
                int nBits = System.Convert.ToInt32(bitStr[1], CultureInfo.CurrentCulture);
                if ((mBits + nBits) <= 32)
                {
                    // The scaled value is clamped to the Int32 range, and NaN stays 0. With nBits
                    // 24, 0.5 becomes 8388608.
                    if (!double.IsNaN(value))
                        rv = ((value * System.Math.Pow(2, nBits)) > Int32.MaxValue) ? Int32.MaxValue : (((value * System.Math.Pow(2, nBits)) < Int32.MinValue) ? Int32.MinValue : (value * System.Math.Pow(2, nBits)));

                    holding = System.BitConverter.GetBytes(System.Convert.ToInt32(rv, CultureInfo.InvariantCulture));
                }
                else // 64-bit integer
                {
                    // Same clamping against the Int64 range for formats wider than 32 bits.
                    if (!double.IsNaN(value))
                        rv = ((value * System.Math.Pow(2, nBits)) > Int64.MaxValue) ? Int64.MaxValue : (((value * System.Math.Pow(2, nBits)) < Int64.MinValue) ? Int64.MinValue : (value * System.Math.Pow(2, nBits)));


                    // Int64.MaxValue as a double rounds up to 2^63, which Convert.ToInt64 rejects
                    // as overflow, so that clamped value is mapped back to Int64.MaxValue here.
                    holding = System.BitConverter.GetBytes(rv >= Int64.MaxValue ? Int64.MaxValue : System.Convert.ToInt64(rv, CultureInfo.InvariantCulture));
                }

            }

            if (holding != null)
            {
                // Reversal flips the whole 4- or 8-byte value, swapping BitConverter's machine
                // byte order.
                if (performReverse)
                    System.Linq.Enumerable.Reverse(holding).ToList().ForEach(t => data.Add(t));
                else
                    holding.ToList().ForEach(t => data.Add(t));
            }

            return data;
        }

        /// <summary>
        /// Static method to convert from a byte array to a value
        /// </summary>
        public static object ConvertToValue(byte[] bytes, EDataFormat format)
        {
            // An unknown format returns the boxed int 0. Fractional formats wider than 32 bits
            // read the first 8 bytes; other formats read the first 4.
            object value = 0;

            // Floating Point
            if (format == EDataFormat.SinglePrecisionFloat)
                value = System.BitConverter.ToSingle(bytes, 0);
            // 32-bit integer
            else if (format == EDataFormat.Integer32)
                value = System.BitConverter.ToInt32(bytes, 0);
            // Fractional Format
            else if (format.ToString().StartsWith(FSharpTypes.FractionType, StringComparison.CurrentCulture))
            {
                string[] bitStr = format.ToString().Replace(FSharpTypes.FractionType, string.Empty).Split('d');
                // The integer bit count decides whether 4 or 8 bytes are read.
                int mBits = System.Convert.ToInt32(bitStr[0], CultureInfo.CurrentCulture);
                int nBits = System.Convert.ToInt32(bitStr[1], CultureInfo.CurrentCulture);
                // Bytes are read in BitConverter order from offset 0, so output produced with
                // performReverse must be reversed back first. With nBits 24, the bytes of 8388608
                // read back as 0.5. Arrays shorter than 4 or 8 bytes make BitConverter throw.
                value = ((mBits + nBits) <= 32 ? System.Convert.ToDouble(System.BitConverter.ToInt32(bytes, 0)) : System.Convert.ToDouble(System.BitConverter.ToInt64(bytes, 0))) / (System.Math.Pow(2, nBits));
            }

            return value;
        }

        /// <summary>
        /// Static method to convert multiple values into an array of bytes
        /// </summary>
        public static IList<byte> ConvertToBytes(ICollection<double> values, EDataFormat format, bool performReverse)
        {
            // Applies the single-value encodings element by element. Each value's bytes are
            // reversed separately, so the result is values.Count times 4 or 8 bytes.
            IList<byte> data = new List<byte>();

            // Floating Point
            if (format == EDataFormat.SinglePrecisionFloat)
            {
                foreach (double value in values)
                {
                    byte[] val = System.BitConverter.GetBytes((float)value);
                    if (performReverse)
                        System.Linq.Enumerable.Reverse(val).ToList().ForEach(t => data.Add(t));
                    else
                        val.ToList().ForEach(t => data.Add(t));
                }
            }

            // 32-bit integer
            else if (format == EDataFormat.Integer32)
            {
                foreach (double value in values)
                {
                    double rv = System.Math.Round(value);
                    byte[] val = null;
                    int intVal;
                    uint uiVal;
                    if (int.TryParse(System.Convert.ToString(rv, System.Globalization.CultureInfo.CurrentCulture), out intVal))
                        val = System.BitConverter.GetBytes(System.Convert.ToInt32(value, System.Globalization.CultureInfo.InvariantCulture));
                    else if (uint.TryParse(System.Convert.ToString(rv, System.Globalization.CultureInfo.CurrentCulture), out uiVal))
                        val = System.BitConverter.GetBytes(System.Convert.ToUInt32(value, System.Globalization.CultureInfo.InvariantCulture));
                    else
                        val = System.BitConverter.GetBytes(System.Convert.ToInt32(0.0, System.Globalization.CultureInfo.InvariantCulture));

                    if (performReverse)
                        System.Linq.Enumerable.Reverse(val).ToList().ForEach(t => data.Add(t));
                    else
                        val.ToList().ForEach(t => data.Add(t));
                }
            }

            // Fractional Format
            else if (format.ToString().StartsWith(FSharpTypes.FractionType, StringComparison.CurrentCulture))
            {
                // The format name is parsed once for the whole collection rather than per value.
                string[] bitStr = format.ToString().Replace(FSharpTypes.FractionType, string.Empty).Split('d');
                int mBits = System.Convert.ToInt32(bitStr[0], CultureInfo.CurrentCulture);
                int nBits = System.Convert.ToInt32(bitStr[1], CultureInfo.CurrentCulture);
                if ((mBits + nBits) <= 32)
                {
                    foreach (double value in values)
                    {
                        double rv = 0.0;
                        if (!double.IsNaN(value))
                            rv = ((value * System.Math.Pow(2, nBits)) > Int32.MaxValue) ? Int32.MaxValue : (((value * System.Math.Pow(2, nBits)) < Int32.MinValue) ? Int32.MinValue : (value * System.Math.Pow(2, nBits)));

                        byte[] val = System.BitConverter.GetBytes(System.Convert.ToInt32(rv, CultureInfo.InvariantCulture));
                        if (performReverse)
                            System.Linq.Enumerable.Reverse(val).ToList().ForEach(t => data.Add(t));
                        else
                            val.ToList().ForEach(t => data.Add(t));
                    }
                }
                // 64-bit integer
                else
                {
                    foreach (double value in values)
                    {
                        // As in the other paths, NaN is written as 0.
                        double rv = double.IsNaN(value) ? 0.0 : value * System.Math.Pow(2, nBits);
                        // The upper clamp uses >= because Int64.MaxValue as a double equals 2^63.
                        // The lower bound, -2^63, is exact and converts without overflow.
                        byte[] val = System.BitConverter.GetBytes(rv >= Int64.MaxValue ? Int64.MaxValue : (rv < Int64.MinValue ? Int64.MinValue : System.Convert.ToInt64(rv, CultureInfo.InvariantCulture)));
                        if (performReverse)
                            System.Linq.Enumerable.Reverse(val).ToList().ForEach(t => data.Add(t));
                        else
                            val.ToList().ForEach(t => data.Add(t));
                    }
                }
            }

            return data;
        }
    }
}
