namespace DortaTor.Plugins.Algorithms.MixersAndSplitters
{
    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class ParameterNames
    {
        internal const string NumberInputPins = "NumberInputPins";
        internal const string NumberOutputPins = "NumberOutputPins";
        /// <summary>
        /// Unlike its neighbours, this value differs from the identifier.
        /// nameof(RouterPropertyName) gives "RouterPropertyName", not "cbxChanSel", so keys must be
        /// built from the value.
        /// </summary>
        internal const string RouterPropertyName = "cbxChanSel";
        /// <summary>
        /// The gain and mute names split the same way: their keys are "gainSlider" and "chkMute".
        /// </summary>
        internal const string RouterPropertyNameGain = "gainSlider";
        internal const string RouterPropertyNameMute = "chkMute";
        internal const string RouterSize = "RouterSize";
        internal const string RouterSizeChannels = "RouterSizeChannels";
        /// <summary>
        /// This is the same text as PluginStrings.SampleRate, so both resolve to one key even
        /// though they live in different classes.
        /// </summary>
        internal const string SampleRate = "SampleRate";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class Strings
    {
        internal const string DefaultGainDbUi = "DefaultGainDbUi";
        internal const string DoublingTimeSecs = "DoublingTimeSecs";
        /// <summary>
        /// Each ...Old member is a key of its own, distinct from the name without the suffix.
        /// </summary>
        internal const string DoublingTimeSecsOld = "DoublingTimeSecsOld";
        internal const string GainDbUi = "GainDbUi";
        internal const string GainSlewRate = "GainSlewRate";
        internal const string GainSlewRateUiPath = "GainSlewRateUiPath";
        internal const string GainSpUi = "GainSpUi";
        internal const string HalvingTimeSecs = "HalvingTimeSecs";
        internal const string HalvingTimeSecsOld = "HalvingTimeSecsOld";
        internal const string HighGainBoundDbUi = "HighGainBoundDbUi";
        internal const string Input = "Input";
        internal const string Linear = "Linear";
        internal const string LinearOld = "LinearOld";
        internal const string LowGainBoundDbUi = "LowGainBoundDbUi";
        internal const string None = "None";
        internal const string Off = "Off";
        internal const string OutputCountUi = "OutputCountUi";
        internal const string SingleControlSplitterCaption = "SingleControlSplitterCaption";
        internal const string SingleControlSplitterComputeReference = "SingleControlSplitterComputeReference";
        internal const string SingleControlSplitterDescription = "SingleControlSplitterDescription";
        internal const string SingleControlSplitterDocumentation = "SingleControlSplitterDocumentation";
        internal const string SingleControlSplitterTreeHierarchy = "SingleControlSplitterTreeHierarchy";
        internal const string SingleControlSplitterUiReference = "SingleControlSplitterUiReference";
        internal const string SlewRateSpUi = "SlewRateSpUi";
        internal const string TauMs = "TauMs";
        internal const string TauMsOld = "TauMsOld";
    }
}
