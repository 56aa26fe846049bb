namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    /// Marker of plug-ins that the plug-in loader skips when it installs new plug-in packages.
    /// </summary>
    public interface IRestrictedPlugin
    {
    }
}
