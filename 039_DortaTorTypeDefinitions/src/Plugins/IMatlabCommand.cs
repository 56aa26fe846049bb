/*
 * Fetches a command for a plugin reference, given read-only abstracted parameters and a mutable
 * collection of command parameters.
 */
using DortaTor.TypeDefinitions.Parameters;
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Plugins
{
    public interface IMatlabCommand
    {
        void FetchCommand(string pluginReference, IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> commandParameters);
    }
}
