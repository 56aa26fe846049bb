namespace DortaTor.Plugins.Schematics
{
    /// <summary>
    /// Property names, keys and texts of the SHARC schematic (no resource file exists): a name is
    /// its member's name; the plug-in name is the child name the SHARC XI core asks for.
    /// </summary>
    internal static class Strings
    {
        /// <summary>
        /// Ends in a space and leaves the bracket open; CloseBrace supplies the "]" that closes it.
        /// </summary>
        internal const string Address = "[Address ";
        internal const string AlgorithmCountError = "The schematic holds no algorithm to compile.";
        internal const string BuildPath = "SharcBuild";
        /// <summary>
        /// The leading space is part of the text, so whatever comes before it needs no trailing
        /// space of its own.
        /// </summary>
        internal const string BuildSuccessfulMessage = " build started.";
        /// <summary>
        /// As the summary says, the value of a key or label member is its member's name. A rename
        /// has to change both together so the two never drift apart.
        /// </summary>
        internal const string CacheLabel = "CacheLabel";
        /// <summary>
        /// A whole dotted name with a four-part version at the end. The version belongs to the
        /// name, so a new version means new text here.
        /// </summary>
        internal const string ChannelName = "DortaTor.Plugins.Channels.AudioChannel_ADI_1.0.0.0";
        internal const string CloseBrace = "]";
        internal const string CodeBufferKey = "CodeBufferKey";
        internal const string CopyToDDR = "CopyToDDR";
        internal const string CoreIdKey = "CoreIdKey";
        internal const string CoreIdSelectionLabel = "CoreIdSelectionLabel";
        internal const string DXEPathLabel = "DXEPathLabel";
        internal const string Debug = "Debug";
        internal const string DebugVerbosityWarningOption = "DebugVerbosityWarningOption";
        /// <summary>
        /// This is a value, not a key, so it does not follow the member-name rule.
        /// </summary>
        internal const string DefaultDebugOption = "Warning";
        internal const string DestinationAlgorithmName = "DestinationAlgorithmName";
        internal const string FirstLayout = "ADSP-21569";
        /// <summary>
        /// This is a layout value, not a key, so it does not equal its member's name.
        /// </summary>
        internal const string FixedAddressLicenseKey = "FixedAddressLicenseKey";
        internal const string FixedAddressModeLabel = "FixedAddressModeLabel";
        internal const string FixedMemoryJson = "FixedMemoryJson";
        internal const string IPABufferLabel = "IPABufferLabel";
        internal const string Input = "Input";
        internal const string InputChannelCountLabel = "InputChannelCountLabel";
        internal const string InstanceIdKey = "InstanceIdKey";
        internal const string InstanceIdLabel = "InstanceIdLabel";
        internal const string InterleavedBufferLabel = "InterleavedBufferLabel";
        internal const string NameOfChildAddedToCurrentContainer = "NameOfChildAddedToCurrentContainer";
        internal const string NameOfChildRemovedFromCurrentContainer = "NameOfChildRemovedFromCurrentContainer";
        internal const string NameOfProcessingPluginAdded = "NameOfProcessingPluginAdded";
        internal const string NameOfProcessingPluginDeleted = "NameOfProcessingPluginDeleted";
        internal const string NameOfProcessingPluginRemoved = "NameOfProcessingPluginRemoved";
        internal const string NameOfProcessingPluginReset = "NameOfProcessingPluginReset";
        /// <summary>
        /// Ends in an underscore so that a suffix can follow it directly.
        /// </summary>
        internal const string Output = "Output_";
        internal const string OutputBlockSizeLabel = "OutputBlockSizeLabel";
        internal const string OutputChannelCountLabel = "OutputChannelCountLabel";
        /// <summary>
        /// The trailing space separates the header from the text that follows.
        /// </summary>
        internal const string OutputWindowHeader = "SHARC build: ";
        /// <summary>
        /// This is a value, not a key. It differs from ParamBufferKey, which stays equal to its
        /// member's name.
        /// </summary>
        internal const string ParamBufferDefault = "Parameter_Buffer";
        internal const string ParamBufferKey = "ParamBufferKey";
        internal const string ParamTable = "ParamTable";
        internal const string PinPrefix = "Pin";
        internal const string PluginCaption = "SHARC XI Instance";
        /// <summary>
        /// Must equal the child name the SHARC XI core asks for. PluginCaption is display text and
        /// may differ.
        /// </summary>
        internal const string PluginName = "SharcXIInstance";
        internal const string PluginType = "SHARC";
        internal const string ProtocolConfiguration = "Protocol Configuration";
        internal const string RecordInputPin = "RecordInputPin";
        internal const string RecordOutputPin = "RecordOutputPin";
        internal const string SecondRecordOutputPin = "SecondRecordOutputPin";
        internal const string SharcLayout = "SharcLayout";
        internal const string SourceAlgorithmName = "SourceAlgorithmName";
        /// <summary>
        /// The key of the error. StackOverflowMessage holds its text.
        /// </summary>
        internal const string StackOverflowError = "StackOverflowError";
        internal const string StackOverflowMessage = "The algorithms need more stack than the SHARC core provides.";
        /// <summary>
        /// This is a value, not a key. It differs from StateBufferKey, which stays equal to its
        /// member's name.
        /// </summary>
        internal const string StateBufferDefault = "L0_B_CACHE";
        internal const string StateBufferKey = "StateBufferKey";
        internal const string ToolChainLabel = "ToolChainLabel";
        internal const string ToolChainPath = "ToolChainPath";
        internal const string TotalOutputCountLabel = "TotalOutputCountLabel";
        internal const string UnNamedParam = "UnNamedParam";
        internal const string UpdateInput = "UpdateInput";
        internal const string UpdateOutput = "UpdateOutput";
        internal const string VISAModeLabel = "VISAModeLabel";
        /// <summary>
        /// This is a value, not a key, so it does not follow the member-name rule.
        /// </summary>
        internal const string VisualDspToolChainInstaller = "VisualDSP-5.0";
    }
}

namespace DortaTor.Plugins.Schematics
{
    /// <summary>Names of the target memories whose read-backs decode as parameter data.</summary>
    internal static class DW5000Regs
    {
        /// <summary>
        /// ParameterRamBak is a full name of its own, not ParameterRam plus a suffix. Each must be
        /// kept in step with the memory it names.
        /// </summary>
        internal const string ParameterRam = "ParameterRam";
        internal const string ParameterRamBak = "ParameterRamBak";
    }
}
