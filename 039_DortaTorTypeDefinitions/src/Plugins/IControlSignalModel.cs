namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    /// Marker of control-signal shapes; its full name is the InterfaceType the preset save looks for.
    /// </summary>
    public interface IControlSignalModel
    {
    }
}
