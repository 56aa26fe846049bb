/*
 * Register that copies its bytes into a buffer and builds DataResult packs for an owner name and
 * register byte length.
 */
using DortaTor.TypeDefinitions.CodeGenerator;

namespace DortaTor.TypeDefinitions.Data
{
    public interface IRegister
    {
        string Name { get; }

        MemoryField MemField { get; }

        /// <summary>
        /// destination is passed by ref, so an implementation may replace the array itself.
        /// </summary>
        void GetBytes(ref byte[] destination, int msBytePosition);

        DataResult PerformChange(object val, string ownerName, int regByteLen);

        DataResult CreatePack(string ownerName, int regByteLen);

        bool UpdateProperty(string PropertyName, object Value);
    }
}
