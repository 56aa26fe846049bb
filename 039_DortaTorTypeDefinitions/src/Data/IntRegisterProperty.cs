/*
 * An integer register property that accepts a value only if it converts to an int inside Min..Max.
 * It keeps the original object in Value and the int's four bytes, in machine byte order, in
 * BitValue.
 */
using System;
using System.Globalization;

namespace DortaTor.TypeDefinitions.Data
{
    /// <summary>
    /// For containing of negative and positive numbers.
    /// </summary>
    public class IntRegisterProperty : BaseRegisterProperty
    {
        public int Min { get; private set; }

        public int Max { get; private set; }

        public override bool Update(object value)
        {
            var result = false;
            // Convert.ToInt32 throws for text that is not a number or does not fit an int.
            if (Convert.ToInt32(value, CultureInfo.InvariantCulture) >= Min &&
                Convert.ToInt32(value, CultureInfo.InvariantCulture) <= Max)
            {
                Value = value;
                BitValue = BitConverter.GetBytes(Convert.ToInt32(value, CultureInfo.InvariantCulture));
                result = true;
            }
            return result;
        }

        /// <summary>
        /// For "{short; ushort; byte; int;...}" values.
        /// </summary>
        public IntRegisterProperty(string propertyName, object propertyValue, int numberOfBits, int min, int max)
        {
            // The limits are set before Update so that the initial value is checked against them.
            Min = min;
            Max = max;
            Name = propertyName;
            BitLength = numberOfBits;
            Update(propertyValue);
        }
    }
}
