/*
 * Connects the workspace to a TCP/IP driver instance held in the static TCPIPHWDriver.TCPIPDriver
 * member and passes reads, writes and settings through it. The constructor creates the lookup
 * maps, publishes default properties through Configure so the driver gets its buffer size, address
 * and port at once, and declares three source pins and one target pin. Configure applies new
 * property values as driver settings and turns updated values into driver settings or commands.
 * Connect records each connection under a generated key in four parallel maps; Send and Read find
 * that key from a pin name, prepare the driver channel and delegate the transfer. FinishUpdates
 * subscribes to the driver's events and re-raises them from this plugin, and HandleDelete detaches
 * them again.
 */
using DortaTor.Plugins.CommunicationChannels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Net;

namespace DortaTor.Plugins.Communication.TCPIP
{
    /// <summary>
    /// TCPIP Workspace  Plugin.
    /// </summary>
    public class TCPIPPlugin : BaseCommunication, IAsyncReadWriteSource, IOutputMessageEventSource
    {
        #region Members

        /// <summary>
        /// The driver
        /// </summary>
        private TCPIPHWDriver TCPIPDriver;


        /// <summary>
        /// Mapping device pins to numeric addresses
        /// </summary>
        private IDictionary<string, int> devicePin2AddressMap;
        /// <summary>
        /// These three maps and devicePin2AddressMap all use the same "Channel_n" keys created in
        /// Connect, so one key finds a channel's address, device, pin name and protocol; the pin
        /// name map is searched by value to get back to the key.
        /// </summary>
        private IDictionary<string, string> devicePin2UidMap;
        private IDictionary<string, string> devicePin2PinNameMap;
        private IDictionary<string, EPartProtocol> devicePin2ProtocolMap;


        /// <summary>
        /// Always true, and passed to every InitChannel call made by Send and Read.
        /// </summary>
        private readonly bool _fullResponse = true;

        #endregion

        #region Constructor

        /// <summary>
        /// The driver must be assigned before Configure runs below, because HandleNewProperties
        /// writes to it; assigning it later would throw a NullReferenceException during
        /// construction.
        /// </summary>
        public TCPIPPlugin() : base()
        {
            // Initialize mappings
            devicePin2AddressMap = new Dictionary<string, int>();
            devicePin2UidMap = new Dictionary<string, string>();
            devicePin2PinNameMap = new Dictionary<string, string>();
            devicePin2ProtocolMap = new Dictionary<string, EPartProtocol>();

            // Initialize the driver        
            TCPIPDriver = TCPIPHWDriver.TCPIPDriver;

            #region Initialize Properties

            // Every default goes into NewProperties, so HandleNewProperties picks up only
            // BufferSize, IP and Port; the rest, including the command properties Refresh,
            // CloseCommunication and ReceiveASAPID, trigger nothing here.
            var args = new PluginPropertyChangedEventArgs();
            // Network Active
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "NetworkActive",
                Value = false,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
            });

