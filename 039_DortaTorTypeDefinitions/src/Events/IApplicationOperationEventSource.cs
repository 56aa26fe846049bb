/*
 * Source of application operation events carrying ApplicationEventArgs.
 */
using System;

namespace DortaTor.TypeDefinitions.Events
{
    public interface IApplicationOperationEventSource
    {
        event EventHandler<ApplicationEventArgs> ApplicationOperationEvent;
    }
}
