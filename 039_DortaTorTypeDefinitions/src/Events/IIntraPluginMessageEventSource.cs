/*
 * Source of intra-plugin message events between plugins.
 */
using System;

namespace DortaTor.TypeDefinitions.Events
{
    public interface IIntraPluginMessageEventSource
    {
        event EventHandler<IntraPluginMessageEventArgs> IntraPluginMessageEvent;
    }
}
