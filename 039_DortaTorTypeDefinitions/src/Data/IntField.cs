using System;
using System.Globalization;

namespace DortaTor.TypeDefinitions.Data
{
    /// <summary>
    /// Integer value
    /// </summary>
    public class IntField : BaseField
    {
        /// <summary>
        /// The sign flag and the limits are stored only; the shown code never checks Data against
        /// them.
        /// </summary>
        private bool _isSigned;

        private int _min;
        private int _max;
        private int _data;

        public override int Data
        {
            get { return _data; }
            set
            {
                _data = value;
                // Key mirrors the number itself for plain integer fields.
                Key = _data;
            }
        }

        /// <summary>
        /// Default value.
        /// </summary>
        /// <param name="name">Register name</param>
        public IntField(string name)
        {
            Name = name;
        }

        /// <summary>
        /// With Byte length and sign.
        /// </summary>
        /// <param name="name">Register name</param>
        /// <param name="isSigned">With sign or not</param>
        /// <param name="bitsWidth">Number of bits</param>
        public IntField(string name, bool isSigned, int bitsWidth)
        {
            Name = name;
            _isSigned = isSigned;
            BitLength = bitsWidth;
        }

        /// <summary>
        /// With limits.
        /// </summary>
        /// <param name="name">Register name</param>
        /// <param name="bitsWidth">Number of bits</param>
        /// <param name="min">Minimal value of property</param>
        /// <param name="max">Maximal value of property</param>
        public IntField(string name, int bitsWidth, int min, int max)
        {
            Name = name;
            BitLength = bitsWidth;
            _min = min;
            _max = max;
        }


        public override bool Update(object value)
        {
            // Any value Convert.ToInt32 accepts is stored; a failed conversion throws rather than
            // returning false.
            Data = Convert.ToInt32(value, CultureInfo.InvariantCulture);
            return true; // update successful
        }
    }
}
