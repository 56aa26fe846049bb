/*
 * Source of events delivering received transfer function data.
 */
using System;

namespace DortaTor.TypeDefinitions.Events
{
    public interface ITransferFunctionEventSource
    {
        event EventHandler<TransferFunctionReceiveDataEventArgs> TransferFunctionReceiveDataEvent;
    }
}
