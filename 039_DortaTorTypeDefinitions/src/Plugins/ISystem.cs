namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    /// Marker of the system (root) shape; its full name is the InterfaceType of the diagram root.
    /// </summary>
    public interface ISystem
    {
    }
}
