/*
 * Source of read-write events carrying ReadWriteEventArgs.
 */
using System;

namespace DortaTor.TypeDefinitions.Events
{
    public interface IReadWriteEventSource
    {
        event EventHandler<ReadWriteEventArgs> ReadWriteEvent;
    }
}
