/*
 * Plugin exposing abstracted and module parameters; Compute takes abstracted parameters as a
 * read-only collection and module parameters as a mutable one.
 */
using DortaTor.TypeDefinitions.Parameters;
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Plugins
{
    public interface ICompute : IPlugin
    {
        IReadOnlyCollection<IParameter> AbstractedParameters { get; }
        IReadOnlyCollection<IParameter> ModuleParameters { get; }

        void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters);
    }
}
