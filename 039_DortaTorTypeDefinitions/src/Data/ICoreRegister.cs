/*
 * A named register at an untyped address whose properties can be updated by name, returning a
 * success flag, and whose value comes back as bytes.
 */
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Data
{
    public interface ICoreRegister
    {
        string Name { get; }

        ICollection<IRegisterProperty> Properties { get; }

        object Address { get; }

        bool IsDynamicUpdate { get; }

        ICollection<byte> GetValue();

        bool UpdateProperty(string PropertyName, object Value);
    }
}
