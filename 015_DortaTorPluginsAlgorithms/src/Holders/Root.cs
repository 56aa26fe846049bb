namespace DortaTor.Plugins.Algorithms
{
    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class SharedStrings
    {
        /// <summary>
        /// Each value here equals its constant's name, so the text stored or looked up under a key
        /// is the key itself. Renaming a value changes that text for every reader.
        /// </summary>
        internal const string AEC_ID = "AEC_ID";
        internal const string AEC_OUTPUT_PIN_NAME = "AEC_OUTPUT_PIN_NAME";
        internal const string AEC_REF_PIN_NAME = "AEC_REF_PIN_NAME";
        /// <summary>
        /// Mixed-case names are kept as they are, because the value must match the name character
        /// for character.
        /// </summary>
        internal const string AEC_Reference_Azimuth_PROPERTY = "AEC_Reference_Azimuth_PROPERTY";
        internal const string AEC_Reference_Order_PROPERTY = "AEC_Reference_Order_PROPERTY";
        internal const string AEC_SOURCE_PIN_NAME = "AEC_SOURCE_PIN_NAME";
        internal const string CHANNELS_PROPERTY_NAME = "CHANNELS_PROPERTY_NAME";
        internal const string CHANNEL_Azimuth_PROPERTY = "CHANNEL_Azimuth_PROPERTY";
        internal const string CHANNEL_OFFSET_PROPERTY = "CHANNEL_OFFSET_PROPERTY";
        internal const string COEFF = "COEFF";
        internal const string Channel_Geometry = "Channel_Geometry";
        internal const string Channel_N_PROPERTY = "Channel_N_PROPERTY";
        internal const string Channel_Order_PROPERTY = "Channel_Order_PROPERTY";
        internal const string FFT_SIZE_PROPERTY = "FFT_SIZE_PROPERTY";
        internal const string FILTER_FC_PROPERTY = "FILTER_FC_PROPERTY";
        internal const string FILTER_MODE_PROPERTY = "FILTER_MODE_PROPERTY";
        internal const string FILTER_ORDER_PROPERTY = "FILTER_ORDER_PROPERTY";
        internal const string FS_PROPERTY_NAME = "FS_PROPERTY_NAME";
        internal const string INPUT_PIN_NAME = "INPUT_PIN_NAME";
        internal const string NO_BROADBAND = "NO_BROADBAND";
        internal const string OUTPUT_PIN_NAME = "OUTPUT_PIN_NAME";
        internal const string SELECT_RMS_FLAG_PROPERTY = "SELECT_RMS_FLAG_PROPERTY";
        internal const string WINDOW_PROPERTY_DESC = "WINDOW_PROPERTY_DESC";
        internal const string WINDOW_PROPERTY_NAME = "WINDOW_PROPERTY_NAME";
    }
}
