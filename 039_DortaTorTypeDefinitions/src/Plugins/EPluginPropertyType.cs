namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    /// Whether a property belongs to one plugin or passes through the hierarchy.
    /// </summary>
    public enum EPluginPropertyType
    {
        PluginSpecific,
        Hierarchical,
        /// <summary>A property that changes a network (027 SsManager.UpdateProperties routes it to ChangeNetwork).</summary>
        Network
    }
}
