using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Events
{
    /// <summary>
    /// Event arguments that hold the network scan results about the connected device(s).
    /// </summary>
    public class NetworkScanEventArgs
    {
        #region - Member variables -

        private IList<string> orderedDeviceList;

        private bool linkStatus;

        private readonly Dictionary<string, Dictionary<string, System.Type>> platformChildrenList;

        #endregion

        #region - Accessor methods -

        /// <summary>
        /// Gets or sets the ordered list of device UIDs recognized by the connection plugin
        /// </summary>
        public IList<string> OrderedDeviceList
        {
            get { return orderedDeviceList; }
            set { orderedDeviceList = value; }
        }

        /// <summary>
        /// Gets or sets the USB link status of request device
        /// </summary>
        public bool LinkStatus
        {
            get { return linkStatus; }
            set { linkStatus = value; }
        }

        /// <summary>
        /// Gets the platform children device list recognized by connection manager
        /// </summary>
        public Dictionary<string, Dictionary<string, System.Type>> PlatformChildrenList => platformChildrenList;

        #endregion

        #region - Constructors -

        /// <summary>
        /// Default constructor.
        /// </summary>
        public NetworkScanEventArgs(bool linkStatus, List<string> deviceList,
            Dictionary<string, Dictionary<string, System.Type>> platformChildrenList)
        {
            LinkStatus = linkStatus;
            OrderedDeviceList = deviceList;
            this.platformChildrenList = platformChildrenList;
        }

        #endregion
    }
}
