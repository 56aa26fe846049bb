/*
 * Exposes a USBi hardware adapter as a communication plugin with six control source pins and one
 * USB target pin, and passes package writes and reads on to a hardware driver. Connect stores each
 * device binding under a generated key in four parallel dictionaries. GetAddress, GetProtocol,
 * GetDevice, GetPin, Send and Read turn a pin name back into its stored address and protocol
 * through those dictionaries. The connection flag is refreshed by Configure and by plug-and-play
 * callbacks, and is broadcast as an "IsConnected" intra-plugin message, which is also resent when
 * requested. Disconnect empties every binding.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Globalization;
using DortaTor.Plugins.Communication.USBi;
using DortaTor.TypeDefinitions;
using System.Windows;
using CyUSB;
using Microsoft.Win32;


namespace DortaTor.Plugins.Communication.USBi
{
    public class USBiPlugin : DortaTor.TypeDefinitions.Plugins.BaseCommunication
    {
        /// <summary>
        /// Driver that receives every hardware call; the constructor must assign it before calling
        /// Configure.
        /// </summary>
        private BaseHWdriver hwInterface;
        private bool isConnected;

        /// <summary>
        /// Four parallel maps keyed by "Connection&lt;n&gt;". Connect adds to all four in one step,
        /// so they always share the same keys and counts.
        /// </summary>
        private System.Collections.Generic.IDictionary<string, int> DeviceAddress;
        private System.Collections.Generic.IDictionary<string, string> DeviceUid;
        private System.Collections.Generic.IDictionary<string, string> DevicePin;
        private System.Collections.Generic.IDictionary<string, DortaTor.TypeDefinitions.Package.EPartProtocol> DeviceProtocol;

        /// <summary>
        /// Starts true and is afterwards set only from the "Automatic Protocol Selection" property.
        /// It is passed to InitChannel on each Send and Read.
        /// </summary>
        private bool autoProtocol;

        // the message the USBi control (007) sends once its updates are done, asking for the state
        private const string _requestIsConnectedMessage = "PluginUpdatesCompletedMessage";

        /// <summary>
        /// Registers the user setting, attempts hardware initialization through Configure, declares
        /// the pins and subscribes to plug-and-play notifications.
        /// </summary>
        public USBiPlugin()
        {
            DeviceAddress = new System.Collections.Generic.Dictionary<string, int>();
            DeviceUid = new System.Collections.Generic.Dictionary<string, string>();
            DevicePin = new System.Collections.Generic.Dictionary<string, string>();
            DeviceProtocol = new System.Collections.Generic.Dictionary<string, DortaTor.TypeDefinitions.Package.EPartProtocol>();
            autoProtocol = true;

            // Assigned before the Configure call below, because Configure calls
            // DoCommunicationInit on this field and would throw on null.
            hwInterface = new USBiHWDriver();
            var pluginPropertyChanged = new DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs();
            pluginPropertyChanged.NewProperties.Add(new DortaTor.TypeDefinitions.Plugins.PluginProperty
            {
                Name = "Automatic Protocol Selection",
                Value = "True",
                OwnerUid = this.Uid,
                PropertyType = DortaTor.TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                UpdateDirection = DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
                PropertyUsage = DortaTor.TypeDefinitions.Plugins.EPropertyUsage.UserSetting,
                ItemSource = new List<object>() { "False", "True" }
            });
            // The property arrives in NewProperties, so Configure sets autoProtocol from its
            // "True" value and also broadcasts the initial connection state.
            this.Configure(this, pluginPropertyChanged);

            // Six control source pins spaced evenly down the right edge (x = 1, y = 1/7 through
            // 6/7). Connect matches these exact names to choose addresses.
            this._pinDefinitions.Add(new DortaTor.TypeDefinitions.Plugins.PinDefinition
            {
                PinType = DortaTor.TypeDefinitions.Plugins.EPinType.Control,
                IsSource = true,
                IsTarget = false,
                Name = "1_CLK_3V3",
                IsEnabled = true,
                RelativePosition = new DortaTor.TypeDefinitions.Position(1, 1.0 / 7),
                ChannelName = "USB",
                type = typeof(DortaTor.Plugins.CommunicationChannels.USBChannel)
            });
            this._pinDefinitions.Add(new DortaTor.TypeDefinitions.Plugins.PinDefinition
            {
                PinType = DortaTor.TypeDefinitions.Plugins.EPinType.Control,
                IsSource = true,
                IsTarget = false,
                Name = "1_CS_3V3",
                IsEnabled = true,
                RelativePosition = new DortaTor.TypeDefinitions.Position(1, 2.0 / 7),
                ChannelName = "USB",
                type = typeof(DortaTor.Plugins.CommunicationChannels.USBChannel)
            });
            this._pinDefinitions.Add(new DortaTor.TypeDefinitions.Plugins.PinDefinition
            {
                PinType = DortaTor.TypeDefinitions.Plugins.EPinType.Control,
                IsSource = true,
                IsTarget = false,
                Name = "1_DIN_3V3",
                IsEnabled = true,
                RelativePosition = new DortaTor.TypeDefinitions.Position(1, 3.0 / 7),
                ChannelName = "USB",
                type = typeof(DortaTor.Plugins.CommunicationChannels.USBChannel)
            });
            this._pinDefinitions.Add(new DortaTor.TypeDefinitions.Plugins.PinDefinition
            {
                PinType = DortaTor.TypeDefinitions.Plugins.EPinType.Control,
                IsSource = true,
                IsTarget = false,
                Name = "2_CS_1.8V",
                IsEnabled = true,
                RelativePosition = new DortaTor.TypeDefinitions.Position(1, 4.0 / 7),
                ChannelName = "USB",
                type = typeof(DortaTor.Plugins.CommunicationChannels.USBChannel)
            });
            this._pinDefinitions.Add(new DortaTor.TypeDefinitions.Plugins.PinDefinition
            {
                PinType = DortaTor.TypeDefinitions.Plugins.EPinType.Control,
                IsSource = true,
                IsTarget = false,
                Name = "2_DIN_1.8V",
                IsEnabled = true,
                RelativePosition = new DortaTor.TypeDefinitions.Position(1, 5.0 / 7),
                ChannelName = "USB",
                type = typeof(DortaTor.Plugins.CommunicationChannels.USBChannel)
            });
            this._pinDefinitions.Add(new DortaTor.TypeDefinitions.Plugins.PinDefinition
            {
                PinType = DortaTor.TypeDefinitions.Plugins.EPinType.Control,
                IsSource = true,
                IsTarget = false,
                Name = "2_I2C_3.3V",
                IsEnabled = true,
                RelativePosition = new DortaTor.TypeDefinitions.Position(1, 6.0 / 7),
                ChannelName = "USB",
                type = typeof(DortaTor.Plugins.CommunicationChannels.USBChannel)
            });
            // The only target pin, placed at the middle of the left edge, where the USB channel
            // attaches.
            this._pinDefinitions.Add(new DortaTor.TypeDefinitions.Plugins.PinDefinition
            {
                PinType = DortaTor.TypeDefinitions.Plugins.EPinType.USB,
                IsSource = false,
                IsTarget = true,
                Name = "USB1",
                IsEnabled = true,
                RelativePosition = new DortaTor.TypeDefinitions.Position(0, 0.5),
                ChannelName = DortaTor.TypeDefinitions.Plugins.PluginHelper.RegisterName(new DortaTor.Plugins.CommunicationChannels.USBChannel()),
                type = typeof(DortaTor.Plugins.CommunicationChannels.USBChannel)
            });
            // Subscribed last, so plug-and-play callbacks only arrive once the plugin is fully set
            // up.
            UsbiAdapter.Instance.PnPCallbackEvent += USBiPlugin_PnPCallbackEvent;
        }

        /// <summary>
        /// Stores the adapter-reported state first, then broadcasts it, so the message matches
        /// IsConnected.
        /// </summary>
        private void USBiPlugin_PnPCallbackEvent(bool e)
        {
            this.IsConnected = e;
            SendIsConnectedMessage(IsConnected);
        }

        /// <summary>
        /// Sends one message under key "IsConnected" with the boolean as its value.
        /// </summary>
        private void SendIsConnectedMessage(bool connected)
        {
            this.NotifyIntraPlugInMessage(new DortaTor.TypeDefinitions.Events.IntraPluginMessageEventArgs("IsConnected", connected));
        }

        public override string Name
        {
            get
            {
                return "USBi";
            }
        }

        public override System.Version VersionNumber
        {
            get
            {
                return new System.Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Each call reinitializes the hardware and rebroadcasts the result, whatever properties
        /// changed.
        /// </summary>
        public override void Configure(object sender, DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            IsConnected = hwInterface.DoCommunicationInit();
            SendIsConnectedMessage(IsConnected);
            // UpdatedProperties wins over NewProperties. The value must convert to exactly "True";
            // "true" or "Yes" yields false. If neither list has the property, autoProtocol keeps
            // its value.
            if (args.UpdatedProperties.Any(property => property.Name == "Automatic Protocol Selection"))
            {
                autoProtocol = Convert.ToString(args.UpdatedProperties.FirstOrDefault(property => property.Name == "Automatic Protocol Selection").Value, CultureInfo.CurrentCulture) == "True";
            }
            else if(args.NewProperties.Any(property => property.Name == "Automatic Protocol Selection"))
            {
                autoProtocol = Convert.ToString(args.NewProperties.FirstOrDefault(property => property.Name == "Automatic Protocol Selection").Value, CultureInfo.CurrentCulture) == "True";
            }
        }

        /// <summary>
        /// Any message in the batch carrying the request key triggers one reply with the current
        /// state. All other messages are ignored.
        /// </summary>
        public override void ReceiveIntraPluginMessage(DortaTor.TypeDefinitions.Events.IntraPluginMessageEventArgs args)
        {
            if (args.Messages.Any(message => message.Key == _requestIsConnectedMessage))
            {
                SendIsConnectedMessage(IsConnected);
            }
        }

        public override string Caption
        {
            get
            {
                return "USBi";
            }
        }

        public override string UiReference
        {
            get
            {
                return "Ui";
            }
        }

        public override string DefaultExpandedUiReference
        {
            get
            {
                return string.Empty;
            }
        }

        public override string Documentation
        {
            get
            {
                return "This plugin controls the USBi driver.";
            }
        }

        public override string TreeHierarchy
        {
            get
            {
                return "Communication.USBi";
            }
        }

        public override bool IsConfigurable
        {
            get
            {
                return false;
            }
        }

        public override IReadOnlyCollection<DortaTor.TypeDefinitions.Package.EPartProtocol> SupportedProtocols
        {
            get
            {
                // Builds a new collection on every get, so callers cannot change the plugin's
                // list.
                return new Collection<DortaTor.TypeDefinitions.Package.EPartProtocol>
                {
                    DortaTor.TypeDefinitions.Package.EPartProtocol.SPI,
                    DortaTor.TypeDefinitions.Package.EPartProtocol.I2C
                };
            }
        }

        /// <summary>
        /// The setter only stores the value and sends no message; the callers shown follow it with
        /// SendIsConnectedMessage.
        /// </summary>
        public override bool IsConnected
        {
            get
            {
                return this.isConnected;
            }
            set
            {
                this.isConnected = value;
            }
        }

        /// <summary>
        /// Errors from initialization or pin checks are collected, but the binding is recorded in
        /// every case. Callers must inspect the returned error.
        /// </summary>
        public override DortaTor.TypeDefinitions.AdiError Connect(DortaTor.TypeDefinitions.Package.EPartProtocol protocol, string deviceUid, int deviceAddress, string pin)
        {
            var error = new DortaTor.TypeDefinitions.AdiError();
            if (!hwInterface.DoCommunicationInit())
            {
                error.AddError("USBi", "Hardware initialization failed!");
            }
            // For SPI the pin decides the address and the caller's deviceAddress is overwritten.
            // For example, "2_CS_1.8V" gives 3. "1_CLK_3V3" and "PIN_ALIAS" both give 0.
            if (protocol == DortaTor.TypeDefinitions.Package.EPartProtocol.SPI)
            {
                switch (pin)
                {
                    case "1_CLK_3V3":
                    case "PIN_ALIAS":
                        deviceAddress = 0;
                        break;

                    case "1_CS_3V3":
                        deviceAddress = 1;
                        break;

                    case "1_DIN_3V3":
                        deviceAddress = 2;
                        break;

                    case "2_CS_1.8V":
                        deviceAddress = 3;
                        break;

                    case "2_DIN_1.8V":
                        deviceAddress = 4;
                        break;

                    // Unknown SPI pins fall back to address 0 and are reported, but they are still
                    // stored below.
                    default:
                        deviceAddress = 0;
                        error.AddError(pin, "Pin or Address not recognized.");
                        break;
                }
            }
            else if (protocol == DortaTor.TypeDefinitions.Package.EPartProtocol.I2C)
            {
                // For I2C only "2_I2C_3.3V" is accepted, and it keeps the caller's deviceAddress.
                // Any other pin, or null, gets address 0 and an error. Other protocols skip all
                // pin checks.
                if (pin == null || pin != "2_I2C_3.3V")
                {
                    deviceAddress = 0;
                    error.AddError(pin, "Pin or Address not recognized.");
                }
            }
            // The key comes from the current count. After two Connect calls it is "Connection2".
            // Disconnect resets the count, so numbering restarts at "Connection0".
            string key = "Connection" + DeviceProtocol.Count.ToString();
            DeviceAddress.Add(key, deviceAddress);
            DeviceProtocol.Add(key, protocol);
            DeviceUid.Add(key, deviceUid);
            DevicePin.Add(key, pin);
            return error;
        }

        /// <summary>
        /// Precondition: the pin must have been bound by Connect. Otherwise FirstOrDefault yields a
        /// null Key and the dictionary indexer throws ArgumentNullException. When a pin was bound
        /// more than once, the first entry found wins.
        /// </summary>
        public override int GetAddress(string pin)
        {
            string key = DevicePin.FirstOrDefault(t => t.Value == pin).Key;
            return DeviceAddress[key];
        }

        public override DortaTor.TypeDefinitions.Package.EPartProtocol GetProtocol(string pin)
        {
            string key = DevicePin.FirstOrDefault(t => t.Value == pin).Key;
            return DeviceProtocol[key];
        }

        public override string GetDevice(string pin)
        {
            string key = DevicePin.FirstOrDefault(t => t.Value == pin).Key;
            return DeviceUid[key];
        }

        /// <summary>
        /// Matches all three stored attributes for each binding. Returns null when nothing matches.
        /// </summary>
        public override string GetPin(string device, DortaTor.TypeDefinitions.Package.EPartProtocol protocol, int address)
        {
            return DevicePin.FirstOrDefault(t => DeviceUid[t.Key] == device && DeviceProtocol[t.Key] == protocol && DeviceAddress[t.Key] == address).Value;
        }

        public override void ToggleConnection()
        {
        }

        /// <summary>
        /// Only forgets the bindings. The hardware driver and IsConnected are left as they were.
        /// </summary>
        public override void Disconnect()
        {
            this.DeviceAddress.Clear();
            this.DeviceProtocol.Clear();
            this.DeviceUid.Clear();
            this.DevicePin.Clear();
        }

        /// <summary>
        /// Writes only through pins bound by Connect; for an unknown pin it returns false without
        /// touching the hardware.
        /// </summary>
        public override bool Send(DortaTor.TypeDefinitions.Package.TargetPackage package, string pin)
        {
            if (DevicePin.Any(t => t.Value == pin))
            {
                int useAddress = package.DeviceID;
                var protocol = package.Protocol;
                // For SPI the stored pin address replaces the package's DeviceID, so the package
                // itself is changed for the caller. Other protocols keep the DeviceID the caller
                // supplied.
                if (protocol == DortaTor.TypeDefinitions.Package.EPartProtocol.SPI)
                {
                    string key = DevicePin.FirstOrDefault(t => t.Value == pin).Key;
                    useAddress = DeviceAddress[key];
                    package.DeviceID = useAddress;
                }

                // The channel is set up again before every write, using the resolved address and
                // the current autoProtocol setting.
                hwInterface.InitChannel(-1, 0, useAddress, protocol, autoProtocol, null);
                return hwInterface.Write(package);
            }
            return false;
        }

        /// <summary>
        /// Stops at the first failed package and returns false, leaving earlier packages already
        /// written. An empty collection returns true.
        /// </summary>
        public override bool Send(System.Collections.Generic.ICollection<DortaTor.TypeDefinitions.Package.TargetPackage> packages, string pin)
        {
            foreach (var item in packages)
            {
                if (!this.Send(item, pin))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Mirrors Send, but returns null instead of false for an unbound pin, and otherwise
        /// returns the driver's result.
        /// </summary>
        public override DortaTor.TypeDefinitions.Package.TargetPackage Read(DortaTor.TypeDefinitions.Package.TargetPackage package, string pin)
        {
            if (DevicePin.Any(t => t.Value == pin))
            {
                int useAddress = 0;
                var protocol = package.Protocol;
                if (protocol == DortaTor.TypeDefinitions.Package.EPartProtocol.SPI)
                {
                    string key = DevicePin.FirstOrDefault(t => t.Value == pin).Key;
                    useAddress = DeviceAddress[key];
                    package.DeviceID = useAddress;
                }
                else
                {
                    // Non-SPI reads address the device with the DeviceID already in the package.
                    useAddress = package.DeviceID;
                }
                hwInterface.InitChannel(-1, 0, useAddress, protocol, autoProtocol, null);
                return hwInterface.Read(package);
            }
            return null;
        }
    }
}
