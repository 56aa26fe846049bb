/*
 * Module parameter: offset, address, address increment and size, a double value and string data, a
 * data type, table and safeload flags with a safeload group, and address-info properties.
 */
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Dom.SsexpDom
{
    public interface ISsexpModuleParameter
    {
        string Name { get; }
        string Type { get; }
        string DataType { get; }
        uint Offset { get; }
        uint Address { get; }
        uint AddrIncr { get; }
        double Value { get; }
        uint Size { get; }
        string Data { get; }
        bool IsTable { get; }
        bool IsSafeLoad { get; }
        string SafeLoadGroup { get; }

        ICollection<AddressInfoProperty> AddressInfoProperties { get; }
    }
}
