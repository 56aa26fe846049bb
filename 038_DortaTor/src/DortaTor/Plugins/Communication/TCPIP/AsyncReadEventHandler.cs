/*
 * Declares the callback signature, a sender plus AsyncReadEventArgs, used for asynchronous read
 * notifications.
 */
namespace DortaTor.Plugins.Communication.TCPIP
{
    public delegate void AsyncReadEventHandler(object sender, AsyncReadEventArgs args);
}
