/*
 * Source of app settings events carrying AppSettingsEventArgs.
 */
using System;

namespace DortaTor.TypeDefinitions.Events
{
    public interface IAppSettingsEventSource
    {
        event EventHandler<AppSettingsEventArgs> AppSettingsEvent;
    }
}
