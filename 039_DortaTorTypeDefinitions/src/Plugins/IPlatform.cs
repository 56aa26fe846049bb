/*
 * Contract for a platform plugin, which compiles a collection of compile results into one
 * PlatformCompileResult.
 */
using System.Collections.Generic;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;


namespace DortaTor.TypeDefinitions.Plugins
{
    public interface IPlatform : IDiagramPlugin, IPlugin
    {
        #region Methods
        PlatformCompileResult Compile(ICollection<ICompileResult> results);
        #endregion
    }
}
