// Text holders the SHARC Gain blocks reach by name; their product text exists nowhere, so each member is a marker naming itself (CONVENTIONS "Text that exists nowhere").
namespace DortaTor.Plugins.Algorithms.Gain.Sharc.Block
{
    /// <summary>Name of SharcXISurroundSoundVolumeControl.</summary>
    internal static partial class PropertiesStrings
    {
        /// <summary>
        /// PropertiesStrings is partial, so this name must stay unique across all of its pieces.
        /// </summary>
        internal const string SssvcSwControlName = "[hidden SharcXISurroundSoundVolumeControl.PropertiesStrings.SssvcSwControlName]";
    }

    /// <summary>C code lines of SharcXISurroundSoundVolumeControl (bare names, reached through <c>using static</c>).</summary>
    internal static class SharcXISurroundSoundVolumeControlText
    {
        /// <summary>
        /// These are reached through using static. If another class imported the same way declares
        /// a member with the same name, the bare use becomes ambiguous and no longer compiles.
        /// </summary>
        internal const string SrcBlockClose = "[hidden SrcBlockClose]";
        internal const string SrcBlockOpen = "[hidden SrcBlockOpen]";
        internal const string SurroundVolumeTxtSrcName = "[hidden SurroundVolumeTxtSrcName]";
        /// <summary>
        /// TxtSrc0Begin to TxtSrc16 form one numbered series. The code that emits them, not the
        /// numbering, decides their order in the output.
        /// </summary>
        internal const string TxtSrc0Begin = "[hidden TxtSrc0Begin]";
        internal const string TxtSrc1 = "[hidden TxtSrc1]";
        internal const string TxtSrc2 = "[hidden TxtSrc2]";
        internal const string TxtSrc3 = "[hidden TxtSrc3]";
        internal const string TxtSrc4 = "[hidden TxtSrc4]";
        internal const string TxtSrc5 = "[hidden TxtSrc5]";
        internal const string TxtSrc6 = "[hidden TxtSrc6]";
        internal const string TxtSrc7 = "[hidden TxtSrc7]";
        internal const string TxtSrc8 = "[hidden TxtSrc8]";
        internal const string TxtSrc9 = "[hidden TxtSrc9]";
        internal const string TxtSrc10 = "[hidden TxtSrc10]";
        internal const string TxtSrc11 = "[hidden TxtSrc11]";
        internal const string TxtSrc12 = "[hidden TxtSrc12]";
        internal const string TxtSrc13 = "[hidden TxtSrc13]";
        internal const string TxtSrc14 = "[hidden TxtSrc14]";
        internal const string TxtSrc15 = "[hidden TxtSrc15]";
        internal const string TxtSrc16 = "[hidden TxtSrc16]";
    }
}

namespace DortaTor.Plugins.Algorithms.Gain.Sharc.Sample
{
    /// <summary>The text piece of the Sample SharcMute (partial; its other piece reads these by bare name): mode property and choices, code lines, the name; the block-size property is BaseAlgorithm's "BlockSize".</summary>
    public partial class SharcMute
    {
        /// <summary>
        /// Bound to the shared platform constant rather than typed again, so the property lookup
        /// keeps matching the name the base class declares. A const that refers to a const is fixed
        /// at build time.
        /// </summary>
        private const string BlockSizePropertyName = DortaTor.TypeDefinitions.PlatformConstants.SHARC_BLOCK_SIZE;
        /// <summary>
        /// These are private, yet the other piece of SharcMute reads them, because all pieces of a
        /// partial class share private members. A duplicate name in either piece fails the build.
        /// </summary>
        private const string CodeEnd = "[hidden CodeEnd]";
        private const string CodeStartLine = "[hidden CodeStartLine]";
        private const string DefaultModeLine2 = "[hidden DefaultModeLine2]";
        private const string DefaultModeLine3 = "[hidden DefaultModeLine3]";
        private const string DefaultModeLine4 = "[hidden DefaultModeLine4]";
        private const string DefaultModeLine5 = "[hidden DefaultModeLine5]";
        private const string DefaultModeOption = "[hidden DefaultModeOption]";
        private const string DefaultModeRepeatLine = "[hidden DefaultModeRepeatLine]";
        private const string LabelEnd = "[hidden LabelEnd]";
        private const string LabelPrefix = "[hidden LabelPrefix]";
        private const string LabelSeparator = "[hidden LabelSeparator]";
        private const string ModePropertyName = "[hidden ModePropertyName]";
        private const string PluginName = "[hidden SharcMute.PluginName]";
        private const string SecondModeLine1 = "[hidden SecondModeLine1]";
        private const string SecondModeLine2 = "[hidden SecondModeLine2]";
        private const string SecondModeLine3 = "[hidden SecondModeLine3]";
        private const string SecondModeLine4 = "[hidden SecondModeLine4]";
        private const string SecondModeLine5 = "[hidden SecondModeLine5]";
        private const string SecondModeLine6 = "[hidden SecondModeLine6]";
        private const string SecondModeLine7 = "[hidden SecondModeLine7]";
        private const string SecondModeLine8 = "[hidden SecondModeLine8]";
        private const string SecondModeLine9 = "[hidden SecondModeLine9]";
        private const string SecondModeLine10 = "[hidden SecondModeLine10]";
        private const string SecondModeOption = "[hidden SecondModeOption]";
        private const string SecondModeRepeatLine = "[hidden SecondModeRepeatLine]";
        private const string SharcXILabelSuffix = "[hidden SharcXILabelSuffix]";
        private const string ThirdModeLine2 = "[hidden ThirdModeLine2]";
        private const string ThirdModeLine3 = "[hidden ThirdModeLine3]";
        private const string ThirdModeLine4 = "[hidden ThirdModeLine4]";
        private const string ThirdModeLine5 = "[hidden ThirdModeLine5]";
        private const string ThirdModeOption = "[hidden ThirdModeOption]";
        private const string ThirdModeRepeatLine = "[hidden ThirdModeRepeatLine]";
    }
}
