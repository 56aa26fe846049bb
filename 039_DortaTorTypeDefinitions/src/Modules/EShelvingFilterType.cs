namespace DortaTor.TypeDefinitions.Modules
{
    /// <summary>
    /// Enumeration of shelving filter type.
    /// </summary>
    public enum EShelvingFilterType
    {
        /// <summary>
        /// Refers to the enumeration value: HighShelf
        /// </summary>
        HighShelf = 1,

        /// <summary>
        /// Refers to the enumeration value: LowShelf
        /// </summary>
        LowShelf
    }
}
