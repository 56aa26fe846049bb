using DortaTor.TypeDefinitions.Events;

namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    /// Contract the host uses for diagram blocks. Read/write and Matlab event sourcing come from
    /// the inherited interfaces; the members stand in IDiagramPlugin.Members.cs.
    /// </summary>
    public partial interface IDiagramPlugin : IPlugin, IReadWriteEventSource, IMatlabExecuteEventSource
    {
    }
}
