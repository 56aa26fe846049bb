/*
 * Diagram plugin for memory: exposes register DataResults and compiles to a MemoryCompileResult
 * for a uid.
 */
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Plugins
{
    public interface IMemory : IDiagramPlugin
    {
        ICollection<DataResult> Registers { get; }
        MemoryCompileResult Compile(string uid);
    }
}
