namespace DortaTor.TypeDefinitions.Modules
{
    /// <summary>
    /// Enum to hold the Precision type
    /// </summary>
    public enum EPrecisionType
    {
        /// <summary>
        /// Refers to the enumeration value: SinglePrecision
        /// </summary>
        SinglePrecision,

        /// <summary>
        /// Refers to the enumeration value: ExtendedPrecision
        /// </summary>
        ExtendedPrecision,
    }
}
