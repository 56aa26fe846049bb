namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    /// Marker of controller plug-ins (stateless compile and run-time control of one module).
    /// </summary>
    public interface IController : IDiagramPlugin
    {
    }
}
