namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    /// Available source types for an algorithm.
    /// </summary>
    public enum EAlgorithmSource
    {
        /// <summary>
        /// Refers to the enumeration value: ADSP214xxASM 
        /// </summary>
        ADSP214xxASM,

        /// <summary>
        /// Refers to the enumeration value: ADSPSC5xxASM 
        /// </summary>
        ADSPSC5xxASM,

        /// <summary>
        /// Refers to the enumeration value: Internal C
        /// </summary>
        InternalC,

        /// <summary>
        /// Refers to the enumeration value: External C
        /// </summary>
        ExternalC
    }
}
