namespace DortaTor.Components.TargetCommunicatorInternals
{
    /// <summary>
    /// Error keys and messages the TargetCommunicator reports.
    /// </summary>
    internal static class ErrorConstants
    {
        /// <summary>
        /// The first two are short titles without a closing period; the other three are full
        /// sentences.
        /// </summary>
        internal const string PLUGIN_EXCEPTION_ERROR = "Communication plugin error";
        internal const string WARNING_PLUGIN_ERROR = "Communication plugin warning";
        internal const string DEVICE_ADDRESS_NOT_MATCH_WARNING = "The device address or protocol does not match the communication plugin.";
        internal const string PLUGIN_NOT_CONNECTED_WARNING = "No communication plugin is connected.";
        internal const string SEND_FAILED = "Sending to the target failed.";
    }
}
