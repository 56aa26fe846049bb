/*
 * Keeps user-defined pin lists for a list-style platform, merges the pins that devices announce
 * through inter-plugin messages into those lists, and lays the pins out in columns. The
 * constructor registers four plugin-specific properties through Configure.
 * ReceiveInterPlugInMessage reads the stored pins and settings, edits working copies, and writes
 * back only the lists that changed before raising a property change.
 * CalculateAndUpdatePinPositions groups pins by their X position and spaces them evenly down each
 * column. Compile only wraps the results it is given.
 */
#pragma warning disable 108

using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.Platforms
{
    public sealed class CustomPlatform : BasePlatform
    {
        public CustomPlatform()
        {
            // Registers the defaults in one batch: two empty pin lists, AutoUpdate on as a user
            // setting, and DeviceHardwareId set to "None"; OwnerUid ties each property to this
            // instance's Uid.
            var pluginInfo = new PluginPropertyChangedEventArgs();
            pluginInfo.NewProperties.Add(new PluginProperty { Name = "PinDefinitions", Value = new List<PinDefinition>(), OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific });
            pluginInfo.NewProperties.Add(new PluginProperty { Name = "AutoUpdate", Value = true, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            pluginInfo.NewProperties.Add(new PluginProperty { Name = "InterfacePinDefinitions", Value = new List<PinDefinition>(), OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific });
            pluginInfo.NewProperties.Add(new PluginProperty { Name = "DeviceHardwareId", Value = "None", OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific });
            Configure(this, pluginInfo);
        }

        public override bool IsConfigurable
        {
            get { return true; }
        }

        public override bool IsEditable
        {
            get { return true; }
        }

        /// <summary>
        /// Every incoming result becomes a sub-result of one platform result named through
        /// PluginHelper.RegisterName, with no filtering; an empty collection still yields a result,
        /// just with no children.
        /// </summary>
        public override PlatformCompileResult Compile(ICollection<ICompileResult> results)
        {
            var platformResult = new PlatformCompileResult(PluginHelper.RegisterName(this), Uid);
            foreach (var result in results)
            {
                platformResult.SubCompileResults.Add(result);
            }

            return platformResult;
        }

        public override string Caption
        {
            get
            {
                return "List Definition Platform";
            }
        }

        public override string UiReference
        {
            get { return "/DortaTor.Plugins.CustomPlatform;component/CustomPlatformUIView.xaml"; }
        }

        public override string DefaultExpandedUiReference
        {
            get { return string.Empty; }
        }

        public override string TreeHierarchy
        {
            get { return "Root/List Definition"; }
        }

        public override string Documentation { get { return string.Empty; } }

        public override string Name
        {
          get { return "DortaTor.Plugins.Platforms.CustomPlatform"; }
        }

        public override Version VersionNumber
        {
          get { return new Version(1, 0, 0, 0); }
        }

        public override void ReceiveInterPlugInMessage(object sender, InterPlugInMessageEventArgs args)
        {
            // The base handling runs first; the rest of the method reacts only to the three
            // message names checked below.
            base.ReceiveInterPlugInMessage(sender, args);

            // These flags record which of the two lists changed, so only changed lists are written
            // back.
            var platformSource = false;
            var platformTarget = false;
            // Single throws if the property is missing or appears twice; the constructor registers
            // exactly one of each.
            var autoUpdate = (bool)_pluginProperties.Single(t => t.Name == "AutoUpdate").Value;
            var platformToUiPins = new List<PinDefinition>();
            // Edits go into new lists; the PinDefinition objects in them are still the same
            // instances as in the stored lists.
            platformToUiPins.AddRange((List<PinDefinition>)_pluginProperties.Single(t => t.Name == "InterfacePinDefinitions").Value);
            var platformToPlugInPins = new List<PinDefinition>();
            platformToPlugInPins.AddRange(_pinDefinitions);

            var info = new PluginPropertyChangedEventArgs();
            // Any guards Single, but Single still throws if a message carries two entries with
            // this name.
            if (args.Messages.Any(t => t.Name.Equals("DeviceIdChanged", StringComparison.InvariantCulture)))
            {
                var deviceId = args.Messages.Single(t => t.Name.Equals("DeviceIdChanged", StringComparison.InvariantCulture));
                foreach (var pinDefinition in (ICollection<PinDefinition>)deviceId.MessageInfo["PinDefinitions"])
                {
                    // With AutoUpdate on, a device's interface pin gives one generic
                    // PlatformSource or PlatformTarget pin on the plugin side and a
                    // device-specific pin on the UI side. For example, sender 7 sending source pin
                    // "Comm" gives "PlatformSource" at X 1 and the UI pin "Comm_7_DeviceId".
                    if (autoUpdate && pinDefinition.PinType == EPinType.Interface)
                    {
                        // This checks the stored list by direction flags, so one generic pin per
                        // direction is enough for all devices; the name check below prevents a
                        // second copy within the same message.
                        if (!_pinDefinitions.Any(t => t.IsSource == pinDefinition.IsSource && t.IsTarget == pinDefinition.IsTarget && t.PinType == EPinType.Interface))
                        {
                            // X is 1 for sources and 0 for targets, putting them in the right and
                            // left columns; Y 0.5 is only a starting value until layout runs.
                            // Interface and Control pins are forced onto the "Data" channel with
                            // type ICommChannel.
                            var tempPin = new PinDefinition
                            {
                                PinType = pinDefinition.PinType,
                                IsSource = pinDefinition.IsSource,
                                IsTarget = pinDefinition.IsTarget,
                                Name = "Platform" + (pinDefinition.IsSource ? "Source" : "Target"),
                                IsEnabled = pinDefinition.IsEnabled,
                                RelativePosition = new Position(pinDefinition.IsSource ? 1 : 0, 0.5),
                                ChannelName = (pinDefinition.PinType == EPinType.Interface || pinDefinition.PinType == EPinType.Control) ? "Data" : pinDefinition.ChannelName,
                                type = (pinDefinition.PinType == EPinType.Interface || pinDefinition.PinType == EPinType.Control) ? typeof(ICommChannel) : pinDefinition.type
                            };

                            if (!platformToPlugInPins.Any(t => t.Name == tempPin.Name))
                            {
                                platformToPlugInPins.Add(tempPin);
                                platformSource = true;
                            }
                        }

                        // Adding the sender's Uid and "_DeviceId" to the name keeps same-named
                        // pins from different devices apart, and the removal code rebuilds exactly
                        // this name.
                        var tempPin1 = new PinDefinition
                        {
                            PinType = pinDefinition.PinType,
                            IsSource = pinDefinition.IsSource,
                            IsTarget = pinDefinition.IsTarget,
                            Name = pinDefinition.Name + "_" + args.SenderUid + "_DeviceId",
                            IsEnabled = pinDefinition.IsEnabled,
                            RelativePosition = new Position(pinDefinition.IsSource ? 1 : 0, 0.5),
                            ChannelName = (pinDefinition.PinType == EPinType.Interface || pinDefinition.PinType == EPinType.Control) ? "Data" : pinDefinition.ChannelName,
                            type = (pinDefinition.PinType == EPinType.Interface || pinDefinition.PinType == EPinType.Control) ? typeof(ICommChannel) : pinDefinition.type
                        };

                        if (!platformToUiPins.Any(t => t.Name == tempPin1.Name))
                        {
                            platformToUiPins.Add(tempPin1);
                            platformTarget = true;
                        }
                    }
                    else
                    {
                        // Non-interface pins, and interface pins when AutoUpdate is off, go to the
                        // plugin side under the device-specific name; interface ones are also
                        // added to the UI list as the same object.
                        if (!_pinDefinitions.Any(t => t.Name == pinDefinition.Name + "_" + args.SenderUid + "_DeviceId"))
                        {
                            var tempPin = new PinDefinition
                            {
                                PinType = pinDefinition.PinType,
                                IsSource = pinDefinition.IsSource,
                                IsTarget = pinDefinition.IsTarget,
                                Name = pinDefinition.Name + "_" + args.SenderUid + "_DeviceId",
                                IsEnabled = pinDefinition.IsEnabled,
                                RelativePosition = new Position(pinDefinition.IsSource ? 1 : 0, 0.5),
                                ChannelName = (pinDefinition.PinType == EPinType.Interface || pinDefinition.PinType == EPinType.Control) ? "Data" : pinDefinition.ChannelName,
                                type = (pinDefinition.PinType == EPinType.Interface || pinDefinition.PinType == EPinType.Control) ? typeof(ICommChannel) : pinDefinition.type
                            };

                            if (!platformToPlugInPins.Any(t => t.Name == tempPin.Name))
                            {
                                platformToPlugInPins.Add(tempPin);
                                platformSource = true;
                                if (tempPin.PinType == EPinType.Interface)
                                {
                                    if (!platformToUiPins.Any(t => t.Name == tempPin.Name))
                                    {
                                        platformToUiPins.Add(tempPin);
                                        platformTarget = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The removal name is built the same way as on add, so only pins added for this sender
            // are matched.
            if (args.Messages.Any(t => t.Name.Equals("DeviceIdRemoved", StringComparison.InvariantCulture)))
            {
                var deviceId = args.Messages.Single(t => t.Name.Equals("DeviceIdRemoved", StringComparison.InvariantCulture));
                foreach (var pinDefinition in (ICollection<PinDefinition>)deviceId.MessageInfo["PinDefinitions"])
                {
                    var tempName = pinDefinition.Name + "_" + args.SenderUid + "_DeviceId";

                    // Only interface pins are removed from the UI list, which is when a UI change
                    // is recorded.
                    if (platformToUiPins.Any(t => t.Name == tempName) && pinDefinition.PinType == EPinType.Interface)
                    {
                        platformToUiPins.Remove(platformToUiPins.Single(t => t.Name == tempName));

                        platformTarget = true;
                        // Once no UI pin is left with the same source and target flags, the name
                        // to remove switches to the generic Platform pin, so the shared pin goes
                        // away with the last device that used it.
                        if (autoUpdate && !platformToUiPins.Any(t => t.IsSource == pinDefinition.IsSource && t.IsTarget == pinDefinition.IsTarget))
                        {
                            tempName = "Platform" + (pinDefinition.IsSource ? "Source" : "Target");
                        }
                    }

                    // Find returns null for a name that is not present, so removing an unknown pin
                    // changes nothing.
                    var pinDef = platformToPlugInPins.Find(t => t.Name == tempName);
                    if (pinDef != null)
                    {
                        platformToPlugInPins.Remove(pinDef);
                        platformSource = true;
                    }
                }
            }

            if (platformSource)
            {
                info.UpdatedProperties.Add(new PluginProperty { Name = "PinDefinitions", Value = platformToPlugInPins, OwnerUid = Uid });
            }

            if (platformTarget)
            {
                info.UpdatedProperties.Add(new PluginProperty { Name = "InterfacePinDefinitions", Value = platformToUiPins, OwnerUid = Uid });
            }

            // ConfigureComm stores ConnectionType as a string in DeviceHardwareId; a message
            // without that key is ignored.
            if (args.Messages.Any(t => t.Name.Equals("ConfigureComm", StringComparison.InvariantCulture)))
            {
                var type = args.Messages.Single(t => t.Name.Equals("ConfigureComm", StringComparison.InvariantCulture));
                if (type.MessageInfo.ContainsKey("ConnectionType"))
                {
                    info.UpdatedProperties.Add(new PluginProperty { Name = "DeviceHardwareId", Value = Convert.ToString(type.MessageInfo["ConnectionType"], System.Globalization.CultureInfo.CurrentCulture) });
                }
            }

            // Configure applies the updates to this plugin before NotifyPropertyChanged tells
            // listeners; if nothing changed, neither runs.
            if (info.UpdatedProperties.Any())
            {
                Configure(this, info);
                NotifyPropertyChanged(info);
            }
        }

        /// <summary>
        /// Moves every pin to a slot in its column and reports all of them in one pin-change
        /// notification.
        /// </summary>
        protected override void CalculateAndUpdatePinPositions()
        {
            var pinInfo = new PinChangedEventArgs();

            // Dictionary acts as a container for mapping
            // pins into columns based on relative x position
            var newPositions = new Dictionary<double, List<PinDefinition>>();
            // Columns are keyed by the exact double X value, so pins at 0 and 1 form two columns,
            // and any other X value forms a column of its own.
            var positions = new Dictionary<double, List<PinDefinition>>();

            // Create mapping of pins to columns
            foreach (var pin in PinDefinitions)
            {
                if (positions.ContainsKey(pin.RelativePosition.X))
                {
                    positions[pin.RelativePosition.X].Add(pin);
                }
                else
                {
                    positions.Add(pin.RelativePosition.X, new List<PinDefinition> { pin });
                }
            }

            // Within a column, Control pins come first, then Interface pins, each sorted by name,
            // then all other pins sorted by pin type and then name through the combined
            // "type/name" string.
            foreach (var column in positions)
            {
                var tempPinList = new List<PinDefinition>();

                // Add communication pins to top of list
                tempPinList.AddRange(column.Value.Where(t => t.PinType == EPinType.Control).OrderBy(i => i.Name));

                // Add interface pins to list
                tempPinList.AddRange(column.Value.Where(t => t.PinType == EPinType.Interface).OrderBy(i => i.Name));

                // Add other pins to list
                tempPinList.AddRange(column.Value.Where(t => t.PinType != EPinType.Interface && t.PinType != EPinType.Control)
                    .OrderBy(i => i.PinType + "/" + i.Name));

                newPositions.Add(column.Key, tempPinList);
            }

            // Calculate spacing between pins and loop to create
            // new positions for each pin
            foreach (var value in newPositions)
            {
                var position = value.Key;
                var pins = value.Value;
                var counter = 0;
                // Worked example: 3 pins give spacing 0.25, so Y becomes 0.25, 0.5 and 0.75; a
                // single pin lands at 0.5.
                var spacing = 1.0 / (pins.Count + 1); // if we have 1 pin we want it in the center, 2 pins, each 1/3 from each edge etc.

                foreach (var pin in pins)
                {
                    // The counter is increased before multiplying, so the first pin sits one
                    // spacing below the top edge, not at 0. Each pin object is changed in place
                    // and then listed as updated.
                    pin.RelativePosition = new Position(position, (counter = counter + 1) * spacing);

                    // Record positional change in dictionary
                    pinInfo.UpdatedPins.Add(pin);
                }
            }

            // Notify container of changed positions
            NotifyPinChange(pinInfo);
        }
    }
}
