namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    /// Whether a property belongs to one plugin or passes through the hierarchy.
    /// </summary>
    public enum EPluginPropertyType
    {
        PluginSpecific,
        Hierarchical
    }
}
