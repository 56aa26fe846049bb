// Text that exists nowhere (CONVENTIONS): marker holders, each member naming itself, for ComplexFFTSubBase.
namespace DortaTor.Plugins.Algorithms.FFT.SubRoutines
{
    /// <summary>Subroutine name of ComplexFFTSubBase.</summary>
    internal static class Resources
    {
        internal static class strings
        {
            internal const string ComplexFFT = "[hidden ComplexFFT]";
        }
    }
}
