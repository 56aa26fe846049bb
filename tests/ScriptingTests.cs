using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DortaTor.Components.ComponentManagerInternals;
using DortaTor.Components.Sdk;
using DortaTor.Components.Sdk.SdkFacadeInternals;
using DortaTor.SigmaStudio.Scripting;
using Serilog;
using Thrift.Protocol;
using Thrift.Transport;
using Xunit;

namespace DortaTor.Tests
{
    /// <summary>
    /// The scripting server (024 Scripting) started without the GUI, driven by the Thrift client side
    /// over loopback, on the SDK facade of the installed components.
    /// </summary>
    [Collection("SdkSession")]
    public class ScriptingTests
    {
        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static TSocket Connect(int port)
        {
            // Serve() starts listening on the server's own thread, shortly after the constructor returns.
            for (int attempt = 0; ; attempt++)
            {
                var socket = new TSocket("127.0.0.1", port) { Timeout = 20000 };
                try
                {
                    socket.Open();
                    return socket;
                }
                catch (SocketException) when (attempt < 50)
                {
                    Thread.Sleep(100);
                }
            }
        }

        private static SdkScripting.Client StartServerAndConnect()
        {
            ComponentManager.Instance.Register<ILogger>(new LoggerConfiguration().CreateLogger());
            ComponentManager.Instance.Register<ISdkFacade>(typeof(SdkFacade), true);
            int port = FreePort();
            new SdkFacadeThriftServer(port);
            return new SdkScripting.Client(new TBinaryProtocol(Connect(port)));
        }

        [Fact]
        public void ScriptCreatesAProjectAndListsItsCanvases()
        {
            using (var client = StartServerAndConnect())
            {
                SSPResult created = client.CreateNewProject("ScriptProject");
                Assert.True(created.IsSuccess, string.Join(" ", created.Message));
                Assert.Equal(new[] { "System_0" }, client.GetAvailableCanvas());
            }
        }

        [Fact]
        public void AFailingCallReachesTheScriptAsAnErrorAndTheConnectionServesOn()
        {
            using (var client = StartServerAndConnect())
            {
                // no shape has this uid: the handler's exception goes back as an application exception
                Assert.Throws<Thrift.TApplicationException>(() => client.GetCanvasElements("NoSuchShape"));
                Assert.Equal(new[] { "Invalid Element " }, client.GetAllPlugins("NoSuchType"));
            }
        }
    }
}
