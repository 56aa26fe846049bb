using System;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Data;
using System.Linq;

namespace DortaTor.TypeDefinitions.Parameters
{
    /// <summary>
    /// Static parameter convert helper class
    /// </summary>
    public static class ParameterConvert
    {
        /// <summary>
        /// Gets the bytes.
        /// </summary>
        /// <param name="param">The parameter.</param>
        /// <param name="defaultFormet">The default format.</param>
        /// <returns>Byte[] representation of the value</returns>
        public static IList<byte> GetBytes(IParameter param, EDataFormat defaultFormet)
        {
            // Parameter kinds not listed below yield an empty list rather than an error.
            byte[] result = Array.Empty<byte>();

            if (param is NumericParameter numericParameter)
            {
                // The parameter's own format wins; the default is used only when it is TargetDefined. Bytes
                // are always requested with the swap flag set, whatever the parameter's
                // endianness.
                result = numericParameter.DataFormat == EDataFormat.TargetDefined
                ? Data.DataConvert.ConvertToBytes(numericParameter.Value, defaultFormet, true).ToArray()
                : Data.DataConvert.ConvertToBytes(numericParameter.Value, numericParameter.DataFormat, true).ToArray();
            }
            else if (param is NumericArrayParameter numericArrayParameter)
            {
                result = numericArrayParameter.DataFormat == EDataFormat.TargetDefined
                ? Data.DataConvert.ConvertToBytes(numericArrayParameter.Values, defaultFormet, true).ToArray()
                : Data.DataConvert.ConvertToBytes(numericArrayParameter.Values, numericArrayParameter.DataFormat, true).ToArray();
            }
            else if (param is BooleanParameter booleanParameter)
            {
                // True becomes four bytes 00 00 00 01 on a little-endian machine after the
                // reversal.
                result = BitConverter.GetBytes(Convert.ToInt32(booleanParameter.Value)).Reverse().ToArray();
            }
            else if (param is HexParameter hexParameter)
            {
                result = hexParameter.Value;
            }
            else if (param is FixIntArrayParameter fixIntArrayParameter)
            {
                // Every element takes exactly four bytes, so element i starts at byte i*4.
                result = new byte[fixIntArrayParameter.Length * 4];
                for (int i = 0; i < fixIntArrayParameter.Length; i++)
                {
                    // Each value is scaled by 2^DecimalBits and rounded to a 32-bit integer, e.g.
                    // 1.5 with 8 decimal bits gives 384, written as 00 00 01 80; values beyond the
                    // Int32 range throw OverflowException.
                    byte[] tempArray = BitConverter.GetBytes(Convert.ToInt32(fixIntArrayParameter.Value[i] * Math.Pow(2, fixIntArrayParameter.DecimalBits)));
                    Array.Reverse(tempArray);
                    Buffer.BlockCopy(tempArray, 0, result, i * 4, 4);
                }
            }

            return result.ToList();
        }
    }
}
