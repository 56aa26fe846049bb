// Text that exists nowhere (CONVENTIONS): marker holders, each member naming itself, for the Sigma300 signal and one-shot algorithms (brought in with using static).
namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample
{
    /// <summary>DSP code text the Sigma300 signal add/divide/invert/multiply and one-shot algorithms write.</summary>
    internal static class SignalCodeText
    {
        internal const string ALGO_INSTANTIATION = "[hidden ALGO_INSTANTIATION]";
        internal const string INPUT_TERM = "[hidden INPUT_TERM]";
        internal const string OFFLINE = "[hidden OFFLINE]";
        internal const string OUTPUT_TERM = "[hidden OUTPUT_TERM]";
    }
}
