// Text that exists nowhere (CONVENTIONS): marker holders, each member naming itself, for the Sigma300 block splitters (brought in with using static) and Sigma300ComplexMerger.
namespace DortaTor.Plugins.Algorithms.MixersAndSplitters.Sigma300.Block
{
    /// <summary>DSP code text and the block-size property name of Sigma300BlockSplitter and Sigma300BlockFrequencySplitter.</summary>
    internal static class SplitterCodeText
    {
        internal const string partFirstOffsetZero = "[hidden partFirstOffsetZero]";
        internal const string strDefEndCommand = "[hidden strDefEndCommand]";
        internal const string strDefFFConst = "[hidden strDefFFConst]";
        internal const string strDefFillInNextWord = "[hidden strDefFillInNextWord]";
        internal const string strDefInitLoopCount = "[hidden strDefInitLoopCount]";
        internal const string strDefInitLoopMove = "[hidden strDefInitLoopMove]";
        internal const string strDefLoopMove2 = "[hidden strDefLoopMove2]";
        internal const string strDefLoopMove3 = "[hidden strDefLoopMove3]";
        internal const string strDefLoopMove4 = "[hidden strDefLoopMove4]";
        internal const string strDefLoopStart = "[hidden strDefLoopStart]";
        internal const string strDefMove = "[hidden strDefMove]";
        internal const string strDefNextWord = "[hidden strDefNextWord]";
        internal const string strDefOffset = "[hidden strDefOffset]";
        internal const string strDefOutputPin = "[hidden strDefOutputPin]";
        internal const string strDefStartCopy = "[hidden strDefStartCopy]";
        internal const string strDefStartLoop = "[hidden strDefStartLoop]";
        internal const string strFFBlockSize = "[hidden strFFBlockSize]";
        internal const string strOneLine = "[hidden strOneLine]";
    }

    /// <summary>Property and parameter names of Sigma300ComplexMerger; NumberOfInputs is the input-count property MergerAlgorithm (015) creates.</summary>
    internal static class Resources
    {
        internal const string GainParameterName = "[hidden GainParameterName]";
        internal const string NumberOfInputs = "Inputs";
    }
}
