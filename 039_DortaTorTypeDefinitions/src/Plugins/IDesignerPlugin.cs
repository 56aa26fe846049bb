/*
 * Exposes a read-only collection of module parameters for a designer.
 */
using DortaTor.TypeDefinitions.Parameters;
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Plugins
{
    public interface IDesignerPlugin
    {
        IReadOnlyCollection<IParameter> ModuleParameters { get; }
    }
}