            // Port
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "Port",
                Value = 8086,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
            });

            // Active connctions
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "ActiveConnectionsCount",
                Value = 0,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
            });

            // Max packet size
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "MaxPacketSize",
                Value = 10000,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
            });

            // EngineIPAddress
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "IP",
                Value = IPAddress.Loopback.ToString(),
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
            });

            // BufferSize
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "BufferSize",
                Value = 1500,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
            });

            // Buffer sizes
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "BufferSizes",
                Value = new List<int>() { 20, 40, 60, 80, 120, 200, 400, 800, 1500 },
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
            });

            // Bytes transferred
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "BytesTransferred",
                Value = 0,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
            });

            // ReceiveASAPID
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "ReceiveASAPID",
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
            });

            // Refresh
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "Refresh",
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
            });

            // CloseCommunication
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "CloseCommunication",
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
            });

            Configure(this, args);
            #endregion

            #region Initialize Pins

            // first output pin - output 1  data source
            _pinDefinitions.Add(new PinDefinition()
            {
                PinType = EPinType.Ethernet,
                IsSource = true,
                IsTarget = false,
                Name = "TCP Output",
                IsEnabled = true,
                RelativePosition = new Position(1, 0.25),
                ChannelName = "TCPIP",
                type = typeof(ICommChannel),
            });

            // next output pin - output 2
            _pinDefinitions.Add(new PinDefinition()
            {
                PinType = EPinType.Ethernet,
                IsSource = true,
                IsTarget = false,
                Name = "Ethernet Output",
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = "TCPIP",
                type = typeof(ICommChannel),
            });

            // next output pin – output 3
            _pinDefinitions.Add(new PinDefinition()
            {
                PinType = EPinType.Ethernet,
                IsSource = true,
                IsTarget = false,
                Name = "TCPIP File Output",
                IsEnabled = true,
                RelativePosition = new Position(1, 0.75),
                ChannelName = "TCPIP",
                type = typeof(ICommChannel),
            });

            // Input pin.
            _pinDefinitions.Add(new PinDefinition()
            {
                PinType = EPinType.Ethernet,
                IsSource = false,
                IsTarget = true,
                Name = "TCPIP Input",
                IsEnabled = true,
                RelativePosition = new Position(0, 0.5),
                ChannelName = PluginHelper.RegisterName(new TCPIPChannel()),
                type = typeof(ICommChannel),
            });
            #endregion
        }
        #endregion

        #region Events

        /// <summary>
        /// Occurs when an asynchronous read or write happened.
        /// </summary>
        public event EventHandler<ReadWriteEventArgs> AsyncReadWriteEvent;

        /// <summary>
        /// Occurs when Output messages occurred .
        /// </summary>
        public event EventHandler<MessageEventArgs> OutputMessagesEvent;

        #endregion

        #region Overridden methods

        /// <summary>
        /// Re-raising with this plugin as sender means subscribers see the plugin rather than the
        /// driver as the source.
        /// </summary>
        private void HandleOutputMessagesEvent(object sender, MessageEventArgs args)
        {
            OutputMessagesEvent?.Invoke(this, args);
        }

        /// <summary>
        /// Same pattern as the message forwarder: the driver's arguments are passed on unchanged,
        /// only the sender is replaced.
        /// </summary>
        private void HandleReadWriteEvent(object sender, ReadWriteEventArgs args)
        {
            AsyncReadWriteEvent?.Invoke(this, args);
        }

        /// <summary>
        /// Removing this plugin's handlers before adding them keeps repeated FinishUpdates calls
        /// from stacking duplicate handlers on the shared driver.
        /// </summary>
        public override void FinishUpdates()
        {
            // Removing a handler that is not attached does nothing, so the first call behaves the
            // same as later ones and always ends with exactly one handler of each kind attached.
            TCPIPDriver.AsyncReadWriteEvent -= HandleReadWriteEvent;
            TCPIPDriver.AsyncReadWriteEvent += HandleReadWriteEvent;
            TCPIPDriver.OutputMessagesEvent -= HandleOutputMessagesEvent;
            TCPIPDriver.OutputMessagesEvent += HandleOutputMessagesEvent;
        }

        /// <summary>
        /// Only this plugin's handlers are removed, because the driver is shared.
        /// </summary>
        public override void HandleDelete()
        {
            // After this, driver events stop reaching this plugin's subscribers, while the
            // plugin's own subscriber lists are left as they are.
            TCPIPDriver.AsyncReadWriteEvent -= HandleReadWriteEvent;
            TCPIPDriver.OutputMessagesEvent -= HandleOutputMessagesEvent;
        }

        public void ResetSubscriptions()
        {
            // Replacing the invocation list with an empty delegate drops every subscriber of
            // AsyncReadWriteEvent at once; OutputMessagesEvent keeps its subscribers.
            AsyncReadWriteEvent = delegate { };
        }

        /// <summary>
        /// Name of the PLUG-IN.
        /// </summary>
        public override string Name
        {
            get
            {
                // Caption returns the same text.
                return "TCPIP";
            }
        }

        /// <summary>
        /// VersionNumber.
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }


        /// <summary>
        /// Configure plug-in.
        /// </summary> 
        /// <param name="sender">sender</param>
        /// <param name="args">PluginPropertyChangedEventArgs args</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Order matters: new properties are applied first and updated ones afterwards, so if
            // one call carries the same setting in both lists, the updated value is the one the
            // driver keeps.
            base.Configure(sender, args);

            // Update changed properties.
            this.HandleNewProperties(args);

            // Handle updated.
            HandlePropertiesUpated(args);
        }



        /// <summary>
        /// Handles the Updated Properties
        /// </summary>
        /// <param name="args"></param>
        private void HandlePropertiesUpated(PluginPropertyChangedEventArgs args)
        {
            // Each recognised name causes exactly one driver action and the loop moves to the next
            // item; names not listed here are ignored. The three command properties act whenever
            // they appear as updated, whatever their value.
            var updatedProperties = args.UpdatedProperties;
            foreach (PluginProperty item in updatedProperties)
            {
                if (item.Name == "Refresh")
                {
                    TCPIPDriver.Reconnect();
                    continue;
                }
                if (item.Name == "CloseCommunication")
                {
                    TCPIPDriver.CloseCommunication();
                    continue;
                }

                if (item.Name == "ReceiveASAPID")
                {
                    TCPIPDriver.RegisterASAPConnection();
                    continue;
                }

                if (item.Name == "BufferSize")
                {
                    // Convert.ToUInt32 uses the current culture, so a value such as 800 or "800"
                    // becomes 800; a negative number overflows and non-numeric text fails to
                    // parse, and either exception leaves the properties after it in this call
                    // unapplied.
                    TCPIPDriver.BufferSize = Convert.ToUInt32(item.Value, CultureInfo.CurrentCulture);
                    continue;
                }

                if (item.Name == "IP")
                {
                    // IPAddress.Parse throws a FormatException on text that is not an address, and
                    // a null value throws a NullReferenceException at ToString.
                    TCPIPDriver.TCPIPAddress = IPAddress.Parse(item.Value.ToString());
                    continue;
                }

                if (item.Name == "Port")
                {
                    // The port is converted to an int with no range check here before reaching the
                    // driver.
                    TCPIPDriver.Port = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);
                }
            }
        }

        /// <summary>
        /// Handles the New Properties
        /// </summary>
        /// <param name="args"></param>
        private void HandleNewProperties(PluginPropertyChangedEventArgs args)
        {
            // Only configuration values are applied to new properties; commands such as Refresh
            // are deliberately not run when they first appear, which keeps construction from
            // reconnecting or closing the driver.
            var newProperties = args.NewProperties;
            foreach (PluginProperty item in newProperties)
            {
                if (item.Name == "BufferSize")
                {
                    TCPIPDriver.BufferSize = Convert.ToUInt32(item.Value, CultureInfo.CurrentCulture);
                    continue;
                }

                if (item.Name == "IP")
                {
                    TCPIPDriver.TCPIPAddress = IPAddress.Parse((item.Value).ToString());
                    continue;
                }

                if (item.Name == "Port")
                {
                    TCPIPDriver.Port = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);
                    continue;
                }
            }
        }

        /// <summary>
        /// Current Caption of the plugin.
        /// </summary>
        public override string Caption
        {
            get
            {
                return "TCPIP";
            }
        }

        /// <summary>
        /// uiReference
        /// </summary>
        public override string UiReference
        {
            // Pack URI of the XAML resource used as this plugin's configuration view.
            get { return "/DortaTor.Plugins.Communication.TCPIP;component/TCPIPUI.xaml"; }
        }

        /// <summary>
        /// Default Expanded Ui Reference.
        /// </summary>
        public override string DefaultExpandedUiReference
        {
            // Points at a resource in a shared helpers assembly, not in this plugin's own
            // assembly.
            get { return "/DortaTor.Plugins.Communication.Helpers;component/HtmlResults.xaml"; }
        }

        /// <summary>
        /// Gets the documentation.
        /// </summary>
        /// <value>
        /// The documentation.
        /// </value>
        public override string Documentation
        {
            // Same resource as DefaultExpandedUiReference with "?#" appended.
            get { return "/DortaTor.Plugins.Communication.Helpers;component/HtmlResults.xaml?#"; }
        }

        public override string TreeHierarchy
        {
            // The verbatim string keeps the backslash literal, giving the two-level path
            // Communication\Network.
            get { return @"Communication\Network"; }
        }

        /// <summary>
        /// Is Configurable.
        /// </summary>
        public override bool IsConfigurable
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Is Double Click To Configure.
        /// </summary>
        public override bool IsDoubleClickToConfigure
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Is the network active.
        /// </summary>
        public override bool IsConnected
        {
            get
            {
                // Single throws InvalidOperationException if no property or more than one property
                // is named NetworkActive, so the constructor's default must stay registered; a
                // value of false or "False" reads as not connected.
                return Convert.ToBoolean(_pluginProperties.Single(p => p.Name.Equals("NetworkActive", StringComparison.InvariantCulture)).Value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// SupportedProtocols
        /// </summary>
        public override IReadOnlyCollection<EPartProtocol> SupportedProtocols
        {
            get
            {
                // A new collection is built on each read, so callers cannot change the list the
                // plugin reports; only I2C and SPI are listed.
                return new Collection<EPartProtocol>()
                {
                    EPartProtocol.I2C,
                    EPartProtocol.SPI
                };
            }
        }
        #endregion Overridden methods

        #region Public methods
        #region Device Methods       

        /// <summary>
        /// Connection.
        /// </summary>
        /// <param name="protocol">Protocol</param>
        /// <param name="deviceUid">Device</param>
        /// <param name="deviceAddress">Address</param>
        /// <param name="pin">BufferUID</param>
        /// <returns>Returns true if ok</returns>
        public override AdiError Connect(EPartProtocol protocol, string deviceUid, int deviceAddress, string pin)
        {
            // A failed communication init is only recorded in the returned error; the channel is
            // still registered below, so callers must inspect the error to learn that init failed.
            var error = new AdiError();

            if (!TCPIPDriver.DoCommunicationInit())
            {
                error.AddError("TCPIP", "Communication Failed!");
            }
            // The caller's address is discarded, so every registered channel stores address 0;
            // later lookups by address only match 0.
            deviceAddress = 0;
            // Keys come from the current entry count: the first Connect gives "Channel_0", the
            // second "Channel_1". Entries are only removed by Disconnect, which clears all four
            // maps together, so keys stay unique and Add does not hit a duplicate.
            string key = "Channel_" + devicePin2ProtocolMap.Count.ToString();
            this.devicePin2AddressMap.Add(key, deviceAddress);
            this.devicePin2ProtocolMap.Add(key, protocol);
            this.devicePin2UidMap.Add(key, deviceUid);
            this.devicePin2PinNameMap.Add(key, pin);

            return error;
        }

        /// <summary>
        /// GetAddress.
        /// </summary>
        /// <param name="pin">pin string</param>
        /// <returns> returns address int</returns>
        public override int GetAddress(string pin)
        {
            // If no channel has this pin name, FirstOrDefault yields a default pair whose key is
            // null, and indexing the address map with null throws ArgumentNullException. If one
            // pin name was registered twice, the first matching entry the enumeration reaches
            // wins.
            string key = devicePin2PinNameMap.FirstOrDefault(t => t.Value == pin).Key;
            return devicePin2AddressMap[key];
        }

        /// <summary>
        /// Protocol
        /// </summary>
        /// <param name="pin">pin string</param>
        /// <returns>returns ICommProtocol</returns>
        public override EPartProtocol GetProtocol(string pin)
        {
            // Same reverse lookup as GetAddress, so an unknown pin throws the same way.
            string key = devicePin2PinNameMap.FirstOrDefault(t => t.Value == pin).Key;
            return devicePin2ProtocolMap[key];
        }

        /// <summary>
        /// GetDevice.
        /// </summary>
        /// <param name="pin">pin string</param>
        /// <returns>returns Device</returns>
        public override string GetDevice(string pin)
        {
            // Returns the device uid stored by Connect for the first channel matching this pin
            // name.
            string key = devicePin2PinNameMap.FirstOrDefault(t => t.Value == pin).Key;
            return devicePin2UidMap[key];
        }

        /// <summary>
        /// Gets the pin.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="protocol">The protocol.</param>
        /// <param name="address">The address.</param>
        /// <returns></returns>
        public override string GetPin(string device, EPartProtocol protocol, int address)
        {
            // Reverse lookup across all four maps; when nothing matches, the default pair's value
            // is null, so null is returned. Because Connect stores address 0, an address other
            // than 0 never matches.
            return devicePin2PinNameMap
                .FirstOrDefault(t => devicePin2UidMap[t.Key] == device && devicePin2ProtocolMap[t.Key] == protocol && devicePin2AddressMap[t.Key] == address)
                .Value;
        }

        /// <summary>
        /// Toggle COnnection.
        /// </summary>
        public override void ToggleConnection()
        {
        }

        /// <summary>
        /// Disconnect
        /// </summary>
        public override void Disconnect()
        {
            // Clearing all four maps together keeps their keys aligned and restarts key numbering
            // at "Channel_0"; the driver connection itself is not touched.
            this.devicePin2AddressMap.Clear();
            this.devicePin2ProtocolMap.Clear();
            this.devicePin2UidMap.Clear();
            this.devicePin2PinNameMap.Clear();
        }
        #endregion Device methods

        #region Write methods

        /// <summary>
        /// Write the specified package.
        /// One way communication.
        /// </summary>
        /// <param name="package">The package.</param>
        /// <param name="pin">The comm buffer to write to. The cause the reade to bind to.</param>
        /// <returns>
        ///   The result
        /// </returns>
        public override bool Send(TargetPackage package, string pin)
        {
            // A pin that Connect never registered returns false without touching the driver.
            if (devicePin2PinNameMap.Any(t => t.Value == pin))
            {
                // The package's own DeviceID is read here but then replaced by the address stored
                // for the pin, which is 0 for channels added through Connect.
                int deviceAddress = package.DeviceID;
                EPartProtocol protocol = package.Protocol;

                string key = devicePin2PinNameMap.FirstOrDefault(t => t.Value == pin).Key;
                deviceAddress = devicePin2AddressMap[key];

                // Native read-write strucuture, fill in the fields in parameters
                package.DeviceID = deviceAddress;


                // The driver channel is set up again before every write with the pin's address,
                // the package's protocol and _fullResponse, so each send starts from that channel
                // setup.
                this.TCPIPDriver.InitChannel(-1, 0, deviceAddress, protocol, _fullResponse);

                // The driver's result is returned as is.
                return this.TCPIPDriver.Write(package);
            }
            else
            {
                // no outputDevice for this pin number found.
                return false;
            }
        }

        /// <summary>
        /// Sends the specified package.
        /// </summary>
        /// <param name="packages">The packages.</param>
        /// <param name="pin">The pin.</param>
        /// <returns></returns>
        public override bool Send(ICollection<TargetPackage> packages, string pin)
        {
            // Packages go out in collection order and the loop stops at the first failure, leaving
            // earlier packages already written; an empty collection returns true.
            foreach (TargetPackage p in packages)
            {
                if (!Send(p, pin))
                {
                    return false;
                }
            }
            return true;
        }
        #endregion Write methods

        #region Read methods

        /// <summary>
        /// Read the specified package.
        /// </summary>
        /// <param name="package">The package.</param>
        /// <param name="pin">The buffer uid of the channel.</param>
        /// <returns>The adi input package</returns>
        public override TargetPackage Read(TargetPackage package, string pin)
        {
            // Mirrors Send, but an unknown pin gives null instead of false, so callers must check
            // for null.
            if (devicePin2PinNameMap.Any(t => t.Value == pin))
            {
                // The 0 is only a starting value; it is replaced by the address stored for the
                // pin.
                int deviceAddress = 0;
                EPartProtocol protocol = package.Protocol;

                string key = devicePin2PinNameMap.FirstOrDefault(t => t.Value == pin).Key;
                deviceAddress = devicePin2AddressMap[key];

                // Native read-write strucuture, fill in the fields in parameters
                package.DeviceID = deviceAddress;


                this.TCPIPDriver.InitChannel(-1, 0, deviceAddress, protocol, _fullResponse);

                // Returns whatever package the driver produces for this request.
                return this.TCPIPDriver.Read(package);
            }
            else
            {
                return null;//"No input buffer is associated to this pin"
            }
        }
        #endregion Read Methods
        #endregion Public methods
    }
}
