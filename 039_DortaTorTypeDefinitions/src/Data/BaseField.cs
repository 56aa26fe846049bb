/*
 * Abstract base for a named field with a bit width and a key. Subclasses decide how the integer
 * Data is held and how Update turns an input object into it.
 */
namespace DortaTor.TypeDefinitions.Data
    {
    public abstract class BaseField
    {
        private int _bitsLength;
        private object _key;
        private string _name;
        
        /// <summary>
        /// Setting Data may do more than store it: BoolField's setter also rewrites Key to match
        /// the new value.
        /// </summary>
        public abstract int Data { get; set; }
        /// <summary>
        /// Returns whether the value was accepted. In BoolField a rejected string leaves Data
        /// unchanged.
        /// </summary>
        public abstract bool Update(object value);

        public int BitLength
        {
            get
            {
                return _bitsLength;
            }

            set
            {
                _bitsLength = value;
            }
        }

        public object Key
        {
            get
            {
                return _key;
            }

            set
            {
                _key = value;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }

            set
            {
                _name = value;
            }
        }
    }
}
