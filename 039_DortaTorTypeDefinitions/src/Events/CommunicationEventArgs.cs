using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DortaTor.TypeDefinitions.Package;

namespace DortaTor.TypeDefinitions.Events
{
    /// <summary>
    /// Communication plugin event parameter
    /// </summary>
    public class CommunicationEventArgs : EventArgs
    {
        private readonly ICollection<TargetPackage> _packets;
        private bool _compileStartNotice;

        #region Constructor and destructor functions

        /// <summary>
        /// CommunicationEventArgs instance initialization
        /// </summary>
        public CommunicationEventArgs(ICollection<TargetPackage> packets)
        {
            _packets = packets;
        }

        /// <summary>
        /// CommunicationEventArgs instance initialization
        /// </summary>
        public CommunicationEventArgs(TargetPackage packet)
        {
            if (packet.Mode == EPackageMode.Delay || packet.Mode == EPackageMode.HWDelay)
            {
                packet.TimeStamp = DateTime.Now;
                packet.PayloadType = EPayloadType.ProtocolWrapped;
                packet.RegisterByteLength = 2;
            }
            // A mutable Collection is used so AddPackage can append later.
            _packets = new Collection<TargetPackage> { packet };
        }
        #endregion

        #region Properties
        /// <summary>
        /// Get data packet
        /// </summary>
        public IReadOnlyCollection<TargetPackage> Packets => _packets as IReadOnlyCollection<TargetPackage>;
        /// <summary>
        /// Get / Set Flag indicating that Packet is about to be compiled
        /// </summary>
        public bool CompileStartNotice
        {
            get { return _compileStartNotice; }
            set { _compileStartNotice = value; }
        }
        #endregion

        /// <summary>
        /// Add Packet
        /// </summary>
        /// <param name="packet"></param>
        public void AddPackage(TargetPackage packet)
        {
            _packets.Add(packet);
        }
    }
}
