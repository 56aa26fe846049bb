/*
 * Models an EEPROM part as a plugin that publishes its settings as plugin properties, swaps its
 * one connection pin between I2C and SPI when the target selector changes, and turns byte arrays
 * received through write and read state properties into DataResult packets raised as read/write
 * events. The constructor builds the pin and the whole property set, then calls Configure, which
 * copies each property into fields through handlePluginProperty. Those fields, chiefly the chunk
 * size, the memory size, the command bytes and TargetPackageRegVal as the I2C/SPI switch, then
 * drive writeRegister, SetReadWrites and readRegister. Two plugin actions raise application events
 * and then send any TargetPackage that Configure has stored. Compile reports a fixed device
 * address, the current protocol and a two-byte address length.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using Version = System.Version;

namespace DortaTor.Plugins.Codecs
{
    /// <summary>
    ///     The plugin that collects relevant information and generates the compile hook function.
    /// </summary>
    public sealed class EEPROM : BaseMemory
    {
        /// <summary>
        /// Holds the EEPromAutoDetection property value. It defaults to true and is only stored and
        /// republished here.
        /// </summary>
        private bool _autoDetection;
        /// <summary>
        /// Holds the last byte array taken from a write or read state property in Configure. It is
        /// null when that property's value is not a byte[].
        /// </summary>
        private byte[] _data;
        /// <summary>
        /// Holds the EEPromDeviceAddress property value, which defaults to 4. It is separate from
        /// the fixed DeviceAddress override that Compile reports.
        /// </summary>
        private int _deviceAddress;

        /// <summary>
        /// Text parsed as a hexadecimal number, after any "0x" is removed, to give the DeviceID of
        /// every SPI packet. Any text that is not hex makes the SPI paths throw a FormatException.
        /// </summary>
        private string _registerDescription;

        /// <summary>
        ///     The memory size in kilobytes.
        /// </summary>
        private int _registerValue;

        /// <summary>
        /// Set from either the EEPromSelectRegister or the EEPromSelection property, whichever
        /// matches first in handlePluginProperty.
        /// </summary>
        private string _selectedRegister;

        /// <summary>
        /// Assigned only in initializeDefaultValues and published under EEPromSelection.
        /// handlePluginProperty writes the EEPromSelection value into _selectedRegister instead.
        /// </summary>
        private string _selectedRegisterAddress;

        /// <summary>
        /// Image data received from another plugin's ImageDataStateProp property. Both plugin
        /// actions consume it and reset it to null.
        /// </summary>
        private TargetPackage _targetPackage;

        /// <summary>
        ///     The share of the memory, in percent, taken by the last written data.
        /// </summary>
        private int _totalSize;

        /// <summary>
        /// Converted to a byte and used as the command byte of I2C write packets, so Convert.ToByte
        /// throws for values outside 0–255. It defaults to 2.
        /// </summary>
        private int Addr_bytes { get; set; }
        /// <summary>
        /// Used as the AddressByteLength of most outgoing packets. The I2C preset sets it to 3 and
        /// the SPI preset to 2.
        /// </summary>
        private int DataBufferChunksno { set; get; }
        /// <summary>
        /// Only stored and republished under EEPromI2CAddress; no packet reads it.
        /// </summary>
        private int DeviceID { set; get; }

        /// <summary>
        ///     Gets the memory size.
        /// </summary>
        private int FullMemoryByteSize => 1024 * _registerValue;
        /// <summary>
        /// Only stored and published; the I2C preset sets 10000 and the SPI preset 100.
        /// </summary>
        private int Iterations { set; get; }
        /// <summary>
        /// Chunk size used by writeRegister: arrays shorter than this go out as one packet, and
        /// longer ones are cut into packets of exactly this many bytes. It is 256 for I2C and 32
        /// for SPI.
        /// </summary>
        private int InitialValue { set; get; }
        private int StepSize { set; get; }
        /// <summary>
        /// Converted to a byte and placed in the Command of I2C read packets.
        /// </summary>
        private int Miscode { set; get; }
        /// <summary>
        /// Protocol switch used by every packet builder: 1 selects I2C and 0 selects SPI. It is
        /// published twice, as I2CProtocolProperty (true when not 1) and as EEPromPackageid.
        /// </summary>
        private int TargetPackageRegVal { set; get; }
        private int PackageId { set; get; }
        private int IoInactiveLevel { set; get; }
        private int I2CRead { set; get; }
        /// <summary>
        /// Returned by CommunicationProtocol. It is set in Configure whenever the selector pin is
        /// rebuilt.
        /// </summary>
        private EPartProtocol Protocol_Type { get; set; }
        /// <summary>
        /// Maps each action name to its handler. Configure toggles IsEnabled on the ClearMemory
        /// entry.
        /// </summary>
        private IDictionary<string, PluginActionHandlerArgs> _pluginActions;

        /// <summary>
        ///     Initializes a new instance of the <see cref="EEPROM" /> class.
        /// </summary>
        public EEPROM()
        {
            // Registers both actions as enabled. Configure later sets ClearMemory's IsEnabled from
            // the EvaluationBoardText property, which starts at false.
            _pluginActions = new Dictionary<string, PluginActionHandlerArgs>
            {
                {UiStrings.QuerySettings, new PluginActionHandlerArgs(true, QuerySettingsAction)},
                {UiStrings.ClearMemory, new PluginActionHandlerArgs(true, clearMemoryPlugin)}
            };


            // Adds the one I2C target pin. It must be added before initializeDefaultValues, which
            // picks the protocol from the first entry in _pinDefinitions.
            _pinDefinitions.Add(new PinDefinition
            {
                PinType = EPinType.I2C,
                IsSource = false,
                IsTarget = true,
                Name = UiStrings.SdaDestPin,
                IsEnabled = true,
                RelativePosition = new Position(0.0, 0.5),
                ChannelName = UiStrings.CommunicationChannelName,
                type = typeof(IChannel)
            });

            // Collects every property as a new property, so the Configure call at the end treats
            // them all as freshly added.
            var args = new PluginPropertyChangedEventArgs();

            // Fills the fields first, because each property below copies its field's current
            // value.
            initializeDefaultValues();

            args.NewProperties.Add(new PluginProperty
            {
                Name = UiStrings.InstanceName,
                OwnerUid = Uid,
                Value = Caption,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });


            // Target selector offering the Eeprom and Firmware choices. The value Eeprom maps to
            // an I2C pin and any other value maps to SPI in Configure.
            args.NewProperties.Add(new PluginProperty
            {
                Name = UiStrings.EEPromSelectRegisterProperty,
                OwnerUid = Uid,
                Value = UiStrings.Eeprom,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                ItemSource = new List<object> {UiStrings.Eeprom, UiStrings.Firmware}
            });

            // Carries _registerDescription, whose text the SPI paths parse as a hexadecimal
            // DeviceID.
            args.NewProperties.Add(new PluginProperty
            {
                Name = UiStrings.EEPromAtrributeProperty,
                OwnerUid = Uid,
                Value = _registerDescription,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            // True means SPI. With the defaults TargetPackageRegVal is 1, so this starts as false
            // whenever the first pin is I2C.
            args.NewProperties.Add(new PluginProperty
            {
                Name = UiStrings.I2CProtocolProperty,
                OwnerUid = Uid,
                Value = TargetPackageRegVal != 1,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            // Addr_length carries _totalSize, the percentage of memory filled by the last write,
            // not an address length.
            args.NewProperties.Add(new PluginProperty
            {
                Name = UiStrings.Addr_length,
                OwnerUid = Uid,
                Value = _totalSize,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            args.NewProperties.Add(new PluginProperty
            {
                Name = UiStrings.EEPromMemorysize,
                OwnerUid = Uid,
                Value = _registerValue,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            // EEPromDatachunksize carries InitialValue, the chunk size writeRegister splits data
            // by.
            args.NewProperties.Add(new PluginProperty
            {
                Name = UiStrings.EEPromDatachunksize,
                OwnerUid = Uid,
                Value = InitialValue,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });


            // StepSize is published under the EEPromVoltage name.
            args.NewProperties.Add(new PluginProperty
            {
                Name = UiStrings.EEPromVoltage,
                OwnerUid = Uid,
                Value = StepSize,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            args.NewProperties.Add(new PluginProperty
            {
                Name = UiStrings.EEPromIterations,
                OwnerUid = Uid,
                Value = Iterations,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });


            args.NewProperties.Add(new PluginProperty
            {
                Name = UiStrings.EEPromI2CAddress,
                OwnerUid = Uid,
                Value = DeviceID,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });


            // EEPromAddrbytes carries Addr_bytes, the command byte used by I2C writes.
            args.NewProperties.Add(new PluginProperty
            {
                Name = UiStrings.EEPromAddrbytes,
                OwnerUid = Uid,
                Value = Addr_bytes,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            // Carries Miscode, the command byte used by I2C reads.
            args.NewProperties.Add(new PluginProperty
            {
                Name = UiStrings.EEPromMiscode,
                OwnerUid = Uid,
                Value = Miscode,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            args.NewProperties.Add(new PluginProperty
            {
                Name = UiStrings.I2CDataBufferChunksno,
                OwnerUid = Uid,
                Value = DataBufferChunksno,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            args.NewProperties.Add(new PluginProperty
            {
                Name = UiStrings.Package_Data,
                OwnerUid = Uid,
                Value = PackageId,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            args.NewProperties.Add(new PluginProperty
            {
                Name = UiStrings.EEPromIofinactivelevel,
                OwnerUid = Uid,
                Value = IoInactiveLevel,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            // EEPromPackageid carries the protocol switch TargetPackageRegVal, while Package_Data
            // above carries PackageId.
            args.NewProperties.Add(new PluginProperty
            {
                Name = UiStrings.EEPromPackageid,
                OwnerUid = Uid,
                Value = TargetPackageRegVal,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            args.NewProperties.Add(new PluginProperty
            {
                Name = UiStrings.I2C_1_Read,
                OwnerUid = Uid,
                Value = I2CRead,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            args.NewProperties.Add(new PluginProperty
            {
                Name = UiStrings.EEPromSelectRegister,
                OwnerUid = Uid,
                Value = _selectedRegister,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            args.NewProperties.Add(new PluginProperty
            {
                Name = UiStrings.EEPromAutoDetection,
                OwnerUid = Uid,
                Value = _autoDetection,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });


            args.NewProperties.Add(new PluginProperty
            {
                Name = UiStrings.EEPromDeviceAddress,
                OwnerUid = Uid,
                Value = _deviceAddress,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            args.NewProperties.Add(new PluginProperty
            {
                Name = UiStrings.EEPromSelection,
                OwnerUid = Uid,
                Value = _selectedRegisterAddress,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            // Starts false, so the Configure call below disables the ClearMemory action until
            // QuerySettingsAction sets this to true.
            args.NewProperties.Add(new PluginProperty
            {
                Name = UiStrings.EvaluationBoardText,
                OwnerUid = Uid,
                Value = false,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            // Has no initial value. Configure treats later updates to this name as a byte array to
            // write to memory.
            args.NewProperties.Add(new PluginProperty
            {
                Name = UiStrings.I2C_1_WriteStateProp,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            // Has no initial value. Configure treats later updates to this name as a byte array to
            // send as read requests.
            args.NewProperties.Add(new PluginProperty
            {
                Name = UiStrings.I2C_1_ReadStateProp,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            // Runs the full Configure path on the initial set. Because the selector arrives as a
            // new property, this rebuilds the pin under its Autodestpin name and then stores every
            // value through handlePluginProperty.
            Configure(this, args);
        }

        /// <summary>
        /// Applies a batch of property changes. A selector change rebuilds the pin for I2C or SPI
        /// and republishes the protocol properties. New properties are stored into fields. Updated
        /// write and read state properties trigger packet generation, and an updated image property
        /// stores a TargetPackage. Finally the ClearMemory action is enabled or disabled from
        /// EvaluationBoardText.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Reads the selector value as stored before base.Configure runs, so protocol names the
            // previous target and can locate the pin that was built for it.
            var targetDevicesectionConfigured = _pluginProperties.Any(t => t.Name == UiStrings.EEPromSelectRegisterProperty
            && t.OwnerUid == Uid);

            // Stays empty when no selector property is stored yet. The lookup below then matches
            // only a pin whose name, with Status removed, equals EEPromSelectRegisterProperty
            // alone.
            var protocol = string.Empty;


            if (targetDevicesectionConfigured)
            {
                protocol = _pluginProperties.Single(t => t.Name == UiStrings.EEPromSelectRegisterProperty
                                                   && t.OwnerUid == Uid).Value.ToString();
            }


            base.Configure(sender, args);

            var pinArgs = new PinChangedEventArgs();
            var packets = new PluginPropertyChangedEventArgs();

            if (args.UpdatedProperties.Any(t => t.Name == UiStrings.EEPromSelectRegisterProperty
             && t.OwnerUid == Uid))
            {
                // Single throws when the batch holds more than one selector update for this owner.
                var targetDeviceValue = args.UpdatedProperties.Single(t => t.Name == UiStrings.EEPromSelectRegisterProperty
                && t.OwnerUid == Uid).Value.ToString();


                // Only a pin whose name, with Status removed, equals previous target +
                // EEPromSelectRegisterProperty is rebuilt. If there is no such pin, the whole
                // update branch, including the protocol presets, is skipped.
                if (_pinDefinitions.Any(t => t.Name.Replace(UiStrings.Status, "") == protocol + UiStrings.EEPromSelectRegisterProperty))
                {
                    var oldPin = _pinDefinitions.Single(t => t.Name.Replace(UiStrings.Status, "") == protocol + UiStrings.EEPromSelectRegisterProperty);
                    _pinDefinitions.Remove(oldPin);
                    pinArgs.DeletedPins.Add(oldPin);


                    // Copies every attribute of the old pin except its type and name. Eeprom gives
                    // an I2C pin, any other value gives SPI, and the new name is target + DestPin.
                    var newPin = new PinDefinition
                    {
                        PinType = targetDeviceValue == UiStrings.Eeprom ? EPinType.I2C : EPinType.SPI,
                        IsSource = oldPin.IsSource,
                        IsTarget = oldPin.IsTarget,
                        Name = targetDeviceValue + UiStrings.DestPin,
                        IsEnabled = oldPin.IsEnabled,
                        RelativePosition = oldPin.RelativePosition,
                        ChannelName = oldPin.ChannelName,
                        type = oldPin.type
                    };

                    _pinDefinitions.Add(newPin);
                    pinArgs.NewPins.Add(newPin);


                    // Always true here, because one pin was just deleted and one added. The pin
                    // messages and position update therefore run on every switch.
                    if (pinArgs.UpdatedPins.Any()
                        || pinArgs.DeletedPins.Any()
                        || pinArgs.NewPins.Any())
                    {
                        NotifyPinChange(pinArgs);
                        CalculateAndUpdatePinPositions();
                        var deletedPins = pinArgs.DeletedPins.ToList();
                        if (deletedPins.Any())
                            SendRemovePinMessage(deletedPins);
                        var newPins = pinArgs.NewPins.ToList();
                        if (newPins.Any())
                            SendAddPinMessage(newPins);
                    }

                    // The presets overwrite InitialValue, _registerValue, Iterations and
                    // DataBufferChunksno and reset _totalSize, then notify those properties
                    // themselves.
                    if (newPin.PinType == EPinType.SPI)
                    {
                        this.TargetPackageRegVal = 0;
                        SetupSPI();
                        this.Protocol_Type = EPartProtocol.SPI;
                    }
                    else
                    {
                        this.TargetPackageRegVal = 1;
                        SetupI2C_Datasheet();
                        this.Protocol_Type = EPartProtocol.I2C;
                    }

                    // Republishes both views of TargetPackageRegVal so listeners see the new
                    // protocol after the preset.
                    packets.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = UiStrings.I2CProtocolProperty,
                        OwnerUid = Uid,
                        Value = TargetPackageRegVal != 1,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel
                    });

                    packets.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = UiStrings.EEPromPackageid,
                        OwnerUid = Uid,
                        Value = TargetPackageRegVal,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel
                    });


                    NotifyPropertyChanged(packets);
                }
            }

            if (args.NewProperties.Any(t => t.Name == UiStrings.EEPromSelectRegisterProperty
            && t.OwnerUid == Uid))
            {
                // Single throws if the new properties contain the selector more than once for this
                // owner.
                var targetDeviceValue = args.NewProperties.Single(t => t.Name == UiStrings.EEPromSelectRegisterProperty
                                               && t.OwnerUid == Uid).Value.ToString();

                // Skips the rebuild when a pin already carries the target + Autodestpin name, so
                // repeating the same new value does not create a second pin.
                if (!_pinDefinitions.Any(t => t.Name == targetDeviceValue + UiStrings.Autodestpin))
                {
                    // Single throws unless exactly one pin name, with Status removed, contains
                    // EEPromSelectRegisterProperty.
                    var oldPin = _pinDefinitions.Single(t => t.Name.Replace(UiStrings.Status, "").Contains(UiStrings.EEPromSelectRegisterProperty));
                    _pinDefinitions.Remove(oldPin);
                    pinArgs.DeletedPins.Add(oldPin);

                    // Unlike the update branch, this path sets the protocol and
                    // TargetPackageRegVal without calling SetupI2C_Datasheet or SetupSPI, so the
                    // chunk and memory sizes keep their current values.
                    this.Protocol_Type = targetDeviceValue == UiStrings.Eeprom ? EPartProtocol.I2C : EPartProtocol.SPI;

                    var newPin = new PinDefinition
                    {
                        PinType = targetDeviceValue == UiStrings.Eeprom ? EPinType.I2C : EPinType.SPI,
                        IsSource = oldPin.IsSource,
                        IsTarget = oldPin.IsTarget,
                        Name = targetDeviceValue + UiStrings.Autodestpin,
                        IsEnabled = oldPin.IsEnabled,
                        RelativePosition = oldPin.RelativePosition,
                        ChannelName = oldPin.ChannelName,
                        type = oldPin.type
                    };

                    _pinDefinitions.Add(newPin);
                    pinArgs.NewPins.Add(newPin);


                    if (pinArgs.UpdatedPins.Any()
                        || pinArgs.DeletedPins.Any()
                        || pinArgs.NewPins.Any())
                    {
                        NotifyPinChange(pinArgs);
                        CalculateAndUpdatePinPositions();
                        var deletedPins = pinArgs.DeletedPins.ToList();
                        if (deletedPins.Any())
                            SendRemovePinMessage(deletedPins);
                        var newPins = pinArgs.NewPins.ToList();
                        if (newPins.Any())
                            SendAddPinMessage(newPins);
                    }

                    // SPI gives 0 and I2C gives 1, matching the switch every packet builder tests.
                    this.TargetPackageRegVal = newPin.PinType == EPinType.SPI ? 0 : 1;

                    packets.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = UiStrings.I2CProtocolProperty,
                        OwnerUid = Uid,
                        Value = TargetPackageRegVal != 1,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel
                    });

                    packets.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = UiStrings.EEPromPackageid,
                        OwnerUid = Uid,
                        Value = TargetPackageRegVal,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel
                    });


                    NotifyPropertyChanged(packets);
                }
            }

            // New properties are stored with no owner check, so matching names from any owner
            // overwrite the fields.
            foreach (var p in args.NewProperties)
            {
                handlePluginProperty(p);
            }

            // Updated properties are matched by name containment and the first match wins. Only
            // the image branch checks that the owner is another plugin.
            foreach (var p in args.UpdatedProperties)
            {
                if (p.Name.Contains(UiStrings.I2C_1_WriteStateProp))
                {
                    // writeRegister reads hex.Value.Length directly, so a value that is not a
                    // byte[] leaves _data null and the call throws.
                    _data = p.Value as byte[];
                    var eeprom1 = new HexParameter
                    {
                        Name = UiStrings.I2C_1_WriteStateProp,
                        Value = _data,
                        Mode = EPackageMode.MemWrite,
                        Address = 0
                    };
                    // Writes start at address 0. The array is split by InitialValue into packets
                    // and sent as a read/write event.
                    writeRegister(eeprom1);
                }
                else if (p.Name.Contains(UiStrings.I2C_1_ReadStateProp))
                {
                    _data = p.Value as byte[];
                    var eeprom = new HexParameter
                    {
                        Name = UiStrings.I2C_1_ReadStateProp,
                        Address = 0,
                        Mode = EPackageMode.ReadRequest,
                        Value = _data
                    };
                    // Sends the bytes as read requests from address 0, split into 4096-byte
                    // sections when the array is that size or larger.
                    readRegister(eeprom);
                }
                else if (p.Name.Contains(UiStrings.I2C_1_ImageDataStateProp) && p.OwnerUid != Uid)
                {
                    // The `as` cast stores null when the value is not a TargetPackage. That clears
                    // any package received earlier.
                    _targetPackage = p.Value as TargetPackage;
                }
                else
                {
                    handlePluginProperty(p);
                }
            }

            // For each ClearMemory action, IsEnabled follows the stored EvaluationBoardText value.
            // If that property is absent, IsEnabled stays as it was; Convert.ToBoolean of a null
            // value gives false.
            if (_pluginActions.Any(t => t.Key.Contains(UiStrings.ClearMemory)))
            {
                foreach (var pluginAction in _pluginActions)
                {
                    if (pluginAction.Key.Contains(UiStrings.ClearMemory))

                        if (_pluginProperties.Any(t => t.Name.Contains(UiStrings.EvaluationBoardText)))
                            pluginAction.Value.IsEnabled = Convert.ToBoolean(_pluginProperties.Single(t => t.Name.Contains(UiStrings.EvaluationBoardText)).Value,
                            CultureInfo.InvariantCulture);
                }
            }
        }

        /// <summary>
        /// Answers the GET_ALL_PROPERTIES and SET_ALL_PROPERTIES messages with a snapshot of every
        /// stored property. The reply is named after the request plus the sender's Uid, so that
        /// sender can pick out its own answer.
        /// </summary>
        public override void ReceiveInterPlugInMessage(object sender, InterPlugInMessageEventArgs args)
        {
            base.ReceiveInterPlugInMessage(sender, args);

            // GET requests sent by this plugin are ignored, so it never answers itself. The SET
            // branch below has no such sender check.
            if (args.Messages.Any(t => t.Name.Contains(UiStrings.GET_ALL_PROPERTIES)) && args.SenderUid != Uid)
            {
                // Single throws if more than one message name contains GET_ALL_PROPERTIES.
                var message = args.Messages.Single(t => t.Name.Contains(UiStrings.GET_ALL_PROPERTIES));
                var responseMessage = new InterPlugInMessage
                {
                    Direction = EInterPlugInMessageDirection.Samelevel,
                    Name = message.Name + args.SenderUid
                };

                // Properties are keyed "0", "1", "2"… in enumeration order, so the keys reveal
                // order but not names.
                var count = 0;
                foreach (var pluginProperty in _pluginProperties)
                    responseMessage.MessageInfo.Add((count++).ToString(CultureInfo.CurrentCulture), pluginProperty);

                var resultValue = new InterPlugInMessageEventArgs {SenderUid = Uid};
                resultValue.Messages.Add(responseMessage);

                NotifyInterPlugInMessage(resultValue);
            }

            else if (args.Messages.Any(t => t.Name.Contains(UiStrings.SET_ALL_PROPERTIES)))
            {
                // A SET request does not apply any values here. It gets the same full snapshot
                // back as a GET request.
                var message = args.Messages.Single(t => t.Name.Contains(UiStrings.SET_ALL_PROPERTIES));
                var responseMessage = new InterPlugInMessage
                {
                    Direction = EInterPlugInMessageDirection.Samelevel,
                    Name = message.Name + args.SenderUid
                };

                var count = 0;
                foreach (var pluginProperty in _pluginProperties)
                    responseMessage.MessageInfo.Add((count++).ToString(CultureInfo.CurrentCulture), pluginProperty);

                var resultValue = new InterPlugInMessageEventArgs {SenderUid = Uid};
                resultValue.Messages.Add(responseMessage);

                NotifyInterPlugInMessage(resultValue);
            }
        }
        #region Plugin Overrides

        public override string Name => UiStrings.EEPromPluginName;

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override string Caption => UiStrings.EEPromCaption;

        public override string DefaultExpandedUiReference => UiStrings.EEPromExpandedUiReference;

        public override string Documentation => string.Empty;

        public override IDictionary<string, PluginActionHandlerArgs> PluginActions => _pluginActions;

        public override string TreeHierarchy => UiStrings.EEPromTreeHeirarchy;

        public override string UiReference => UiStrings.EEPromUiReference;

        /// <summary>
        /// Follows the protocol chosen by Configure from the selector pin, either I2C or SPI.
        /// </summary>
        public override EPartProtocol CommunicationProtocol => Protocol_Type;
        /// <summary>
        /// Fixed at 0xA0. None of _deviceAddress, DeviceID or _registerDescription affects it.
        /// </summary>
        public override int DeviceAddress => 0xA0;
        /// <summary>
        /// This memory exposes no register list to the host.
        /// </summary>
        public override ICollection<DataResult> Registers => null;

        /// <summary>
        /// Used by Compile, by the first packet settings in readRegister, and by SPI reads of 4096
        /// bytes or more.
        /// </summary>
        protected override int AddressByteLength => 2;
        #endregion

        #region Interface Overrides

        /// <summary>
        /// Builds the compile result only from plugin-level values: the register name from
        /// PluginHelper, this Uid, the fixed device address, the current protocol and the two-byte
        /// address length. No stored property feeds into it, and the uid argument is not read.
        /// </summary>
        public override DortaTor.TypeDefinitions.CodeGenerator.CompileResult.MemoryCompileResult Compile(string uid)
        {
            var result = new DortaTor.TypeDefinitions.CodeGenerator.CompileResult.MemoryCompileResult(PluginHelper.RegisterName(this), Uid)
            {
                DeviceAddress = DeviceAddress,                    /**< Device Address */
                CommunicationProtocol = CommunicationProtocol,    /**< Communication protocol */
                AddressByteLength = AddressByteLength             /**< Address length */
            };
            return result;
        }

        #endregion

        /// <summary>
        /// Does not raise anything itself. It fills the event's ObjectDictionary with every stored
        /// property keyed "0", "1"… so that the following NotifyApplicationOperationEvent call
        /// carries the current settings.
        /// </summary>
        private void NotifyApplicationEvent(ApplicationEventArgs app)
        {
            IDictionary<string, object> objDic = new Dictionary<string, object>();
            var count = 0;
            foreach (var pluginProperty in _pluginProperties)
                objDic.Add((count++).ToString(CultureInfo.CurrentCulture), pluginProperty);
            app.ObjectDictionary = objDic;
        }

        /// <summary>
        /// Stamps each packet with this plugin's Uid and an I2COperationProperty of 0 before
        /// raising the read/write event. Both writeRegister and readRegister send their packets
        /// through here.
        /// </summary>
        private void SendDatapack(object sender, ReadWriteEventArgs e)
        {
            foreach (var datapack in e.ReadWritePacks)
            {
                datapack.PacketSender = Uid;
                datapack.Properties.Add(UiStrings.I2COperationProperty, 0);
            }
            NotifyReadWriteEvent(e);
        }

        /// <summary>
        /// Copies one property into its field by testing whether its name contains each known key
        /// in turn. Only the first matching branch runs, so the order decides which field a name
        /// containing several keys sets. Unmatched names are ignored. A null value gives 0, false
        /// or an empty string, and numeric text that does not parse throws a FormatException.
        /// </summary>
        private void handlePluginProperty(PluginProperty m)
        {
            if (m.Name.Contains(UiStrings.EEPromAtrributeProperty))
                _registerDescription = Convert.ToString(m.Value, CultureInfo.CurrentCulture);

            else if (m.Name.Contains(UiStrings.EEPromSelectRegister))
                _selectedRegister = Convert.ToString(m.Value, CultureInfo.CurrentCulture);
            else if (m.Name.Contains(UiStrings.EEPromSelection))
                _selectedRegister = Convert.ToString(m.Value, CultureInfo.CurrentCulture);

            else if (m.Name.Contains(UiStrings.EEPromAutoDetection))
                _autoDetection = Convert.ToBoolean(m.Value, CultureInfo.CurrentCulture);

            else if (m.Name.Contains(UiStrings.EEPromDeviceAddress))
                _deviceAddress = Convert.ToInt32(m.Value, CultureInfo.CurrentCulture);

            else if (m.Name.Contains(UiStrings.Addr_length))
                _totalSize = Convert.ToInt32(m.Value, CultureInfo.CurrentCulture);

            else if (m.Name.Contains(UiStrings.EEPromDatachunksize))
                InitialValue = Convert.ToInt32(m.Value, CultureInfo.CurrentCulture);

            else if (m.Name.Contains(UiStrings.EEPromMemorysize))
                _registerValue = Convert.ToInt32(m.Value, CultureInfo.CurrentCulture);

            else if (m.Name.Contains(UiStrings.EEPromStepSize))
                StepSize = Convert.ToInt32(m.Value, CultureInfo.CurrentCulture);

            else if (m.Name.Contains(UiStrings.EEPromIterations))
                Iterations = Convert.ToInt32(m.Value, CultureInfo.CurrentCulture);

            else if (m.Name.Contains(UiStrings.EEPromI2CAddress))
                DeviceID = Convert.ToInt32(m.Value, CultureInfo.CurrentCulture);

            else if (m.Name.Contains(UiStrings.EEPromAddrbytes))
                Addr_bytes = Convert.ToInt32(m.Value, CultureInfo.CurrentCulture);

            else if (m.Name.Contains(UiStrings.EEPromMiscode))
                Miscode = Convert.ToInt32(m.Value, CultureInfo.CurrentCulture);

            else if (m.Name.Contains(UiStrings.I2CDataBufferChunksno))
                DataBufferChunksno = Convert.ToInt32(m.Value, CultureInfo.CurrentCulture);

            else if (m.Name.Contains(UiStrings.Package_Data))
                PackageId = Convert.ToInt32(m.Value, CultureInfo.CurrentCulture);

            else if (m.Name.Contains(UiStrings.EEPromIofinactivelevel))
                IoInactiveLevel = Convert.ToInt32(m.Value, CultureInfo.CurrentCulture);

            else if (m.Name.Contains(UiStrings.EEPromPackageid))
                TargetPackageRegVal = Convert.ToInt32(m.Value, CultureInfo.CurrentCulture);

            else if (m.Name.Contains(UiStrings.I2C_1_Read))
                I2CRead = Convert.ToInt32(m.Value, CultureInfo.CurrentCulture);
        }

        /// <summary>
        ///     Sends the specified value to the device in sections of up to 4 KB.
        /// </summary>
        /// <param name="hex">Hex value argument.</param>
        private void readRegister(HexParameter hex)
        {
            // Two shapes are possible: arrays under 4096 bytes become one packet, and larger ones
            // become ceil(length / 4096) packets of consecutive addresses. In both shapes I2C
            // packets carry Miscode as the command byte and SPI packets carry the parsed DeviceID.
            var dataResults = new Collection<DataResult>();


            var exceptionArraySize = (UInt32)4096;

            // hex.Value must not be null. An array of exactly 4096 bytes takes the sectioned path
            // as one section.
            if ((UInt32)hex.Value.Length < exceptionArraySize)
            {
                var packet = new DataResult
                {
                    Name = UiStrings.ReadPacket,
                    Address = hex.Address,
                    DataFormat = EDataFormat.Hexadecimal,
                    Mode = EPackageMode.ReadRequest,
                    RegisterByteLength = 1,
                    AddressByteLength = AddressByteLength,
                    Protocol = TargetPackageRegVal == 1 ? EPartProtocol.I2C : EPartProtocol.SPI,
                    PayloadType = EPayloadType.Data
                };

                if (TargetPackageRegVal == 1)
                {
                    // Overrides the AddressByteLength set in the initializer with
                    // DataBufferChunksno.
                    packet.AddressByteLength = DataBufferChunksno;
                    packet.Command.Add(Convert.ToByte(Miscode));
                }
                else
                {
                    packet.AddressByteLength = DataBufferChunksno;
                    // Parses _registerDescription as hex; for example "0x1A" becomes 26. Text that
                    // is not hex throws a FormatException, and a parse result above int.MaxValue
                    // comes back negative, which Convert.ToUInt32 rejects with an
                    // OverflowException.
                    int i2c_address = Int32.Parse(_registerDescription.Replace("0x", ""), System.Globalization.NumberStyles.HexNumber, CultureInfo.CurrentCulture);
                    packet.DeviceID = Convert.ToUInt32(i2c_address);
                }

                for (var i = 0; i < hex.Value.Length; i++)
                    packet.Data.Add(hex.Value[i]);

                dataResults.Add(packet);
            }
            else
            {
                // Sections are bigger than 4K
                var sectionNo = (int)Math.Ceiling((double)hex.Value.Length / exceptionArraySize);
                // Section addresses start at hex.Address and advance by each section's size. The
                // data index, by contrast, is computed from the section number.
                var address = hex.Address;
                var thisPacketSize = exceptionArraySize;

                for (var section = 0; section < sectionNo; section++)
                {
                    // The name encodes the start address, the section count and the section index,
                    // so each section can be told apart.
                    var packet = new DataResult
                    {
                        Name = UiStrings.ReadWithSection + (int)address + UiStrings.SectionCountSeparator + sectionNo +
                    UiStrings.SectionIndexSeparator + section,
                        DataFormat = EDataFormat.Hexadecimal,
                        Mode = EPackageMode.ReadRequest,
                        RegisterByteLength = 1,
                        AddressByteLength = AddressByteLength,
                        Protocol = TargetPackageRegVal == 1 ? EPartProtocol.I2C : EPartProtocol.SPI,
                        PayloadType = EPayloadType.Data
                    };

                    // Clamps the last section to the bytes that remain. For 10000 bytes from
                    // address 0 the sizes are 4096, 4096 and min(4096, 10000 − 8192) = 1808, at
                    // addresses 0, 4096 and 8192.
                    thisPacketSize = (UInt32)Math.Min(thisPacketSize, hex.Address + hex.Value.Length - address);

                    packet.Address = address;
                    address = address + thisPacketSize;

                    if (TargetPackageRegVal == 1)
                    {
                        packet.AddressByteLength = DataBufferChunksno;
                        packet.Command.Add(Convert.ToByte(Miscode));
                    }
                    else
                    {
                        // Sectioned SPI reads use the fixed AddressByteLength of 2, while the
                        // single SPI packet above uses DataBufferChunksno.
                        packet.AddressByteLength = AddressByteLength;
                        int i2c_address = Int32.Parse(_registerDescription.Replace("0x", ""), System.Globalization.NumberStyles.HexNumber, CultureInfo.CurrentCulture);
                        packet.DeviceID = Convert.ToUInt32(i2c_address);
                    }
                    // Copies bytes section × 4096 up to that plus thisPacketSize, which matches
                    // the address offsets because every earlier section is a full 4096 bytes.
                    for (var i = 0; i < thisPacketSize; i++)
                        packet.Data.Add(hex.Value[section * exceptionArraySize + i]);

                    dataResults.Add(packet);
                }
            }

            var args = new ReadWriteEventArgs(dataResults);
            SendDatapack(this, args);
        }

        /// <summary>
        /// Splits a write into packetNo = ceil(length / communicationSize) fixed-size data packets.
        /// In I2C mode each data packet is preceded by a Time packet. Every data packet is followed
        /// by a raw 0x00, 0x0A SendCommand packet. The output order is therefore [Time], Data, Send
        /// for each chunk.
        /// </summary>
        private Collection<DataResult> SetReadWrites(byte[] dataValues, int address, int communicationSize)
        {
            DataResult read_write = null;
            var array = new Collection<DataResult>();
            // Worked example: 1000 bytes with a chunk of 256 gives ceil(3.9) = 4 packets at
            // offsets 0, 256, 512 and 768 from address.
            var packetNo = (int)Math.Ceiling((double)dataValues.Length / communicationSize);
            var currentArrayIndex = 0;

            for (var packetIndex = 0; packetIndex < packetNo; packetIndex++)
            {
                var currentAddress = address + currentArrayIndex;

                if (TargetPackageRegVal == 1)
                {
                    // The Time packet has no address bytes and no data. It only precedes each I2C
                    // data packet in the sequence.
                    var timePacket = new DataResult
                    {
                        Name = UiStrings.Time,
                        DataFormat = EDataFormat.Hexadecimal,
                        Mode = EPackageMode.MemWrite,
                        RegisterByteLength = 1,
                        AddressByteLength = 0,
                        PayloadType = EPayloadType.Data,
                        Protocol = EPartProtocol.I2C
                    };
                    array.Add(timePacket);


                    // The name encodes the start address, the packet size, the packet count and
                    // the index. I2C data packets carry Addr_bytes as their command byte.
                    read_write = new DataResult
                    {
                        Name = UiStrings.DataWithSection + currentAddress + UiStrings.PacketSizeSeparator +
                               communicationSize + UiStrings.SectionCountSeparator + packetNo + UiStrings.SectionIndexSeparator + packetIndex,
                        DataFormat = EDataFormat.Hexadecimal,
                        Mode = EPackageMode.MemWrite,
                        AddressByteLength = DataBufferChunksno,
                        RegisterByteLength = 1,
                        PayloadType = EPayloadType.Data,
                        Protocol = EPartProtocol.I2C
                    };
                    // Convert.ToByte throws an OverflowException when Addr_bytes is outside 0–255.
                    read_write.Command.Add(Convert.ToByte(Addr_bytes));
                }
                else
                {

                    // Parsed on every packet; the rules and failures are the same as the hex parse
                    // in readRegister.
                    int i2c_address = Int32.Parse(_registerDescription.Replace("0x", ""), System.Globalization.NumberStyles.HexNumber, CultureInfo.CurrentCulture);
                    read_write = new DataResult
                    {
                        Name = UiStrings.DataWithSection + currentAddress + UiStrings.PacketSizeSeparator +
                               communicationSize + UiStrings.SectionCountSeparator + packetNo + UiStrings.SectionIndexSeparator + packetIndex,
                        DataFormat = EDataFormat.Hexadecimal,
                        Mode = EPackageMode.MemWrite,
                        AddressByteLength = DataBufferChunksno,
                        RegisterByteLength = 1,
                        PayloadType = EPayloadType.Data,
                        Protocol = EPartProtocol.SPI,
                        DeviceID = Convert.ToUInt32(i2c_address)
                    };

                }
                read_write.Address = (uint)currentAddress;

                // To write the selected number of values per packet
                for (var i = 0; i < communicationSize; i++)
                {
                    read_write.Data.Add(dataValues == null || currentArrayIndex > dataValues.Length - 1 ? (byte)0x00 : dataValues[currentArrayIndex]);
                    currentArrayIndex++;
                }

                // The SendCommand packet is raw and carries no address. Its protocol follows the
                // current switch.
                var sendPacket = new DataResult
                {
                    Name = UiStrings.SendCommand,
                    Mode = EPackageMode.Custom,
                    RegisterByteLength = 1,
                    PayloadType = EPayloadType.Raw,
                    Protocol = TargetPackageRegVal == 1 ? EPartProtocol.I2C : EPartProtocol.SPI
                };

                sendPacket.Data.Add(0x00);
                sendPacket.Data.Add(0xA);


                array.Add(read_write);
                array.Add(sendPacket);
            }
            return array;
        }

        /// <summary>
        /// Handler for the ClearMemory action. It raises the EraseEEPROMMemoryThroughDSP event with
        /// the current properties attached. If a TargetPackage is stored by the time the event
        /// calls return, its values are sent through readRegister as read requests from address 0.
        /// The stored package is then dropped either way.
        /// </summary>
        private void clearMemoryPlugin(object sender, EventArgs e)
        {
            var appEvent = new ApplicationEventArgs(EApplicationEventType.EraseEEPROMMemoryThroughDSP, Uid);
            NotifyApplicationEvent(appEvent);
            NotifyApplicationOperationEvent(sender, appEvent);
            if (_targetPackage != null)
            {
                var parameter = new HexParameter
                {
                    Name = UiStrings.I2C_1_WriteStateProp,
                    Value = _targetPackage.Values.ToArray(),
                    Mode = EPackageMode.MemWrite,
                    Address = 0
                };
                readRegister(parameter);
            }
            // Cleared even when nothing was sent, so a package is used by at most one action.
            _targetPackage = null;
        }

        /// <summary>
        /// Publishes how full memory becomes, then sends the bytes as one packet when shorter than
        /// InitialValue, or otherwise as SetReadWrites chunks of InitialValue bytes. The packets go
        /// out through SendDatapack. Writes start at hex.Address.
        /// </summary>
        private void writeRegister(HexParameter hex)
        {
            var dataResults = new Collection<DataResult>();

            var array = hex.Value;
            // The percentage of FullMemoryByteSize, rounded up. With 128 KB (131072 bytes),
            // writing 1000 bytes gives ceil(0.76) = 1, and writing 131072 bytes gives 100. An
            // empty array gives 0.
            var sectionNo = (int)Math.Ceiling(100.0 * ((double)array.Length / FullMemoryByteSize));
            _totalSize = sectionNo;
            var loadDataPluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            loadDataPluginPropertyChangedEventArgs.UpdatedProperties.Add(new PluginProperty
            {
                Name = UiStrings.Addr_length,
                OwnerUid = Uid,
                Value = _totalSize,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            // Converted before the protocol branch, so an out-of-range Addr_bytes throws an
            // OverflowException even for SPI writes.
            var Addr = Convert.ToByte(Addr_bytes);

            // The fill percentage is published before any packet is built, so it is updated even
            // if packet building later throws.
            NotifyPropertyChanged(loadDataPluginPropertyChangedEventArgs);
            // Worked example with the I2C default of 256: 200 bytes becomes one packet, and 256
            // bytes or more go through SetReadWrites.
            if (array.Length < InitialValue)
            {
                if (TargetPackageRegVal == 1)
                {
                    // A single I2C write is also preceded by a Time packet, here with
                    // AddressByteLength 2 rather than the 0 used in SetReadWrites.
                    var timePacket = new DataResult {
                        Name = UiStrings.Time,
                        DataFormat = EDataFormat.Hexadecimal,
                        Mode = EPackageMode.MemWrite,
                        RegisterByteLength = 1,
                        AddressByteLength = 2,
                        PayloadType = EPayloadType.Data,
                        Protocol = EPartProtocol.I2C
                    };
                    dataResults.Add(timePacket);


                    DataResult read_write = new DataResult
                {
                    Name = UiStrings.Section + InitialValue.ToString() + UiStrings.Packet,
                    Address = hex.Address,
                    DataFormat = EDataFormat.Hexadecimal,
                    Mode = EPackageMode.MemWrite,
                    RegisterByteLength = 1,
                    AddressByteLength = DataBufferChunksno,
                    PayloadType = EPayloadType.Data,
                    Protocol = TargetPackageRegVal == 1 ? EPartProtocol.I2C : EPartProtocol.SPI
                };
                    read_write.Command.Add(Addr);
                    // To write the whole array
                    foreach (var item in array) read_write.Data.Add(item);
                    dataResults.Add(read_write);
                }

                else
                {

                    // The SPI single packet carries the DeviceID parsed from _registerDescription
                    // and has no command byte.
                    int i2c_address = Int32.Parse(_registerDescription.Replace("0x", ""), System.Globalization.NumberStyles.HexNumber, CultureInfo.CurrentCulture);
                    var read_write = new DataResult
                    {
                        Name = UiStrings.Section + InitialValue.ToString() + UiStrings.Packet,
                        Address = hex.Address,
                        DataFormat = EDataFormat.Hexadecimal,
                        Mode = EPackageMode.MemWrite,
                        RegisterByteLength = 1,
                        AddressByteLength = DataBufferChunksno,
                        PayloadType = EPayloadType.Data,
                        Protocol = EPartProtocol.SPI,
                        DeviceID = Convert.ToUInt32(i2c_address)
                    };
                    // To write the whole array
                    foreach (var item in array) read_write.Data.Add(item);
                    dataResults.Add(read_write);
                }
            }
            else
            {
                // Chunked writes pad the last chunk with zeros up to InitialValue, so the device
                // receives a whole number of chunks.
                dataResults = SetReadWrites(array, (int)hex.Address, InitialValue);
            }

            var args = new ReadWriteEventArgs(dataResults);
            SendDatapack(this, args);
        }

        /// <summary>
        /// Handler for the QuerySettings action. It requires exactly one stored property whose name
        /// contains EvaluationBoardText: SingleOrDefault returns null when there is none, and
        /// setting Value on null throws. It sets that flag to true, publishes it and re-runs
        /// Configure, which enables the ClearMemory action. It then raises
        /// GetEEPROMProgramDataDetails and writes any TargetPackage stored by then.
        /// </summary>
        private void QuerySettingsAction(object sender, EventArgs e)
        {
            _pluginProperties.SingleOrDefault(t => t.Name.Contains(UiStrings.EvaluationBoardText)).Value = true;
            var pluginProperties = new PluginPropertyChangedEventArgs();
            pluginProperties.UpdatedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name.Contains(UiStrings.EvaluationBoardText)));
            NotifyPropertyChanged(pluginProperties);
            // Re-running Configure with this property as the only update lets the loop at its end
            // enable ClearMemory.
            Configure(this, pluginProperties);
            var args = new ApplicationEventArgs(EApplicationEventType.GetEEPROMProgramDataDetails, Uid);
            NotifyApplicationEvent(args);
            NotifyApplicationOperationEvent(sender, args);
            if (_targetPackage != null)
            {
                var parameter = new HexParameter
                {
                    Name = UiStrings.I2C_1_WriteStateProp,
                    Value = _targetPackage.Values.ToArray(),
                    Mode = EPackageMode.MemWrite,
                    Address = 0
                };
                // Unlike clearMemoryPlugin, the package is written through writeRegister, which
                // also updates the fill percentage.
                writeRegister(parameter);
            }
            _targetPackage = null;

        }

        /// <summary>
        /// I2C preset: 256-byte chunks, 128 KB memory, 10000 iterations, 3 for DataBufferChunksno,
        /// the switch set to 1, and the fill percentage reset to 0. The six changed values are then
        /// published so the UI matches the fields.
        /// </summary>
        private void SetupI2C_Datasheet()
        {

            var args = new PluginPropertyChangedEventArgs();

            _totalSize = 0;
            InitialValue = 256;
            _registerValue = 128;
            Iterations = 10000;
            DataBufferChunksno = 3;
            TargetPackageRegVal = 1;

            args.UpdatedProperties.Add(new PluginProperty
            {
                Name = UiStrings.I2CDataBufferChunksno,
                OwnerUid = Uid,
                Value = DataBufferChunksno,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            args.UpdatedProperties.Add(new PluginProperty
            {
                Name = UiStrings.EEPromPackageid,
                OwnerUid = Uid,
                Value = TargetPackageRegVal,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            args.UpdatedProperties.Add(new PluginProperty
            {
                Name = UiStrings.EEPromMemorysize,
                OwnerUid = Uid,
                Value = _registerValue,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            args.UpdatedProperties.Add(new PluginProperty
            {
                Name = UiStrings.Addr_length,
                OwnerUid = Uid,
                Value = _totalSize,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            args.UpdatedProperties.Add(new PluginProperty
            {
                Name = UiStrings.EEPromDatachunksize,
                OwnerUid = Uid,
                Value = InitialValue,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            args.UpdatedProperties.Add(new PluginProperty
            {
                Name = UiStrings.EEPromIterations,
                OwnerUid = Uid,
                Value = Iterations,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            NotifyPropertyChanged(args);

        }

        /// <summary>
        /// SPI preset: 32-byte chunks, 32 KB memory, 100 iterations, 2 for DataBufferChunksno, the
        /// switch set to 0, and the fill percentage reset to 0. The same six properties are
        /// published as in the I2C preset.
        /// </summary>
        private void SetupSPI()

        {
            var parameters = new PluginPropertyChangedEventArgs();


            _totalSize = 0;
            InitialValue = 32;
            _registerValue = 32;
            Iterations = 100;
            DataBufferChunksno = 2;
            TargetPackageRegVal = 0;

            parameters.UpdatedProperties.Add(new PluginProperty
            {
                Name = UiStrings.I2CDataBufferChunksno,
                OwnerUid = Uid,
                Value = DataBufferChunksno,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            parameters.UpdatedProperties.Add(new PluginProperty
            {
                Name = UiStrings.EEPromPackageid,
                OwnerUid = Uid,
                Value = TargetPackageRegVal,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            parameters.UpdatedProperties.Add(new PluginProperty
            {
                Name = UiStrings.EEPromMemorysize,
                OwnerUid = Uid,
                Value = _registerValue,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            parameters.UpdatedProperties.Add(new PluginProperty
            {
                Name = UiStrings.Addr_length,
                OwnerUid = Uid,
                Value = _totalSize,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            parameters.UpdatedProperties.Add(new PluginProperty
            {
                Name = UiStrings.EEPromDatachunksize,
                OwnerUid = Uid,
                Value = InitialValue,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            parameters.UpdatedProperties.Add(new PluginProperty
            {
                Name = UiStrings.EEPromIterations,
                OwnerUid = Uid,
                Value = Iterations,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            NotifyPropertyChanged(parameters);
        }

        /// <summary>
        /// Sets every field to its starting value, matching the I2C preset for the sizes. It then
        /// picks the switch from the first pin, so it needs at least one pin in _pinDefinitions;
        /// the constructor guarantees this by adding one first.
        /// </summary>
        private void initializeDefaultValues()
        {
            this._totalSize = 0;
            this.InitialValue = 256;
            this._registerValue = 128;
            this.StepSize = 1;
            this.Iterations = 10000;
            this.DeviceID = 6;
            this.Addr_bytes = 2;
            this.Miscode = 3;
            this.DataBufferChunksno = 3;
            this.PackageId = 199;
            this.IoInactiveLevel = 1;
            // Provisional value only. The pin check below replaces it.
            this.TargetPackageRegVal = 1;
            this.I2CRead = 5;
            this._selectedRegisterAddress = string.Empty;
            this._deviceAddress = 4;
            this._autoDetection = true;
            this._selectedRegister = string.Empty;
            // This default description text must parse as hex before any SPI packet can be built.
            this._registerDescription = UiStrings.EEPromDescriptionText;

            // An I2C first pin gives 1; any other pin type gives 0 and makes all packet builders
            // use the SPI paths.
            if (this._pinDefinitions.FirstOrDefault().PinType == EPinType.I2C)
                this.TargetPackageRegVal = 1;
            else
                this.TargetPackageRegVal = 0;
        }
    }
}
