// Text holders for names the Sigma300 filter algorithms use bare, which no file holds (CONVENTIONS
// "Text that exists nowhere"): each caller brings its holder in with "using static"; members are markers.
namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    /// <summary>Names Sigma300CoeffCalculationGSO uses bare (property and parameter names, help texts and code lines); brought in with using static.</summary>
    internal static class Sigma300CoeffCalculationGSOText
    {
        /// <summary>
        /// These are compile-time constants, so each value is copied into every method that uses it
        /// when that method is compiled. Changing a value takes effect only once the callers are
        /// rebuilt. Because the members are internal, they can only be read from within this
        /// assembly, so one build rebuilds every caller.
        /// </summary>
        internal const string ALL_BYPASS_PROPERTY_NAME = "[hidden ALL_BYPASS_PROPERTY_NAME]";
        internal const string ALL_FILTER_TYPE = "[hidden ALL_FILTER_TYPE]";
        internal const string ALL_PASS_FREQUENCY_HELPER_MAX_TEXT_FOR_PROPERTIES = "[hidden ALL_PASS_FREQUENCY_HELPER_MAX_TEXT_FOR_PROPERTIES]";
        internal const string ALL_PASS_FREQUENCY_HELPER_MIN_TEXT_FOR_PROPERTIES = "[hidden ALL_PASS_FREQUENCY_HELPER_MIN_TEXT_FOR_PROPERTIES]";
        internal const string ALL_PASS_FREQUENCY_HELPER_TEXT_FOR_PROPERTIES = "[hidden ALL_PASS_FREQUENCY_HELPER_TEXT_FOR_PROPERTIES]";
        internal const string ARRAY_SIZE_FORMAT = "[hidden ARRAY_SIZE_FORMAT]";
        /// <summary>
        /// The numeric suffixes are part of the names the caller writes bare. Renumbering a member
        /// or closing a gap in a series renames it, and every bare use must be changed with it.
        /// </summary>
        internal const string BIQUAD_STEP_0 = "[hidden BIQUAD_STEP_0]";
        internal const string BIQUAD_STEP_1 = "[hidden BIQUAD_STEP_1]";
        internal const string BIQUAD_STEP_2 = "[hidden BIQUAD_STEP_2]";
        internal const string BIQUAD_STEP_3 = "[hidden BIQUAD_STEP_3]";
        internal const string BI_BYPASS = "[hidden BI_BYPASS]";
        internal const string BYPASS_ENABLED_FOR_FILTER_TYPE_PROPERTY_NAME = "[hidden BYPASS_ENABLED_FOR_FILTER_TYPE_PROPERTY_NAME]";
        internal const string BYPASS_ENABLE_STAGE_CAPTION = "[hidden BYPASS_ENABLE_STAGE_CAPTION]";
        internal const string CHANNEL_0_STEP_0 = "[hidden CHANNEL_0_STEP_0]";
        internal const string CHANNEL_0_STEP_1 = "[hidden CHANNEL_0_STEP_1]";
        internal const string CHANNEL_0_STEP_2 = "[hidden CHANNEL_0_STEP_2]";
        internal const string CHANNEL_1_STEP_0 = "[hidden CHANNEL_1_STEP_0]";
        internal const string CHANNEL_1_STEP_1 = "[hidden CHANNEL_1_STEP_1]";
        internal const string CHANNEL_1_STEP_2 = "[hidden CHANNEL_1_STEP_2]";
        internal const string CHANNEL_PAIR_SETUP = "[hidden CHANNEL_PAIR_SETUP]";
        internal const string CHANNEL_STEP_0 = "[hidden CHANNEL_STEP_0]";
        internal const string CHANNEL_STEP_1 = "[hidden CHANNEL_STEP_1]";
        internal const string COEFFICIENT_DECLARATION_0 = "[hidden COEFFICIENT_DECLARATION_0]";
        internal const string COEFFICIENT_DECLARATION_1 = "[hidden COEFFICIENT_DECLARATION_1]";
        internal const string COEFFICIENT_DECLARATION_2 = "[hidden COEFFICIENT_DECLARATION_2]";
        internal const string COEFFICIENT_DECLARATION_3 = "[hidden COEFFICIENT_DECLARATION_3]";
        internal const string COEFFICIENT_DECLARATION_4 = "[hidden COEFFICIENT_DECLARATION_4]";
        internal const string COMPILER_KW_ADDR = "[hidden COMPILER_KW_ADDR]";
        internal const string DECLARE_POINTER = "[hidden DECLARE_POINTER]";
        internal const string EVEN_PAIR_STEP = "[hidden EVEN_PAIR_STEP]";
        internal const string EVEN_TRIPLE_STEP = "[hidden EVEN_TRIPLE_STEP]";
        internal const string FILTER_HELPER_BANDWIDTH_MAX_TEXT_FOR_PROPERTIES = "[hidden FILTER_HELPER_BANDWIDTH_MAX_TEXT_FOR_PROPERTIES]";
        internal const string FILTER_HELPER_BANDWIDTH_MIN_TEXT_FOR_PROPERTIES = "[hidden FILTER_HELPER_BANDWIDTH_MIN_TEXT_FOR_PROPERTIES]";
        internal const string FILTER_HELPER_BANDWIDTH_TEXT_FOR_PROPERTIES = "[hidden FILTER_HELPER_BANDWIDTH_TEXT_FOR_PROPERTIES]";
        internal const string FILTER_HELPER_BYPASSENABLE_TEXT_FOR_PROPERTIES = "[hidden FILTER_HELPER_BYPASSENABLE_TEXT_FOR_PROPERTIES]";
        internal const string FILTER_HELPER_CENTER_FREQUENCY_MAX_TEXT_FOR_PROPERTIES = "[hidden FILTER_HELPER_CENTER_FREQUENCY_MAX_TEXT_FOR_PROPERTIES]";
        internal const string FILTER_HELPER_CENTER_FREQUENCY_MIN_TEXT_FOR_PROPERTIES = "[hidden FILTER_HELPER_CENTER_FREQUENCY_MIN_TEXT_FOR_PROPERTIES]";
        internal const string FILTER_HELPER_CENTER_FREQUENCY_TEXT_FOR_PROPERTIES = "[hidden FILTER_HELPER_CENTER_FREQUENCY_TEXT_FOR_PROPERTIES]";
        internal const string FILTER_HELPER_CENTER_GAIN_MAX_TEXT_FOR_PROPERTIES = "[hidden FILTER_HELPER_CENTER_GAIN_MAX_TEXT_FOR_PROPERTIES]";
        internal const string FILTER_HELPER_CENTER_GAIN_MIN_TEXT_FOR_PROPERTIES = "[hidden FILTER_HELPER_CENTER_GAIN_MIN_TEXT_FOR_PROPERTIES]";
        internal const string FILTER_HELPER_CENTER_GAIN_TEXT_FOR_PROPERTIES = "[hidden FILTER_HELPER_CENTER_GAIN_TEXT_FOR_PROPERTIES]";
        internal const string FILTER_HELPER_CORNER_FREQUENCY_MAX_TEXT_FOR_PROPERTIES = "[hidden FILTER_HELPER_CORNER_FREQUENCY_MAX_TEXT_FOR_PROPERTIES]";
        internal const string FILTER_HELPER_CORNER_FREQUENCY_MIN_TEXT_FOR_PROPERTIES = "[hidden FILTER_HELPER_CORNER_FREQUENCY_MIN_TEXT_FOR_PROPERTIES]";
        internal const string FILTER_HELPER_CORNER_FREQUENCY_TEXT_FOR_PROPERTIES = "[hidden FILTER_HELPER_CORNER_FREQUENCY_TEXT_FOR_PROPERTIES]";
        internal const string FILTER_HELPER_CORNER_GAIN_MAX_TEXT_FOR_PROPERTIES = "[hidden FILTER_HELPER_CORNER_GAIN_MAX_TEXT_FOR_PROPERTIES]";
        internal const string FILTER_HELPER_CORNER_GAIN_MIN_TEXT_FOR_PROPERTIES = "[hidden FILTER_HELPER_CORNER_GAIN_MIN_TEXT_FOR_PROPERTIES]";
        internal const string FILTER_HELPER_CORNER_GAIN_TEXT_FOR_PROPERTIES = "[hidden FILTER_HELPER_CORNER_GAIN_TEXT_FOR_PROPERTIES]";
        internal const string FILTER_HELPER_ENABLE_TEXT_FOR_PROPERTIES = "[hidden FILTER_HELPER_ENABLE_TEXT_FOR_PROPERTIES]";
        internal const string FILTER_HELPER_MAX_FOR_PROPERTIES = "[hidden FILTER_HELPER_MAX_FOR_PROPERTIES]";
        internal const string FILTER_HELPER_MIN_FOR_PROPERTIES = "[hidden FILTER_HELPER_MIN_FOR_PROPERTIES]";
        internal const string FILTER_HELPER_N0_TEXT_FOR_PROPERTIES = "[hidden FILTER_HELPER_N0_TEXT_FOR_PROPERTIES]";
        internal const string FILTER_HELPER_N1_TEXT_FOR_PROPERTIES = "[hidden FILTER_HELPER_N1_TEXT_FOR_PROPERTIES]";
        internal const string FILTER_HELPER_QUALITY_MAX_TEXT_FOR_PROPERTIES = "[hidden FILTER_HELPER_QUALITY_MAX_TEXT_FOR_PROPERTIES]";
        internal const string FILTER_HELPER_QUALITY_MIN_TEXT_FOR_PROPERTIES = "[hidden FILTER_HELPER_QUALITY_MIN_TEXT_FOR_PROPERTIES]";
        internal const string FILTER_HELPER_QUALITY_TEXT_FOR_PROPERTIES = "[hidden FILTER_HELPER_QUALITY_TEXT_FOR_PROPERTIES]";
        internal const string FILTER_HELPER_SHELF_GAIN_MAX_TEXT_FOR_PROPERTIES = "[hidden FILTER_HELPER_SHELF_GAIN_MAX_TEXT_FOR_PROPERTIES]";
        internal const string FILTER_HELPER_SHELF_GAIN_MIN_TEXT_FOR_PROPERTIES = "[hidden FILTER_HELPER_SHELF_GAIN_MIN_TEXT_FOR_PROPERTIES]";
        internal const string FILTER_HELPER_SHELF_GAIN_TEXT_FOR_PROPERTIES = "[hidden FILTER_HELPER_SHELF_GAIN_TEXT_FOR_PROPERTIES]";
        internal const string FILTER_HELPER_SINBASS_TEXT_FOR_PROPERTIES = "[hidden FILTER_HELPER_SINBASS_TEXT_FOR_PROPERTIES]";
        internal const string INLINE_CHECK = "[hidden INLINE_CHECK]";
        internal const string INPUT_MODULE_IN_FORMAT = "[hidden INPUT_MODULE_IN_FORMAT]";
        internal const string INPUT_MODULE_OUT_FORMAT = "[hidden INPUT_MODULE_OUT_FORMAT]";
        internal const string INPUT_READ_END = "[hidden INPUT_READ_END]";
        internal const string INTERNAL_RANGE_CHECK_HELPER = "[hidden INTERNAL_RANGE_CHECK_HELPER]";
        internal const string LABEL_JUMP = "[hidden LABEL_JUMP]";
        internal const string LINE_END = "[hidden LINE_END]";
        internal const string LOAD_CHANNEL_STATE_0_FORMAT = "[hidden LOAD_CHANNEL_STATE_0_FORMAT]";
        internal const string LOAD_CHANNEL_STATE_1_FORMAT = "[hidden LOAD_CHANNEL_STATE_1_FORMAT]";
        internal const string LOAD_CHANNEL_STATE_2_FORMAT = "[hidden LOAD_CHANNEL_STATE_2_FORMAT]";
        internal const string LOAD_STATE_POINTER = "[hidden LOAD_STATE_POINTER]";
        internal const string LOAD_STATE_POINTER_1 = "[hidden LOAD_STATE_POINTER_1]";
        internal const string LOAD_STATE_POINTER_2 = "[hidden LOAD_STATE_POINTER_2]";
        internal const string LOOP_COUNT_FORMAT = "[hidden LOOP_COUNT_FORMAT]";
        internal const string MODULE_IN_INPUT = "[hidden MODULE_IN_INPUT]";
        internal const string MODULE_IN_OUTPUT = "[hidden MODULE_IN_OUTPUT]";
        internal const string MODULE_LABEL_FORMAT = "[hidden MODULE_LABEL_FORMAT]";
        internal const string MODULE_OUT_INPUT = "[hidden MODULE_OUT_INPUT]";
        internal const string MODULE_OUT_OUTPUT = "[hidden MODULE_OUT_OUTPUT]";
        internal const string MODULE_SNIPPET = "[hidden MODULE_SNIPPET]";
        internal const string MODULE_SNIPPET_END = "[hidden MODULE_SNIPPET_END]";
        internal const string MOD_DELAY = "[hidden MOD_DELAY]";
        internal const string MOD_DELAY_ALT = "[hidden MOD_DELAY_ALT]";
        internal const string MONO_EVEN_LOAD = "[hidden MONO_EVEN_LOAD]";
        internal const string MONO_EVEN_STEP_0 = "[hidden MONO_EVEN_STEP_0]";
        internal const string MONO_EVEN_STEP_1 = "[hidden MONO_EVEN_STEP_1]";
        internal const string MONO_EVEN_STEP_2 = "[hidden MONO_EVEN_STEP_2]";
        internal const string MONO_JUMP_TARGET = "[hidden MONO_JUMP_TARGET]";
        internal const string MONO_ODD_LOAD = "[hidden MONO_ODD_LOAD]";
        internal const string MONO_ODD_STEP_0 = "[hidden MONO_ODD_STEP_0]";
        internal const string MONO_ODD_STEP_1 = "[hidden MONO_ODD_STEP_1]";
        internal const string MONO_ODD_STEP_2 = "[hidden MONO_ODD_STEP_2]";
        internal const string MONO_REPEAT_STATE = "[hidden MONO_REPEAT_STATE]";
        internal const string MONO_SETUP_0 = "[hidden MONO_SETUP_0]";
        internal const string MONO_SETUP_1 = "[hidden MONO_SETUP_1]";
        internal const string MONO_SETUP_2 = "[hidden MONO_SETUP_2]";
        internal const string MONO_SETUP_3 = "[hidden MONO_SETUP_3]";
        internal const string MONO_SINGLE_STAGE_OUTPUT = "[hidden MONO_SINGLE_STAGE_OUTPUT]";
        internal const string ODD_PAIR_STEP = "[hidden ODD_PAIR_STEP]";
        internal const string ODD_REPETITION_SNIPPET = "[hidden ODD_REPETITION_SNIPPET]";
        internal const string ODD_TRIPLE_STEP = "[hidden ODD_TRIPLE_STEP]";
        internal const string OUTPUTS_GROUP = "[hidden OUTPUTS_GROUP]";
        internal const string OUTPUT_CHANNEL_0_ALT_SUFFIX = "[hidden OUTPUT_CHANNEL_0_ALT_SUFFIX]";
        internal const string OUTPUT_CHANNEL_0_SUFFIX = "[hidden OUTPUT_CHANNEL_0_SUFFIX]";
        internal const string OUTPUT_CHANNEL_1_ALT_SUFFIX = "[hidden OUTPUT_CHANNEL_1_ALT_SUFFIX]";
        internal const string OUTPUT_CHANNEL_1_SUFFIX = "[hidden OUTPUT_CHANNEL_1_SUFFIX]";
        internal const string OUTPUT_CHANNEL_2_ALT_SUFFIX = "[hidden OUTPUT_CHANNEL_2_ALT_SUFFIX]";
        internal const string OUTPUT_CHANNEL_2_SUFFIX = "[hidden OUTPUT_CHANNEL_2_SUFFIX]";
        internal const string OUTPUT_MODULE_IN_FORMAT = "[hidden OUTPUT_MODULE_IN_FORMAT]";
        internal const string OUTPUT_MODULE_OUT_FORMAT = "[hidden OUTPUT_MODULE_OUT_FORMAT]";
        internal const string OUTPUT_MONO_ALT_SUFFIX = "[hidden OUTPUT_MONO_ALT_SUFFIX]";
        internal const string OUTPUT_WRITE = "[hidden OUTPUT_WRITE]";
        internal const string OUTPUT_WRITE_LOOP = "[hidden OUTPUT_WRITE_LOOP]";
        internal const string PAIR_SETUP_0 = "[hidden PAIR_SETUP_0]";
        internal const string PAIR_SETUP_1 = "[hidden PAIR_SETUP_1]";
        internal const string PAIR_SETUP_SINGLE = "[hidden PAIR_SETUP_SINGLE]";
        internal const string PARAMETER_NAME_FOR_LENGTH = "[hidden PARAMETER_NAME_FOR_LENGTH]";
        internal const string PARAMETER_NAME_FOR_NUMSTAGES = "[hidden PARAMETER_NAME_FOR_NUMSTAGES]";
        internal const string PARAMETER_NAME_FOR_TIME_BASE_MULTIPLIER = "[hidden PARAMETER_NAME_FOR_TIME_BASE_MULTIPLIER]";
        internal const string PARAMETRIC_FREQUENCY_HELPER_MAX_TEXT_FOR_PROPERTIES = "[hidden PARAMETRIC_FREQUENCY_HELPER_MAX_TEXT_FOR_PROPERTIES]";
        internal const string PARAMETRIC_FREQUENCY_HELPER_MIN_TEXT_FOR_PROPERTIES = "[hidden PARAMETRIC_FREQUENCY_HELPER_MIN_TEXT_FOR_PROPERTIES]";
        internal const string PARAMETRIC_FREQUENCY_HELPER_TEXT_FOR_PROPERTIES = "[hidden PARAMETRIC_FREQUENCY_HELPER_TEXT_FOR_PROPERTIES]";
        internal const string PARAMETRIC_GAIN_HELPER_MAX_TEXT_FOR_PROPERTIES = "[hidden PARAMETRIC_GAIN_HELPER_MAX_TEXT_FOR_PROPERTIES]";
        internal const string PARAMETRIC_GAIN_HELPER_MIN_TEXT_FOR_PROPERTIES = "[hidden PARAMETRIC_GAIN_HELPER_MIN_TEXT_FOR_PROPERTIES]";
        internal const string PARAMETRIC_GAIN_HELPER_TEXT_FOR_PROPERTIES = "[hidden PARAMETRIC_GAIN_HELPER_TEXT_FOR_PROPERTIES]";
        internal const string PREFIX_FOR_STAGE = "[hidden PREFIX_FOR_STAGE]";
        internal const string PROPERTY_NAME_BB_IN = "[hidden PROPERTY_NAME_BB_IN]";
        internal const string PROPERTY_NAME_BB_OUT = "[hidden PROPERTY_NAME_BB_OUT]";
        internal const string PROPERTY_NAME_BB_STATE_IN = "[hidden PROPERTY_NAME_BB_STATE_IN]";
        internal const string PROPERTY_NAME_BB_STATE_OUT = "[hidden PROPERTY_NAME_BB_STATE_OUT]";
        internal const string PROPERTY_NAME_FOR_HAS_RECURSIVE_CODE = "[hidden PROPERTY_NAME_FOR_HAS_RECURSIVE_CODE]";
        internal const string PROPERTY_NAME_FOR_NUMCHANNELS = "[hidden PROPERTY_NAME_FOR_NUMCHANNELS]";
        internal const string PROPERTY_NAME_FOR_NUMSTAGES = "[hidden PROPERTY_NAME_FOR_NUMSTAGES]";
        internal const string PROPERTY_NAME_FOR_PRECISION_TYPE = "[hidden PROPERTY_NAME_FOR_PRECISION_TYPE]";
        internal const string PROPERTY_NAME_FOR_UNIQUIFIER = "[hidden PROPERTY_NAME_FOR_UNIQUIFIER]";
        internal const string READ_CHANNEL_INPUT_FORMAT = "[hidden READ_CHANNEL_INPUT_FORMAT]";
        internal const string READ_FIRST_INPUT = "[hidden READ_FIRST_INPUT]";
        internal const string READ_INPUT_0 = "[hidden READ_INPUT_0]";
        internal const string READ_INPUT_1 = "[hidden READ_INPUT_1]";
        internal const string READ_SECOND_CHANNEL = "[hidden READ_SECOND_CHANNEL]";
        internal const string READ_SECOND_CHANNEL_INPUT_FORMAT = "[hidden READ_SECOND_CHANNEL_INPUT_FORMAT]";
        internal const string READ_SECOND_CHANNEL_SUFFIX = "[hidden READ_SECOND_CHANNEL_SUFFIX]";
        internal const string READ_SECOND_INPUT = "[hidden READ_SECOND_INPUT]";
        internal const string READ_THIRD_INPUT = "[hidden READ_THIRD_INPUT]";
        internal const string REPEAT_BEGIN_FORMAT = "[hidden REPEAT_BEGIN_FORMAT]";
        internal const string REPEAT_COUNT_FORMAT = "[hidden REPEAT_COUNT_FORMAT]";
        internal const string REPEAT_END = "[hidden REPEAT_END]";
        internal const string REPETITION_FORMAT_0 = "[hidden REPETITION_FORMAT_0]";
        internal const string REPETITION_FORMAT_1 = "[hidden REPETITION_FORMAT_1]";
        internal const string REPETITION_FORMAT_2 = "[hidden REPETITION_FORMAT_2]";
        internal const string REPETITION_FORMAT_3 = "[hidden REPETITION_FORMAT_3]";
        internal const string REPETITION_FORMAT_4 = "[hidden REPETITION_FORMAT_4]";
        /// <summary>
        /// A member name must match what the caller writes letter for letter, because C#
        /// identifiers are case sensitive. A rename that is only a change of case still breaks the
        /// bare use.
        /// </summary>
        internal const string SETDM = "[hidden SETDM]";
        internal const string SETTABLE = "[hidden SETTABLE]";
        internal const string SINGLE_STAGE_STEP = "[hidden SINGLE_STAGE_STEP]";
        internal const string STATE_ADDRESS_FORMAT = "[hidden STATE_ADDRESS_FORMAT]";
        internal const string STATE_NAME_FORMAT = "[hidden STATE_NAME_FORMAT]";
        internal const string STATE_SUFFIX = "[hidden STATE_SUFFIX]";
        internal const string STEREO_EVEN_FINISH = "[hidden STEREO_EVEN_FINISH]";
        internal const string STEREO_JUMP_TARGET = "[hidden STEREO_JUMP_TARGET]";
        internal const string STEREO_ODD_FINISH_0 = "[hidden STEREO_ODD_FINISH_0]";
        internal const string STEREO_ODD_FINISH_1 = "[hidden STEREO_ODD_FINISH_1]";
        internal const string STEREO_ODD_FINISH_2 = "[hidden STEREO_ODD_FINISH_2]";
        internal const string STEREO_ODD_FINISH_3 = "[hidden STEREO_ODD_FINISH_3]";
        internal const string STEREO_POINTER_0 = "[hidden STEREO_POINTER_0]";
        internal const string STEREO_POINTER_0_SUFFIX = "[hidden STEREO_POINTER_0_SUFFIX]";
        internal const string STEREO_POINTER_1 = "[hidden STEREO_POINTER_1]";
        internal const string STEREO_POINTER_1_SUFFIX = "[hidden STEREO_POINTER_1_SUFFIX]";
        internal const string STEREO_REPEAT_END = "[hidden STEREO_REPEAT_END]";
        internal const string STEREO_SETUP = "[hidden STEREO_SETUP]";
        internal const string STEREO_STEP_0 = "[hidden STEREO_STEP_0]";
        internal const string STEREO_STEP_1 = "[hidden STEREO_STEP_1]";
        internal const string STEREO_STEP_2 = "[hidden STEREO_STEP_2]";
        internal const string STEREO_STEP_3 = "[hidden STEREO_STEP_3]";
        internal const string STEREO_STEP_4 = "[hidden STEREO_STEP_4]";
        internal const string STEREO_STEP_5 = "[hidden STEREO_STEP_5]";
        internal const string STEREO_STEP_6 = "[hidden STEREO_STEP_6]";
        internal const string STEREO_STEP_7 = "[hidden STEREO_STEP_7]";
        internal const string STEREO_STEP_8 = "[hidden STEREO_STEP_8]";
        internal const string S_BYPASS = "[hidden S_BYPASS]";
        internal const string TIMEBASE_VARIABLE_0 = "[hidden TIMEBASE_VARIABLE_0]";
        internal const string TIMEBASE_VARIABLE_1 = "[hidden TIMEBASE_VARIABLE_1]";
        internal const string TIMEBASE_VARIABLE_2 = "[hidden TIMEBASE_VARIABLE_2]";
        internal const string TIMEBASE_VARIABLE_3 = "[hidden TIMEBASE_VARIABLE_3]";
        internal const string TIMEBASE_VARIABLE_4 = "[hidden TIMEBASE_VARIABLE_4]";
        internal const string TIMEBASE_VARIABLE_5 = "[hidden TIMEBASE_VARIABLE_5]";
        internal const string TIMEBASE_VARIABLE_6 = "[hidden TIMEBASE_VARIABLE_6]";
        internal const string TIMEBASE_VARIABLE_7 = "[hidden TIMEBASE_VARIABLE_7]";
        internal const string TIMEBASE_VARIABLE_N = "[hidden TIMEBASE_VARIABLE_N]";
        internal const string TRIPLE_STEP_0 = "[hidden TRIPLE_STEP_0]";
        internal const string TRIPLE_STEP_1 = "[hidden TRIPLE_STEP_1]";
        internal const string TRIPLE_STEP_2 = "[hidden TRIPLE_STEP_2]";
        internal const string TRIPLE_STEP_3 = "[hidden TRIPLE_STEP_3]";
        internal const string TRIPLE_STEP_4 = "[hidden TRIPLE_STEP_4]";
    }

    /// <summary>Names Sigma300FIRFilterPool uses bare (property names); brought in with using static.</summary>
    internal static class Sigma300FIRFilterPoolText
    {
        /// <summary>
        /// Keep these member names in their own mixed-case spelling, even though it differs from
        /// the upper-case style of the other holders. With using static, the caller writes each
        /// name exactly as it is declared, so changing the spelling or case breaks the caller at
        /// compile time.
        /// </summary>
        internal const string DropDownMenueDataLoadingType = "[hidden DropDownMenueDataLoadingType]";
        internal const string Nsignal = "[hidden Nsignal]";
        internal const string NsignalOut = "[hidden NsignalOut]";
        internal const string PropertyLoadSelector = "[hidden PropertyLoadSelector]";
        internal const string PropertySampleWordLength = "[hidden PropertySampleWordLength]";
        internal const string RepCountProperty = "[hidden RepCountProperty]";
    }

    /// <summary>Names Sigma300FilteredNLMS uses bare (code-line pieces (register, memory block, data type and pin prefixes)); brought in with using static.</summary>
    internal static class Sigma300FilteredNLMSText
    {
        /// <summary>
        /// The leading underscore is part of each name as the caller uses it. Removing the
        /// underscore or changing its case makes the name a different identifier, and the bare use
        /// no longer resolves.
        /// </summary>
        internal const string _sADAU145XDataTypePlugin = "[hidden _sADAU145XDataTypePlugin]";
        internal const string _sADAU145XMemoryBlock = "[hidden _sADAU145XMemoryBlock]";
        internal const string _sAdiInPinType = "[hidden _sAdiInPinType]";
        internal const string _sRegister = "[hidden _sRegister]";
    }

    /// <summary>Names Sigma300General2ndOrderIndexSelectable uses bare (property names, descriptions and code lines); brought in with using static.</summary>
    internal static class Sigma300General2ndOrderIndexSelectableText
    {
        /// <summary>
        /// Two imported holders must never declare the same name if a single caller brings both in
        /// with using static. A bare use of that name would then be ambiguous, which is a compile
        /// error. Before adding a member, check it against the other holders the same caller
        /// imports.
        /// </summary>
        internal const string NEW_LINE = "[hidden NEW_LINE]";
        internal const string OUTPUT_PRECIESION = "[hidden OUTPUT_PRECIESION]";
        internal const string OUTPUT_PRECIESION_DESCRIPTION = "[hidden OUTPUT_PRECIESION_DESCRIPTION]";
        internal const string PLUGIN_PROPERTY_PRECISION = "[hidden PLUGIN_PROPERTY_PRECISION]";
        internal const string PLUGIN_PROPERTY_PRECISION_DESCRIPTION = "[hidden PLUGIN_PROPERTY_PRECISION_DESCRIPTION]";
        internal const string PROCESSING_NO_SLEW = "[hidden PROCESSING_NO_SLEW]";
        internal const string USE_LIGHT_CODE = "[hidden USE_LIGHT_CODE]";
        internal const string USE_LIGHT_CODE_DESCRIPTION = "[hidden USE_LIGHT_CODE_DESCRIPTION]";
    }

    /// <summary>Names Sigma300HighOrderShelvingTableInterpolator2ch uses bare (pin names of the generated code); brought in with using static.</summary>
    internal static class Sigma300HighOrderShelvingTableInterpolator2chText
    {
        /// <summary>
        /// A member declared in the caller's own type takes precedence over a same-named member
        /// brought in with using static. If the caller gains such a member, the holder's value is
        /// silently ignored in that type rather than causing an error.
        /// </summary>
        internal const string LeftChannelInPinName = "[hidden LeftChannelInPinName]";
        internal const string LeftChannelOutPinName = "[hidden LeftChannelOutPinName]";
        internal const string RightChannelInPinName = "[hidden RightChannelInPinName]";
        internal const string RightChannelOutPinName = "[hidden RightChannelOutPinName]";
    }

    /// <summary>Names Sigma300MediumSizeEqNoslew uses bare (precision property name and choices); brought in with using static.</summary>
    internal static class Sigma300MediumSizeEqNoslewText
    {
        /// <summary>
        /// Each holder is named after the one type that uses it, and holds only the names that type
        /// uses bare. Moving a member to another holder requires that the caller also import that
        /// holder. Otherwise the bare name no longer resolves.
        /// </summary>
        internal const string ALG_PRECISION_DOUBLE = "[hidden ALG_PRECISION_DOUBLE]";
        internal const string ALG_PRECISION_SINGLE = "[hidden ALG_PRECISION_SINGLE]";
        internal const string ALG_PROPERTY_PRECISION = "[hidden ALG_PROPERTY_PRECISION]";
    }
}
