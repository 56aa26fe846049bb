/*
 * Base for communication plugins that connect to a device and move TargetPackage objects over a
 * named channel. Subclasses implement connecting with a protocol, device uid, address and pin,
 * sending one or many packages, reading, and mapping between a pin and its device, protocol and
 * address. Connection state lives in a settable IsConnected flag that the base class itself never
 * changes.
 */
using DortaTor.TypeDefinitions.Package;
using System.Collections.Generic;
using System.Diagnostics;

namespace DortaTor.TypeDefinitions.Plugins
{
    public abstract class BaseCommunication : BaseDiagramPlugin, ICommunication
    {
        /// <summary>
        /// Starts false as a field default; only the IsConnected setter, or an override of that
        /// property, alters it.
        /// </summary>
        private bool _isConnected;

        protected BaseCommunication()
        {
            Debug.WriteLine(string.Format("{0} {1}",Constants.Instantiation,GetType().FullName));
        }

        public abstract IReadOnlyCollection<EPartProtocol> SupportedProtocols { get; }

        public virtual bool IsConnected
        {
            get { return _isConnected; }
            set { _isConnected = value; }
        }

        public abstract AdiError Connect(EPartProtocol protocol, string deviceUid, int deviceAddress, string pin);

        public abstract void Disconnect();

        public abstract bool Send(TargetPackage package, string channel);

        public abstract bool Send(ICollection<TargetPackage> packages, string channel);

        public abstract TargetPackage Read(TargetPackage package, string channel);

        public abstract void ToggleConnection();

        public abstract int GetAddress(string pin);

        public abstract EPartProtocol GetProtocol(string pin);

        public abstract string GetDevice(string pin);

        public abstract string GetPin(string device, EPartProtocol protocol, int address);

        #region Properties

        public override bool IsEditable
        {
            get { return false; }
        }

        public override bool IsConfigurable
        {
            get { return true; }
        }

        public override bool IsDownloadable
        {
            get { return false; }
        }

        #endregion

    }
}
