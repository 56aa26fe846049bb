/*
 * A register property with two named states. Update accepts only one of those names: it stores the
 * name as Value and the BitConverter bytes of 1 or 0 as BitValue.
 */
using System;

namespace DortaTor.TypeDefinitions.Data
    {
    public class BoolRegisterProperty : BaseRegisterProperty
    {
        private string _trueField;
        private string _falseField;

        public string TrueField
        {
            get
            {
                return _trueField;
            }
            private set
            {
                _trueField = value;
            }
        }

        public string FalseField
        {
            get
            {
                return _falseField;
            }
            private set
            {
                _falseField = value;
            }
        }

        public override bool Update(object value)
        {
            bool result = false;

            // The cast throws for any non-string value. TrueField is tested first, so if both
            // names are equal the value counts as true.
            if ((string)value == TrueField)
            {
                Value = value;
                BitValue = BitConverter.GetBytes(1);
                result = true;
            }
            else if ((string)value == FalseField)
            {
                Value = value;
                BitValue = BitConverter.GetBytes(0);
                result = true;
            }

            return result;
        }

        #region Constructors

        public BoolRegisterProperty(string propertyName, object propertyValue, int numberOfBits, string trueField, string falseField)
        {
            Name = propertyName;
            BitLength = numberOfBits;

            TrueField = trueField;
            FalseField = falseField;

            // Both names must be set before this call, because Update compares against them. An
            // unmatched initial value leaves Value and BitValue null.
            Update(propertyValue);
        }
        #endregion Constructors
    }
}
