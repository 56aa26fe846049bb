/*
 * Raises async read-write events and can reset its subscriptions.
 */
using System;

namespace DortaTor.TypeDefinitions.Events
{
    public interface IAsyncReadWriteSource
    {
        event EventHandler<ReadWriteEventArgs> AsyncReadWriteEvent;
        void ResetSubscriptions();
    }
}
