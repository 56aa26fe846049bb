/*
 * Single action that closes all active popups.
 */
namespace DortaTor.TypeDefinitions.Plugins
{
    public interface IMinimizedViewActions
    {
        void CloseAllActivePopups();
    }
}
