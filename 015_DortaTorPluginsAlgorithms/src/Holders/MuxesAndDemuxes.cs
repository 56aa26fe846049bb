namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes
{
    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class L
    {
        internal static partial class Loc
        {
            internal const string CaptionMux = "CaptionMux";
            internal const string CaptionMuxCode = "CaptionMuxCode";
            internal const string CaptionMuxModuleParameter = "CaptionMuxModuleParameter";
            internal const string DescriptionMux = "DescriptionMux";
            internal const string ModMulChannelSwitchingDoc = "ModMulChannelSwitchingDoc";
            internal const string TH_MultiChannelSwitching = "TH_MultiChannelSwitching";
            internal const string TextMuxChannelConstant = "TextMuxChannelConstant";
            internal const string TextMuxChannelSelect = "TextMuxChannelSelect";
            internal const string TextMuxChannelSelectDes = "TextMuxChannelSelectDes";
            internal const string TextSourceName = "TextSourceName";
            internal const string TextTargetName = "TextTargetName";
            internal const string UiReferenceMux = "UiReferenceMux";
        }
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class Resources
    {
        internal const string NMuxCaption = "NMuxCaption";
        internal const string NMuxDesc = "NMuxDesc";
        internal const string NMuxDocumentation = "NMuxDocumentation";
        internal const string NMuxTreeHierarchy = "NMuxTreeHierarchy";
        internal const string NMuxUiRef = "NMuxUiRef";
        internal const string NumSlews = "NumSlews";
        internal const string PinIndex = "PinIndex";
        internal const string PinInput = "PinInput";
        internal const string PinOutput = "PinOutput";
        internal const string ReferenceString = "ReferenceString";
        internal const string SelNumSwitches = "SelNumSwitches";
        internal const string Switches = "Switches";
        /// <summary>
        /// The leading underscore is part of each value, so "_ALGORITHM_SOLO_CAPTION" does not
        /// equal "ALGORITHM_SOLO_CAPTION".
        /// </summary>
        internal const string _ALGORITHM_SOLO_CAPTION = "_ALGORITHM_SOLO_CAPTION";
        internal const string _ALGORITHM_SOLO_COMPUTE_REFERENCE = "_ALGORITHM_SOLO_COMPUTE_REFERENCE";
        internal const string _ALGORITHM_SOLO_DESCRIPTION = "_ALGORITHM_SOLO_DESCRIPTION";
        internal const string _ALGORITHM_SOLO_DOCUMENTATION = "_ALGORITHM_SOLO_DOCUMENTATION";
        internal const string _ALGORITHM_SOLO_TREEHIERARCHY = "_ALGORITHM_SOLO_TREEHIERARCHY";
        internal const string _ALGORITHM_SOLO_UIREFERENCE = "_ALGORITHM_SOLO_UIREFERENCE";
        /// <summary>
        /// The double underscore after GAINAMPLIFIER is kept in the text. A key built with a single
        /// underscore will not match it.
        /// </summary>
        internal const string _PLUGIN_GAINAMPLIFIER__PROPERTY_TUNE_OFF = "_PLUGIN_GAINAMPLIFIER__PROPERTY_TUNE_OFF";
        internal const string _PLUGIN_PROTOTYPE_PIN_INPUT = "_PLUGIN_PROTOTYPE_PIN_INPUT";
        internal const string _PLUGIN_PROTOTYPE_PIN_OUTPUT = "_PLUGIN_PROTOTYPE_PIN_OUTPUT";
        internal const string _PLUGIN_PROTOTYPE_PROPERTY_BYPASS = "_PLUGIN_PROTOTYPE_PROPERTY_BYPASS";
        internal const string _PLUGIN_PROTOTYPE_PROPERTY_CHANNELS = "_PLUGIN_PROTOTYPE_PROPERTY_CHANNELS";
        internal const string _PLUGIN_PROTOTYPE_PROPERTY_CHANNELS_DESCRIPTION = "_PLUGIN_PROTOTYPE_PROPERTY_CHANNELS_DESCRIPTION";
        internal const string _PLUGIN_SOLO_PROPERTY_CHANNEL_FUNCTION = "_PLUGIN_SOLO_PROPERTY_CHANNEL_FUNCTION";
        internal const string _PLUGIN_SOLO_PROPERTY_CHANNEL_FUNCTION_DESCRIPTION = "_PLUGIN_SOLO_PROPERTY_CHANNEL_FUNCTION_DESCRIPTION";
        internal const string _PLUGIN_VOLUMECONTROL_PROPERTY_MUTE = "_PLUGIN_VOLUMECONTROL_PROPERTY_MUTE";
    }
}
