namespace DortaTor.TypeDefinitions.Modules
{
    /// <summary>
    /// LevelDetector Designer Control Filter Type Enumeration
    /// </summary>
    public enum ELevelDetectorDesignerFilterType
    {
        /// <summary>
        /// Refers to the enumeration value: Low Pass
        /// </summary>
        LowPass,

        /// <summary>
        /// Refers to the enumeration value: High Pass
        /// </summary>
        HighPass,

        /// <summary>
        /// Refers to the enumeration value: Band Pass
        /// </summary>
        BandPass,
    }
}
