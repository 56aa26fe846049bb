using System;
using System.IO;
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

        [Fact]
        public void ScriptOpensAProjectAndListsTheShapesOfACanvas()
        {
            ComponentManager.Instance.Register<ILogger>(new LoggerConfiguration().CreateLogger());
            ComponentManager.Instance.Register<ISdkFacade>(typeof(SdkFacade), true);
            string dir = Path.Combine(Path.GetTempPath(), "sstudio_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string project = Path.Combine(dir, "demo.ssprj");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "examples", "demo.ssprj"), project);
            try
            {
                int port = FreePort();
                new SdkFacadeThriftServer(port);
                using (var client = new SdkScripting.Client(new TBinaryProtocol(Connect(port))))
                {
                    SSPResult opened = client.OpenExistingProject(project);
                    Assert.True(opened.IsSuccess, string.Join(" ", opened.Message));
                    Assert.Contains("IC_0", client.GetCanvasElements("Platform_0"));
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
