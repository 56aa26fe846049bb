namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Definition
{
    /// <summary>
    /// Enum EProjectItem
    /// </summary>
    public enum EProjectItem
    {
        /// <summary>
        /// The plugin.
        /// </summary>
        Plugin = 0,
        /// <summary>
        /// The module parameter.
        /// </summary>
        ModuleParameter = 1,
        /// <summary>
        /// The abstract parameter.
        /// </summary>
        AbstractParameter = 2,
        /// <summary>
        /// The pin.
        /// </summary>
        Pin = 3,
        /// <summary>
        /// The abstract parameter assignment.
        /// </summary>
        AbstractParameterAssignment = 4,
        /// <summary>
        /// The property.
        /// </summary>
        Property = 5,
        /// <summary>
        /// The memory size.
        /// </summary>
        MemorySize = 6,
        /// <summary>
        /// The source.
        /// </summary>
        Source = 7,
        /// <summary>
        /// The library header.
        /// </summary>
        LibraryHeader = 8
    }
}
