/*
 * Receives a plugin notification and answers with an AdiError result.
 */
namespace DortaTor.TypeDefinitions.Events
{
    public interface INotifyPlugin
    {
        AdiError Notify(NotifyPluginEventArgs args);
    }
}
