namespace DortaTor.Plugins.Algorithms.IO
{
    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class Constants
    {
        /// <summary>
        /// Identifier and value match letter for letter. A const string is copied into every caller
        /// at compile time, so a changed value reaches callers only after they are rebuilt.
        /// </summary>
        internal const string ALGO_INPUT = "ALGO_INPUT";
        internal const string CHANNEL_AUDIO = "CHANNEL_AUDIO";
        internal const string DOC_CAPTURE = "DOC_CAPTURE";
        internal const string KEY_BROWSABLE_PROPERTIES = "KEY_BROWSABLE_PROPERTIES";
        internal const string KEY_BROWSABLE_PROPERTIES_REMOVE = "KEY_BROWSABLE_PROPERTIES_REMOVE";
        internal const string KEY_BUFFER_SIZE = "KEY_BUFFER_SIZE";
        internal const string KEY_CHANNEL_ACTIVE = "KEY_CHANNEL_ACTIVE";
        internal const string KEY_CHANNEL_GROUNDED = "KEY_CHANNEL_GROUNDED";
        internal const string KEY_CHANNEL_OUTPUT = "KEY_CHANNEL_OUTPUT";
        internal const string KEY_CHANNEL_TYPE = "KEY_CHANNEL_TYPE";
        internal const string KEY_DEFINE_FUNC = "KEY_DEFINE_FUNC";
        internal const string KEY_FORCE_UPDATE = "KEY_FORCE_UPDATE";
        internal const string KEY_NUM_CHANNELS = "KEY_NUM_CHANNELS";
        /// <summary>
        /// This holds a pattern, not a key. In .NET, \d matches any Unicode decimal digit unless
        /// RegexOptions.ECMAScript is set. The + needs at least one digit, so text without digits
        /// gives no match; in "Channel12" the first match is "12".
        /// </summary>
        internal const string NUMBER_REGEX = @"\d+";
        internal const string TREE_ROOT_SENSORS = "TREE_ROOT_SENSORS";
        internal const string UI_CAPTURE = "UI_CAPTURE";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class IntraPluginMessageKey
    {
        internal const string IOChannels = "IOChannels";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class LanguageResource
    {
        internal const string AuxADCInputCaption = "AuxADCInputCaption";
        internal const string AuxilaryADCInputDocs = "AuxilaryADCInputDocs";
        internal const string AuxiliaryADCInputDescription = "AuxiliaryADCInputDescription";
        internal const string AuxiliaryADCInputTreeHierarchy = "AuxiliaryADCInputTreeHierarchy";
        internal const string DataAcquisitionReference = "DataAcquisitionReference";
        internal const string DropdownsToAlternateStatesIPMKey = "DropdownsToAlternateStatesIPMKey";
        internal const string MustBeNotNull = "MustBeNotNull";
        internal const string PropertiesChanged = "PropertiesChanged";
        internal const string ReleasedChannelName = "ReleasedChannelName";
        internal const string SelectChannel = "SelectChannel";
        internal const string SelectedChannelMessage = "SelectedChannelMessage";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class Properties
    {
        internal static partial class Resources
        {
            internal const string AlgorithmUnpack16bitAudio = "AlgorithmUnpack16bitAudio";
            internal const string AlgorithmUnpack16bitAudioDocs = "AlgorithmUnpack16bitAudioDocs";
            internal const string NrAudioOut = "NrAudioOut";
            internal const string NrOutputsDescription = "NrOutputsDescription";
            internal const string PluginTreeHierarchyIO = "PluginTreeHierarchyIO";
            internal const string Unpack_16bit_audio = "Unpack_16bit_audio";
        }
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class RefIds
    {
        internal const string GenericIdRefUiOnly = "GenericIdRefUiOnly";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class Resources
    {
        internal const string CaptionUI = "CaptionUI";
        internal const string CurrentGPIO = "CurrentGPIO";
        internal const string DocumentationUI = "DocumentationUI";
        internal const string GPIOInput = "GPIOInput";
        internal const string GPIOPinsLocator = "GPIOPinsLocator";
        internal const string GPIOProfileConfigLocator = "GPIOProfileConfigLocator";
        internal const string LocatorUI = "LocatorUI";
        internal const string ProfileIsUpdated = "ProfileIsUpdated";
        internal const string ReleasedChannel = "ReleasedChannel";
        internal const string TreeHierarchy = "TreeHierarchy";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class UserStrings
    {
        internal const string ApplyCalibration = "ApplyCalibration";
        internal const string ClearUiPropertiesFlagName = "ClearUiPropertiesFlagName";
        internal const string DomainIo = "DomainIo";
        /// <summary>
        /// The value is the eleven letters of the key, not "", so it never equals string.Empty.
        /// </summary>
        internal const string EmptyString = "EmptyString";
        internal const string NumberOfOutputChanelsName = "NumberOfOutputChanelsName";
        internal const string OutputGainSelection = "OutputGainSelection";
        internal const string OutputGainSelectionAmplifier = "OutputGainSelectionAmplifier";
        internal const string OutputGainSelectionGlobalCommon = "OutputGainSelectionGlobalCommon";
        internal const string PinNameInput = "PinNameInput";
        internal const string ShouldResizeUiPropertyName = "ShouldResizeUiPropertyName";
        internal const string SignalId = "SignalId";
    }
}
