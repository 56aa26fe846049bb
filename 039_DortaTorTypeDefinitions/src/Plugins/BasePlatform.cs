using System.Collections.Generic;
using DortaTor.TypeDefinitions.CodeGenerator;
using CompileResult = DortaTor.TypeDefinitions.CodeGenerator.CompileResult;

namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    /// A company or programming approach defines a platform that provides the base 
    /// attributes and classes to rest of the plugins. 
    /// </summary>
    public abstract class BasePlatform : BaseDiagramPlugin, IPlatform
    {
        public override bool IsEditable => false;

        public override bool IsConfigurable => true;

        /// <summary>
        /// Compiles the platform from the results already produced by its child devices and
        /// memories.
        /// </summary>
        public abstract CompileResult.PlatformCompileResult Compile(ICollection<ICompileResult> results);
    }
}
