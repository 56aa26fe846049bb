namespace DortaTor.Plugins.Algorithms.Gain
{
    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class AlgorithmStringsResource
    {
        /// <summary>
        /// Every value here spells its own member name, so renaming a member without its text (or
        /// the reverse) makes the two disagree.
        /// </summary>
        internal const string Calibrate = "Calibrate";
        internal const string DefaultLevelPluginProperty = "DefaultLevelPluginProperty";
        internal const string Default_Level_dB = "Default_Level_dB";
        internal const string Gain = "Gain";
        internal const string Gain_Tree_Hierarchy = "Gain_Tree_Hierarchy";
        internal const string GainmaxPluginProperty = "GainmaxPluginProperty";
        internal const string Logarithmic = "Logarithmic";
        internal const string Logarithmic_Rate = "Logarithmic_Rate";
        internal const string NoOfChannels = "NoOfChannels";
        internal const string Pin_Count = "Pin_Count";
        internal const string Sampling_Hz = "Sampling_Hz";
        internal const string Slew_Rate = "Slew_Rate";
        internal const string Volume = "Volume";
        internal const string Volume_Control = "Volume_Control";
        internal const string Volume_Control_Description = "Volume_Control_Description";
        internal const string Volume_ToolTip = "Volume_ToolTip";
        internal const string https_wiki_analog_com_resources_tools_software_switchercad_volume_control_algorithm = "https_wiki_analog_com_resources_tools_software_switchercad_volume_control_algorithm";
        internal const string minimumGainPluginProperty = "minimumGainPluginProperty";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    // Names the 008 Gain compute (DortaTor.Plugins.ComputeFunctions.Gain.Gain) reads: gain, dB flag, mode list, input resistor.
    internal static partial class Constants
    {
        /// <summary>
        /// These four mode texts pair by their numeric suffix with the SLEW_STRING_DISPLAYED_* keys
        /// below, so a mode added or removed here needs its partner there.
        /// </summary>
        internal const string ALG_SLEW_12_24 = "Ultra Low Noise Mode";
        internal const string ALG_SLEW_15_24 = "Low Noise Mode";
        internal const string ALG_SLEW_19_26 = "Low Drift Mode";
        internal const string ALG_SLEW_23_30 = "Ultra Low Drift Mode";
        internal const string DESCRIPTION_SLEW_TYPE = "DESCRIPTION_SLEW_TYPE";
        /// <summary>
        /// One string holds both a full type name and a version suffix, and both parts belong to
        /// the value.
        /// </summary>
        internal const string GAIN_COMPUTE_REFERENCE = "DortaTor.Plugins.ComputeFunctions.Gain.Gain_ADI_1.0.0.0";
        internal const string GAIN_DESCRIPTION = "GAIN_DESCRIPTION";
        internal const string GAIN_DOCUMENTATION = "GAIN_DOCUMENTATION";
        internal const string GAIN_HIERARCHY = "GAIN_HIERARCHY";
        internal const string GAIN_UI_REFERENCE = "GAIN_UI_REFERENCE";
        internal const string PARAM_CHANNEL_COUNT_NAME = "PARAM_CHANNEL_COUNT_NAME";
        /// <summary>
        /// Unlike most values in this class this is display text, not a key; its spaces and comma
        /// are part of the value.
        /// </summary>
        internal const string PARAM_GAIN_NAME = "GainIn dB, V/V";
        internal const string PARAM_SAMPLING_RATE_NAME = "PARAM_SAMPLING_RATE_NAME";
        internal const string PARAM_SAMPLING_RATE_VARIABLE_NAME = "PARAM_SAMPLING_RATE_VARIABLE_NAME";
        internal const string PARAM_SAMPLING_VALUE_NAME = "PARAM_SAMPLING_VALUE_NAME";
        internal const string PARAM_SLEW_HW_SAMPLES_MODULE_NAME = "R_FLT_IN";
        internal const string PARAM_SLEW_HW_SAMPLES_NAME = "PARAM_SLEW_HW_SAMPLES_NAME";
        internal const string PARAM_SLEW_TYPE_NAME = "Noise";
        internal const string PROP_CHANNEL_COUNT_STRING = "PROP_CHANNEL_COUNT_STRING";
        internal const string PROP_DBMAXIMUM_STRING = "PROP_DBMAXIMUM_STRING";
        internal const string PROP_DBMINIMUM_STRING = "PROP_DBMINIMUM_STRING";
        /// <summary>
        /// The value differs from the member name, so code matching on "GaindB" depends on this
        /// exact text.
        /// </summary>
        internal const string PROP_MUTE_STRING = "GaindB";
        internal const string SLEW_STRING_DISPLAYED_12_24 = "SLEW_STRING_DISPLAYED_12_24";
        internal const string SLEW_STRING_DISPLAYED_15_24 = "SLEW_STRING_DISPLAYED_15_24";
        internal const string SLEW_STRING_DISPLAYED_19_26 = "SLEW_STRING_DISPLAYED_19_26";
        internal const string SLEW_STRING_DISPLAYED_23_30 = "SLEW_STRING_DISPLAYED_23_30";
        internal const string SLEW_TYPE_FW_ADVANCED = "Smoothing Mode";
        internal const string SLEW_TYPE_HW_NO_TENTRIES = "Unused Mode 1";
        internal const string SLEW_TYPE_SW_TENTRIES = "Unused Mode 2";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class PinNames
    {
        /// <summary>
        /// Pin names are matched as plain strings and equal their member names.
        /// </summary>
        internal const string LeftInput = "LeftInput";
        internal const string RightInput = "RightInput";
    }
}
