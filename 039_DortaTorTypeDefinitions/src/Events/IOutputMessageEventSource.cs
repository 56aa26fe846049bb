/*
 * Source of output message events carrying MessageEventArgs.
 */
using System;

namespace DortaTor.TypeDefinitions.Events
{
    public interface IOutputMessageEventSource
    {
        event EventHandler<MessageEventArgs> OutputMessagesEvent;
    }
}
