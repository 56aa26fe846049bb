namespace DortaTor.TypeDefinitions.Modules
{
    /// <summary>
    /// Enumeration of first order filter types.
    /// </summary>
    public enum EFirstOrderFilterType
    {
        /// <summary>
        /// Refers to the enumeration value: Lowpass
        /// </summary>
        Lowpass,

        /// <summary>
        /// Refers to the enumeration value: Highpass
        /// </summary>
        Highpass,

        /// <summary>
        /// Refers to the enumeration value: Allpass
        /// </summary>
        Allpass
    }
}
