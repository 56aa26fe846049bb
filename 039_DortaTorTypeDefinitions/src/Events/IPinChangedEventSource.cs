/*
 * Source of pin changed events carrying PinChangedEventArgs.
 */
using System;

namespace DortaTor.TypeDefinitions.Events
{
    public interface IPinChangedEventSource
    {
        event EventHandler<PinChangedEventArgs> PinChangedEvent;
    }
}
