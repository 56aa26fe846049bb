/*
 * Second-order filter families valued 0 to 12; same-named EFilterTypes members sit at other
 * values, so casting between the enums by number mismatches.
 */
namespace DortaTor.TypeDefinitions.Modules
{
    public enum EGeneralSecondOrderFilterTypes
    {
        Parametric,

        Shelving,

        General,

        ButterworthOrBessel,

        ToneControl,

        IIRCoefficient,

        FirstOrder,

        AllPass,

        Peaking,

        Notch,

        Chebyshev,

        Butterworth,

        Bessel
    }
}
