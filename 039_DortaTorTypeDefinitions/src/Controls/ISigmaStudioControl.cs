/*
 * Plugin control that returns a view for a named theme, holds a zoom factor and uid, accepts
 * communication data and raises output messages.
 */
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;

namespace DortaTor.TypeDefinitions.Controls
{
    public interface ISigmaStudioControl : IPlugin
    {
        Size ZoomFactor { get; set; }
        object GetView(string theme);
        string Uid { get; set; }
        event EventHandler<MessageEventArgs> OutputMessagesEvent;
        void ReceiveData(CommunicationEventArgs e);
    }
}
