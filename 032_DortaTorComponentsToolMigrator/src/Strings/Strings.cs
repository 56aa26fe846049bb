namespace DortaTor.Components.ToolMigrator.Strings
{
    /// <summary>
    /// Parameter names of the older tool's modules that several maps read.
    /// </summary>
    public static class MappingPropertiesName
    {
        /// <summary>
        /// These are public constants, so other assemblies see a changed value only after they are
        /// rebuilt. PARAMETER_SCALEOUT and PARAMETER_SCALE_OUT differ only by an underscore, and
        /// PARAMETER_DISABLED and PARAMETER_DISABLED1 only by a digit. Each is a separate key.
        /// </summary>
        public const string PARAMETER_TRUNCATION = "PARAMETER_TRUNCATION";
        public const string PARAMETER_DISABLED = "PARAMETER_DISABLED";
        public const string PARAMETER_DISABLED1 = "PARAMETER_DISABLED1";
        public const string PARAMETER_SCALEOUT = "PARAMETER_SCALEOUT";
        public const string PARAMETER_SCALE_IN1 = "PARAMETER_SCALE_IN1";
        public const string PARAMETER_SCALE_IN2 = "PARAMETER_SCALE_IN2";
        public const string PARAMETER_SCALE_OUT = "PARAMETER_SCALE_OUT";
        public const string PARAMETER_BLKLEN = "PARAMETER_BLKLEN";
        public const string PARAMETER_DOT_PRODUCT_LENGTH = "PARAMETER_DOT_PRODUCT_LENGTH";
    }
}

namespace DortaTor.Components.ToolMigrator.Strings.Framework
{
    /// <summary>
    /// Property names shared by the framework plug-in maps.
    /// </summary>
    public static class MEEIPlugin
    {
        /// <summary>
        /// ScalarArithMapStrings has NUMBER_INPUTSA and NUMBER_INPUTSB; those are different keys
        /// from this one.
        /// </summary>
        public const string NUMBER_INPUTS = "NUMBER_INPUTS";
        public const string TAPS_PER_PHASE = "TAPS_PER_PHASE";
        public const string DOWNSAMPLE_TAPS_PER_PHASE = "DOWNSAMPLE_TAPS_PER_PHASE";

        /// <summary>
        /// Placeholders in a property name that ComputePropertyName replaces with the stage index.
        /// </summary>
        public static class VariableGrowthNames
        {
            /// <summary>
            /// Both monikers are wrapped in angle brackets, which no plain property name shown here
            /// contains, so one name can hold both without clashing.
            /// </summary>
            public const string RowsMoniker = "<RowsMoniker>";
            public const string ColumnsMoniker = "<ColumnsMoniker>";
        }
    }

    public static class AdjustableGainMapStrings
    {
        public const string GROUPING = "GROUPING";
        public const string THREE_D_GAIN = "THREE_D_GAIN";
        public const string FORMATSTRING = "FORMATSTRING";
        public const string CHANNEL_A_SUFFIX = "CHANNEL_A";
        public const string CHANNEL_B_SUFFIX = "CHANNEL_B";
        public const string CHANNELS = "CHANNELS";
        public const string DISABLED = "DISABLED";
        public const string ENABLE = "ENABLE";
        public const string INDIRECT_GROUPING = "INDIRECT_GROUPING";
        public const string CHANNEL_ADJUST = "CHANNEL_ADJUST";
        public const string DOUBLE_ARRAY = "DOUBLE_ARRAY";
    }

    public static class FFTAndIFFTMapStrings
    {
        public const string DATA_BUFFERED = "DATA_BUFFERED";
        public const string DATA_BUFFER_STRIDE = "DATA_BUFFER_STRIDE";
        public const string FREQUENCY_OVERLAP = "FREQUENCY_OVERLAP";
        public const string FREQUENCY_RANGE = "FREQUENCY_RANGE";
        public const string FREQUENCY_STRIDE = "FREQUENCY_STRIDE";
        public const string RESULT_BUFFERED = "RESULT_BUFFERED";
        public const string OVERLAP = "OVERLAP";
        public const string OVERLAP_STRIDE = "OVERLAP_STRIDE";
        /// <summary>
        /// The two messages are sentences kept beside the key names of this class; they end in a
        /// period and keys do not.
        /// </summary>
        public const string OVERLAP_MSG = "The overlap setting could not be carried over.";
        public const string OVERLAP_STRIDE_MSG = "The overlap stride setting could not be carried over.";
    }

