/*
 * Abstract base for a register property behind IRegisterProperty. It holds a name, a current
 * value, a bit width and the value's byte encoding, all settable only by subclasses, which fill
 * them in their Update override.
 */
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Data
    {
    public abstract class BaseRegisterProperty : IRegisterProperty
    {

        private string _propertyName;
        private object _value;

        private int _numberOfBits;

        private ICollection<byte> _bitValue;

        /// <summary>
        /// In BoolRegisterProperty a false result leaves Value and BitValue unchanged, so after
        /// construction they stay null until a recognized value arrives.
        /// </summary>
        public abstract bool Update(object value);

        public string Name
        {
            get
            {
                return _propertyName;
            }

            protected set
            {
                _propertyName = value;
            }
        }
        public object Value
        {
            get
            {
                return _value;
            }

            protected set
            {
                _value = value;
            }
        }
        public int BitLength
        {
            get
            {
                return _numberOfBits;
            }

            protected set
            {
                _numberOfBits = value;
            }
        }
        /// <summary>
        /// BoolRegisterProperty stores the four BitConverter bytes of an Int32 here, so the length
        /// of this collection does not follow BitLength.
        /// </summary>
        public ICollection<byte> BitValue
        {
            get
            {
                return _bitValue;
            }

            protected set
            {
                _bitValue = value;
            }
        }
    }
}
