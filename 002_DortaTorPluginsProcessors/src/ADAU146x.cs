/*
 * Models a processor part as a diagram plugin. It keeps its pins and settings in step with
 * property changes, turns child compile results into stop, load and restart register sequences,
 * and probes the target to see whether a part is loaded. Configure is the hub: property batches
 * swap the master-address pin and communication protocol, add or remove the load-page-two pin,
 * pick up flags from other plugins, and apply register values a target communicator sends back.
 * Compile and UpDownloadCompile set the _updownLoadAction, _ignoreSecondPg and _disableSafeload
 * fields, which the sequence builders read while WrapResultSafeload rewrites each schematic
 * result. TargetCommunicationCheck sends a read request and then waits for Configure to report the
 * reply through _partLoaded and _loadPartResult.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using DortaTor.Plugins.Cores.Sigma300;
using DortaTor.Plugins.Processors.Sigma350;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Plugins;
using StringTables;
using ICompileResult = DortaTor.TypeDefinitions.CodeGenerator.ICompileResult;
using Register = DortaTor.TypeDefinitions.Data.Register;
#endregion

namespace DortaTor.Plugins.Processors
{
    public abstract partial class ADAU146x : BaseProcessor
    {
        /// <summary>
        /// These are the two master-address choices. "F8" selects I2C and any other selection
        /// selects SPI. The chosen text also prefixes the address pin's name, so "F8" yields an
        /// analog pin and "FC" a digital one.
        /// </summary>
        private const string I2CAddress = "F8";
        private const string SpiAddress = "FC";
        private const string InitializeActionName = "Initialize";
        private const string LoadPageOneActionName = "Load Page 1";
        private const string LoadPageTwoActionName = "Load Page 2";
        private const string ShowLinks = "Show Links";
        private const string ShowSignalChain = "Show Signal Chain";
        private const string GraphicLayout = "Graphic Layout";
        private const string MasterPartAddress = "Master Part Address";
        private const string DevicesPropertyName = "Devices";
        private const string MultiMasterModeName = "Enable Multi-Master Mode";
        private const string LoadPageTwoAddress = "Load Page 2 Address";
        private const string TargetLoadPageOneAddress = "Target Load Page 1 Address";
        private const string LoadPart = "Load Part";
        private const string IgnoreSecondPage = "Ignore Second Page";
        /// <summary>
        /// This is matched with Contains after spaces are stripped. Any pin or property name
        /// holding "_IN", such as Mute_IN, is treated as an input companion.
        /// </summary>
        private const string PinInputSuffix = "_IN";

        /// <summary>
        /// These are resolved once from the string table by index when the type initialises. Their
        /// text supplies the Devices list entries, the Load Page 1 target choices, and the suffixes
        /// and names Configure uses to find pins and properties. Changing an index therefore
        /// changes which pins and properties are matched.
        /// </summary>
        private static readonly string SpiDeviceAddress = ResourceStrings.Js3xwXwlnc(2210);
        private static readonly string I2CDeviceAddressAlt = ResourceStrings.Js3xwXwlnc(2222);
        private static readonly string SpiDeviceAddressAlt = ResourceStrings.Js3xwXwlnc(2234);
        private static readonly string TargetLoadPageOneDefault = ResourceStrings.Js3xwXwlnc(2384);
        private static readonly string TargetLoadPageOneOption = ResourceStrings.Js3xwXwlnc(2396);
        private static readonly string PinNameSuffix = ResourceStrings.Js3xwXwlnc(2462);
        private static readonly string LoadPageTwoPinName = ResourceStrings.Js3xwXwlnc(2488);
        private static readonly string LoadPageTwoPinSuffix = ResourceStrings.Js3xwXwlnc(2538);
        private static readonly string PartLoadName = ResourceStrings.Js3xwXwlnc(2582);
        private static readonly string SupervisorSettingsCompiled = ResourceStrings.Js3xwXwlnc(2970);
        private static readonly string TotalProgramBytesIncludingNops = ResourceStrings.Js3xwXwlnc(3012);
        private static readonly string DisableSafeloadName = ResourceStrings.Js3xwXwlnc(3494);

        /// <summary>
        /// _registers is cast to ADAU1467Registers when registers are read back and to
        /// ISigma350CoreRegisters when safeload sequences are built, so the stored object must
        /// satisfy both casts.
        /// </summary>
        protected RegisterGroup _registers;
        protected CoreInformation DspInfo;
        /// <summary>
        /// These three flags are shared by Compile, UpDownloadCompile and Configure, and they
        /// decide which steps MuteDataSafeLoad, SafeDataLoad and SafeDataEnable emit. While
        /// _disableSafeload is true, all three builders return empty lists.
        /// </summary>
        private bool _updownLoadAction;
        private bool _disableSafeload;
        private bool _ignoreSecondPg;
        /// <summary>
        /// Configure sets this from the master-address selection; until then it holds the enum
        /// default. WrapResultMessage and WrapResultSafeload stamp it onto packets and buffers.
        /// </summary>
        private EPartProtocol _communicationProtocol;
        /// <summary>
        /// DeviceAddress parses this text as hexadecimal, so it must hold base-16 digits.
        /// </summary>
        private string _deviceAddress;
        private IDictionary<string, PluginActionHandlerArgs> _pluginActions;
        /// <summary>
        /// These form a handshake. TargetCommunicationCheck polls _partLoaded, and Configure sets
        /// _loadPartResult and then _partLoaded when the part-load reply arrives.
        /// </summary>
        private bool _partLoaded;
        private bool _loadPartResult;
        /// <summary>
        /// This is hex text from the string table, parsed with base 16 to address the part-load
        /// read request.
        /// </summary>
        private readonly string _kernelLoadAddr;

        /// <summary>
        /// Configure calls this with the property whenever another plugin's Master Part Address
        /// changes, so each concrete part can react to the other master's mode.
        /// </summary>
        protected abstract void UpdateMPModes(PluginProperty prop);

        #region ctor

        /// <summary>
        ///     Initializes a new instance of the <see cref="ADAU146x" /> class.
        /// </summary>
        public ADAU146x()
        {
            // This default matches the first Devices choice. The Configure call at the end of the
            // constructor overwrites it from the Devices property.
            _deviceAddress = "F8";

            _pluginActions = new Dictionary<string, PluginActionHandlerArgs>();

            // TargetCommunicationCheck uses this address for its part-load read.
            _kernelLoadAddr = ResourceStrings.Js3xwXwlnc(1478);
            // Each action is registered enabled. Configure later sets the Load Page 1 action's
            // IsEnabled from the Load Part property.
            _pluginActions.Add(InitializeActionName, new PluginActionHandlerArgs(true, Initialize));
            _pluginActions.Add(LoadPageOneActionName, new PluginActionHandlerArgs(true, LoadPageOne));
            _pluginActions.Add(LoadPageTwoActionName, new PluginActionHandlerArgs(true, LoadPageTwo));

            // Mute_IN is a placeholder input. The first Configure pass receives Master Part
            // Address as a new property and replaces this pin with one named after the selected
            // address, copying its position, direction and channel.
            _pinDefinitions.Add(new PinDefinition
                {
                    PinType =  EPinType.Analog,
                    IsSource = false,
                    IsTarget = true,
                    Name = "Mute_IN",
                    IsEnabled =  true,
                    RelativePosition = new Position(0, .5),
                    ChannelName = "1",
                    type = typeof(IChannel)
                });
            // Out1 and In1 share the right edge, at a quarter and three quarters of its height, on
            // channel 2.
            _pinDefinitions.Add(new PinDefinition
                {
                   PinType =  EPinType.Audio,
                    IsSource = true,
                    IsTarget = false,
                    Name = "Out1",
                    IsEnabled =  true,
                    RelativePosition = new Position(1, .25),
                    ChannelName = "2",
                    type = typeof(IChannel)
                });
            _pinDefinitions.Add(new PinDefinition
                {
                    PinType = EPinType.Audio,
                    IsSource = false,
                    IsTarget = true,
                    Name = "In1",
                    IsEnabled =  true,
                    RelativePosition = new Position(1, .75),
                    ChannelName = "2",
                    type = typeof(IChannel)
                });

            // All defaults are gathered into one args object and passed to Configure as new
            // properties. The same code that handles later user edits therefore builds the initial
            // pins, device address and protocol.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            args.NewProperties.Add(new PluginProperty
            {
                Name = ShowLinks,
                OwnerUid = Uid,
                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.None
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = ShowSignalChain,
                OwnerUid = Uid,
                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.None
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = GraphicLayout,
                OwnerUid = Uid,
                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.None
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Instance Name",
                OwnerUid = Uid,
                Value = this.Caption,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            // This defaults to the I2C address, so after construction the protocol is I2C and the
            // address pin is analog.
            args.NewProperties.Add(new PluginProperty
            {
                Name = MasterPartAddress,
                OwnerUid = Uid,
                Value = I2CAddress,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                ItemSource = new List<object> {I2CAddress, SpiAddress}
            });


            // Configure copies this value into _deviceAddress whether it arrives as a new or an
            // updated property.
            args.NewProperties.Add(new PluginProperty
            {
                Name = DevicesPropertyName,
                OwnerUid = Uid,
                Value = _deviceAddress,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                ItemSource = new List<object> {"F8", SpiDeviceAddress, I2CDeviceAddressAlt, SpiDeviceAddressAlt}
            });
            // This is off by default, so construction does not create the load-page-two pin.
            args.NewProperties.Add(new PluginProperty
            {
                Name = MultiMasterModeName,
                OwnerUid = Uid,
                Value = false,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });


            // Configure consults this only when it is updated, to rename the load-page-two pin
            // after the new address.
            args.NewProperties.Add(new PluginProperty
            {
                Name = LoadPageTwoAddress,
                OwnerUid = Uid,
                Value = I2CAddress,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                ItemSource = new List<object> {I2CAddress, SpiAddress}
            });

            args.NewProperties.Add(new PluginProperty
            {
                Name = TargetLoadPageOneAddress,
                OwnerUid = Uid,
                Value = TargetLoadPageOneDefault,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                ItemSource = new List<object> {TargetLoadPageOneOption, TargetLoadPageOneDefault}
            });

            // Load Part decides whether the Load Page 1 action is enabled; Initialize sets it to
            // true.
            args.NewProperties.Add(new PluginProperty
            {
                Name = LoadPart,
                OwnerUid = Uid,
                Value = false,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            // Configure runs first, so the pin list already holds the address-named pin when
            // CreatePinLocationProperties is called.
            Configure(this, args);
            CreatePinLocationProperties();
        }
        #endregion ctor

        #region method overrides

        /// <summary>
        ///     Intraplugin communication method
        ///     inherits from baseplugin
        /// </summary>
        /// <param name="args"></param>
        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            // This handles a hardware-configuration request whose value is the list of register
            // names to read back. Names that GetRegisterPack cannot resolve are skipped.
            if (args.Messages.Any(t => t.Key == Constants.HARDWARE_CONFIG))
            {
                var readRegisters = new Collection<DataResult>();
                KeyValuePair<string, object> message = args.Messages.FirstOrDefault(t => t.Key == Constants.HARDWARE_CONFIG);
                foreach (string regName in message.Value as List<string>)
                {
                    DataResult reg = (_registers as ADAU1467Registers).GetRegisterPack(regName);
                    if (reg != null)
                    {
                        // Each pack becomes a forced read request with command byte 0x01. A pack
                        // without data gets two zero bytes, so the read carries a two-byte
                        // payload.
                        reg.PacketSender = Uid;
                        reg.Mode = EPackageMode.ReadRequest;
                        reg.ForceCommunication = true;
                        reg.Command.Clear();
                        reg.Command.Add(0x01);
                        if (reg.Data.Count == 0)
                        {
                            reg.Data.Add(0);
                            reg.Data.Add(0);
                        }

                        readRegisters.Add(reg);
                    }
                }
               
                // All reads go out in a single event, and nothing is sent when no name resolved.
                if(readRegisters.Count>0)
                {
                    ReadWriteEventArgs readArgs = new ReadWriteEventArgs(readRegisters);
                    NotifyReadWriteEvent(readArgs);
                }
            }
        }

        /// <summary>
        ///     Plugin actions for the plugin
        ///     inherits from baseplugin
        /// </summary>
        public override IDictionary<string, PluginActionHandlerArgs> PluginActions => _pluginActions;

        /// <summary>
        /// Applies a property batch in a fixed order. First come the device address, other masters'
        /// modes, this part's address pin, the load-page-two pin and address, and flags from other
        /// plugins. Then base.Configure runs, followed by the new multi-master setting, pin
        /// notifications, action enabling, page jumps, and finally register values from a target
        /// communicator. Pin additions and removals from every step collect in pinArgs and are
        /// announced together once.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            PinChangedEventArgs pinArgs = new PinChangedEventArgs();
            // A new Devices value takes precedence; an updated one is applied only when no new one
            // is in the same batch.
            if (args.NewProperties.Any(t => t.Name == DevicesPropertyName))
            {
                _deviceAddress = Convert.ToString(args.NewProperties.FirstOrDefault(t => t.Name == DevicesPropertyName).Value, CultureInfo.CurrentCulture);
            }
            else if (args.UpdatedProperties.Any(t => t.Name == DevicesPropertyName))
            {
               _deviceAddress = Convert.ToString(args.UpdatedProperties.FirstOrDefault(t => t.Name == DevicesPropertyName).Value, CultureInfo.CurrentCulture);
          }

            // This forwards another plugin's master-address change to the subclass. The batch must
            // hold at most one such update, because SingleOrDefault throws on two.
            if (args.UpdatedProperties.Any(t => t.Name == "Master Part Address" && t.OwnerUid != this.Uid))
            {
                UpdateMPModes(args.UpdatedProperties.SingleOrDefault(
                    t => t.Name == "Master Part Address" && t.OwnerUid != this.Uid));
            }

            // This runs for the initial property set. The pin name is the selected address plus
            // PinNameSuffix, and nothing changes if a pin with that name already exists.
            if (args.NewProperties.Any(t => t.Name == MasterPartAddress && t.OwnerUid == this.Uid))
            {
                string newName = (args.NewProperties.Single(t => t.Name == MasterPartAddress && t.OwnerUid == this.Uid).Value).ToString();
                if (!_pinDefinitions.Any(t => t.Name == newName + PinNameSuffix))
                {
                    // The first address replaces the constructor's Mute_IN pin.
                    PinDefinition pinDefinition = _pinDefinitions.Single(t => t.Name.Replace(" ", "").Contains(PinInputSuffix));
                    _pinDefinitions.Remove(pinDefinition);
                    pinArgs.DeletedPins.Add(pinDefinition);
                    // For example, "F8" gives EPartProtocol.I2C and an analog pin, while "FC" or
                    // any other value gives SPI and a digital pin.
                    if (newName == I2CAddress)
                    {
                        _communicationProtocol = EPartProtocol.I2C;
                    }
                    else
                    {
                        _communicationProtocol= EPartProtocol.SPI;
                    }
                    // The replacement copies direction, enabled state, position, channel and type
                    // from the removed pin, so only the name and pin type differ.
                    PinDefinition newPin = new PinDefinition
                    {
                        PinType = newName == I2CAddress ? EPinType.Analog : EPinType.Digital,
                        IsSource = pinDefinition.IsSource,
                        IsTarget = pinDefinition.IsTarget,
                        Name = newName + PinNameSuffix,
                        IsEnabled = pinDefinition.IsEnabled,
                        RelativePosition = pinDefinition.RelativePosition,
                        ChannelName = pinDefinition.ChannelName,
                        type = pinDefinition.type
                    };
                    _pinDefinitions.Add(newPin);
                    pinArgs.NewPins.Add(newPin);
                }
            }

            // Every new property whose space-stripped name contains "_IN" is made a user setting.
            foreach (PluginProperty prop in args.NewProperties.Where(t => t.Name.Replace(" ", string.Empty).Contains(PinInputSuffix)))
            {
                if (_pinDefinitions.Any(t => t.Name.Replace(" ", string.Empty) + PinInputSuffix == prop.Name))
                {
                    prop.PropertyUsage = EPropertyUsage.UserSetting;
                }
                else
                {
                    prop.PropertyUsage = EPropertyUsage.UserSetting;
                }
            }
            // oldSelect is read from PluginProperties before base.Configure is called further
            // down, so it names the pin currently on the diagram. For example, with "F8" stored
            // and "FC" selected, the pin "F8"+PinNameSuffix is removed and "FC"+PinNameSuffix is
            // added as a digital pin, with the protocol switched to SPI.
            if (args.UpdatedProperties.Any(t => t.Name == MasterPartAddress && t.OwnerUid == this.Uid))
            {
                var selection = args.UpdatedProperties.Single(t => t.Name == MasterPartAddress && t.OwnerUid == this.Uid).Value.ToString();
                string oldSelect = PluginProperties.Single(t => t.Name == MasterPartAddress && t.OwnerUid == this.Uid).Value.ToString();
                
                // If no pin carries the stored address name, the selection change leaves both the
                // pins and the protocol untouched.
                if (_pinDefinitions.Any(t => t.Name == oldSelect + PinNameSuffix))
                {
                    PinDefinition removePin = _pinDefinitions.Single(t => t.Name == oldSelect + PinNameSuffix);
                    _pinDefinitions.Remove(removePin);
                    pinArgs.DeletedPins.Add(removePin);
                    _communicationProtocol = selection == I2CAddress ? EPartProtocol.I2C : EPartProtocol.SPI;
                    PinDefinition newPin = new PinDefinition
                    {
                        PinType = selection == I2CAddress ? EPinType.Analog : EPinType.Digital,
                        IsSource = removePin.IsSource,
                        IsTarget = removePin.IsTarget,
                        Name = selection + PinNameSuffix,
                        IsEnabled = removePin.IsEnabled,
                        RelativePosition = removePin.RelativePosition,
                        ChannelName = removePin.ChannelName,
                        type = removePin.type
                    };
                    _pinDefinitions.Add(newPin);
                    pinArgs.NewPins.Add(newPin);
                    // A pin's companion property, named after the pin with spaces removed plus
                    // "_IN", becomes editable when its pin is removed and read-only when its pin is
                    // added; no part creates such properties, so none may be found.
                    PluginProperties.Where(t => t.Name == removePin.Name.Replace(" ", "") + PinInputSuffix).ToList().ForEach(t => t.PropertyUsage =
                        EPropertyUsage.UserSetting);
                    PluginProperties.Where(t => t.Name == newPin.Name.Replace(" ", "") + PinInputSuffix).ToList().ForEach(t => t.PropertyUsage = EPropertyUsage.UserSetting);
                  
                    if (newPin.PinType == EPinType.Digital)
                    {
                        PluginProperties.Single(t => t.Name == DevicesPropertyName).PropertyUsage = EPropertyUsage.UserSetting;
                    }
                    else
                    {
                        PluginProperties.Single(t => t.Name == DevicesPropertyName).PropertyUsage = EPropertyUsage.UserSetting;
                    }
                }
            }
         
            // Turning multi-master on adds a source pin at the top-right corner if it is missing,
            // and turning it off removes that pin if present. Repeating the same value therefore
            // changes nothing.
            if (args.UpdatedProperties.Any(t => t.Name == MultiMasterModeName && t.OwnerUid == this.Uid))
            {
                bool newName = Convert.ToBoolean(args.UpdatedProperties.Single(t => t.Name == MultiMasterModeName && t.OwnerUid == this.Uid).Value, CultureInfo.CurrentCulture);
                if (newName)
                {
                    if (!_pinDefinitions.Any(t => t.Name == LoadPageTwoPinName))
                    {
                        PinDefinition newPin = new PinDefinition
                        {
                           PinType =  EPinType.Analog,
                            IsSource = true,
                            IsTarget = false,
                            Name = LoadPageTwoPinName,
                            IsEnabled = true,
                            RelativePosition = new Position(1, 0),
                            ChannelName = "1",
                            type = typeof(IChannel)
                        };
                    _pinDefinitions.Add(newPin);
                    pinArgs.NewPins.Add(newPin);
                    
                         PluginProperties.Single(t => t.Name == LoadPageTwoAddress).PropertyUsage = EPropertyUsage.UserSetting;
                    }

                }
                if (!newName)
                {
                    if (_pinDefinitions.Any(t => t.Name == LoadPageTwoPinName))
                        {
                        PinDefinition removePin = _pinDefinitions.Single(t => t.Name == LoadPageTwoPinName);
                        _pinDefinitions.Remove(removePin);
                        pinArgs.DeletedPins.Add(removePin);
                        PluginProperties.Single(t => t.Name == LoadPageTwoAddress).PropertyUsage =
                            EPropertyUsage.UserSetting;
                    }
                }
            }
            // The load-page-two pin is renamed only when a pin named after the stored address plus
            // LoadPageTwoPinSuffix exists. The new pin is analog for "F8" and digital otherwise,
            // and keeps the old pin's other settings.
            if (args.UpdatedProperties.Any(t => t.Name == LoadPageTwoAddress && t.OwnerUid == this.Uid))
            {
                var selection = args.UpdatedProperties.Single(t => t.Name == LoadPageTwoAddress && t.OwnerUid == this.Uid).Value.ToString();
                string oldSelect = PluginProperties.Single(t => t.Name == LoadPageTwoAddress && t.OwnerUid == this.Uid).Value.ToString();
                if (_pinDefinitions.Any(t => t.Name ==
                                             oldSelect + LoadPageTwoPinSuffix))
                {
                    PinDefinition removePin = _pinDefinitions.Single(t => t.Name ==
                                                                          oldSelect + LoadPageTwoPinSuffix);
                    _pinDefinitions.Remove(removePin);
                    pinArgs.DeletedPins.Add(removePin);
                    PinDefinition newPin = new PinDefinition
                    {
                        PinType = selection == I2CAddress ? EPinType.Analog : EPinType.Digital,
                        IsSource = removePin.IsSource,
                        IsTarget = removePin.IsTarget,
                        Name = selection + LoadPageTwoPinSuffix,
                        IsEnabled = removePin.IsEnabled,
                        RelativePosition = removePin.RelativePosition,
                        ChannelName = removePin.ChannelName,
                        type = removePin.type
                    };
                    _pinDefinitions.Add(newPin);
                    pinArgs.NewPins.Add(newPin);

                }
            }
            // Both flags are taken from another plugin's property whose name contains the given
            // text, and the value must be a boxed bool. They stay in force for later compiles
            // until changed again or until UpDownloadCompile overrides them.
            if (args.UpdatedProperties.Any(t => t.Name.Contains(IgnoreSecondPage) && t.OwnerUid != this.Uid))
            {
                _ignoreSecondPg = (bool)args.UpdatedProperties.Single(t => t.Name.Contains(IgnoreSecondPage)).Value;
            }
            if (args.UpdatedProperties.Any(t => t.Name.Contains(DisableSafeloadName) && t.OwnerUid != this.Uid))
            {
                _disableSafeload = (bool)args.UpdatedProperties.Single(t => t.Name.Contains(DisableSafeloadName)).Value;
            }

            // The base call sits between the handling of updated properties and the handling of
            // the new multi-master property. The block after it applies the same add-or-remove
            // logic to the initial setting.
            base.Configure(sender, args);

            if (args.NewProperties.Any(t => t.Name == MultiMasterModeName && t.OwnerUid == this.Uid))
            {
                bool newName = Convert.ToBoolean(args.NewProperties.Single(t => t.Name == MultiMasterModeName && t.OwnerUid == this.Uid).Value, CultureInfo.CurrentCulture);
                if (newName)
                {
                    if (!_pinDefinitions.Any(t => t.Name == LoadPageTwoPinName))
                    {
                        PinDefinition newPin = new PinDefinition
                        {
                            PinType = EPinType.Analog,
                            IsSource = true,
                            IsTarget = false,
                            Name = LoadPageTwoPinName,
                            IsEnabled = true,
                            RelativePosition = new Position(1, 0),
                            ChannelName = "1",
                            type = typeof(IChannel)
                        };
                        _pinDefinitions.Add(newPin);
                        pinArgs.NewPins.Add(newPin);
                        PluginProperties.Single(t => t.Name == LoadPageTwoAddress).PropertyUsage = EPropertyUsage.UserSetting;
                    }
                }

                if (!newName)
                {
                    if (_pinDefinitions.Any(t => t.Name == LoadPageTwoPinName))
                    {
                        PinDefinition removePin = _pinDefinitions.Single(t => t.Name == LoadPageTwoPinName);
                        _pinDefinitions.Remove(removePin);
                        pinArgs.DeletedPins.Add(removePin);
                        PluginProperties.Single(t => t.Name == LoadPageTwoAddress).PropertyUsage = EPropertyUsage.UserSetting;
                    }
                }
            }
            // Pin changes from all the steps above are announced once. Positions are recomputed
            // before child plugins are told about removed pins and then added pins.
            if (pinArgs.UpdatedPins.Any() || pinArgs.DeletedPins.Any() || pinArgs.NewPins.Any())
            {
                NotifyPinChange(pinArgs);
                CalculateAndUpdatePinPositions();

                List<PinDefinition> deletedPins = pinArgs.DeletedPins.ToList();
                if (deletedPins.Any()) //deleted pins must be removed from this plugin's children
                {
                    SendRemovePinMessage(deletedPins);
                }

                List<PinDefinition> newPins = pinArgs.NewPins.ToList();
                if (newPins.Any())
                {
                    SendAddPinMessage(newPins);
                }
            }
            if (args.NewProperties.Any(t => (t.Name == MasterPartAddress) && t.OwnerUid == this.Uid))
            {
                if (args.NewProperties.Single((t => (t.Name == MasterPartAddress) && t.OwnerUid == this.Uid))
                    .Value.ToString() == SpiAddress)
                {
                    PluginProperties.Single(t => t.Name == DevicesPropertyName).PropertyUsage =
                        EPropertyUsage.UserSetting;
                }
                else
                {
                    PluginProperties.Single(t => t.Name == DevicesPropertyName).PropertyUsage =
                        EPropertyUsage.UserSetting;
                }

            }
            // The Load Page 1 action's IsEnabled follows the Load Part property, converted with
            // the invariant culture. If no property name contains Load Part, the action is left as
            // it is.
            if (_pluginActions.Any(t => t.Key.Contains(LoadPageOneActionName)))
            {
                foreach (KeyValuePair<string, PluginActionHandlerArgs> parg in _pluginActions)
                {
                    if (parg.Key.Contains(LoadPageOneActionName))
                    {
                        if (_pluginProperties.Any(t => t.Name.Contains(LoadPart)))
                        {
                            parg.Value.IsEnabled = Convert.ToBoolean(_pluginProperties.Single(t=>t.Name.Contains(LoadPart)).Value, CultureInfo.InvariantCulture);
                        }

                    }
                }
            }

            // Only the first matching display property runs an action. A Show Links update calls
            // Initialize; otherwise a Show Signal Chain update calls LoadPageOne; otherwise a
            // Graphic Layout update calls LoadPageTwo.
            if (args.UpdatedProperties.Any(t => t.Name == ShowLinks))
            {
                Initialize(this,new EventArgs());
            }
            else if (args.UpdatedProperties.Any(t => t.Name == ShowSignalChain))
            {
                LoadPageOne(this,new EventArgs());
            }
            else if (args.UpdatedProperties.Any(t => t.Name == GraphicLayout))
            {
                LoadPageTwo(this,new EventArgs());
            }

            // These are values written back by a target communicator or tool migrator. The first
            // updated property decides whether the batch is a part-load reply or a set of register
            // values.
            if (args.UpdatedProperties.Any(t => t.OwnerUid == this.Uid))
            {
                if(sender is ITargetCommunicator || sender is IToolMigrator) 
                {
                    PluginProperty propertyName = args.UpdatedProperties.FirstOrDefault();

                    if (null != propertyName)
                    {
                        // A part-load reply is a byte array, and the part counts as loaded when
                        // its second byte is 1, 2 or 3. For example, {0x00, 0x02} gives true,
                        // while {0x00, 0x00} and {0x00, 0x04} give false. _partLoaded is set last
                        // and the method returns, which releases the polling loop. An empty array
                        // sets only _loadPartResult to false, so the check waits out its timeout.
                        if (propertyName.Name == PartLoadName)
                        {
                            _loadPartResult=false;
                            byte[] upDownLoadResult = (byte[])propertyName.Value;
                            if (upDownLoadResult.Count()!=0)
                            {
                                if(upDownLoadResult[1]>0 && upDownLoadResult[1]<4)
                                {
                                    _loadPartResult=true;
                                }
                                else
                                {
                                    _loadPartResult=false;
                                }
                                _partLoaded=true;
                                return;
                            }
                        }

                        else
                        {
                             // Each updated property whose name equals a core register's name
                             // carries that register's value as two big-endian bytes.
                             IList<IRegister> allCoreRegs = (_registers as ADAU1467Registers).GetAllCoreRegisters();
                            foreach (PluginProperty prop in args.UpdatedProperties)
                            {
                                Register register =
                                    allCoreRegs.SingleOrDefault(t => t.Name == prop.Name) as Register;
                                
                                if (register != null)
                                {
                                    byte[] paramChanged = (byte[])prop.Value;
                                    // For example, bytes {0x12, 0x34} give 0x12*256 + 0x34 = 4660.
                                    // The register is changed only when this differs from its
                                    // current DataInt, so repeated identical readbacks raise no
                                    // notices.
                                    int val = (paramChanged[0] * 256) + paramChanged[1];

                                    if (register.DataInt != Convert.ToUInt32(val))
                                    {

                                        register.PerformChange(val, Caption, 2);
                                        if (null != register.PropertyFields
                                            && register.PropertyFields.Any())
                                        {
                                            foreach (BaseField field in register.PropertyFields)
                                            {
                                                if (field.Name != null)
                                                {
                                                    // Escape makes the register name match literally
                                                    // even if it holds characters such as [ or dot. Only
                                                    // the first occurrence is removed, so register REG
                                                    // with field REGMODE yields the property name
                                                    // REG_MODE, whose value is the field's Key.
                                                    Regex reg = new Regex(Regex.Escape(register.Name));
                                                    string key = reg.Replace(field.Name, string.Empty, 1);
                                                    string name = register.Name + "_" + key;
                                                    PluginPropertyChangedEventArgs changedArgs = new PluginPropertyChangedEventArgs();
                                                    changedArgs.UpdatedProperties.Add(new PluginProperty
                                                    {
                                                        Name = name,
                                                        Value = field.Key
                                                    }
                                                    );
                                                    // Each field is announced in its own notification
                                                    // rather than in one batch.
                                                    NotifyPropertyChanged(changedArgs);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// After the base handling, forwards a platform request as an application event. It does so
        /// only when the batch holds a message whose name contains the platform path and some
        /// message naming this plugin's Uid. Exactly one message may contain the platform path,
        /// since Single throws otherwise. The message's MessageInfo travels as the event's
        /// ObjectDictionary, and the first match among start-up order, firmware version and clock
        /// interrupt selections decides the event type.
        /// </summary>
        public override void ReceiveInterPlugInMessage(object sender, InterPlugInMessageEventArgs args)
        {
            base.ReceiveInterPlugInMessage(sender, args);
            if (args.Messages.Any(t => t.Name.Contains(CompilerKeys.PlatformPluginPath)) && args.Messages.Any(t => t.Name.Contains(Uid)))
            {
                InterPlugInMessage validPlugInMessage = args.Messages.Single(t => t.Name.Contains(CompilerKeys.PlatformPluginPath));
                IDictionary<string, object> header = validPlugInMessage.MessageInfo;
                if (validPlugInMessage.Name.Contains(CompilerKeys.PlatformPluginStartUp))
                {
                    ApplicationEventArgs eventArgs = new ApplicationEventArgs(EApplicationEventType.RequestStartUpOrder, Uid) { ObjectDictionary = header };
                    this.NotifyApplicationOperationEvent(sender, eventArgs);
                }
                else if (validPlugInMessage.Name.Contains(CompilerKeys.PlatformPluginFirmwareVersion))
                {
                    ApplicationEventArgs eventArgs = new ApplicationEventArgs(EApplicationEventType.RequestFirmwareVersion, Uid) { ObjectDictionary = header };
                    this.NotifyApplicationOperationEvent(sender, eventArgs);
                }
                else if (validPlugInMessage.Name.Contains(CompilerKeys.PlatformPluginHasClk))
                {
                    ApplicationEventArgs eventArgs = new ApplicationEventArgs(EApplicationEventType.RequestClkInterruptSelections, Uid) { ObjectDictionary = header };
                    this.NotifyApplicationOperationEvent(sender, eventArgs);
                }
            }
        }

        /// <summary>
        ///     Config views
        ///     inherits from baseplugin
        /// </summary>
        public override IDictionary<string, string> AdditionalConfigViews =>
            new Dictionary<string, string> {{"Design GUI", "SingleSourceDesign"}};

        /// <summary>
        ///     Tree Heiarchy
        /// </summary>
        public override string TreeHierarchy => @"Output_Processors/SIGMA_200_300_(IP_Cores)";

        /// <summary>
        ///     BaseDiagramPlugin.Family
        /// </summary>
        public override string Family => "SIGMA_200_300";

        /// <summary>
        ///     DefaultDataProcessingType
        /// </summary>
        public override EProcessingType DefaultDataProcessingType => EProcessingType.Sample;

        /// <summary>
        ///     AllowBothSampleBlockProcessing
        /// </summary>
        public override bool AllowBothSampleBlockProcessing => false;

        /// <summary>
        /// This reflects the last master-address selection that Configure processed.
        /// </summary>
        public override EPartProtocol CommunicationProtocol => _communicationProtocol;

        /// <summary>
        /// The stored hex text is parsed here, so "F8" gives 248, and text that is not hexadecimal
        /// throws a FormatException.
        /// </summary>
        public override int DeviceAddress => Convert.ToInt32(_deviceAddress, 16);

        #endregion method overrides

        #region Private Methods

        /// <summary>
        ///     SigmaStudio compile.
        /// </summary>
        /// <param name="results">Child compile results.</param>
        /// <param name="projectInfo">SigmaStudio project information.</param>
        /// <returns>Compile result.</returns>
        public override DortaTor.TypeDefinitions.CodeGenerator.CompileResult.ProcessorCompileResult
            Compile(ICollection<ICompileResult> results, ProjectInfo projectInfo = null)
        {
            // This range depends on the enum's order and includes the three event types that
            // ReceiveInterPlugInMessage raises. Requests in it skip the compile notices and take
            // the up/download path.
            if (projectInfo != null
                && projectInfo.EventType >= EApplicationEventType.RequestStartUpOrder
                && projectInfo.EventType <= EApplicationEventType.RequestClkInterruptSelections)
            {
                return UpDownloadCompile(results);
            }

            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            
            ProcessorCompileResult ret = new ProcessorCompileResult(PluginHelper.RegisterName(this),Uid)
            {
                PartNumber = Caption,
                AddressByteLength = this.AddressByteLength,
                CommunicationProtocol = this.CommunicationProtocol,
                DeviceAddress =  this.DeviceAddress
            };

            // Only a link-compile-download sets _updownLoadAction; a plain compile clears it, so
            // SafeDataLoad adds no core stop pulse. _ignoreSecondPg and _disableSafeload are not
            // touched here and keep whatever Configure or an earlier UpDownloadCompile left.
            _updownLoadAction = projectInfo != null && projectInfo.EventType == EApplicationEventType.LinkCompileDownload;

            // Both notices are sent with no Value set.
            args.UpdatedProperties.Add(new PluginProperty()
            {
                Name = SupervisorSettingsCompiled,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            args.UpdatedProperties.Add(new PluginProperty()
            {
                Name = TotalProgramBytesIncludingNops,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            NotifyPropertyChanged(args);
            // inter plugin communication
            foreach (ICompileResult compileResult in results)
            {                
                // Each child of each top-level result is rewritten in place with safeload
                // sequences before the top-level result is attached. The children are cast to
                // SchematicCompileResult.
                foreach (ICompileResult childResult in compileResult.SubCompileResults)
                {
                    WrapResultSafeload(childResult as SchematicCompileResult, this.CommunicationProtocol);
                }

                ret.SubCompileResults.Add(compileResult);
            }

            return ret;
        }

        /// <summary>
        /// Register addresses in the built packets are two bytes wide.
        /// </summary>
        protected override int AddressByteLength => 2;

        /// <summary>
        /// Runs once instance is dropped into schematic to check if part is communicating through selected com port.
        /// </summary>
        /// <returns>Bool if the plugin can communicate.</returns>
        public override bool TargetCommunicationCheck()
        {
            // Both handshake flags are cleared first. A reply from an earlier check therefore
            // cannot end this one, and a timeout returns false.
            _loadPartResult = false;
            _partLoaded = false;
            ICollection<DataResult> loadReadWrite = new Collection<DataResult>();
            // The two bytes 0x01, 0x00 go into both Data and Values of one register read at the
            // kernel load address. The reply comes back through Configure as a property named
            // PartLoadName.
            List<byte> valuesB = new List<byte> { 0x01, 0x00 };
            DataResult data = new DataResult
            {
                Name = PartLoadName,
                Address = Convert.ToUInt32(_kernelLoadAddr, 16),
                RegisterByteLength = 2,
                PacketSender = Uid,
                Mode = EPackageMode.ReadRequest,
                DeviceID = 0x0,
                AddressByteLength = 2,
                PackSenderType = ESenderType.Platform,
                PayloadType = EPayloadType.Register,
                SkipCaptureDisplay = true
            };
            data.Command.Clear();
            data.Command.Add(0x01);
            foreach (byte val in valuesB)
            {
                data.Data.Add(val);
                data.Values.Add(val);
            }
            loadReadWrite.Add(data);
            this.NotifyReadWriteEvent(new ReadWriteEventArgs(loadReadWrite));
            // The calling thread blocks for an initial 100 ms, then for up to 200 polls 10 ms
            // apart, about 2.1 s in all. Configure must therefore run on another thread for the
            // reply to be seen.
            Thread.Sleep(100);
            int runTime = 0;
            while ((runTime++) < 200)
            {
                if (_partLoaded)
                {
                    // The flag is cleared on success so the next check starts waiting afresh.
                    _partLoaded = false;
                    return _loadPartResult;
                }
                Thread.Sleep(10);
            }

            return _loadPartResult;
        }

        /// <summary>
        /// Prepares results for up/download requests. It forces second-page handling to ignored,
        /// up/download mode on and safeload enabled, then wraps the children exactly as Compile
        /// does, without sending the compile notices. The flags keep these values after it returns.
        /// </summary>
        private ProcessorCompileResult UpDownloadCompile(ICollection<ICompileResult> results)
        {
            ProcessorCompileResult ret = new ProcessorCompileResult(PluginHelper.RegisterName(this), Uid)
            {
                PartNumber = Caption,
                AddressByteLength = this.AddressByteLength,
                CommunicationProtocol = CommunicationProtocol,
                DeviceAddress = DeviceAddress
            };

            _ignoreSecondPg = true;
            _updownLoadAction = true;
            _disableSafeload = false;
            foreach (ICompileResult compileResult in results)
            {
                foreach (ICompileResult childResult in compileResult.SubCompileResults)
                {
                    WrapResultSafeload(childResult as SchematicCompileResult, this.CommunicationProtocol);
                }
                ret.SubCompileResults.Add(compileResult);
            }
            return ret;
        }


        /// <summary>
        /// Marks Load Part true, announces the change and switches the settings view to the
        /// control-interface tab. It expects exactly one property whose name contains Load Part.
        /// </summary>
        private void Initialize(object s,EventArgs t)
        {
            _pluginProperties.SingleOrDefault(p => p.Name.Contains(LoadPart)).Value= true;

            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.UpdatedProperties.Add(_pluginProperties.SingleOrDefault(p => p.Name.Contains(LoadPart)));

            NotifyPropertyChanged(args);

            JumpToTabbedControlTab("High_Level_Design/Control_Interface");
        }


        /// <summary>
        /// Both load-page actions open the same Load_Configuration tab.
        /// </summary>
        void LoadPageOne(object s,EventArgs t)
        {
            JumpToTabbedControlTab("Load_Configuration");
        }

        void LoadPageTwo(object s,EventArgs t)
        {
            JumpToTabbedControlTab("Load_Configuration");
        }

        private void JumpToTabbedControlTab(string page)
        {
            // The tab is chosen by appending the page path to the platform's switch-tab message
            // prefix. The message is sent at the same level and tagged with this plugin's Uid.
            InterPlugInMessage settingsInternalMessage = new InterPlugInMessage
            {
                Direction = EInterPlugInMessageDirection.Samelevel,
                Name = CompilerKeys.PlatformPluginSwitchTabInternalMsg + page,
            };
            InterPlugInMessageEventArgs settingsInternalMessageArgs = new InterPlugInMessageEventArgs
            {
                SenderUid = Uid
            };
            settingsInternalMessageArgs.Messages.Add(settingsInternalMessage);
            NotifyInterPlugInMessage(settingsInternalMessageArgs);
        }

        /// <summary>
        /// Replaces a schematic result's mute, register and unmute lists with freshly built
        /// sequences. The mute list is built first because SafeDataLoad skips defaults the mute
        /// list already writes. The child's previous Registers entries are discarded, since the
        /// load list comes from the register object, and the data and program buffers are restamped
        /// with the current protocol.
        /// </summary>
        private void WrapResultSafeload(SchematicCompileResult result, EPartProtocol cpMode)
        {
            result.MuteRegisters.Clear();
            foreach (DataResult writeResult in MuteDataSafeLoad(result.Uid, cpMode))
            {
                result.MuteRegisters.Add(writeResult);
            }
            result.Registers.Clear();
            foreach (DataResult writeResult in SafeDataLoad(result.MuteRegisters))
            {
                result.Registers.Add(writeResult);
            }

            result.UnmuteRegisters.Clear();
            foreach (DataResult writeResult in SafeDataEnable(result.Uid))
            {
                result.UnmuteRegisters.Add(writeResult);
            }

            foreach (DataResult data in result.DataBuffers)
            {
                data.Protocol = CommunicationProtocol;
            }

            foreach (DataResult data in result.ProgramBuffers)
            {
                data.Protocol = CommunicationProtocol;
            }
        }

        /// <summary>
        /// Builds the stop sequence. On I2C it writes a four-byte zero control word at 0x4FFF and
        /// the two-byte speed word three times in alternation, then sets and clears second-page
        /// enable. On a full compile it adds a soft-reset pulse, a delay and a hibernate clear.
        /// Every enabled case ends with hibernate set, a delay and a KILL_CORE pulse from 0 to 1.
        /// For example, an I2C full compile yields 16 entries and an SPI up/download yields 4.
        /// </summary>
        private ICollection<DataResult> MuteDataSafeLoad(string packetSender, EPartProtocol cpMode)
        {
            ICollection<DataResult> muteDataSafeload = new Collection<DataResult>();

            if (!_disableSafeload)
            {
                var registers = (ISigma350CoreRegisters) _registers;

                if (cpMode == EPartProtocol.I2C)
                {
                    DataResult ctrl = new DataResult
                    {
                        Name = Constants.I2C_OR_SPI_CTRL,
                        Mode = EPackageMode.RegWrite,
                        Address = 0x4FFF,
                        DataFormat = EDataFormat.TargetDefined,
                        PayloadType = EPayloadType.Register,
                        PacketSender = packetSender,
                        RegisterByteLength = 4
                    };
                    ctrl.Data.Add(00);
                    ctrl.Data.Add(00);
                    ctrl.Data.Add(00);
                    ctrl.Data.Add(00);

                    DataResult speed = new DataResult
                    {
                        Name = Constants.I2C_OR_SPI_FS,
                        Mode = EPackageMode.RegWrite,
                        PacketSender = packetSender,
                        DataFormat = EDataFormat.TargetDefined
                    };
                    speed.Data.Add(00);
                    speed.Data.Add(0xFF);

                    muteDataSafeload.Add(WrapResultMessage(new DataResult(ctrl, true)));
                    muteDataSafeload.Add(WrapResultMessage(new DataResult(speed, true)));
                    muteDataSafeload.Add(WrapResultMessage(new DataResult(ctrl, true)));
                    muteDataSafeload.Add(WrapResultMessage(new DataResult(speed, true)));
                    muteDataSafeload.Add(WrapResultMessage(new DataResult(ctrl, true)));
                    muteDataSafeload.Add(WrapResultMessage(new DataResult(speed, true)));
                    muteDataSafeload.Add(WrapResultMessage(registers.SECONDPAGE_ENABLE.PerformChange(1, Caption, 2)));
                    // The packet returned by PerformChange is forced to a register write after
                    // wrapping.
                    muteDataSafeload.Last().Mode = EPackageMode.RegWrite;
                    muteDataSafeload.Add(WrapResultMessage(registers.SECONDPAGE_ENABLE.PerformChange(0, Caption, 2)));
                    muteDataSafeload.Last().Mode = EPackageMode.RegWrite;
                }

                // These steps are skipped for up/downloads and when the second page is ignored.
                if (!_ignoreSecondPg && !_updownLoadAction)
                {
                    muteDataSafeload.Add(WrapResultMessage(registers.SOFT_RESET.PerformChange(0, Caption, 2)));
                    muteDataSafeload.Add(WrapResultMessage(registers.SOFT_RESET.PerformChange(1, Caption, 2)));
                    DataResult delay = new DataResult
                    {
                        Name = "MUTE Delay",
                        Mode = EPackageMode.Delay,
                        PacketSender = packetSender,
                        DataFormat = EDataFormat.TargetDefined,
                    };
                    delay.Data.Add(0x00);
                    delay.Data.Add(0xFF);
                    muteDataSafeload.Add(WrapResultMessage(delay));
                    muteDataSafeload.Add(WrapResultMessage(registers.HIBERNATE.PerformChange(0, Caption, 2)));
                }

                // Hibernate is entered before the core is stopped, with the delay between the two.
                muteDataSafeload.Add(WrapResultMessage(registers.HIBERNATE.PerformChange(1, Caption, 2)));

                DataResult delay1 = new DataResult
                {
                    Name = "MUTE Delay",
                    Mode = EPackageMode.Delay,
                    PacketSender = packetSender,
                    DataFormat = EDataFormat.TargetDefined,
                };
                delay1.Data.Add(0x00);
                delay1.Data.Add(0xFF);
                muteDataSafeload.Add(WrapResultMessage(delay1));

                muteDataSafeload.Add(WrapResultMessage(registers.KILL_CORE.PerformChange(0, Caption, 2)));
                muteDataSafeload.Add(WrapResultMessage(registers.KILL_CORE.PerformChange(1, Caption, 2)));
            }

            return muteDataSafeload;
        }

        /// <summary>
        /// Builds the seven-entry restart sequence: KILL_CORE cleared, start address 0, START_PULSE
        /// 2, START_CORE pulsed from 0 to 1, a delay, then hibernate cleared. It returns an empty
        /// list when safeload is disabled.
        /// </summary>
        private ICollection<DataResult> SafeDataEnable(string packetSender)
        {
            ICollection<DataResult> dataEnable = new Collection<DataResult>();

            if (!_disableSafeload)
            {
                var registers = (ISigma350CoreRegisters) _registers;

                dataEnable.Add(
                    WrapResultMessage(registers.KILL_CORE.PerformChange(0, Caption, 2)));

                dataEnable.Add(WrapResultMessage(registers.START_ADDRESS.PerformChange(0, Caption, 2)));
                dataEnable.Add(WrapResultMessage(registers.START_PULSE.PerformChange(2, Caption, 2)));
                dataEnable.Add(WrapResultMessage(registers.START_CORE.PerformChange(0, Caption, 2)));
                dataEnable.Add(WrapResultMessage(registers.START_CORE.PerformChange(1, Caption, 2)));

                DataResult delay = new DataResult
                {
                    Name = "UNMUTE Delay",
                    Mode = EPackageMode.Delay,
                    PacketSender = packetSender,
                    DataFormat = EDataFormat.TargetDefined
                };
                // The unmute delay carries 00 01, whereas the mute delays carry 00 FF.
                delay.Data.Add(0x00);
                delay.Data.Add(0x01);
                dataEnable.Add(WrapResultMessage(delay));

                dataEnable.Add(WrapResultMessage(registers.HIBERNATE.PerformChange(0, Caption, 2)));
            }

            return dataEnable;
        }

        /// <summary>
        /// Builds the load sequence that goes between the mute and unmute lists. It optionally
        /// writes PLL_ENABLE, adds one pack per download group, adds a core stop pulse for
        /// up/downloads, and then writes changed register defaults. writeResults is the mute list,
        /// used so that registers it already writes are not repeated.
        /// </summary>
        private ICollection<DataResult> SafeDataLoad(ICollection<DataResult> writeResults)
        {
            ICollection<DataResult> dataLoad = new Collection<DataResult>();

            if (!_disableSafeload)
            {
                var registers = (ISigma350CoreRegisters) _registers;

                // PLL_ENABLE is left out only for a plain compile with the second page ignored.
                // Its pack keeps the register's address, but the data is replaced so the value
                // sent is 00 00.
                if (!_ignoreSecondPg || _updownLoadAction)
                {
                    DataResult enablePll = registers.PLL_ENABLE.CreatePack(Caption, 2);
                    enablePll.Data.Clear();
                    enablePll.Data.Add(0x00);
                    enablePll.Data.Add(0x00);
                    dataLoad.Add(WrapResultMessage(enablePll));
                }

                foreach (IRegisterGroup groups in registers.DownLoadGroups)
                {
                    var group = (RegisterGroup)groups;
                    // The group named PARAM_RAM contributes a delay entry instead of its own pack.
                    // Every other group's pack is added in DownLoadGroups order.
                    if (group.Name == "PARAM_RAM")
                    {
                        DataResult delay2 = new DataResult
                        {
                            Name = "DELAY2",
                            Mode = EPackageMode.Delay,
                            DataFormat = EDataFormat.TargetDefined
                        };
                        delay2.Data.Add(0x00);
                        delay2.Data.Add(0xFF);
                        dataLoad.Add(WrapResultMessage(delay2));

                    }
                    else
                    {
                        dataLoad.Add(WrapResultMessage(group.CreatePack(Caption, 2)));
                    }
                }

                // For up/downloads, a KILL_CORE pulse from 0 to 1 follows the group packs.
                if (_updownLoadAction)
                {
                    dataLoad.Add(WrapResultMessage(registers.KILL_CORE.PerformChange(0, Caption, 2)));
                    dataLoad.Add(WrapResultMessage(registers.KILL_CORE.PerformChange(1, Caption, 2)));
                }

                // A register from RegistersDefaults is written only when it is writable, its
                // DataInt differs from the default, and neither list holds an entry named after it
                // or after it with "[0]" appended. For example, a writable register at 5 with
                // default 0 that the mute list already writes as NAME[0] is skipped.
                foreach (KeyValuePair<Register, uint> vals in registers.RegistersDefaults)
                {
                    if (vals.Key.MemField.IsWritable &&
                        !dataLoad.Any(t => t.Name == vals.Key.Name || t.Name == vals.Key.Name + "[0]") &&
                        !writeResults.Any(t => t.Name == vals.Key.Name || t.Name == vals.Key.Name + "[0]"))
                    {
                        if (vals.Key.DataInt != vals.Value)
                        {
                            dataLoad.Add(WrapResultMessage(vals.Key.CreatePack(Caption, 2)));
                        }
                    }
                }
            }

            return dataLoad;
        }

        /// <summary>
        /// Tags a packet as part of a safeload sequence and stamps its payload type, this plugin's
        /// Uid as sender and the current protocol. This replaces any sender set when the packet was
        /// built, and the same object is changed and returned.
        /// </summary>
        private DataResult WrapResultMessage(DataResult result)
        {
            result.Properties.Add(Constants.SAFELOAD_KEY, 1);
            result.PayloadType = EPayloadType.Register;
            result.PacketSender = Uid;
            result.Protocol = CommunicationProtocol;
            return result;
        }

        /// <summary>
        /// Adds one new property per named field of the register, named as in Configure's
        /// register-update path, with the field's Key as the value. A register without fields adds
        /// nothing.
        /// </summary>
        protected void AddProperty(PluginPropertyChangedEventArgs args, Register reg)
        {
            if (null != reg.PropertyFields
                && reg.PropertyFields.Any())
            {
                foreach (BaseField field in reg.PropertyFields)
                {
                    if (field.Name != null)
                    {
                        // Escape makes the register name match literally. Only its first
                        // occurrence in the field name is removed, so REG and REGMODE give
                        // REG_MODE.
                        Regex regEx = new Regex(Regex.Escape(reg.Name));
                        string key = regEx.Replace(field.Name, string.Empty, 1);
                        //use the combination of the register name and the individual registers key in the list
                        string name = reg.Name + "_" + key;

                        args.NewProperties.Add(new PluginProperty
                        {
                            Name = name,
                            Value = field.Key
                        }
                        );
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same naming as AddProperty but puts the properties into UpdatedProperties, so
        /// they are reported as changes rather than as additions.
        /// </summary>
        protected void GetProp(PluginPropertyChangedEventArgs args, Register reg)
        {
            if (null != reg.PropertyFields
                && reg.PropertyFields.Any())
            {
                foreach (BaseField field in reg.PropertyFields)
                {
                    if (field.Name != null)
                    {
                        Regex regEx = new Regex(Regex.Escape(reg.Name));
                        string key = regEx.Replace(field.Name, string.Empty, 1);
                        //use the combination of the register name and the individual registers key in the list
                        string name = reg.Name + "_" + key;

                        args.UpdatedProperties.Add(new PluginProperty()
                        {
                            Name = name,
                            Value = field.Key
                        }
                        );
                    }
                }
            }
        }
        #endregion Private Methods
    }
}
