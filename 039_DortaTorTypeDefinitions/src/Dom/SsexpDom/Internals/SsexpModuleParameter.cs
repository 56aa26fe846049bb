/*
 * One module parameter in download form, holding its name, type labels, module-relative offset and
 * absolute address, a numeric value, and its bytes as a Size plus a hex text string. Flags mark
 * table data and safeload grouping. AddModuleParameter in SsexpModelExtensions builds it from an
 * IParameter. It picks Type, Size, Data and IsTable by the parameter's concrete class and may take
 * Address and AddressInfoProperties from an AddressInfo instead.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DortaTor.TypeDefinitions.Dom.SsexpDom.Internals
{
    /// <summary>
    /// Represents a Parameter Node in Ssexp
    /// </summary>
    public sealed class SsexpModuleParameter : ISsexpModuleParameter
    {
        private string _name;
        private string _type;
        private string _dataType;
        /// <summary>
        /// Offset is relative to the module. AddModuleParameter sets Address to the module address
        /// plus Offset, so a module at 0x100 with Offset 4 gives 0x104, unless an AddressInfo
        /// supplies the address.
        /// </summary>
        private uint _offset;
        private uint _address;
        private uint _addrIncr;
        private double _value;
        private uint _size;
        private string _data;
        private bool _istable;
        private bool _issafeLoad;
        private string _safeLoadGroup;
        private ICollection<AddressInfoProperty> _addressInfoProps;

        /// <inheritdoc />
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <inheritdoc />
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <inheritdoc />
        public string DataType
        {
            get { return _dataType; }
            set { _dataType = value; }
        }

        /// <inheritdoc />
        public uint Offset
        {
            get { return _offset; }
            set { _offset = value; }
        }

        /// <inheritdoc />
        public uint Address
        {
            get { return _address; }
            set { _address = value; }
        }

        /// <inheritdoc />
        public uint AddrIncr
        {
            get { return _addrIncr; }
            set { _addrIncr = value; }
        }

        /// <inheritdoc />
        public double Value
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <inheritdoc />
        public uint Size
        {
            get { return _size; }
            set { _size = value; }
        }

        /// <inheritdoc />
        public string Data
        {
            get { return _data; }
            set { _data = value; }
        }

        /// <inheritdoc />
        public bool IsTable
        {
            get { return _istable; }
            set { _istable = value; }
        }

        /// <inheritdoc />
        public bool IsSafeLoad
        {
            get { return _issafeLoad; }
            set { _issafeLoad = value; }
        }

        /// <inheritdoc />
        public string SafeLoadGroup
        {
            get { return _safeLoadGroup; }
            set { _safeLoadGroup = value; }
        }

        /// <inheritdoc />
        public ICollection<AddressInfoProperty> AddressInfoProperties
        {
            get
            {
                return _addressInfoProps;
            }
            set
            {
                _addressInfoProps = value;
            }
        }

        /// <summary>
        /// Initialize an instance of this type
        /// </summary>
        public SsexpModuleParameter()
        {
            // SafeLoadGroup starts empty rather than null. AddressInfoProperties starts as an
            // empty collection so AddModuleParameter can Clear and Add to it without a null check;
            // assigning null through the setter later would break that.
            _safeLoadGroup = string.Empty;
            _addressInfoProps = new Collection<AddressInfoProperty>();
        }
    }
}
