/*
 * Diagram plugin compiling a device into a DeviceCompileResult by uid.
 */
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;

namespace DortaTor.TypeDefinitions.Plugins
{
    public interface IGenericDevice : IDiagramPlugin
    {
        DeviceCompileResult Compile(string uid);
    }
}
