/*
 * FIR window choices; Hanning is first, so it is the default (0).
 */
namespace DortaTor.TypeDefinitions.Modules
{
    public enum EGeneralFIRWindowType
    {
        Hanning,

        Rectangular,

        Hamming,

        Blackman
    }
}
