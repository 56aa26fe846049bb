/*
 * Source of memory details events carrying MemoryEventArgs.
 */
using System;

namespace DortaTor.TypeDefinitions.Events
{
    public interface IMemoryDetailsEventSource
    {
        event EventHandler<MemoryEventArgs> MemoryDetailsEvent;
    }
}
