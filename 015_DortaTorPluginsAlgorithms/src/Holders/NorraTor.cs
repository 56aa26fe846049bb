namespace DortaTor.Plugins.Algorithms.NorraTor
{
    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class AlgoParamNames
    {
        /// <summary>
        /// The series starts at 1, so the five arrays run from DATA_ARRAY_1 to DATA_ARRAY_5 with no
        /// DATA_ARRAY_0.
        /// </summary>
        internal const string DATA_ARRAY_1 = "DATA_ARRAY_1";
        internal const string DATA_ARRAY_2 = "DATA_ARRAY_2";
        internal const string DATA_ARRAY_3 = "DATA_ARRAY_3";
        internal const string DATA_ARRAY_4 = "DATA_ARRAY_4";
        internal const string DATA_ARRAY_5 = "DATA_ARRAY_5";
        /// <summary>
        /// Each parameter comes as a plain, a _MAX and a _MIN key, and each bound is its own
        /// constant. Renaming a parameter means editing all three.
        /// </summary>
        internal const string LEGACY_RATIO = "LEGACY_RATIO";
        internal const string LEGACY_RATIO_MAX = "LEGACY_RATIO_MAX";
        internal const string LEGACY_RATIO_MIN = "LEGACY_RATIO_MIN";
        internal const string LIMIT = "LIMIT";
        internal const string LIMIT_MAX = "LIMIT_MAX";
        internal const string LIMIT_MIN = "LIMIT_MIN";
        internal const string LOW_FREQUENCY = "LOW_FREQUENCY";
        internal const string OFFSET = "OFFSET";
        internal const string OFFSET_MAX = "OFFSET_MAX";
        internal const string OFFSET_MIN = "OFFSET_MIN";
        internal const string RATIO = "RATIO";
        internal const string RATIO_MAX = "RATIO_MAX";
        internal const string RATIO_MIN = "RATIO_MIN";
        internal const string THRESHOLD = "THRESHOLD";
        internal const string THRESHOLD_MAX = "THRESHOLD_MAX";
        internal const string THRESHOLD_MIN = "THRESHOLD_MIN";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class DataResources
    {
        /// <summary>
        /// The Addr_ prefix is part of each key.
        /// </summary>
        internal const string Addr_attackKExtOffsetOffset = "Addr_attackKExtOffsetOffset";
        internal const string Addr_attackLowHighThreshold = "Addr_attackLowHighThreshold";
        internal const string Addr_boostLowHighThreshold = "Addr_boostLowHighThreshold";
        internal const string Addr_gainMax = "Addr_gainMax";
        internal const string Addr_releaseKExtOffsetOffset = "Addr_releaseKExtOffsetOffset";
        internal const string Addr_samplingFrequency = "Addr_samplingFrequency";
        internal const string Cap_ExternalControlAdjustableLoudness = "Cap_ExternalControlAdjustableLoudness";
        internal const string Channel = "Channel";
        internal const string Desc_ExternalControlAdjustableLoudness = "Desc_ExternalControlAdjustableLoudness";
        internal const string Documentation = "Documentation";
        internal const string General_LoudnessLowHighV1UI = "General_LoudnessLowHighV1UI";
        internal const string Lic_BaseAlgorithms = "Lic_BaseAlgorithms";
        internal const string Pin_RouteInfo = "Pin_RouteInfo";
        internal const string Ref_ComputeLoudnessExtCtrl = "Ref_ComputeLoudnessExtCtrl";
        internal const string RouteInfo = "RouteInfo";
        internal const string TreeHierarchy = "TreeHierarchy";
        /// <summary>
        /// Lowercase prefixes are part of the key, and casing counts under ordinal comparison.
        /// </summary>
        internal const string biLoudnessExtCtrl_BITS_SELECT = "biLoudnessExtCtrl_BITS_SELECT";
        internal const string kLoudnessExtCtrl_CELL_OFFSET = "kLoudnessExtCtrl_CELL_OFFSET";
        /// <summary>
        /// This key is spelled COEFFS, while the next one is spelled COEFS. Each text is matched
        /// exactly as written.
        /// </summary>
        internal const string kLoudnessExtCtrl_COEFFS_SIZE = "kLoudnessExtCtrl_COEFFS_SIZE";
        internal const string kLoudnessExtCtrl_COEFS_OFFSET = "kLoudnessExtCtrl_COEFS_OFFSET";
        internal const string kLoudnessExtCtrl_DATA_MEM = "kLoudnessExtCtrl_DATA_MEM";
        internal const string kLoudnessExtCtrl_SELECT_BOOST_GAIN = "kLoudnessExtCtrl_SELECT_BOOST_GAIN";
        internal const string kLoudnessExtCtrl_TDM_CONTROLS_OFFSET = "kLoudnessExtCtrl_TDM_CONTROLS_OFFSET";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class ModuleProperties
    {
        internal const string BiQuadCascadeDF1Reference = "BiQuadCascadeDF1Reference";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class ModuleStrings
    {
        internal const string MAX_HARMONIC_FREQUENCY = "MAX_HARMONIC_FREQUENCY";
        internal const string MODE_DISABLED = "MODE_DISABLED";
        internal const string MODE_ESTIMATED = "MODE_ESTIMATED";
        internal const string MODE_VALUE = "MODE_VALUE";
        /// <summary>
        /// MODULE_1_MINUS_ALPHACOEF_UPD_RATE and MODULE_ALPHACOEF_UPD_RATE are separate keys;
        /// neither text is derived from the other.
        /// </summary>
        internal const string MODULE_1_MINUS_ALPHACOEF_UPD_RATE = "MODULE_1_MINUS_ALPHACOEF_UPD_RATE";
        internal const string MODULE_ALPHACOEF_UPD_RATE = "MODULE_ALPHACOEF_UPD_RATE";
        internal const string MODULE_BLOCK_SIZE = "MODULE_BLOCK_SIZE";
        internal const string MODULE_DATA_BYPASS = "MODULE_DATA_BYPASS";
        internal const string MODULE_DELAY = "MODULE_DELAY";
        internal const string MODULE_INPUT_A = "MODULE_INPUT_A";
        /// <summary>
        /// The trailing _0 is part of both of these keys.
        /// </summary>
        internal const string MODULE_NUM_FILTER_SECTIONS_0 = "MODULE_NUM_FILTER_SECTIONS_0";
        internal const string MODULE_NUM_PHASE_SECT_0 = "MODULE_NUM_PHASE_SECT_0";
        internal const string MODULE_OUTPUT_A = "MODULE_OUTPUT_A";
        internal const string MODULE_SAMPLE_RATE = "MODULE_SAMPLE_RATE";
        internal const string MODULE_TRANSPOSE_MODE = "MODULE_TRANSPOSE_MODE";
        internal const string PRECOMPUTED_DELTA_PHI = "PRECOMPUTED_DELTA_PHI";
        internal const string TRANSPOSE_MODE_DESCRIPTION = "TRANSPOSE_MODE_DESCRIPTION";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class ParNames
    {
        internal const string Beta_YBL = "Beta_YBL";
        internal const string EnablePlugin = "EnablePlugin";
        internal const string FcUi = "FcUi";
        internal const string FfGains = "FfGains";
        internal const string Fs = "Fs";
        internal const string In_YBL = "In_YBL";
        internal const string Min_YB = "Min_YB";
        internal const string Off_YBL = "Off_YBL";
        internal const string OrigSpectrum = "OrigSpectrum";
        internal const string RmsTime = "RmsTime";
        internal const string SigmoidLogCoeffs = "SigmoidLogCoeffs";
        internal const string TopGain = "TopGain";
        internal const string TopOut = "TopOut";
        internal const string XIn = "XIn";
        internal const string XOff = "XOff";
        internal const string XSmoothCoeffs = "XSmoothCoeffs";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class ParameterNames
    {
        internal const string AlwaysIncludedFormatSelect = "AlwaysIncludedFormatSelect";
        internal const string BlueFormatSelect = "BlueFormatSelect";
        internal const string ChannelName = "ChannelName";
        internal const string GreenFormatSelect = "GreenFormatSelect";
        internal const string Loudness = "Loudness";
        internal const string RedFormatSelect = "RedFormatSelect";
        /// <summary>
        /// This is the same text as LoudnessPropertyNames.RepCount; the two resolve to one key.
        /// </summary>
        internal const string RepCount = "RepCount";
        internal const string YellowFormatSelect = "YellowFormatSelect";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class ProductDefinitions
    {
        internal const string LICENSE_SENSORY_ENGINE = "LICENSE_SENSORY_ENGINE";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class Resource
    {
        /// <summary>
        /// This holds the key name, not a path; its value contains no separators.
        /// </summary>
        internal const string DOCUMENTATION_PATH = "DOCUMENTATION_PATH";
        internal const string DataControl = "DataControl";
        internal const string NorraTor = "NorraTor";
        internal const string PITCH_TRANSPOSER_DATA_CTRL = "PITCH_TRANSPOSER_DATA_CTRL";
        internal const string PITCH_TRANSPOSER_UI = "PITCH_TRANSPOSER_UI";
        internal const string SINGLE_BAND_AUTO_EQ = "SINGLE_BAND_AUTO_EQ";
        internal const string SINGLE_BAND_AUTO_EQ_DESC = "SINGLE_BAND_AUTO_EQ_DESC";
        internal const string SINGLE_BAND_AUTO_EQ_UI = "SINGLE_BAND_AUTO_EQ_UI";
        internal const string SUBHARMONIC_SYNTH_UI = "SUBHARMONIC_SYNTH_UI";
        internal const string SubharmonicSynth = "SubharmonicSynth";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class StrConstId
    {
        internal const string ALGORITHM_LOUDNESS_HIGH_LOW = "ALGORITHM_LOUDNESS_HIGH_LOW";
        internal const string AUDIO = "AUDIO";
        internal const string DARUI_LOUDNESS_LOW_AND_HIGH = "DARUI_LOUDNESS_LOW_AND_HIGH";
        internal const string DYNAMICS = "DYNAMICS";
        internal const string GROUP_LOW_END_LOUDNESS = "GROUP_LOW_END_LOUDNESS";
        internal const string LOUDNESS_LOW_AND_HIGH = "LOUDNESS_LOW_AND_HIGH";
        internal const string SamplingRateStr = "SamplingRateStr";
    }

    /// <summary>Names and texts DynamicBassBoostStereoAlgorithm reads (written there as AbstractedParameters.X, which the inherited AbstractedParameters hides).</summary>
    internal static partial class DynamicBassBoostNames
    {
        /// <summary>
        /// Values equal their identifiers, including the single-letter P, so changing a value
        /// changes what the algorithm reads.
        /// </summary>
        internal const string AccumulateFlag = "AccumulateFlag";
        internal const string Audio = "Audio";
        internal const string AvalabaDynamicBassBoostStereoHierarchy = "AvalabaDynamicBassBoostStereoHierarchy";
        internal const string Channels = "Channels";
        internal const string Debug = "Debug";
        internal const string Ducking = "Ducking";
        internal const string DynamicBassAttackTime = "DynamicBassAttackTime";
        internal const string DynamicBassBoostCaption = "DynamicBassBoostCaption";
        internal const string DynamicBassBoostDocumentation = "DynamicBassBoostDocumentation";
        internal const string DynamicBassBoostStereoAlgorithm = "DynamicBassBoostStereoAlgorithm";
        internal const string DynamicBassBoostStereoDescription = "DynamicBassBoostStereoDescription";
        internal const string DynamicBassBoostUiReference = "DynamicBassBoostUiReference";
        internal const string DynamicBassLowFreq = "DynamicBassLowFreq";
        internal const string DynamicBassLowXover = "DynamicBassLowXover";
        internal const string DynamicBassMaxGain = "DynamicBassMaxGain";
        internal const string DynamicBassReleaseTime = "DynamicBassReleaseTime";
        internal const string DynamicBassThreshold = "DynamicBassThreshold";
        internal const string DynamicRange = "DynamicRange";
        internal const string FCoeff = "FCoeff";
        internal const string Factor = "Factor";
        internal const string GPrev = "GPrev";
        internal const string InputGain = "InputGain";
        internal const string LevelMeterMax = "LevelMeterMax";
        internal const string LevelMeterMin = "LevelMeterMin";
        internal const string MaxInputSigLevel = "MaxInputSigLevel";
        internal const string MaxOutputSigLevel = "MaxOutputSigLevel";
        internal const string OutputChan = "OutputChan";
        internal const string P = "P";
        internal const string ProcessInPlaceEnable = "ProcessInPlaceEnable";
        internal const string SigLevelMax = "SigLevelMax";
        internal const string SigLevelMin = "SigLevelMin";
        internal const string SigLevelMinOffset = "SigLevelMinOffset";
        internal const string SlewRate = "SlewRate";
    }

    /// <summary>Names LoudnessWithFilterAlgorithm reads (written there as PluginProperties.X, which the inherited PluginProperties hides); Min/Max are the suffixes of a parameter's bound properties.</summary>
    internal static partial class LoudnessPropertyNames
    {
        internal const string CascadeBiQuadSFIPinName = "CascadeBiQuadSFIPinName";
        internal const string CascadeBiQuadSFOPinName = "CascadeBiQuadSFOPinName";
        /// <summary>
        /// Min and Max carry no separator, so any separator between a parameter name and its suffix
        /// must come from the code that joins them.
        /// </summary>
        internal const string Max = "Max";
        internal const string Min = "Min";
        /// <summary>
        /// This is the same text as ParameterNames.RepCount in this namespace.
        /// </summary>
        internal const string RepCount = "RepCount";
        internal const string VolumeChannelName = "VolumeChannelName";
    }
}
