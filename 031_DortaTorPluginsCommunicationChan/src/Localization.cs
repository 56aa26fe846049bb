namespace DortaTor.Plugins.CommunicationChannels
{
    /// <summary>Caption texts of the TCP/IP channel (no resource file exists).</summary>
    internal static class Localization
    {
        public const string CaptionTcpIp = "TCP/IP";
    }
}
