// Text that exists nowhere (CONVENTIONS): marker holders, each member naming itself, for the Sigma300 output, SPDIF output and 16-bit pack/unpack algorithms.
namespace DortaTor.Plugins.Algorithms.IO.Sigma300.Sample
{
    /// <summary>DSP code text and help file name of Sigma300Output, Sigma300Pack16bitAudio, Sigma300SPDIFOutput and Sigma300Unpack16bitAudio.</summary>
    internal static class PluginConstants
    {
        internal const string AlgorithmHelpFileName = "[hidden AlgorithmHelpFileName]";
        internal const string CodeLineCodeEnd = "[hidden CodeLineCodeEnd]";
        internal const string CodeLineEd = "[hidden CodeLineEd]";
        internal const string CodeLineEdNoComa = "[hidden CodeLineEdNoComa]";
        internal const string CodeLineEndExtended = "[hidden CodeLineEndExtended]";
        internal const string CodeLinePortScopedWithPointer = "[hidden CodeLinePortScopedWithPointer]";
        internal const string CodeLineStartNewBlock = "[hidden CodeLineStartNewBlock]";
    }
}
