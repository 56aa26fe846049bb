namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    /// Enumeration
    /// </summary>
    public enum EDataType
    {
        /// <summary>
        /// Refers to the enumeration value: Audio Data 
        /// </summary>
        Audio,

        /// <summary>
        /// Refers to the enumeration value: Control Data 
        /// </summary>
        Control,

        /// <summary>
        /// Refers to the enumeration value: Logic Tag 
        /// </summary>
        Logic,

        /// <summary>
        /// Refers to the enumeration value: Complex Tag
        /// </summary>
        Complex
    }
}
