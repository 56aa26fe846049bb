namespace DortaTor.Plugins.Algorithms.Sources
{
    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class ConstantStrings
    {
        /// <summary>
        /// Each value equals its constant's name. Code that looks these up by text gets the same
        /// string the constant holds, so a value can't change without its name changing too.
        /// </summary>
        internal const string DefaultEnvelope = "DefaultEnvelope";
        internal const string SquareWaveGeneratorCaption = "SquareWaveGeneratorCaption";
        internal const string SquareWaveGeneratorComputeReference = "SquareWaveGeneratorComputeReference";
        internal const string SquareWaveGeneratorDescription = "SquareWaveGeneratorDescription";
        internal const string SquareWaveGeneratorUiReference = "SquareWaveGeneratorUiReference";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class Constants
    {
        /// <summary>
        /// Same rule as above: the value is the name, and pin and parameter texts built from these
        /// match only while both stay equal.
        /// </summary>
        internal const string DefaultTreeHierarchyChannelSources = "DefaultTreeHierarchyChannelSources";
        internal const string NcoWithGate = "NcoWithGate";
        internal const string ParameterAmplitude = "ParameterAmplitude";
        internal const string ParameterCoefficients = "ParameterCoefficients";
        internal const string ParameterFrequency = "ParameterFrequency";
        internal const string ParameterRange = "ParameterRange";
        internal const string ParameterSampleRate = "ParameterSampleRate";
        internal const string PinGateInput = "PinGateInput";
        internal const string PinOutput = "PinOutput";
        internal const string PinOutputI = "PinOutputI";
        internal const string PinOutputQ = "PinOutputQ";
        internal const string PinStartGateInput = "PinStartGateInput";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class ModuleTypes
    {
        /// <summary>
        /// The value is kept exactly as spelled. Any comparison against a module type string must
        /// use this same text, not a corrected one.
        /// </summary>
        internal const string Algorthims = "Algorthims";
        internal const string Sources = "Sources";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class PluginResources
    {
        /// <summary>
        /// Each value again equals its name. The Kwarg entries give the keys of the chime's named
        /// arguments, so a renamed key no longer matches what callers pass.
        /// </summary>
        internal const string ALinearChimeFrequencyPattern = "ALinearChimeFrequencyPattern";
        internal const string Aux_Chime1 = "Aux_Chime1";
        internal const string ChimeFrequencyLinearControl = "ChimeFrequencyLinearControl";
        internal const string ChimeFrequencyLinearDescription = "ChimeFrequencyLinearDescription";
        internal const string ChimeFrequencyLinearDocumentation = "ChimeFrequencyLinearDocumentation";
        internal const string ChimeFrequencyLinearOutPin_Description = "ChimeFrequencyLinearOutPin_Description";
        internal const string ChimeFrequencyLinearSegmentCount = "ChimeFrequencyLinearSegmentCount";
        internal const string ChimeFrequencyLinearToneTable = "ChimeFrequencyLinearToneTable";
        internal const string ChimeFrequencyLinearTreeHierarchy = "ChimeFrequencyLinearTreeHierarchy";
        internal const string ChimeFrequencyLinearUiReference = "ChimeFrequencyLinearUiReference";
        internal const string FrequencyLinearChime = "FrequencyLinearChime";
        internal const string KwargDwellTime = "KwargDwellTime";
        internal const string KwargDwellTone = "KwargDwellTone";
        internal const string KwargNumberOfSegments = "KwargNumberOfSegments";
        internal const string KwargStopFrequency = "KwargStopFrequency";
        internal const string ParameterGroup_Addresses = "ParameterGroup_Addresses";
        internal const string SampleRate_AddressString = "SampleRate_AddressString";
        internal const string TriggerInputPin_Description = "TriggerInputPin_Description";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class Resources
    {
        /// <summary>
        /// Same name-equals-value rule for the sweep and sampling settings; each key is one
        /// setting.
        /// </summary>
        internal const string MEASUREMENT_FREQ = "MEASUREMENT_FREQ";
        internal const string MEASUREMENT_SAMPLING_RATE = "MEASUREMENT_SAMPLING_RATE";
        internal const string MEASUREMENT_SAMPLING_RATE_MULTIPLIER = "MEASUREMENT_SAMPLING_RATE_MULTIPLIER";
        internal const string OUTPUT_PIN = "OUTPUT_PIN";
        internal const string POINTS_PER_DECADE = "POINTS_PER_DECADE";
        internal const string SAMPLING_RATE = "SAMPLING_RATE";
        internal const string START_FREQ = "START_FREQ";
        internal const string STOP_FREQ = "STOP_FREQ";
        internal const string SWEEP_DWELLING_TIME = "SWEEP_DWELLING_TIME";
        internal const string SWEEP_FREQ = "SWEEP_FREQ";
        internal const string SWEEP_POINTS = "SWEEP_POINTS";
        internal const string USEFUL_BUFFER_SIZE = "USEFUL_BUFFER_SIZE";
        internal const string USE_SMALL_SAMPLING_RATE = "USE_SMALL_SAMPLING_RATE";
    }
}
