/*
 * Source of parameter details events carrying ParamEventArgs.
 */
using System;

namespace DortaTor.TypeDefinitions.Events
{
    public interface IParamDetailsEventSource
    {
        event EventHandler<ParamEventArgs> ParamDetailsEvent;
    }
}
