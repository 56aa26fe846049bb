using System.ComponentModel;

namespace DortaTor.TypeDefinitions.Modules
{
    /// <summary>
    /// Enumeration, to identify Butterworth filter type.
    /// </summary>
    public enum EButterworthFilterType
    {
        /// <summary>
        /// Refers to the enumeration value: Bessel Low pass
        /// </summary>
        [Description("Bessel Low pass")]
        BesselLowPass,

        /// <summary>
        /// Refers to the enumeration value: Bessel High pass
        /// </summary>
        [Description("Bessel High pass")]
        BesselHighPass,

        /// <summary>
        /// Refers to the enumeration value: Butterworth Low pass
        /// </summary>
        [Description("Butterworth Low pass")]
        ButterworthLowPass,

        /// <summary>
        /// Refers to the enumeration value: Butterworth High pass
        /// </summary>
        [Description("Butterworth High pass")]
        ButterworthHighPass
    }
};
