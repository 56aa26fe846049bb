/*
 * Diagram plugin for a comm channel that tunes from parameter DataResults, returning a flag, and
 * compiles earlier compile results with a uid into a CommChannelCompileResult.
 */
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Parameters;
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Plugins
{
    public interface ICommChannel: IDiagramPlugin
    {
        bool Tune(ICollection<DataResult> paramResults);

        CommChannelCompileResult Compile(ICollection<ICompileResult> compileResults, string uid);
    }
}
