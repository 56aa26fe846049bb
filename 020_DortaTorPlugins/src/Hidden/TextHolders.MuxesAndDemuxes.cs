// Text holders the SHARC MuxesAndDemuxes blocks reach by name; their product text exists nowhere, so each member is a marker naming itself (CONVENTIONS "Text that exists nowhere").
namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sharc.Block
{
    /// <summary>Code text, caption and name of SharcXIMultiChSwitchNx12NoSlew.</summary>
    internal static partial class Resources
    {
        /// <summary>
        /// Resources is partial, so a name added here must not repeat one in another piece. It is a
        /// different class from Resources in the Schematics namespace; the namespace decides which
        /// one a bare Resources reaches.
        /// </summary>
        internal const string BlockSizeCheckLabelEnd = "[hidden BlockSizeCheckLabelEnd]";
        internal const string EndLine = "[hidden EndLine]";
        internal const string IC4ConnectionCode = "[hidden IC4ConnectionCode]";
        internal const string MonoSwitchDSPEntryInit = "[hidden MonoSwitchDSPEntryInit]";
        internal const string MonoSwitchDSPEntryName = "[hidden MonoSwitchDSPEntryName]";
        internal const string MonoSwitchDSPExternalStatement = "[hidden MonoSwitchDSPExternalStatement]";
        internal const string MonoSwitchDSPSLWBlockSizeCheckEND = "[hidden MonoSwitchDSPSLWBlockSizeCheckEND]";
        internal const string MonoSwitchDSPSLWBlockSizeCheckINIT = "[hidden MonoSwitchDSPSLWBlockSizeCheckINIT]";
        internal const string MonoSwitchDSPSectionEnd = "[hidden MonoSwitchDSPSectionEnd]";
        internal const string MonoSwitchDSPSectionName = "[hidden MonoSwitchDSPSectionName]";
        internal const string MonoSwitchDSPSubroutinesLoop = "[hidden MonoSwitchDSPSubroutinesLoop]";
        internal const string MonoSwitchDSPSubroutinesStart = "[hidden MonoSwitchDSPSubroutinesStart]";
        internal const string MultiChSwitchNx1DefaultValuesGuard = "[hidden MultiChSwitchNx1DefaultValuesGuard]";
        internal const string MultiChSwitchNx1EntryLabelEnd = "[hidden MultiChSwitchNx1EntryLabelEnd]";
        internal const string MultiChSwitchNx1LoopLabel = "[hidden MultiChSwitchNx1LoopLabel]";
        internal const string MultiChSwitchNx1NegativeClipBoundary = "[hidden MultiChSwitchNx1NegativeClipBoundary]";
        internal const string MultiChSwitchNx1ParameterPointer = "[hidden MultiChSwitchNx1ParameterPointer]";
        internal const string MultiChSwitchNx1PositiveClipBoundary = "[hidden MultiChSwitchNx1PositiveClipBoundary]";
        internal const string MultiChSwitchNx1RnInclude = "[hidden MultiChSwitchNx1RnInclude]";
        internal const string MultiChSwitchNx1SectionName = "[hidden MultiChSwitchNx1SectionName]";
        internal const string NotificationDAC = "[hidden NotificationDAC]";
        internal const string SharcXIMultiChSwitchNx12NoSlewCaption = "[hidden SharcXIMultiChSwitchNx12NoSlewCaption]";
        internal const string SharcXIMultiChSwitchNx12NoSlewName = "[hidden SharcXIMultiChSwitchNx12NoSlew.Resources.SharcXIMultiChSwitchNx12NoSlewName]";
        internal const string SigmaStageLMR0 = "[hidden SigmaStageLMR0]";
        internal const string SlewFunctionB0 = "[hidden SlewFunctionB0]";
    }

    /// <summary>The external-statement text SharcXIMultiChSwitchNx12NoSlew passes to its code.</summary>
    internal static partial class Constants
    {
        /// <summary>
        /// This text is passed as the external statement. As a const, it is copied into the calling
        /// code at build time.
        /// </summary>
        internal const string FalseString = "[hidden FalseString]";
    }
}

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sharc.Sample
{
    /// <summary>The AES flags text SharcXIStereoSwitchNx2NoSlew passes to its code (bare name, reached through <c>using static</c>).</summary>
    internal static class SharcXIStereoSwitchNx2NoSlewText
    {
        /// <summary>
        /// Reached by bare name through using static. A member of the same name in another
        /// statically imported class would make the bare name ambiguous.
        /// </summary>
        internal const string AESValuesAndFlags = "[hidden AESValuesAndFlags]";
    }
}
