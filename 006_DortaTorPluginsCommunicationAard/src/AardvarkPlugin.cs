/*
 * Exposes a Total Phase Aardvark USB adapter to the plugin host as a communication plugin that can
 * reach SPI and I2C parts. The constructor seeds the property set and calls Configure, which
 * applies power and pull-up settings, reconciles the USB connection with the selected adapter ID
 * and broadcasts the connection state. Connect records each part under a shared generated key in
 * four parallel dictionaries, and Send and Read resolve a pin through them before driving the
 * hardware driver. Intra-plugin messages and the toggle action re-run the same
 * reconcile-and-notify sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Events;
using DortaTor.Plugins.Communication.Aardvark;
using System.Collections.ObjectModel;
using DortaTor.Plugins.CommunicationChannels;

namespace DortaTor.Plugins.Communication.Aardvark
{
    public class AardvarkPlugin : BaseCommunication
    {
        #region Private Properties
        /// <summary>
        /// Hardware driver used by Send and Read; it is created as an AardvarkHWDriver and cast
        /// back to that type wherever the adapter ID or device list is needed.
        /// </summary>
        private BaseHWdriver hWdriver;
        private bool isConnected;
        /// <summary>
        /// Unique ID of the selected adapter; _handleUSBiPnPCallback treats 0 as no selection and
        /// keeps the adapter disconnected.
        /// </summary>
        private uint _deviceId;
        private bool _enableTargetPower = true;
        private bool _enablePullUps = true;
        /// <summary>
        /// These four dictionaries share the keys generated in Connect, so each key describes one
        /// registered part by its address, UID, pin and protocol; Disconnect clears all of them
        /// together.
        /// </summary>
        private readonly IDictionary<string, int> _deviceAddresses;
        private readonly IDictionary<string, string> _deviceUids;
        private readonly IDictionary<string, string> _devicePins;
        private readonly IDictionary<string, EPartProtocol> _deviceProtocols;

        /// <summary>
        /// External event handlers for the plugin actions
        /// </summary>
        private readonly IDictionary<string, PluginActionHandlerArgs> _actionHandlers;
        #endregion

        public AardvarkPlugin() : base()
        {
            _deviceAddresses = new Dictionary<string, int>();
            _devicePins = new Dictionary<string, string>();
            _deviceUids = new Dictionary<string, string>();
            _deviceProtocols = new Dictionary<string, EPartProtocol>();
            _actionHandlers = new Dictionary<string, PluginActionHandlerArgs>();
            // The driver and the dictionaries must exist before Configure runs below, because
            // Configure reaches the hardware and the broadcast paths.
            hWdriver = new AardvarkHWDriver();
            #region FILLING OUT PLUGIN INFO:
            //Initializing Action Handlers
            _actionHandlers.Add(Constants.Toggle_Connect_Action_Name, new PluginActionHandlerArgs(true, Toggle_Connect)); //Used for toggling button

            //Initializing Properties
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            //Initialize hidden plugin properties
            args.NewProperties.Add(new PluginProperty()
            {
                Name = Constants.Device_Id_Property_Name, Value = _deviceId, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific,UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            //Initialize editable plugin properties
            args.NewProperties.Add(new PluginProperty()
            {
                Name = Constants.Target_Power_Property_Name, DisplayText = Constants.Target_Power_Display_Text, Value = _enableTargetPower, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific,UpdateDirection = EPropertyUpdateDirection.Samelevel,PropertyUsage = EPropertyUsage.UserSetting
            });
            args.NewProperties.Add(new PluginProperty()
            {
                Name = Constants.Pull_Ups_Property_Name, DisplayText = Constants.Pull_Ups_Display_Text, Value = _enablePullUps, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting
            });
            // Applying the seeded properties here sends the default target-power and pull-up
            // settings to the adapter and resolves the connection state during construction.
            Configure(this, args);
            //Initializing Pins
            _pinDefinitions.Add(new PinDefinition { PinType = EPinType.SPI, IsSource = true, IsTarget = false, Name = Constants.Spi_Pin_Name, IsEnabled = true, RelativePosition = new Position(1d, (1d / 3d)), ChannelName = Constants.Channel_Name, type = typeof(byte) });
            _pinDefinitions.Add(new PinDefinition { PinType = EPinType.I2C, IsSource = true, IsTarget = false, Name = Constants.I2C_Pin_Name, IsEnabled = true, RelativePosition = new Position(1d, (2d / 3d)), ChannelName = Constants.Channel_Name, type = typeof(byte) });
            _pinDefinitions.Add(new PinDefinition { PinType = EPinType.USB, IsSource = false, IsTarget = true, Name = Constants.Server_Text, IsEnabled = true, RelativePosition = new Position(0, .5f), ChannelName = PluginHelper.RegisterName(new USBChannel()), type = typeof(byte) });

            #endregion
        }
        #region Public Overrides
        public override string Name => Constants.Plugin_Name;
        public override System.Version VersionNumber => new System.Version(1, 0, 0, 0);
        /// <summary>
        /// Base handling runs first, then new and then updated properties are applied, so an
        /// updated value overrides a new one with the same name; the connection is then reconciled
        /// against the stored adapter ID and the result is broadcast.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            _updateProperties(args.NewProperties);
            _updateProperties(args.UpdatedProperties);
            _handleUSBiPnPCallback(_deviceId);
            UpdateIsConnectedAardVarkHW();
        }
        /// <summary>
        /// Both keys can occur in one message, in which case the device list is sent before the
        /// connection state.
        /// </summary>
        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            if (args.Messages.Any(x => x.Key == Constants.Get_Connections_Funct_Name))
            {
                UpdateAardVarkHWs();
            }
            if (args.Messages.Any(x => x.Key == Constants.Get_Selected_Controller_Funct_Name))
            {
                UpdateIsConnectedAardVarkHW();
            }
        }
        public override string Caption => Constants.Check_Software_Name;
        public override string UiReference => Constants.UI_Path;
        public override string DefaultExpandedUiReference => Constants.Expanded_UI_Path;
        public override string Documentation => Constants.Documentation_Path;
        public override string TreeHierarchy => Constants.Registered_Location;
        #endregion

        #region Overrides from BaseCommunication        
        public override bool IsConfigurable => false;

        public override IDictionary<string, PluginActionHandlerArgs> PluginActions => _actionHandlers;

        public override bool IsConnected
        {
            get
            {
                return isConnected;
            }
            set
            {
                isConnected = value;
            }
        }
        /// <summary>
        /// A new collection is built on every read, so callers cannot change the supported set.
        /// </summary>
        public override IReadOnlyCollection<EPartProtocol> SupportedProtocols
        {
            get
            {
                return new Collection<EPartProtocol>
                {
                    EPartProtocol.SPI,
                    EPartProtocol.I2C
                };
            }
        }
        /// <summary>
        /// Pin and connection problems are collected into the returned error, but the part is
        /// registered in every case, so callers must inspect the result.
        /// </summary>
        public override AdiError Connect(EPartProtocol protocol, string deviceUid, int deviceAddress, string pin)
        {
            AdiError err = new AdiError();

            if (!IsConnected)
            {
                err.AddError(Constants.Check_Software_Name, Constants.Err_Check_Existence);
            }

            if (protocol == EPartProtocol.SPI)
            {
                // SPI parts always get address 0, whatever the caller passed.
                deviceAddress = 0;
                if (pin == null || pin != Constants.Spi_Pin_Name)
                {
                    err.AddError(pin, Constants.Err_Invalid_Pin);
                }
            }
            else if (protocol == EPartProtocol.I2C)
            {
                if (pin == null || pin != Constants.I2C_Pin_Name)
                {
                    // For I2C the address is zeroed only when the pin is wrong; a valid I2C pin
                    // keeps the caller's address.
                    deviceAddress = 0;
                    err.AddError(pin, Constants.Err_Invalid_Pin);
                }
            }

            // Keys are numbered by the current count, so after two registrations the next key ends
            // in 2; Disconnect empties the dictionaries and numbering restarts at 0.
            string regKey = Constants.Reg_Key_Prefix + _deviceProtocols.Count;
            _deviceAddresses.Add(regKey, deviceAddress);
            _deviceProtocols.Add(regKey, protocol);
            _deviceUids.Add(regKey, deviceUid);
            _devicePins.Add(regKey, pin);

            return err;
        }
        public override int GetAddress(string pin)
        {
            // A pin that was never registered gives a default pair with a null key, and the
            // dictionary lookup on the next line then throws; the same holds for GetProtocol and
            // GetDevice.
            string deviceKey = _devicePins.FirstOrDefault(t => t.Value == pin).Key;
            return _deviceAddresses[deviceKey];
        }
        public override EPartProtocol GetProtocol(string pin)
        {
            string deviceKey = _devicePins.FirstOrDefault(t => t.Value == pin).Key;
            return _deviceProtocols[deviceKey];
        }
        public override string GetDevice(string pin)
        {
            string deviceKey = _devicePins.FirstOrDefault(t => t.Value == pin).Key;
            return _deviceUids[deviceKey];
        }
        public override string GetPin(string device, EPartProtocol protocol, int address)
        {
            // Reverse lookup across the parallel dictionaries; if no part matches all three values
            // the result is null.
            return _devicePins.FirstOrDefault(t => _deviceUids[t.Key] == device && _deviceProtocols[t.Key] == protocol && _deviceAddresses[t.Key] == address).Value;
        }
        /// <summary>
        /// Unlike Toggle_Connect, this does not flip the connection first; it only reconciles it
        /// with the selected adapter and broadcasts the list and state.
        /// </summary>
        public override void ToggleConnection()
        {
            _handleUSBiPnPCallback(_deviceId);
            UpdateAardVarkHWs();
            UpdateIsConnectedAardVarkHW();
        }
        public override void Disconnect()
        {
            _deviceAddresses.Clear();
            _deviceProtocols.Clear();
            _deviceUids.Clear();
            _devicePins.Clear();
        }
        public override bool Send(TargetPackage package, string pin)
        {
            // A pin with no registered part is rejected with false before any hardware access.
            if (_devicePins.Any(t => t.Value == pin))
            {
                int deviceID = 0;
                var protocol = package.Protocol;
                // For SPI the address stored at Connect time is used and written back into the
                // package; other protocols take the device ID already carried by the package.
                if (protocol == EPartProtocol.SPI)
                {
                    var id = _devicePins.FirstOrDefault(t => t.Value == pin).Key;
                    deviceID = _deviceAddresses[id];
                    package.DeviceID = deviceID;
                }
                else
                {
                    deviceID = package.DeviceID;
                }
                hWdriver.InitChannel(-1, 0, deviceID, protocol);
                (hWdriver as AardvarkHWDriver).AardvarkDeviceID = _deviceId;
                return hWdriver.Write(package);
            }
            return false;
        }
        /// <summary>
        /// Packages go out in order and sending stops at the first failure, so earlier packages
        /// stay sent; an empty collection returns true.
        /// </summary>
        public override bool Send(ICollection<TargetPackage> packages, string pin)
        {
            foreach (var package in packages)
            {
                if (!Send(package, pin))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Resolves the device ID the same way Send does and returns the driver's result, or null
        /// when the pin has no registered part.
        /// </summary>
        public override TargetPackage Read(TargetPackage package, string pin)
        {
            if (_devicePins.Any(t => t.Value == pin))
            {
                int deviceID = 0;
                var protocol = package.Protocol;
                if (protocol == EPartProtocol.SPI)
                {
                    var id = _devicePins.FirstOrDefault(t => t.Value == pin).Key;
                    deviceID = _deviceAddresses[id];
                    package.DeviceID = deviceID;
                }
                else
                {
                    deviceID = package.DeviceID;
                }
                hWdriver.InitChannel(-1, 0, deviceID, protocol);
                (hWdriver as AardvarkHWDriver).AardvarkDeviceID = _deviceId;
                return hWdriver.Read(package);
            }
            return null;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Refreshing plugin when new property values have arrived, usually on __Startup__, but there are cases when new property values may arrive after startup (ex.: copy-paste or reload from xml, open project, etc.)
        /// </summary>
        /// <param name="args"></param>
        private void _updateProperties(ICollection<PluginProperty> args)
        {
            // Only the device ID, target power and pull-up names are handled; other property names
            // are ignored.
            foreach (var item in args)
            {
                if (item.Name == Constants.Device_Id_Property_Name)
                {
                    // The adapter ID is only stored here; it takes effect when
                    // _handleUSBiPnPCallback next runs, as Configure does after both property
                    // passes.
                    _deviceId = Convert.ToUInt32(item.Value);

                }
                else if (item.Name == Constants.Target_Power_Property_Name)
                {
                    // Power and pull-up changes are pushed to the adapter at once, not deferred to
                    // the next connect.
                    _enableTargetPower = Convert.ToBoolean(item.Value);
                    PowerSetEnable(_enableTargetPower);
                }
                else if (item.Name == Constants.Pull_Ups_Property_Name)
                {
                    _enablePullUps = Convert.ToBoolean(item.Value);
                    PullUpSetEnable(_enablePullUps);
                }
            }
        }

        private void PowerSetEnable(bool enable) {

            AardvarkUSB.Instance.TargetPower(enable);
        }
        private void PullUpSetEnable(bool enable)
        {

            AardvarkUSB.Instance.I2CPullUps(enable);
        }

        #endregion

        #region Event Handlers for ActionHandlers from Plugin properties interface
        /// <summary>
        /// Looks up to 16 attached adapters by port and unique ID and decides whether the selected
        /// one is present.
        /// </summary>
        protected void _handleUSBiPnPCallback(UInt32 selectedDevice)
        {
            UInt16[] portArray = new UInt16[16];
            UInt32[] uniqueIDArray = new UInt32[16];
            int maxPort = 16;

            int aa_cnt = TotalPhase.AardvarkApi.aa_find_devices_ext(maxPort, portArray, maxPort, uniqueIDArray);
            // Selection 0 is rejected before the ID search, so the unused zero slots of the
            // 16-entry array can never match; for example with one adapter found and
            // selectedDevice 0, the code goes to the disconnect branch.
            if (aa_cnt <= 0 || selectedDevice == 0 || !uniqueIDArray.Contains(selectedDevice))
            {
                // The code reads a true result from ConnectToggle as connected, so a toggle that
                // reports true here is toggled again to leave the adapter disconnected.
                if (AardvarkUSB.Instance.ConnectToggle())
                {
                    AardvarkUSB.Instance.ConnectToggle();
                }
                IsConnected = false;
                return;
            }
            // In the found case a false result is toggled again so the adapter ends up connected
            // before IsConnected is set.
            if (!AardvarkUSB.Instance.ConnectToggle())
            {
                AardvarkUSB.Instance.ConnectToggle();
            }
            IsConnected = true;
        }
        /// <summary>
        /// Notify device state
        /// </summary>
        private void UpdateIsConnectedAardVarkHW()
        {
            // Broadcasts the current IsConnected value under its own key for other plugins.
            this.NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs(Constants.Is_Software_Connected_Funct_Name, IsConnected));
        }
        /// <summary>
        /// Notify list of devices that are connected
        /// </summary>
        private void UpdateAardVarkHWs()
        {
            // Asks the driver for the attached adapters and broadcasts that list.
            this.NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs(Constants.Aardvark_Controller_List_Funct_Name, (hWdriver as AardvarkHWDriver).GetDeviceList()));
        }
        /// <summary>
        /// Implementation of Toggle Connection that appears on plugin UI and is Callable from external plugin UI traversed to this class.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void Toggle_Connect(object sender, EventArgs args)
        {
            // The connection is flipped first, then reconciled against the selected adapter ID, so
            // the state reported afterwards is the reconciled one.
            AardvarkUSB.Instance.ConnectToggle();

            _handleUSBiPnPCallback(_deviceId);
            UpdateAardVarkHWs();
            UpdateIsConnectedAardVarkHW();
        }
        #endregion
    }
}
