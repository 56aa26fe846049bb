// Text that exists nowhere (CONVENTIONS): marker holders, each member naming itself, for Sigma300ComplexIFFT and Sigma300RealFFT.
namespace DortaTor.Plugins.Algorithms.AdvancedDSP.Sigma300.Block
{
    /// <summary>DSP code text, property names and the algorithm name of Sigma300ComplexIFFT.</summary>
    internal static class Globalization
    {
        /// <summary>
        /// Nested holders are part of the access path, e.g. Globalization.asm.module. The lowercase
        /// names stand as they are.
        /// </summary>
        internal static class algInfo
        {
            /// <summary>
            /// The only member here whose marker names both algorithm and holder: the algorithm
            /// name of Sigma300ComplexIFFT.
            /// </summary>
            internal const string complexifft = "[hidden Sigma300ComplexIFFT.Globalization.algInfo.complexifft]";
        }
        internal static class asm
        {
            /// <summary>
            /// Code-text members. Each value is a marker naming its own member, so nothing here is
            /// code that can be read back.
            /// </summary>
            internal const string invocation = "[hidden invocation]";
            internal const string module = "[hidden module]";
            internal const string normalized = "[hidden normalized]";
            internal const string parallelForward = "[hidden parallelForward]";
            internal const string writeResult = "[hidden writeResult]";
        }
        internal static class strings
        {
            /// <summary>
            /// Property names and text pieces of the same algorithm, held as markers like the rest.
            /// </summary>
            internal const string dataFormat = "[hidden dataFormat]";
            internal const string endPar = "[hidden endPar]";
            internal const string frameTime = "[hidden frameTime]";
            internal const string invalidSize = "[hidden invalidSize]";
            internal const string normalize = "[hidden normalize]";
            internal const string spaceIIIrciPi = "[hidden spaceIIIrciPi]";
            internal const string spaceIIrcPi = "[hidden spaceIIrcPi]";
            internal const string staticBlank = "[hidden staticBlank]";
            internal const string underscore = "[hidden underscore]";
        }
        internal static class subroutines
        {
            /// <summary>
            /// Subroutine text of the same algorithm. Reach it as Globalization.subroutines plus
            /// the member name.
            /// </summary>
            internal const string arDefine = "[hidden arDefine]";
            internal const string calSubroutine = "[hidden calSubroutine]";
            internal const string hifftSubName = "[hidden hifftSubName]";
        }
    }

    /// <summary>DSP code text, property and parameter names and the algorithm name of Sigma300RealFFT.</summary>
    internal static class PropertyDescriptions
    {
        /// <summary>
        /// All members share the PluginDialog prefix, but the prefix does not tell code text from
        /// names. Only PluginDialogRFFTName carries the algorithm name.
        /// </summary>
        internal const string PluginDialogAmplitudeGain = "[hidden PluginDialogAmplitudeGain]";
        internal const string PluginDialogBlockSizeDef = "[hidden PluginDialogBlockSizeDef]";
        internal const string PluginDialogCallBlockSize = "[hidden PluginDialogCallBlockSize]";
        internal const string PluginDialogCallBlockSizeDM = "[hidden PluginDialogCallBlockSizeDM]";
        internal const string PluginDialogCallBlockSizeNoResolution = "[hidden PluginDialogCallBlockSizeNoResolution]";
        internal const string PluginDialogCommentEnd = "[hidden PluginDialogCommentEnd]";
        internal const string PluginDialogDMSize = "[hidden PluginDialogDMSize]";
        internal const string PluginDialogExtFrameStart = "[hidden PluginDialogExtFrameStart]";
        internal const string PluginDialogIJGeneratorBlockDataEnd = "[hidden PluginDialogIJGeneratorBlockDataEnd]";
        internal const string PluginDialogIJGeneratorBlockDataStart = "[hidden PluginDialogIJGeneratorBlockDataStart]";
        internal const string PluginDialogLimitOfLoop = "[hidden PluginDialogLimitOfLoop]";
        internal const string PluginDialogModify1 = "[hidden PluginDialogModify1]";
        internal const string PluginDialogModifyI0 = "[hidden PluginDialogModifyI0]";
        internal const string PluginDialogModifyI0End = "[hidden PluginDialogModifyI0End]";
        internal const string PluginDialogModifyI1 = "[hidden PluginDialogModifyI1]";
        internal const string PluginDialogNotPassingIJ0 = "[hidden PluginDialogNotPassingIJ0]";
        internal const string PluginDialogRestore = "[hidden PluginDialogRestore]";
        internal const string PluginDialogRestoreEnd = "[hidden PluginDialogRestoreEnd]";
        internal const string PluginDialogResultCos = "[hidden PluginDialogResultCos]";
        internal const string PluginDialogResultCosNoDM0 = "[hidden PluginDialogResultCosNoDM0]";
        internal const string PluginDialogResultsin = "[hidden PluginDialogResultsin]";
        internal const string PluginDialogResultSinNoDM0 = "[hidden PluginDialogResultSinNoDM0]";
        /// <summary>
        /// The algorithm name of Sigma300RealFFT. Its marker alone names both algorithm and holder.
        /// </summary>
        internal const string PluginDialogRFFTName = "[hidden Sigma300RealFFT.PropertyDescriptions.PluginDialogRFFTName]";
        internal const string PluginDialogScratchRegisterStart = "[hidden PluginDialogScratchRegisterStart]";
        internal const string PluginDialogTargetParam = "[hidden PluginDialogTargetParam]";
        internal const string PluginDialogTargetParamNoResolution = "[hidden PluginDialogTargetParamNoResolution]";
        internal const string PluginDialogTypeDM0No = "[hidden PluginDialogTypeDM0No]";
        internal const string PluginDialogTypeDM0Yes = "[hidden PluginDialogTypeDM0Yes]";
        internal const string PluginDialogTypeRealOrComplex = "[hidden PluginDialogTypeRealOrComplex]";
        internal const string PluginDialogTypeSample = "[hidden PluginDialogTypeSample]";
        internal const string PluginDialogVariableDM0 = "[hidden PluginDialogVariableDM0]";
    }
}
