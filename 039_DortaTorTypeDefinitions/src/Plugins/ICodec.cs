/*
 * Diagram plugin for a codec: exposes register DataResults and compiles to a CodecCompileResult
 * for a given uid.
 */
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Plugins
{
    public interface ICodec:IDiagramPlugin
    {
       ICollection<DataResult> Registers { get; }
       CodecCompileResult Compile(string uid);
    }
}
