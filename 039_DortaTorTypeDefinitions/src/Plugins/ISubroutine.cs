/*
 * A subroutine's name, code, Guid identity and recursive instruction count.
 */
using System;


namespace DortaTor.TypeDefinitions.Plugins
{
    public interface ISubroutine
    {
        string Name { get; }
        string Code { get; }
        Guid UniqueID { get; }
        int RecursiveInstructionCount { get; }
    }
}
