using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.TypeDefinitions.Data
{
    /// <summary>
    /// Integer or List value
    /// </summary>
    public class IntListField : IntField
    {
        /// <summary>
        /// These fields hide the base fields of the same names; the base constructor still receives
        /// the same values.
        /// </summary>
        private readonly bool _visibleNa;
        private readonly bool _isSigned;
        private string[] _valueNames;
        private ICollection<NameInt> _fieldValues;
        private readonly int _min;
        private readonly int _max;
        private int _data;

        public override int Data
        {
            get { return _data; }
            set
            {
                _data = value;
                // If list is available
                if (_fieldValues != null && _fieldValues.Any(t => t.Data == _data))
                {
                    // A value found in the list shows its matching name.
                    Key = _fieldValues.First(t => t.Data == _data).Name;
                    return;
                }

                if (_fieldValues != null && _fieldValues.Any())
                {
                    // A value not in the list shows the first list name, while Data keeps the
                    // unmatched number.
                    Key = _fieldValues.First().Name;
                    return;
                }
                //  If list is not available

                if (_valueNames == null || _data < 0 || _valueNames.Length <= _data)
                {
                    return;
                }
                Key = _valueNames[_data];
            }
        }

        /// <summary>
        /// With limits.
        /// </summary>
        /// <param name="name">Register name</param>
        /// <param name="bitsWidth">Number of bits</param>
        /// <param name="min">Minimal value of property</param>
        /// <param name="max">Maximal value of property</param>
        public IntListField(string name, int bitsWidth, int min, int max) : base(name, bitsWidth, min, max)
        {
            Name = name;
            BitLength = bitsWidth;
            _min = min;
            _max = max;
        }

        /// <summary>
        /// With Byte length and sign.
        /// </summary>
        /// <param name="name">Register name</param>
        /// <param name="isSigned">With sign or not</param>
        /// <param name="bitsWidth">Number of bits</param>
        public IntListField(string name, bool isSigned, int bitsWidth) : base(name, isSigned, bitsWidth)
        {
            Name = name;
            _isSigned = isSigned;
            BitLength = bitsWidth;
        }

        /// <summary>
        /// With list. Without number of bits.
        /// </summary>
        /// <param name="name">Register name</param>
        /// <param name="visibleNa">Not available</param>
        /// <param name="valueNames">Value names</param>
        public IntListField(string name, bool visibleNa, params string[] valueNames) : base(name)
        {
            Name = name;
            _visibleNa = visibleNa;
            _valueNames = valueNames;
        }

        /// <summary>
        /// With list.
        /// </summary>
        /// <param name="name">Register name</param>
        /// <param name="visibleNa">Not available</param>
        /// <param name="bitsWidth">Number of bits</param>
        /// <param name="fieldValues">Value names and values</param>
        public IntListField(string name, bool visibleNa, int bitsWidth, params NameInt[] fieldValues) : base(name)
        {
            Name = name;
            _visibleNa = visibleNa;
            BitLength = bitsWidth;
            _fieldValues = fieldValues;
        }

        public override bool Update(object value)
        {
            var isUpdateSuccessful = false;

            // A string is looked up by name in fieldValues first; the valueNames array is used
            // only when no fieldValues are set.
            if (value is string && _fieldValues != null)
            {
                if (_fieldValues.Any(t => t.Name == Convert.ToString(value, CultureInfo.CurrentCulture)))
                {
                    Data = _fieldValues.First(t => t.Name == Convert.ToString(value, CultureInfo.CurrentCulture)).Data;
                    isUpdateSuccessful = true;
                }
            }
            else if ((value is string) && _valueNames != null)
            {
                if (_valueNames.Any(t => t == Convert.ToString(value, CultureInfo.CurrentCulture)))
                {
                    // The stored value is the position of the first matching name.
                    Data = _valueNames.ToList().IndexOf(Convert.ToString(value, CultureInfo.CurrentCulture));
                    isUpdateSuccessful = true;
                }
            }
            else if (value is int)
            {
                Data = Convert.ToInt32(value, CultureInfo.CurrentCulture);
                isUpdateSuccessful = true;
            }
            return isUpdateSuccessful;
        }
    }
}
