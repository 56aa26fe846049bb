namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    /// message direction for intra plugin message communication
    /// </summary>
    public enum EInterPlugInMessageDirection
    {
        /// <summary>
        /// either same parent, or same directly connected
        /// </summary>
        Samelevel,

        /// <summary>
        /// to parent
        /// </summary>
        HierarchyUp,

        /// <summary>
        /// to child
        /// </summary>
        HierarchyDown,

        /// <summary>
        /// R/W only to same level if directly connected in a network
        /// </summary>
        SamelevelDirectlyConnected
    }
}
