/*
 * Source of stream events carrying MatlabStreamEventArgs.
 */
using System;

namespace DortaTor.TypeDefinitions.Events
{
    public interface IMatlabStreamEventSource
    {
        event EventHandler<MatlabStreamEventArgs> MatlabStreamEvent;
    }
}
