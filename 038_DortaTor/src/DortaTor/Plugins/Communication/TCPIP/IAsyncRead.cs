/*
 * Contract through which callers hand an AsyncReadEventHandler to any implementing type.
 */
namespace DortaTor.Plugins.Communication.TCPIP
{
    public interface IAsyncRead
    {
        void RegisterAsyncReadCallback(AsyncReadEventHandler handler);
    }
}
