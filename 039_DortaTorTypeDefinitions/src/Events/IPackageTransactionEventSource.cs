/*
 * Source of packet transaction events carrying CommunicationEventArgs.
 */
using System;

namespace DortaTor.TypeDefinitions.Events
{
    public interface IPackageTransactionEventSource
    {
        event EventHandler<CommunicationEventArgs> PacketTransactionEvent;
    }
}
