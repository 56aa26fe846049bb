namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    /// Changes on a pin's links; values are powers of two, so they can be combined as flags.
    /// </summary>
    public enum EPinLinkChange
    {
        /// <summary>
        /// A new link has been connected to the pin
        /// </summary>
        NewLinkConnected = 1,

        /// <summary>
        /// A link has to be removed from the pin
        /// </summary>
        LinkRemoved = 2,

        /// <summary>
        /// The moment when the pin has now one link from 0 link connected. If more links are connected, further on this event will not be triggered
        /// </summary>
        FirstLinkConnected = 4,

        /// <summary>
        /// The moment when the pin has now zero links from when links were present. If less links are connected, further on this event will not be triggered
        /// </summary>
        AllLinksRemoved = 8
    }
}
