// Text holder of the Sigma300Core sample algorithms (Sigma300NthOrderFilter, Sigma300ToggleCounterRiseEdge), which no
// file holds (CONVENTIONS "Text that exists nowhere"): code lines and plug-in names are markers.
namespace Sigma300Core.Algorithms
{
    /// <summary>Holder of the string literals below.</summary>
    internal static class Global
    {
        /// <summary>Code lines, labels and the two plug-in names.</summary>
        internal static class StringLiterals
        {
            /// <summary>
            /// Every member here is const, so its text is compiled into each assembly that reads
            /// it; after changing a value, rebuild those assemblies as well or they keep the old
            /// text.
            /// </summary>
            internal const string AUTO_ENDSEQ = "[hidden AUTO_ENDSEQ]";
            internal const string AUTO_EXTERN = "[hidden AUTO_EXTERN]";
            /// <summary>
            /// The AUTO_FILTER_ entries form one family and share a prefix. Entries ending in _C,
            /// _END or _START sit next to the stem they extend, so renaming a stem means renaming
            /// its suffixed siblings too.
            /// </summary>
            internal const string AUTO_FILTER_AUTO_NAME = "[hidden AUTO_FILTER_AUTO_NAME]";
            internal const string AUTO_FILTER_CALL = "[hidden AUTO_FILTER_CALL]";
            internal const string AUTO_FILTER_CIRC = "[hidden AUTO_FILTER_CIRC]";
            internal const string AUTO_FILTER_COUNTER_C = "[hidden AUTO_FILTER_COUNTER_C]";
            internal const string AUTO_FILTER_DM = "[hidden AUTO_FILTER_DM]";
            internal const string AUTO_FILTER_DM_END = "[hidden AUTO_FILTER_DM_END]";
            internal const string AUTO_FILTER_EXTERN = "[hidden AUTO_FILTER_EXTERN]";
            internal const string AUTO_FILTER_FILDEL = "[hidden AUTO_FILTER_FILDEL]";
            internal const string AUTO_FILTER_FILTERA1 = "[hidden AUTO_FILTER_FILTERA1]";
            internal const string AUTO_FILTER_FILTERA2 = "[hidden AUTO_FILTER_FILTERA2]";
            internal const string AUTO_FILTER_FILTERB = "[hidden AUTO_FILTER_FILTERB]";
            internal const string AUTO_FILTER_FILTERB1 = "[hidden AUTO_FILTER_FILTERB1]";
            internal const string AUTO_FILTER_FILTERB2 = "[hidden AUTO_FILTER_FILTERB2]";
            internal const string AUTO_FILTER_FIL_B0 = "[hidden AUTO_FILTER_FIL_B0]";
            internal const string AUTO_FILTER_FIRST_SECTION = "[hidden AUTO_FILTER_FIRST_SECTION]";
            internal const string AUTO_FILTER_INPUT = "[hidden AUTO_FILTER_INPUT]";
            internal const string AUTO_FILTER_LENGTH_S1 = "[hidden AUTO_FILTER_LENGTH_S1]";
            internal const string AUTO_FILTER_LENGTH_S2 = "[hidden AUTO_FILTER_LENGTH_S2]";
            internal const string AUTO_FILTER_MODULO = "[hidden AUTO_FILTER_MODULO]";
            internal const string AUTO_FILTER_NAME = "[hidden AUTO_FILTER_NAME]";
            internal const string AUTO_FILTER_NUM_CHANNELS_C = "[hidden AUTO_FILTER_NUM_CHANNELS_C]";
            internal const string AUTO_FILTER_NUM_CHANNELS_END = "[hidden AUTO_FILTER_NUM_CHANNELS_END]";
            internal const string AUTO_FILTER_NUM_CHANNELS_START = "[hidden AUTO_FILTER_NUM_CHANNELS_START]";
            internal const string AUTO_FILTER_NUM_SECTIONS_C = "[hidden AUTO_FILTER_NUM_SECTIONS_C]";
            internal const string AUTO_FILTER_NUM_SECTIONS_END = "[hidden AUTO_FILTER_NUM_SECTIONS_END]";
            internal const string AUTO_FILTER_PARAM = "[hidden AUTO_FILTER_PARAM]";
            internal const string AUTO_FILTER_PARAM_C = "[hidden AUTO_FILTER_PARAM_C]";
            internal const string AUTO_FILTER_PARAM_END = "[hidden AUTO_FILTER_PARAM_END]";
            internal const string AUTO_FILTER_S = "[hidden AUTO_FILTER_S]";
            internal const string AUTO_FILTER_S1 = "[hidden AUTO_FILTER_S1]";
            internal const string AUTO_FILTER_S2 = "[hidden AUTO_FILTER_S2]";
            internal const string AUTO_FILTER_SECTION_S1 = "[hidden AUTO_FILTER_SECTION_S1]";
            internal const string AUTO_FILTER_SECTION_S2 = "[hidden AUTO_FILTER_SECTION_S2]";
            internal const string AUTO_FILTER_STATE_X = "[hidden AUTO_FILTER_STATE_X]";
            internal const string AUTO_FILTER_STATE_Y = "[hidden AUTO_FILTER_STATE_Y]";
            internal const string AUTO_FILTER_TRIPLE_NUM_CHANNELS = "[hidden AUTO_FILTER_TRIPLE_NUM_CHANNELS]";
            internal const string AUTO_LENGTH_S = "[hidden AUTO_LENGTH_S]";
            /// <summary>
            /// The GPIO_ entries form the second family. GPIO_AUTO_TOGGLE sorts ahead of the
            /// GPIO_SERVICE_AUTO_ entries.
            /// </summary>
            internal const string GPIO_AUTO_TOGGLE = "[hidden GPIO_AUTO_TOGGLE]";
            internal const string GPIO_SERVICE_AUTO_CALL_1 = "[hidden GPIO_SERVICE_AUTO_CALL_1]";
            internal const string GPIO_SERVICE_AUTO_CDONE = "[hidden GPIO_SERVICE_AUTO_CDONE]";
            internal const string GPIO_SERVICE_AUTO_COUNTER_MAX = "[hidden GPIO_SERVICE_AUTO_COUNTER_MAX]";
            internal const string GPIO_SERVICE_AUTO_DATA = "[hidden GPIO_SERVICE_AUTO_DATA]";
            internal const string GPIO_SERVICE_AUTO_ENTRY = "[hidden GPIO_SERVICE_AUTO_ENTRY]";
            internal const string GPIO_SERVICE_AUTO_FALSE = "[hidden GPIO_SERVICE_AUTO_FALSE]";
            internal const string GPIO_SERVICE_AUTO_H = "[hidden GPIO_SERVICE_AUTO_H]";
            internal const string GPIO_SERVICE_AUTO_INTCALL = "[hidden GPIO_SERVICE_AUTO_INTCALL]";
            internal const string GPIO_SERVICE_AUTO_NAME = "[hidden GPIO_SERVICE_AUTO_NAME]";
            internal const string GPIO_SERVICE_AUTO_PM_MODULO = "[hidden GPIO_SERVICE_AUTO_PM_MODULO]";
            internal const string GPIO_SERVICE_AUTO_PRE_VALUE = "[hidden GPIO_SERVICE_AUTO_PRE_VALUE]";
            internal const string GPIO_SERVICE_AUTO_SEQ = "[hidden GPIO_SERVICE_AUTO_SEQ]";
            internal const string GPIO_SERVICE_AUTO_SINGLE = "[hidden GPIO_SERVICE_AUTO_SINGLE]";
            internal const string GPIO_SERVICE_AUTO_VALUATION = "[hidden GPIO_SERVICE_AUTO_VALUATION]";
            internal const string GPIO_SERVICE_AUTO_WORD_COUNT = "[hidden GPIO_SERVICE_AUTO_WORD_COUNT]";
            /// <summary>
            /// These are the two plug-in names. Any lookup by plug-in name has to use exactly this
            /// text, because the comparison is a plain string match.
            /// </summary>
            internal const string GPIO_SERVICE_SAMPLE_NAME = "[hidden Sigma300ToggleCounterRiseEdge.Global.StringLiterals.GPIO_SERVICE_SAMPLE_NAME]";
            internal const string NTH_ORDER_SERVICE_SAMPLE_NAME = "[hidden Sigma300NthOrderFilter.Global.StringLiterals.NTH_ORDER_SERVICE_SAMPLE_NAME]";
        }
    }
}
