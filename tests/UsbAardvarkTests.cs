/*
 * Loads the USBi and Aardvark communication plug-ins from the installed plug-in folder by
 * reflection and drives them through ICommunication: connect, write a package, read it back,
 * batch-read through the plug-in's own driver, and behave when no adapter is attached. The helpers
 * find the assembly, build the plug-in, switch the adapter's static Attached property, and build
 * one fixed I2C package shape. Every test that detaches an adapter sets it back to attached in
 * finally, because the property is static and would otherwise leave later tests without an
 * adapter.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Plugins;
using Xunit;

namespace DortaTor.Tests
{
    /// <summary>
    /// Writes and reads bytes through the installed USBi (034) and Aardvark (006) plug-ins against their
    /// stand-ins (stubs/CyUSB, stubs/Aardvark, installed beside them in out/SGPR_Plugins), and checks the
    /// no-adapter path. The adapters are process-wide singletons, so these tests share one class.
    /// </summary>
    public class UsbAardvarkTests
    {
        /// <summary>
        /// LoadFrom with a path that is already loaded returns that same assembly, so the types
        /// found here hold the same static state the plug-ins use.
        /// </summary>
        private static Assembly Installed(string name) =>
            Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SGPR_Plugins", name + ".dll"));

        /// <summary>
        /// Passing true makes a misspelt type name throw instead of returning null.
        /// </summary>
        private static ICommunication Create(string assembly, string type) =>
            (ICommunication)Activator.CreateInstance(Installed(assembly).GetType(type, true));

        /// <summary>
        /// SetValue gets a null target because Attached is a static property.
        /// </summary>
        private static void SetAttached(string assembly, string type, bool attached) =>
            Installed(assembly).GetType(type, true).GetProperty("Attached").SetValue(null, attached);

        /// <summary>
        /// Every package starts as I2C to device 0x70 at address 0x1234 with 4-byte registers;
        /// tests change Protocol or Address afterwards where they need to.
        /// </summary>
        private static TargetPackage Package(EPackageMode mode, params byte[] values) =>
            new TargetPackage { Mode = mode, Protocol = EPartProtocol.I2C, DeviceID = 0x70, Address = 0x1234, RegisterByteLength = 4, Values = values };

        private static ICommunication Aardvark()
        {
            var plugin = Create("DortaTor.Plugins.Communication.Aardvark", "DortaTor.Plugins.Communication.Aardvark.AardvarkPlugin");
            // The device id is read from the adapter API's static UniqueId field and set as
            // SelectedDevice; the SPI failure test skips this step and so runs with no device
            // selected.
            var id = Installed("Aardvark").GetType("TotalPhase.AardvarkApi", true).GetField("UniqueId").GetValue(null);
            var args = new PluginPropertyChangedEventArgs();
            args.UpdatedProperties.Add(new PluginProperty { Name = "SelectedDevice", Value = id, OwnerUid = plugin.Uid });
            plugin.Configure(plugin, args);
            return plugin;
        }

        [Theory]
        [InlineData("USBi", "2_I2C_3.3V")]
        [InlineData("Aardvark", "I2C")]
        public void WritesAndReadsBackThroughTheAdapter(string which, string pin)
        {
            var plugin = which == "USBi"
                ? Create("DortaTor.Plugins.Communication.USBi", "DortaTor.Plugins.Communication.USBi.USBiPlugin")
                : Aardvark();
            // The plug-in reports a connection straight after construction, before Connect is
            // called.
            Assert.True(plugin.IsConnected);
            Assert.True(plugin.Connect(EPartProtocol.I2C, "IC_0", 0x70, pin).Passed);

            var write = Package(EPackageMode.MemWrite, 0xDE, 0xAD, 0xBE, 0xEF);
            Assert.True(plugin.Send(write, pin));
            Assert.Equal(EPackageState.Sent, write.Status);

            // The read request carries zeros at the same device and address, so getting the
            // written bytes back proves the round trip.
            var read = plugin.Read(Package(EPackageMode.ReadRequest, 0, 0, 0, 0), pin);
            Assert.Equal(new byte[] { 0xDE, 0xAD, 0xBE, 0xEF }, read.Values.ToArray());
        }

        [Fact]
        public void UsbiWithoutAdapterIsDisconnectedAndSendsNothing()
        {
            var plugin = Create("DortaTor.Plugins.Communication.USBi", "DortaTor.Plugins.Communication.USBi.USBiPlugin");
            try
            {
                // unplugging reaches the plug-in through the adapter's PnP callback
                SetAttached("CyUSB", "CyUSB.USBDeviceList", false);
                // Connect and Send both fail while the adapter is detached, and Send returns false
                // instead of throwing.
                Assert.False(plugin.IsConnected);
                Assert.False(plugin.Connect(EPartProtocol.I2C, "IC_0", 0x70, "2_I2C_3.3V").Passed);
                Assert.False(plugin.Send(Package(EPackageMode.MemWrite, 1), "2_I2C_3.3V"));
            }
            finally
            {
                SetAttached("CyUSB", "CyUSB.USBDeviceList", true);
            }
            // After the adapter is reattached, the same plug-in instance reports a connection
            // again without a new Connect.
            Assert.True(plugin.IsConnected);
        }

        [Fact]
        public void AardvarkWithNoAdapterSelectedReportsFailedSpiTransfers()
        {
            var plugin = Create("DortaTor.Plugins.Communication.Aardvark", "DortaTor.Plugins.Communication.Aardvark.AardvarkPlugin");
            // The connect result is not checked; with no device selected, only the transfer status
            // below is asserted.
            plugin.Connect(EPartProtocol.SPI, "IC_0", 0, "SPI");

            var write = Package(EPackageMode.MemWrite, 0xDE, 0xAD, 0xBE, 0xEF);
            // The package protocol is switched to SPI to match the connection opened above.
            write.Protocol = EPartProtocol.SPI;
            Assert.False(plugin.Send(write, "SPI"));
            Assert.Equal(EPackageState.Error, write.Status);

            var read = Package(EPackageMode.ReadRequest, 0, 0, 0, 0);
            read.Protocol = EPartProtocol.SPI;
            // Only the read package's Status is checked, not the value returned.
            plugin.Read(read, "SPI");
            Assert.Equal(EPackageState.Error, read.Status);
        }

        [Fact]
        public void AardvarkWithoutAdapterIsDisconnectedAndSendsNothing()
        {
            var plugin = Aardvark();
            try
            {
                SetAttached("Aardvark", "TotalPhase.AardvarkApi", false);
                // Here the detach is followed by ToggleConnection, so the plug-in checks the
                // adapter again before IsConnected is read.
                plugin.ToggleConnection();
                Assert.False(plugin.IsConnected);
                Assert.False(plugin.Connect(EPartProtocol.I2C, "IC_0", 0x70, "I2C").Passed);
                Assert.False(plugin.Send(Package(EPackageMode.MemWrite, 1), "I2C"));
            }
            finally
            {
                SetAttached("Aardvark", "TotalPhase.AardvarkApi", true);
            }
        }

        [Theory]
        [InlineData("USBi", "2_I2C_3.3V", "hwInterface", EPackageMode.ReadRequest)]
        [InlineData("Aardvark", "I2C", "hWdriver", EPackageMode.HWWrite)]
        public void BatchReadGivesEveryPackageItsOwnBytes(string which, string pin, string driverField, EPackageMode mode)
        {
            var plugin = which == "USBi"
                ? Create("DortaTor.Plugins.Communication.USBi", "DortaTor.Plugins.Communication.USBi.USBiPlugin")
                : Aardvark();
            Assert.True(plugin.Connect(EPartProtocol.I2C, "IC_0", 0x70, pin).Passed);
            var first = Package(EPackageMode.MemWrite, 0x11, 0x22, 0x33, 0x44);
            first.Address = 0x2000;
            var second = Package(EPackageMode.MemWrite, 0x55, 0x66, 0x77, 0x88);
            second.Address = 0x2100;
            Assert.True(plugin.Send(first, pin));
            Assert.True(plugin.Send(second, pin));

            // the plug-in's driver, set up for this pin by the sends above
            var driver = plugin.GetType().GetField(driverField, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(plugin);
            // The first package is MemWrite and the second uses the theory's mode, so one batch
            // mixes two package modes.
            var readFirst = Package(EPackageMode.MemWrite, 0, 0, 0, 0);
            readFirst.Address = 0x2000;
            var readSecond = Package(mode, 0, 0, 0, 0);
            readSecond.Address = 0x2100;
            // GetMethod with a TargetPackage[] signature picks the array overload, which fills
            // each package's Values in place.
            driver.GetType().GetMethod("Read", new[] { typeof(TargetPackage[]) }).Invoke(driver, new object[] { new[] { readFirst, readSecond } });

            Assert.Equal(new byte[] { 0x11, 0x22, 0x33, 0x44 }, readFirst.Values.ToArray());
            // Each package must come back with the bytes written at its own address, not the first
            // package's bytes repeated.
            Assert.Equal(new byte[] { 0x55, 0x66, 0x77, 0x88 }, readSecond.Values.ToArray());
        }
    }
}
