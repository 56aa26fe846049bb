namespace DortaTor.TypeDefinitions
{
    /// <summary>
    /// Algorithm property names the SHARC code generator reads (GriffinAlgorithm, `using static`).
    /// Block sizes use the property names the algorithms publish ("BlockSize", "BlockSizeOut");
    /// the other names are their members' names.
    /// </summary>
    internal static class PlatformConstants
    {
        internal const string SHARC_ISMASTER = "SHARC_ISMASTER";
        /// <summary>
        /// A value, not a property name. It has the same text as bool.TrueString, so
        /// true.ToString() produces it, while an ordinal compare against "true" would not match.
        /// </summary>
        internal const string SHARC_IS_CORE_MASTER = "True";
        internal const string SHARC_BLOCK_SIZE = "BlockSize";
        internal const string SHARC_BLOCK_SIZE_OUT = "BlockSizeOut";
        internal const string SHARC_BLOCK_Type = "SHARC_BLOCK_Type";
        internal const string SHARC_FS = "SHARC_FS";
        internal const string SHARC_INCLUDE_BYPASS = "SHARC_INCLUDE_BYPASS";
        internal const string SHARC_PRECISE_TYPE = "SHARC_PRECISE_TYPE";
        /// <summary>
        /// Also a value, not a property name: upper-case NONE for the SHARC_PRECISE_TYPE property.
        /// </summary>
        internal const string SHARC_PRECISE_TYPE_NONE = "NONE";
        internal const string SHARC_SLEW_TYPE = "SHARC_SLEW_TYPE";
        internal const string SHARC_ISFIXED_ADDRESS = "SHARC_ISFIXED_ADDRESS";
        internal const string SHARC_IS_FIR_ACCELERATOR = "SHARC_IS_FIR_ACCELERATOR";
        internal const string SHARC_IS_IIR_ACCELERATOR = "SHARC_IS_IIR_ACCELERATOR";
        internal const string SHARC_ACCELERATOR_INSTANCE = "SHARC_ACCELERATOR_INSTANCE";
        internal const string SHARC_IS_IMDAT_FEEDBACK = "SHARC_IS_IMDAT_FEEDBACK";
        internal const string SHARC_IS_IMDAT_OUTPUT = "SHARC_IS_IMDAT_OUTPUT";
        internal const string SHARC_IS_IMDAT_INPUT = "SHARC_IS_IMDAT_INPUT";
        internal const string SHARC_IS_GENERIC_BLOCK_ALG = "SHARC_IS_GENERIC_BLOCK_ALG";
        internal const string SHARC_IS_BLOCK_SIZE_OUT = "SHARC_IS_BLOCK_SIZE_OUT";
        internal const string SHARC_IS_SPECIAL_COREBLOCK_OUTPUT = "SHARC_IS_SPECIAL_COREBLOCK_OUTPUT";
        internal const string SHARC_ISSINEGAINPHASE = "SHARC_ISSINEGAINPHASE";
    }
}
