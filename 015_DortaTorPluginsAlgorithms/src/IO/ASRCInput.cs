/*
 * Defines an abstract plugin with sixteen audio source pins whose enabled state follows boolean
 * properties named Channel0 to Channel15. The constructor builds the pins and matching properties,
 * then passes the properties to its own property Configure override. Later property changes flow
 * through that override: channel properties owned by this plugin toggle pins, which go out in one
 * pin-change notification, while a DeviceEnabled property from another owner sets the enabled
 * flag. GetPropertiesToBeUpdated records oldState from that flag, and HandleDelete sends oldState
 * back as DeviceEnabled.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Channels;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.IO
{
    public abstract class ASRCInput : BaseAlgorithm
    {
        /// <summary>
        /// Added to pin numbers and subtracted from channel numbers to get a list index; with 0,
        /// Input i and Channel i both map to index i.
        /// </summary>
        private readonly int offset;
        /// <summary>
        /// Starts true and is changed only by HandleShow; it decides what GetPropertiesToBeUpdated
        /// returns.
        /// </summary>
        private bool enabled;
        /// <summary>
        /// Written by GetPropertiesToBeUpdated and read by HandleDelete; false until the first
        /// call.
        /// </summary>
        private bool oldState;
        /// <summary>
        /// Holds sixteen entries, one per channel, indexed by channel number minus offset.
        /// </summary>
        private readonly IList<bool> channelEnabled;

        public ASRCInput()
            : base()
        {
            this.enabled = true;
            this.offset = 0;
            this.channelEnabled = new List<bool>()
            {
                true, true, false, false,
                false, false, false, false,
                false, false, false, false,
                false, false, false, false,
            };

            //Configure pins
            PinChangedEventArgs pinArgs = new PinChangedEventArgs();
            int numberOfInputs = channelEnabled.Count;
            // With offset 0 this runs i from 0 to 15, one pin per list entry.
            for (int i = offset; i < numberOfInputs + offset; ++i)
            {
                pinArgs.NewPins.Add(new PinDefinition()
                {
                    Name = "Input " + i.ToString(),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = channelEnabled[i-offset],
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel),
                    RelativePosition = new Position(1.0,0.1388888888888889 + 0.052910052910052914 * i)
                });
            }
            // Pins are configured before properties, since the property Configure below can reach
            // HandleEnable, which indexes _pinDefinitions.
            this.Configure(this, pinArgs);

            //Configure properties
            PluginPropertyChangedEventArgs propertyArgs = new PluginPropertyChangedEventArgs();
            // Channels 0 and 1 default to on, matching the initial list.
            for (int i = 0; i < 2; ++i)
            {
                channelEnabled[i - offset] = true;
                propertyArgs.NewProperties.Add(new PluginProperty()
                {
                    Name = "Channel" + i.ToString(),
                    Value = true,
                    PropertyUsage = EPropertyUsage.UserSetting
                });
            }
            // Channels 2 to 15 default to off.
            for (int i = 2; i < 16; ++i)
            {
                channelEnabled[i - offset] = false;
                propertyArgs.NewProperties.Add(new PluginProperty()
                {
                    Name = "Channel" + i.ToString(),
                    Value = false,
                    PropertyUsage = EPropertyUsage.UserSetting
                });
            }
            // Dispatches to the override below, not straight to the base class.
            this.Configure(this, propertyArgs);
        }

        /// <summary>
        /// Returns the list itself, so a subclass writing to it changes the state HandleEnable
        /// reads and writes.
        /// </summary>
        protected IList<bool> ChannelEnabled
        {
            get { return this.channelEnabled; }
        }

        public override string ComputeReference
        {
            get
            {
                return System.String.Empty;
            }
        }

        public override EShapeCategory ShapeCategory
        {
            get
            {
                return EShapeCategory.Processing;
            }
        }

        public override string Caption
        {
            get
            {
                return "ASRC Input";
            }
        }

        public override string TreeHierarchy
        {
            get
            {
                // Verbatim string: its line breaks, tabs and nested braces are all part of the
                // returned value.
                return @"Orientation=HORIZONTAL 
						IO{
							AsyncSamplerateConverter{
						}
			}";
            }
        }

        public override string Documentation
        {
            get
            {
                return "ASRC Input documentation";
            }
        }

        public override string UiReference
        {
            get
            {
                return "ASRCInputUi";
            }
        }

        public override string DefaultExpandedUiReference
        {
            get
            {
                return System.String.Empty;
            }
        }

        public override string Description
        {
            get
            {
                return "ASRC Input";
            }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Base handling runs first, before any pin or enable state here is changed.
            base.Configure(sender, args);

            PinChangedEventArgs pinArgs = new PinChangedEventArgs();

            // Only properties owned by this plugin can toggle channels; channel properties from
            // other owners are ignored.
            foreach (PluginProperty property in args.NewProperties.Where(i => i.OwnerUid == this.Uid))
            {
                HandleEnable(property, pinArgs);
            }

            foreach (PluginProperty property in args.UpdatedProperties.Where(i => i.OwnerUid == this.Uid))
            {
                HandleEnable(property, pinArgs);
            }

            // Reads only properties from other owners, so it never conflicts with the channel
            // handling above.
            HandleShow(args);

            // All pins changed by this call go out in a single notification, which is sent even
            // when no pin changed.
            this.NotifyPinChange(pinArgs);
        }

        public override void FinishUpdates()
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // Sent at the same level with value true, once per FinishUpdates call.
            args.UpdatedProperties.Add(new PluginProperty()
            {
                OwnerUid = this.Uid,
                Name = "ignoreLiveReconfig",
                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            NotifyPropertyChanged(args);
        }

        public override PluginPropertyChangedEventArgs GetPropertiesToBeUpdated()
        {
            PluginPropertyChangedEventArgs args = null;
            // When enabled, the caller gets a DeviceEnabled=true update; otherwise it gets null.
            if(this.enabled)
            {
                args = new PluginPropertyChangedEventArgs();
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "DeviceEnabled",
                    OwnerUid = this.Uid,
                    Value = true,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyType = EPluginPropertyType.PluginSpecific
                });
                // Device was already enabled, so oldState records false.
                this.oldState = false;
            }
            else
            {
                // Device was disabled, so oldState records true.
                this.oldState = true;
            }
            return args;
        }

        public override void HandleDelete()
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // Value equals oldState: false if GetPropertiesToBeUpdated last ran while enabled,
            // true if it ran while disabled, false if it never ran.
            args.UpdatedProperties.Add(new PluginProperty()
            {
                Name = "DeviceEnabled",
                OwnerUid = this.Uid,
                Value = this.oldState? true : false,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            NotifyPropertyChanged(args);
        }

        private void HandleEnable(PluginProperty property, PinChangedEventArgs pinArgs)
        {
            if(property.Name.StartsWith("Channel", StringComparison.InvariantCultureIgnoreCase))
            {
                // Example: "Channel12" becomes "12", parsed as 12, minus offset 0 gives index 12.
                int index = int.Parse(property.Name.Replace("Channel", string.Empty), CultureInfo.InvariantCulture);
                index -= this.offset;
                // Channel numbers of 16 or more fall outside the list and are ignored.
                if(index < this.ChannelEnabled.Count)
                {
                    // Convert.ToBoolean accepts either a bool value or a string such as "True" or
                    // "False".
                    this.ChannelEnabled[index] = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture);
                    // The same index is used for the pin list because pins were created in channel
                    // order.
                    _pinDefinitions[index].IsEnabled = this.ChannelEnabled[index];
                    pinArgs.UpdatedPins.Add(_pinDefinitions[index]);
                }
            }
        }

        private void HandleShow(PluginPropertyChangedEventArgs args)
        {
            // Matches any name containing "deviceenabled" in any case, from another owner; the
            // first match supplies the value.
            if (args.NewProperties.Any(i => i.Name.IndexOf("deviceenabled", StringComparison.OrdinalIgnoreCase) >= 0 && i.OwnerUid != this.Uid))
            {
                this.enabled = Convert.ToBoolean(args.NewProperties.First(i => i.Name.IndexOf("deviceenabled", StringComparison.OrdinalIgnoreCase) >= 0 &&
                                                                               i.OwnerUid != this.Uid).Value, CultureInfo.CurrentCulture);
            }
            // Checked after NewProperties, so when both collections hold a match, the updated
            // value wins.
            if (args.UpdatedProperties.Any(i => i.Name.IndexOf("deviceenabled", StringComparison.OrdinalIgnoreCase) >= 0 && i.OwnerUid != this.Uid))
            {
                this.enabled = Convert.ToBoolean(args.UpdatedProperties.First(i => i.Name.IndexOf("deviceenabled", StringComparison.OrdinalIgnoreCase) >= 0 &&
                                                                                   i.OwnerUid != this.Uid).Value, CultureInfo.CurrentCulture);
            }
        }
    }
}