    public static class HilbertTransformMapStrings
    {
        public const string ANALYTIC_SIGNAL = "ANALYTIC_SIGNAL";
        public const string REAL_STRIDE = "REAL_STRIDE";
        public const string BUFFERED = "BUFFERED";
        public const string STRIDE = "STRIDE";
    }

    public static class SRCMapStrings
    {
        public const string OUT_SAMPLERATE = "OUT_SAMPLERATE";
        public const string AUDIO_SAMPLE_RATE = "AUDIO_SAMPLE_RATE";
        /// <summary>
        /// The constant names read OUPUT but the values read OUTPUT, and the value is the text that
        /// is used.
        /// </summary>
        public const string ADD_TO_OUPUT = "ADD_TO_OUTPUT";
        public const string ADD_TO_OUPUT_MODULE = "ADD_TO_OUTPUT_MODULE";
        public const string DOESNOTEXIST = "DOESNOTEXIST";
        public const string FILTER_OUTPUT = "FILTER_OUTPUT";
    }

    /// <summary>
    /// BLOCK_LENGTH, BLOCKLEN and BLKLEN are three separate keys, and PARAMETER_BLKLEN in
    /// MappingPropertiesName is a fourth. None stands in for another.
    /// </summary>
    public static class ScalarArithMapStrings
    {
        public const string INDEX_COEFCOUNT = "INDEX_COEFCOUNT";
        public const string INPUT_COUNT = "INPUT_COUNT";
        public const string INDEX_CHANNELS = "INDEX_CHANNELS";
        public const string ADD_INPUT_COUNT = "ADD_INPUT_COUNT";
        public const string NUMBER_INPUTSA = "NUMBER_INPUTSA";
        public const string NUMBER_INPUTSB = "NUMBER_INPUTSB";
        public const string NUMBER_OUTPUTS = "NUMBER_OUTPUTS";
        public const string NUMBER_OUTPUTSA = "NUMBER_OUTPUTSA";
        public const string NUMBER_OUTPUTSB = "NUMBER_OUTPUTSB";
        public const string SCALE_INPUT1 = "SCALE_INPUT1";
        public const string SCALE_INPUT2 = "SCALE_INPUT2";
        public const string SCALE_OUT = "SCALE_OUT";
        public const string DOT_PRODUCT_LENGTH = "DOT_PRODUCT_LENGTH";
        public const string BLOCK_LENGTH = "BLOCK_LENGTH";
        public const string BLOCKLEN = "BLOCKLEN";
        public const string BLKLEN = "BLKLEN";
    }

    public static class UpDownSampleStrings
    {
        public const string DITHERTYPE = "DITHERTYPE";
        public const string DOWNSAMPLE_FILTER_REALCOEFFS = "DOWNSAMPLE_FILTER_REALCOEFFS";
        public const string DOWNSAMPLE_SCALING = "DOWNSAMPLE_SCALING";
        public const string GENERATE_REAL_INPUT = "GENERATE_REAL_INPUT";
        public const string PREFILTER_OUTPUT = "PREFILTER_OUTPUT";
        public const string UPDOWNSAMDATA = "UPDOWNSAMDATA";
        public const string UPSAMPLE_FILTER_REALCOEFFS = "UPSAMPLE_FILTER_REALCOEFFS";
        /// <summary>
        /// Like the FFT messages, these two are sentences held beside plain key names.
        /// </summary>
        public const string FILTER_STATE_MSG = "The filter state could not be carried over.";
        public const string PREV_INPUT_LEN_MSG = "The previous input length could not be carried over.";
    }
}
