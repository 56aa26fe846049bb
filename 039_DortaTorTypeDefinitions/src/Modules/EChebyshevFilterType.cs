using System.ComponentModel;

namespace DortaTor.TypeDefinitions.Modules
{
    /// <summary>
    /// Enumeration, to represent Chebyshev filter type.
    /// </summary>
    public enum EChebyshevFilterType
    {
        /// <summary>
        /// Refers to the enumeration value: Low pass
        /// </summary>
        [Description("Low pass")]
        ChebyshevLowPass,

        /// <summary>
        /// Refers to the enumeration value: High pass
        /// </summary>
        [Description("High pass")]
        ChebyshevHighPass,
    }
}
