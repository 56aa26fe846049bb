namespace DortaTor.Plugins.Processors
{
    /// <summary>
    /// Names of the inter-plugin messages and message keys the SHARC processors exchange with their
    /// cores and schematics (the receivers' literals are hidden, so each name is its member's name).
    /// </summary>
    internal static class MessageConstants
    {
        /// <summary>
        /// Each text is its member's name without the underscore and with a capital first letter.
        /// Response and key names start with their message name, so "ChannelCounts" is a prefix of
        /// the three texts after it and a prefix test cannot tell them apart.
        /// </summary>
        internal const string _channelCounts = "ChannelCounts";
        internal const string _channelCountsResponse = "ChannelCountsResponse";
        internal const string _channelCountsResponseChannel = "ChannelCountsResponseChannel";
        internal const string _channelCountsResponseOpenSource = "ChannelCountsResponseOpenSource";
        internal const string _channelSourceInformation = "ChannelSourceInformation";
        internal const string _channelSourceInformationChange = "ChannelSourceInformationChange";
        internal const string _channelSourceInformationChangeAvailableChannels = "ChannelSourceInformationChangeAvailableChannels";
        internal const string _channelSourceInformationChangeMaxAudNoOfChannels = "ChannelSourceInformationChangeMaxAudNoOfChannels";
        internal const string _channelSourceInformationChangeMaxNoOfChannels = "ChannelSourceInformationChangeMaxNoOfChannels";
        /// <summary>
        /// Both configuration texts begin with "ConfigurationChange", so match them whole.
        /// </summary>
        internal const string _configurationChange = "ConfigurationChange";
        internal const string _configurationChangeParameterCall = "ConfigurationChangeParameterCall";
        internal const string _partNumberSC = "PartNumberSC";
        internal const string _platformChange = "PlatformChange";
        /// <summary>
        /// Every SerialPort4 key begins with "SerialPort4", and each *Value name extends its base
        /// key ("SerialPort4SlotEnable" becomes "SerialPort4SlotEnableValue").
        /// </summary>
        internal const string _serialPort4 = "SerialPort4";
        internal const string _serialPort4AssignedSlot = "SerialPort4AssignedSlot";
        internal const string _serialPort4CodeGenerator = "SerialPort4CodeGenerator";
        internal const string _serialPort4DataSize = "SerialPort4DataSize";
        internal const string _serialPort4SipEnabled = "SerialPort4SipEnabled";
        internal const string _serialPort4SlotDataFormat = "SerialPort4SlotDataFormat";
        internal const string _serialPort4SlotDataFormatValue = "SerialPort4SlotDataFormatValue";
        internal const string _serialPort4SlotDataSize = "SerialPort4SlotDataSize";
        internal const string _serialPort4SlotEnable = "SerialPort4SlotEnable";
        internal const string _serialPort4SlotEnableValue = "SerialPort4SlotEnableValue";
        internal const string _serialPort4SlotFlowType = "SerialPort4SlotFlowType";
        internal const string _serialPort4SlotFlowTypeValue = "SerialPort4SlotFlowTypeValue";
        internal const string _serialPort4Value = "SerialPort4Value";
        /// <summary>
        /// Only two SerialPort5 names are defined: the port itself and its SipEnabled key.
        /// </summary>
        internal const string _serialPort5 = "SerialPort5";
        internal const string _serialPort5SipEnabled = "SerialPort5SipEnabled";
    }

    /// <summary>Property names of the SHARC processors.</summary>
    internal static class PluginConstants
    {
        /// <summary>
        /// "SipEnabled" is also the tail of the two serial-port SipEnabled keys, so an ends-with
        /// test matches all three.
        /// </summary>
        internal const string SipEnabled = "SipEnabled";
        internal const string EnablePassThrough = "EnablePassThrough";
    }

    /// <summary>Pin names of the SHARC processors.</summary>
    internal static class PinConstants
    {
        internal const string Input = "Input";
    }
}
