// Text holders the SHARC AdvancedDSP blocks reach by name; their product text exists nowhere, so each member is a marker naming itself (CONVENTIONS "Text that exists nowhere").
namespace DortaTor.Plugins.Algorithms.AdvancedDSP.Sharc.Block
{
    /// <summary>C code lines of SharcXIDownSampler.</summary>
    internal static partial class Strings
    {
        /// <summary>
        /// Strings is partial, so other parts may add members to it, and a name declared in two
        /// parts fails to compile. Each marker here holds only its member name, unlike the two
        /// block-named markers in Protected.
        /// </summary>
        internal const string Brace1Close = "[hidden Brace1Close]";
        internal const string Brace1Open = "[hidden Brace1Open]";
        internal const string Bracket1Open = "[hidden Bracket1Open]";
        internal const string Bracket2Close = "[hidden Bracket2Close]";
        internal const string CloseBracketAndSemiColen = "[hidden CloseBracketAndSemiColen]";
        internal const string DoWhile = "[hidden DoWhile]";
        internal const string Else = "[hidden Else]";
        internal const string FloatAry32InitAry = "[hidden FloatAry32InitAry]";
        internal const string FloatAry32InitAryCoeff = "[hidden FloatAry32InitAryCoeff]";
        internal const string FloatAry32NResampCount = "[hidden FloatAry32NResampCount]";
        internal const string FloatAry32PRNResampCountMinus = "[hidden FloatAry32PRNResampCountMinus]";
        internal const string FloatAry32PResampLocation = "[hidden FloatAry32PResampLocation]";
        internal const string FloatAry32PmArrayFirCoeff = "[hidden FloatAry32PmArrayFirCoeff]";
        internal const string FloatAry32RDownSampleFactor = "[hidden FloatAry32RDownSampleFactor]";
        internal const string InitializeStateBufferHeader = "[hidden InitializeStateBufferHeader]";
        internal const string MemValueAryValuesOld1 = "[hidden MemValueAryValuesOld1]";
        internal const string MemValueAryValuesOld2 = "[hidden MemValueAryValuesOld2]";
        internal const string MemValueAryValuesOld3 = "[hidden MemValueAryValuesOld3]";
        internal const string MemValueAryValuesOld4 = "[hidden MemValueAryValuesOld4]";
        internal const string PdBlkFloat32 = "[hidden PdBlkFloat32]";
        internal const string PmInt32Indx = "[hidden PmInt32Indx]";
        internal const string PmInt32Indx1 = "[hidden PmInt32Indx1]";
        internal const string PmInt32OutptSize = "[hidden PmInt32OutptSize]";
        internal const string PmInt32PcurSize = "[hidden PmInt32PcurSize]";
        internal const string PmIntPcurLocation = "[hidden PmIntPcurLocation]";
        internal const string PmReads32FirBlockArray = "[hidden PmReads32FirBlockArray]";
        internal const string PmReads32NResamp = "[hidden PmReads32NResamp]";
        internal const string PmReads32PR = "[hidden PmReads32PR]";
        internal const string PmReads32R = "[hidden PmReads32R]";
        internal const string PmashorBlkZero1 = "[hidden PmashorBlkZero1]";
        internal const string PmashorBlkZero2 = "[hidden PmashorBlkZero2]";
        internal const string PmashorCur = "[hidden PmashorCur]";
        internal const string PmashorIndx = "[hidden PmashorIndx]";
        internal const string PmashorPcurLocation = "[hidden PmashorPcurLocation]";
        internal const string PmashorPrev = "[hidden PmashorPrev]";
        internal const string ProcessHeader = "[hidden ProcessHeader]";
        internal const string ProcessingEndBufferHeader = "[hidden ProcessingEndBufferHeader]";
        internal const string ProcessingStartBufferHeader = "[hidden ProcessingStartBufferHeader]";
        internal const string SetupParameterHeader = "[hidden SetupParameterHeader]";
        internal const string SetupTheStateBufferHeader = "[hidden SetupTheStateBufferHeader]";
        internal const string WhileCheck = "[hidden WhileCheck]";
    }

    /// <summary>The code lines SharcXIHilbertTransform copies (bare name AsmCode, reached through <c>using static</c>): one marker line.</summary>
    internal static class SharcXIHilbertTransformText
    {
        /// <summary>
        /// static readonly fixes only the field. AsmCode[0] can still be assigned, and every reader
        /// sees the change. Add or Remove throw NotSupportedException because an array has a fixed
        /// size.
        /// </summary>
        internal static readonly System.Collections.Generic.IList<string> AsmCode = new[] { "[hidden AsmCode]" };
    }
}
