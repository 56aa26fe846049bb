namespace DortaTor.TypeDefinitions.Modules
{
    /// <summary>
    /// Enumeration of Filter Types
    /// </summary>
    public enum EFilterTypes
    {
        /// <summary>
        /// Refers to the enumeration value: Peaking
        /// </summary>
        Peaking,

        /// <summary>
        /// Refers to the enumeration value: Parametric
        /// </summary>
        Parametric,

        /// <summary>
        /// Refers to the enumeration value: High Shelf
        /// </summary>
        HighShelf,

        /// <summary>
        /// Refers to the enumeration value: Low Shelf
        /// </summary>
        LowShelf,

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

        /// <summary>
        /// Refers to the enumeration value: BesselLowPass
        /// </summary>
        BesselLowPass,

        /// <summary>
        /// Refers to the enumeration value: Bessel HighPass
        /// </summary>
        BesselHighPass,

        /// <summary>
        /// Refers to the enumeration value: Butterworth LowPass
        /// </summary>
        ButterworthLowPass,

        /// <summary>
        /// Refers to the enumeration value: Butterworth HighPass
        /// </summary>
        ButterworthHighPass,

        /// <summary>
        /// Refers to the enumeration value: Tone Control Filter
        /// </summary>
        ToneControl,

        /// <summary>
        /// Refers to the enumeration value: IIR Coefficient Filter
        /// </summary>
        IIRCoefficient,

        /// <summary>
        /// Refers to the enumeration value: First Order
        /// </summary>
        FirstOrder,

        /// <summary>
        /// Refers to the enumeration value: All Pass
        /// </summary>
        AllPass,

        /// <summary>
        /// Refers to the enumeration value: Notch
        /// </summary>
        Notch,

        /// <summary>
        /// Refers to the enumeration value: ChebyshevLowPass
        /// </summary>
        ChebyshevLowPass,

        /// <summary>
        /// Refers to the enumeration value: ChebyshevHighPass
        /// </summary>
        ChebyshevHighPass
    }
}
