/*
 * Source of events reporting missing plugins.
 */
using System;

namespace DortaTor.TypeDefinitions.Events
{
    public interface IMissingPluginsEventSource
    {
        event EventHandler<MissingPluginEventArgs> MissingPluginsEvent;
    }
}
