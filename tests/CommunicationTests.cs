using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DortaTor.Components.PluginManagerInternals;
using DortaTor.Components.SsAppCfgManagerInternals;
using DortaTor.Components.TargetCommunicatorInternals;
using DortaTor.Stubs.TcpBoard;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Dom.SsprjDom.Internals;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Plugins;
using Xunit;

namespace DortaTor.Tests
{
    // The TargetCommunicator (030) with the TCP/IP plug-in (038), loaded by the real PluginManager from
    // an SGPR_ folder, against the loopback board stand-in (stubs/TcpBoard).
    [Collection("AppConfig")]
    public class CommunicationTests : ConfigHome
    {
        public CommunicationTests()
        {
            // The PluginLocation now names the temp folder, so the PluginManager below loads only
            // these two plug-in assemblies.
            string plugins = UsePluginFolder("SGPR_Tcp");
            foreach (string dll in new[] { "DortaTor.Plugins.Communication.TCPIP.dll", "DortaTor.Plugins.CommunicationChannels.TCPIP.dll" })
            {
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SGPR_Plugins", dll), Path.Combine(plugins, dll));
            }
        }

        private static DataResult Parameter(EPackageMode mode, params byte[] data)
        {
            var result = new DataResult
            {
                Name = "Gain", Address = 0x0010, Mode = mode, PacketSender = "Gain_0", Protocol = EPartProtocol.I2C,
                PayloadType = EPayloadType.Data, ProjectState = EProjectState.Connected, RegisterByteLength = 4,
                DataFormat = EDataFormat.Integer32,
            };
            // The bytes stay in the given order: 0, 0, 1, 2 is the 32-bit integer 0x00000102.
            data.ToList().ForEach(result.Data.Add);
            return result;
        }

        [Fact]
        public void ParametersGoThroughTcpPluginToTheBoardAndReadBack()
        {
            int port;
            // Port 0 lets the system pick a free loopback port. The listener is stopped at once so
            // the board can bind that port later.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            // Diagram: TCP/IP shape linked to a platform holding IC_0 > Gain_0; the plug-in instance is
            // created, configured from the shape and finished as the project manager does.
            var tcp = new ShapeModel { Uid = "TCPIP_0", PluginName = "TCPIP_ADI_1.0.0.0", InterfaceType = typeof(ICommunication).ToString() };
            tcp.WritableProperties["IP"] = "127.0.0.1";
            tcp.WritableProperties["Port"] = port;
            var ic = new ShapeModel { Uid = "IC_0", InterfaceType = typeof(IProcessor).ToString() };
            ic.WritableShapes.Add(new ShapeModel { Uid = "Gain_0", InterfaceType = typeof(IAlgorithm).ToString() });
            var platform = new ShapeModel { Uid = "Platform_0", InterfaceType = typeof(IPlatform).ToString() };
            platform.WritableShapes.Add(ic);
            var diagram = new SystemShapeModel();
            diagram.WritableShapes.Add(tcp);
            diagram.WritableShapes.Add(platform);
            diagram.WriteableLinks.Add(new LinkModel { Uid = "L", SourceUid = "TCPIP_0", SourcePinName = "TCP Output", TargetUid = "Platform_0", TargetPinName = "In" });
            var compiled = new PlatformCompileResult("P", "Platform_0");
            compiled.SubCompileResults.Add(new ProcessorCompileResult("IC", "IC_0") { CommunicationProtocol = EPartProtocol.I2C });

            var plugins = new PluginManager(new SsAppCfgManager());
            // Plug-ins are named Name_ADI_Version, the same text as the shape's PluginName.
            var plugin = plugins.Create<ICommunication>("TCPIP_ADI_1.0.0.0");
            plugin.Configure(this, new PluginPropertyChangedEventArgs(tcp.GetPluginProperties(), null, null));
            plugin.SetUniqueID("TCPIP_0");
            // The relationship is keyed by the shape uid, which is how the communicator finds the
            // plug-in of the shape linked to the platform.
            plugins.AddPluginRelationship("TCPIP_0", plugin);
            plugin.FinishUpdates();
            var target = new TargetCommunicator(plugins, null);

            // No board listening: the connect error of the plug-in.
            Assert.Equal("Communication Failed!", target.Connect(diagram, new List<ICompileResult> { compiled }).Errors["TCPIP"]);

            using (var board = new TcpBoard(port))
            using (var written = new ManualResetEventSlim())
            using (var readBack = new ManualResetEventSlim())
            {
                // Send can return before the board has stored the data, so the test waits for the
                // board's event, up to 5 s.
                board.Written += (chip, address, data) => written.Set();
                Assert.True(target.Connect(diagram, new List<ICompileResult> { compiled }).Passed);

                Assert.True(target.Send(new[] { Parameter(EPackageMode.MemWrite, 0, 0, 1, 2) }).Passed);
                Assert.True(written.Wait(5000));
                Assert.Equal(new byte[] { 0, 0, 1, 2 }, board.Memory(0, 0x0010));

                TargetPackage reply = null;
                // The read value arrives through the event rather than from Receive. The filter
                // keeps only the read request carrying the bytes written above, so other packets
                // raised through the event are ignored.
                target.PacketTransactionEvent += (s, e) =>
                {
                    reply = e.Packets.FirstOrDefault(p => p.Mode == EPackageMode.ReadRequest && p.Values.SequenceEqual(new byte[] { 0, 0, 1, 2 }));
                    if (reply != null)
                    {
                        readBack.Set();
                    }
                };
                target.Receive(new[] { Parameter(EPackageMode.ReadRequest, 0, 0, 0, 0) });
                Assert.True(readBack.Wait(5000));
                // The bytes 0, 0, 1, 2 read as one 32-bit integer give 0x0102, which is 258.
                Assert.Equal(0x0102, reply.DoubleValues.Single());
            }
        }
    }
}
