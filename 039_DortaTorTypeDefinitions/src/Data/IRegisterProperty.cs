/*
 * A named register property with a value, a bit length and that value as bytes; Update returns a
 * success flag.
 */
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Data
{
    public interface IRegisterProperty
    {
        string Name { get; }
        object Value { get; }
        int BitLength { get; }

        ICollection<byte> BitValue { get; }

        bool Update(object value);
    }
}
