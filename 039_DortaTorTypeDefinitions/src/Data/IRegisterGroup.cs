/*
 * Named set of registers: adds one passed as an untyped object, builds a DataResult pack, and
 * looks up a register name by address.
 */
using DortaTor.TypeDefinitions.CodeGenerator;
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Data
{
    public interface IRegisterGroup
    {
        string Name { get; }

        ICollection<IRegister> Collection { get; }

        bool AddRegister(object reg);

        DataResult CreatePack(string ownerName, int regByteLen);

        string GetRegisterName(uint address);
    }
}
