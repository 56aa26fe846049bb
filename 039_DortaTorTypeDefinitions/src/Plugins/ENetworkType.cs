namespace DortaTor.TypeDefinitions.Plugins
{
    //network type determines network plugin operation, when processing output acceptance, link
    //for A2B, there can be up to 4 links hence each network will handle those connections on specific time so that user does not need to configure too much
    //for TCP, other than the master, all others should not present upon loading of plugin
    public enum ENetworkType
    {
        /// <summary>
        /// Each A2B network handles its up to four links at set times.
        /// </summary>
        A2B,
        /// <summary>
        /// Only the master is present when this plugin loads.
        /// </summary>
        TCP,
        MIXED
    }
}
