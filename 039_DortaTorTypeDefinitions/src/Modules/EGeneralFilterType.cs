namespace DortaTor.TypeDefinitions.Modules
{
    /// <summary>
    /// Enumeration, to identify general filter type.
    /// </summary>
    public enum EGeneralFilterType
    {
        /// <summary>
        /// Refers to the enumeration value: General LowPass
        /// </summary>
        GeneralLowPass,

        /// <summary>
        /// Refers to the enumeration value: General HighPass
        /// </summary>
        GeneralHighPass,

        /// <summary>
        /// Refers to the enumeration value: General BandPass
        /// </summary>
        GeneralBandPass,

        /// <summary>
        /// Refers to the enumeration value: General BandStop
        /// </summary>
        GeneralBandStop,
    }
}
