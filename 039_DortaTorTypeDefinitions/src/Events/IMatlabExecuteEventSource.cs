/*
 * Source of execute events carrying MatlabExecuteEventArgs.
 */
using System;

namespace DortaTor.TypeDefinitions.Events
{
    public interface IMatlabExecuteEventSource
    {
        event EventHandler<MatlabExecuteEventArgs> MatlabExecuteEvent;
    }
}
