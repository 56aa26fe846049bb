/*
 * Defines an abstract plugin base for an interface-write block that exposes an "Audio Frame" input
 * pin and publishes a fixed set of user-setting properties, each mirrored as an abstracted
 * parameter. Property batches enter through Configure, which routes new and updated properties to
 * private handlers. Those handlers track the selected and released channel ID, derive register-map
 * keys from the interface number, and add or remove a "Sampling Clock" pin as the channel-order
 * mode changes. Interface_Write collections from other owners are cached and re-broadcast.
 * FinishUpdates, HandleDelete and GetPropertiesToBeUpdated report state back out as plugin
 * properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Channels;
using System.Globalization;
using Newtonsoft.Json;


namespace DortaTor.Plugins.Algorithms.IO
{
    public abstract class InterfaceWriteIO : BaseAlgorithm
    {
        //Member Variables
        private string _selectedIwChannel;
        /// <summary>
        /// Holds the channel ID that was selected before the most recent change, so it can be
        /// announced through a "releaseProperty" update.
        /// </summary>
        private string _releasedIwChannel;
        /// <summary>
        /// Name of the first entry whose value is true in the last received Interface_Write
        /// collection; it stays empty until one arrives and is never cleared afterwards.
        /// </summary>
        private string _iwMessage;
        /// <summary>
        /// Last Interface_Write collection received from another owner; it stays null until then,
        /// which keeps ReceiveIntraPluginMessage silent.
        /// </summary>
        private ICollection<PluginProperty> _iwProperties;
        /// <summary>
        /// Multiplier used in the Channel_Number_Display formula. It starts at 4 and is replaced
        /// when another owner updates ISP_IW0_Enable.
        /// </summary>
        protected int StackSize;

        /// <summary>
        /// Each concrete subclass supplies its own channel limit.
        /// </summary>
        protected abstract uint MaxChannels { get; }
        /// <summary>
        /// The selected and released channel accessors are virtual, so subclasses can intercept
        /// channel changes.
        /// </summary>
        protected virtual string SelectedIWChannel { get => _selectedIwChannel; set => _selectedIwChannel = value; }
        protected virtual string ReleasedIWChannel { get => _releasedIwChannel; set => _releasedIwChannel = value; }
        /// <summary>
        /// Parses the number after the first four characters of the "ID" plugin property. For
        /// example, an ID of "ABCD12" yields "12", which gives 12. It returns 0 when there is no ID
        /// property or its value is empty.
        /// </summary>
        protected int InterfaceNumber
        {
            get
            {
                // Single throws if more than one "ID" property exists. An ID shorter than four
                // characters makes Substring throw, and a non-numeric remainder makes Convert
                // throw.
                if (_pluginProperties.Any(t => { return t.Name == "ID"; }) && !string.IsNullOrEmpty(_pluginProperties.Single(t => { return t.Name == "ID"; }).Value.ToString()))
                {
                    return Convert.ToInt32(_pluginProperties.Single(t => { return t.Name == "ID"; }).Value.ToString().Substring(4), CultureInfo.InvariantCulture);
                }
                return 0;
            }
        }

        /// <summary>
        /// Plugin base constructor
        /// </summary>
        public InterfaceWriteIO()
        {
            // All three string fields start empty rather than null, so the ID property below and
            // the IsNullOrEmpty checks start from an empty value.
            _selectedIwChannel = string.Empty;
            _releasedIwChannel = string.Empty;
            _iwMessage = string.Empty;
            // Default multiplier for the Channel_Number_Display calculation until an
            // ISP_IW0_Enable update arrives.
            StackSize = 4;
            // Used only as the initial value of the ISP_IW0_Enable abstracted parameter.
            int StackBase = 294896700;

            // The "Audio Frame" pin is a target-only input at one third of the shape's height. The
            // optional "Sampling Clock" pin uses the two-thirds position below it.
            PinChangedEventArgs pinChangedEventArgs = new PinChangedEventArgs();
            pinChangedEventArgs.NewPins.Add(new PinDefinition
            {
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsSource = false,
                IsTarget = true,
                Name = "Audio Frame",
                IsEnabled = true,
                RelativePosition = new Position(0.0, .33),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            // Pins are configured before properties, so the pin exists when the property batch is
            // processed.
            Configure(this, pinChangedEventArgs);
            
            PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            // ID starts as the empty selected channel. The property and a same-named abstracted
            // parameter are added in pairs, and this pattern repeats for every setting below.
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "ID", Value = SelectedIWChannel, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting });
            _abstractedParameters.Add(new StringParameter { Name = "ID", Value = SelectedIWChannel, ModuleId = Uid });

            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "Interface_Type", Value = "Interface", OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            _abstractedParameters.Add(new StringParameter { Name = "Interface_Type", Value = "Interface", ModuleId = Uid });

            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "Input_Buffer_Count", Value = 1, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            _abstractedParameters.Add(new NumericParameter { Name = "Input_Buffer_Count", Value = 1, ModuleId = Uid });

            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "Output_Buffer_Count", Value = 0, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            _abstractedParameters.Add(new NumericParameter { Name = "Output_Buffer_Count", Value = 0, ModuleId = Uid });

            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "Input_Buffer_Size", Value = 0, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            _abstractedParameters.Add(new NumericParameter { Name = "Input_Buffer_Size", Value = 0, ModuleId = Uid });

            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "Output_Buffer_Size", Value = 400, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            _abstractedParameters.Add(new NumericParameter { Name = "Output_Buffer_Size", Value = 400, ModuleId = Uid });

            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "Product_Name", Value = "Not Set", OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            _abstractedParameters.Add(new StringParameter { Name = "Product_Name", Value = "Not Set", ModuleId = Uid });

            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "Device_IP", Value = "192.168.0.100", OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            _abstractedParameters.Add(new StringParameter { Name = "Device_IP", Value = "192.168.0.100", ModuleId = Uid });

            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "Interface_Number", Value = 0, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            _abstractedParameters.Add(new NumericParameter { Name = "Interface_Number", Value = 0, ModuleId = Uid });

            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "Output_Index_ID", Value = 3, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            _abstractedParameters.Add(new NumericParameter { Name = "Output_Index_ID", Value = 3, ModuleId = Uid });

            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "Sample_Rate", Value = 50, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            _abstractedParameters.Add(new NumericParameter { Name = "Sample_Rate", Value = 50, ModuleId = Uid });

            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "CachePriority", Value = 100, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            _abstractedParameters.Add(new NumericParameter { Name = "CachePriority", Value = 100, ModuleId = Uid });

            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "Interface_Mode", Value = "Mode 0", OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting, ItemSource = new List<object>() { "Mode 0", "Mode 1" } });
            _abstractedParameters.Add(new StringParameter { Name = "Interface_Mode", Value = "Mode 0", ModuleId = Uid });

            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "Channel_Mask", Value = 0, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            _abstractedParameters.Add(new NumericParameter { Name = "Channel_Mask", Value = 0, ModuleId = Uid });

            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "M0_Input_Data_Width", Value = 1, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            _abstractedParameters.Add(new NumericParameter { Name = "M0_Input_Data_Width", Value = 1, ModuleId = Uid });

            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "M0_Output_Data_Width", Value = 2, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            _abstractedParameters.Add(new NumericParameter { Name = "M0_Output_Data_Width", Value = 2, ModuleId = Uid });

            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "Input_Single_Frame_Type", Value = 3, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            _abstractedParameters.Add(new NumericParameter { Name = "Input_Single_Frame_Type", Value = 3, ModuleId = Uid });

            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "Output_Single_Frame_Type", Value = 6, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            _abstractedParameters.Add(new NumericParameter { Name = "Output_Single_Frame_Type", Value = 6, ModuleId = Uid });

            // The property holds the enum value and offers the enum names as choices, while the
            // abstracted parameter stores the numeric enum value as a double. Configure later
            // rewrites it as the name's index.
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "M1_Input_Channel_Order", Value = EInterfaceWriteMode.ValueChange, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting, ItemSource = new List<object>(Enum.GetNames(typeof(EInterfaceWriteMode)).ToList()) });
            _abstractedParameters.Add(new NumericParameter { Name = "M1_Input_Channel_Order", Value = (double)EInterfaceWriteMode.ValueChange, ModuleId = Uid });

            // Channel_Number_Display appears in both the abstracted and module parameter lists,
            // and UpdatedPropertyUpdate writes the same computed value into both.
            _abstractedParameters.Add(new NumericParameter { Name = "Channel_Number_Display", Value = 0.0, ModuleId = Uid, Group = "Interface Channel Parameters" });
            // Seeded from the local value above; it is not touched by the StackSize update path.
            _abstractedParameters.Add(new NumericParameter { Name = "ISP_IW0_Enable", Value = StackBase, ModuleId = Uid });
            _abstractedParameters.Add(new NumericParameter { Name = "Audio_Sampling_Rate", Value = 48000, ModuleId = Uid });

            // The module parameters are 32-bit integer values that start at zero. Their ModuleId
            // is re-stamped at the end of every Configure call.
            _moduleParameters.Add(new NumericParameter { Name = "Channel_Number_Display", Value = 0.0, ModuleId = Uid, DataFormat = EDataFormat.Integer32, Group = "Interface Channel Parameters" });
            _moduleParameters.Add(new NumericParameter { Name = "ADC Analog Gain", Value = 0.0, ModuleId = Uid, DataFormat = EDataFormat.Integer32 });
            _moduleParameters.Add(new NumericParameter { Name = "Audio_Sampling_Rate_0", Value = 0.0, ModuleId = Uid, DataFormat = EDataFormat.Integer32 });
            _moduleParameters.Add(new NumericParameter { Name = "Audio_Sampling_Rate_1", Value = 0.0, ModuleId = Uid, DataFormat = EDataFormat.Integer32 });
            _moduleParameters.Add(new NumericParameter { Name = "Audio_Sampling_Rate_2", Value = 0.0, ModuleId = Uid, DataFormat = EDataFormat.Integer32 });
            _moduleParameters.Add(new NumericParameter { Name = "Audio_Sampling_Rate_3", Value = 0.0, ModuleId = Uid, DataFormat = EDataFormat.Integer32 });
            _moduleParameters.Add(new NumericParameter { Name = "Audio_Sampling_Rate_4", Value = 0.0, ModuleId = Uid, DataFormat = EDataFormat.Integer32 });
            _moduleParameters.Add(new NumericParameter { Name = "Audio_Sampling_Rate_5", Value = 0.0, ModuleId = Uid, DataFormat = EDataFormat.Integer32 });
            _moduleParameters.Add(new NumericParameter { Name = "Audio_Sampling_Rate_6", Value = 0.0, ModuleId = Uid, DataFormat = EDataFormat.Integer32 });
            _moduleParameters.Add(new NumericParameter { Name = "Audio_Sampling_Rate_7", Value = 0.0, ModuleId = Uid, DataFormat = EDataFormat.Integer32 });

            // This runs the property overload of Configure below during construction, so
            // NewPropertyUpdate processes the initial "ID" property and sets the
            // Channel_Number_Display address key.
            Configure(this, pluginPropertyChangedEventArgs);
        }

        //Properties
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Fixed metadata for the host; these overrides return constants and hold no state.
        /// </summary>
        public override string ComputeReference => "ComputeReference.dll";

        public override string Documentation => "DSPModuleDocSite.chm";

        public override string Caption => "Base Algorithm";

        public override string Description => "This is the base algorithm that will be the parent class of all the algorithms to show the input and output pin relationship.";

        public override string TreeHierarchy => "AD1379";

        public override string UiReference => "BaseAlgorithms.dll";

        public override string DefaultExpandedUiReference => string.Empty;

        //Methods
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base runs first, before this plugin reads the property lists.
            base.Configure(sender, args);

            // Take the plugin properties and populate data that can be returned to and from the serializer.
            if (args.NewProperties.Any())
            {
                // Handles the ID property first, which may notify the host before the abstracted
                // parameters are copied.
                NewPropertyUpdate(args);
                // The channel-order property is left out of the generic copy because its value is
                // a mode name that must be stored as an index.
                UpdateAbstractParameters(args.NewProperties.Where(t => { return t.Name != "M1_Input_Channel_Order"; }).ToList());

                if (args.NewProperties.Any(t => { return t.Name.Contains("M1_Input_Channel_Order"); }))
                {
                    // The list of enum names defines the index that is stored as the parameter
                    // value.
                    List<string> InterfaceModes = Enum.GetNames(typeof(EInterfaceWriteMode)).ToList();
                    // IndexOf gives the position of the chosen name in the enum name list, or -1
                    // if the string matches no name. The SingleOrDefault lookup finds the
                    // parameter by substring, and the result is cast to NumericParameter before
                    // assignment.
                    var SelectedInterfaceMode = args.NewProperties.Single(t => { return t.Name.Contains("M1_Input_Channel_Order"); }).Value.ToString();
                    (_abstractedParameters.SingleOrDefault(t => { return t.Name.Contains("M1_Input_Channel_Order"); }) as NumericParameter).Value = InterfaceModes.IndexOf(SelectedInterfaceMode);

                    // On this path the "Sampling Clock" pin is added without checking for an
                    // existing one, and no pin-change notification is sent.
                    if (SelectedInterfaceMode == EInterfaceWriteMode.NonInterleaved.ToString())
                    {
                        // Same pin shape as the update path below: a target-only control input at
                        // two thirds of the height.
                        PinChangedEventArgs pinChangedEventArgs = new PinChangedEventArgs();
                        pinChangedEventArgs.NewPins.Add(new PinDefinition
                        {
                            PinType = EPinType.Analog,
                            DataType = EDataType.Control,
                            IsSource = false,
                            IsTarget = true,
                            Name = "Sampling Clock",
                            IsEnabled = true,
                            RelativePosition = new Position(0.0, .66),
                            ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                            type = typeof(IChannel)
                        });
                        // Uses the pin overload of Configure; the property overload is not
                        // re-entered.
                        Configure(this, pinChangedEventArgs);
                    }
                }
            }

            // Updated properties are processed independently of new ones, so a single args object
            // can go through both branches.
            if (args.UpdatedProperties.Any())
            {
                // Handles ID, Interface_Write, ISP_IW0_Enable and register-map keys before the
                // abstracted parameters are copied.
                UpdatedPropertyUpdate(args);

                // If the channel order is in this update, the other updated properties in the same
                // batch are copied generically and the channel order is set separately below.
                if (args.UpdatedProperties.Any(t => { return t.Name.Contains("M1_Input_Channel_Order"); }))
                {
                    // As in the new-property path, the mode name is kept out of the generic copy
                    // and converted to an index below.
                    UpdateAbstractParameters(args.UpdatedProperties.Where(t => { return t.Name != "M1_Input_Channel_Order"; }).ToList());
                    List<string> InterfaceModes = Enum.GetNames(typeof(EInterfaceWriteMode)).ToList();
                    // Single throws if the batch holds more than one property whose name contains
                    // the channel-order name.
                    var SelectedInterfaceMode = args.UpdatedProperties.Single(t => { return t.Name.Contains("M1_Input_Channel_Order"); }).Value.ToString();
                    (_abstractedParameters.SingleOrDefault(t => { return t.Name.Contains("M1_Input_Channel_Order"); }) as NumericParameter).Value = InterfaceModes.IndexOf(SelectedInterfaceMode);

                    // The existence check keeps the pin from being added twice when this mode is
                    // set again. NotifyPinChange then tells listeners about the new pin.
                    if (SelectedInterfaceMode == EInterfaceWriteMode.NonInterleaved.ToString())
                    {
                        if (!PinDefinitions.Any(k1 => { return k1.Name == "Sampling Clock"; }))
                        {
                            PinChangedEventArgs pinChangedEventArgs = new PinChangedEventArgs();
                            pinChangedEventArgs.NewPins.Add(new PinDefinition
                            {
                                PinType = EPinType.Analog,
                                DataType = EDataType.Control,
                                IsSource = false,
                                IsTarget = true,
                                Name = "Sampling Clock",
                                IsEnabled = true,
                                RelativePosition = new Position(0.0, .66),
                                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                                type = typeof(IChannel)
                            });
                            // Configure registers the pin locally, and the notification that
                            // follows publishes the same change.
                            Configure(this, pinChangedEventArgs);
                            NotifyPinChange(pinChangedEventArgs);
                        }
                    }
                    else if (SelectedInterfaceMode != EInterfaceWriteMode.NonInterleaved.ToString())
                    {
                        // Any other mode removes the "Sampling Clock" pin only if it is present,
                        // so repeated non-NonInterleaved updates do nothing.
                        if (PinDefinitions.Any(t => { return t.Name == "Sampling Clock"; }))
                        {
                            PinChangedEventArgs pinChangedEventArgs = new PinChangedEventArgs();
                            // The existing pin definition itself is passed for deletion, and
                            // Single requires exactly one pin with that name.
                            pinChangedEventArgs.DeletedPins.Add(PinDefinitions.Single(t => { return t.Name == "Sampling Clock"; }));
                            Configure(this, pinChangedEventArgs);
                            NotifyPinChange(pinChangedEventArgs);
                        }
                    }
                }
                else
                {
                    // Without a channel-order change, every updated property is copied into the
                    // abstracted parameters.
                    UpdateAbstractParameters(args.UpdatedProperties);
                }
            }

            // Each Configure call ends by setting every module parameter's ModuleId to the current
            // Uid.
            _moduleParameters.ForEach(t => { t.ModuleId = Uid; });
        }

        /// <summary>
        /// Signals the end of an update sequence by sending a true "finishProperty" owned by this
        /// plugin.
        /// </summary>
        public override void FinishUpdates()
        {
            var newProperties = new PluginPropertyChangedEventArgs();
            newProperties.UpdatedProperties.Add(new PluginProperty { OwnerUid = Uid, Name = "finishProperty", Value = true, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
            this.NotifyPropertyChanged(newProperties);
        }

        /// <summary>
        /// Returns null until an Interface_Write collection has set _iwMessage, so callers must
        /// handle a null result. After that, it returns an ID update that carries that message
        /// name.
        /// </summary>
        public override PluginPropertyChangedEventArgs GetPropertiesToBeUpdated()
        {
            PluginPropertyChangedEventArgs newProperties = null;

            if (!string.IsNullOrEmpty(_iwMessage))
            {
                newProperties = new PluginPropertyChangedEventArgs();
                newProperties.UpdatedProperties.Add(new PluginProperty { Name = "ID", OwnerUid = Uid, Value = _iwMessage, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyType = EPluginPropertyType.PluginSpecific });
            }

            return newProperties;
        }

        /// <summary>
        /// On delete, announces the currently selected channel as released, so whatever listens for
        /// "releaseProperty" can reclaim it.
        /// </summary>
        public override void HandleDelete()
        {
            var newProperties = new PluginPropertyChangedEventArgs();
            newProperties.UpdatedProperties.Add(new PluginProperty { OwnerUid = Uid, Name = "releaseProperty", Value = SelectedIWChannel, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
            this.NotifyPropertyChanged(newProperties);
        }

        /// <summary>
        /// Answers an "Interface_Write" request by re-sending the cached collection; nothing is
        /// sent before one has been received.
        /// </summary>
        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            if (args.Messages.Any(t => { return t.Key == "Interface_Write"; }) && _iwProperties != null)
            {
                this.NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs("Interface_Write", _iwProperties));
            }
        }

        /// <summary>
        /// Acts only when a new "ID" property owned by this plugin arrives. It then claims
        /// ownership of all plugin properties, records the previous channel, adopts the new one and
        /// echoes it back.
        /// </summary>
        private void NewPropertyUpdate(PluginPropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs returnValue = new PluginPropertyChangedEventArgs();

            // The owner filter applies to the existence check only; the Single below matches any
            // "ID" property and throws if there are several.
            if (args.NewProperties.Any(t => { return t.Name == "ID" && t.OwnerUid == Uid; }))
            {
                foreach (PluginProperty t in _pluginProperties)
                {
                    // Stamps every plugin property with this plugin's Uid, so later owner-based
                    // filters treat them as its own.
                    t.OwnerUid = Uid;
                }

                // The old value is saved before it is overwritten; during construction both start
                // empty.
                ReleasedIWChannel = SelectedIWChannel;
                SelectedIWChannel = args.NewProperties.Single(t => { return t.Name == "ID"; }).Value.ToString();
                // Echoes the adopted ID as an update, then points Channel_Number_Display at the
                // register key for the current interface number. For example, interface 2 produces
                // the key with index [2].
                returnValue.UpdatedProperties.Add(new PluginProperty { Name = "ID", OwnerUid = Uid, Value = SelectedIWChannel, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyType = EPluginPropertyType.PluginSpecific });
                (_moduleParameters.SingleOrDefault(t => { return t.Name == "Channel_Number_Display"; }) as NumericParameter).AddressMapKey = "ADI_REGMAP.IFFT[" + InterfaceNumber.ToString() + "].IFFT_CHANNEL_SELECTION";
            }

            // Notification happens only when the ID branch produced something, so unrelated
            // batches raise no event.
            if (returnValue.UpdatedProperties.Any())
            {
                this.NotifyPropertyChanged(returnValue);
            }
        }

        /// <summary>
        /// Handles several independent updated-property cases in one pass: this plugin's ID,
        /// Interface_Write and ISP_IW0_Enable from other owners, and register-map values that feed
        /// Channel_Number_Display.
        /// </summary>
        private void UpdatedPropertyUpdate(PluginPropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs returnValue = new PluginPropertyChangedEventArgs();
            // Only an ID owned by this plugin takes part in channel selection.
            if (args.UpdatedProperties.Any(t => { return t.Name == "ID" && t.OwnerUid == Uid; }))
            {
                // An unchanged ID skips the release and echo, but the address key below is still
                // refreshed.
                if (SelectedIWChannel != args.UpdatedProperties.Single(t => { return t.Name == "ID"; }).Value.ToString())
                {
                    ReleasedIWChannel = SelectedIWChannel;
                    SelectedIWChannel = args.UpdatedProperties.Single(t => { return t.Name == "ID"; }).Value.ToString();

                    // The new ID and the released previous ID go out together in one notification.
                    returnValue.UpdatedProperties.Add(new PluginProperty { Name = "ID", OwnerUid = Uid, Value = SelectedIWChannel, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyType = EPluginPropertyType.PluginSpecific });
                    returnValue.UpdatedProperties.Add(new PluginProperty { Name = "releaseProperty", OwnerUid = Uid, Value = ReleasedIWChannel, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyType = EPluginPropertyType.PluginSpecific });
                }

                (_moduleParameters.SingleOrDefault(t => { return t.Name == "Channel_Number_Display"; }) as NumericParameter).AddressMapKey = "ADI_REGMAP.IFFT[" + InterfaceNumber.ToString() + "].IFFT_CHANNEL_SELECTION";

                if (returnValue.UpdatedProperties.Any())
                {
                    this.NotifyPropertyChanged(returnValue);
                }
            }

            // Interface_Write collections are accepted only from other owners. The value must be
            // an ICollection of PluginProperty whose item values are booleans, because each item
            // is cast to Boolean.
            if (args.UpdatedProperties.Any(t => { return t.Name.Contains("Interface_Write") && t.OwnerUid != Uid; }))
            {
                _iwProperties = args.UpdatedProperties.Single(t => { return t.Name.Contains("Interface_Write") && t.OwnerUid != Uid; }).Value as ICollection<PluginProperty>;
                foreach (PluginProperty t in _iwProperties)
                {
                    // The first item whose value is true sets _iwMessage. If none is true, the
                    // previous message is kept.
                    if ((Boolean)t.Value)
                    {
                        _iwMessage = t.Name;
                        break;
                    }
                }
                // The received collection is forwarded straight away, in addition to being cached
                // for later requests.
                this.NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs("Interface_Write", _iwProperties));
            }

            // An ISP_IW0_Enable value from another owner replaces StackSize. SingleOrDefault
            // throws if more than one such property is in the batch.
            if (args.UpdatedProperties.Any(t => { return t.Name.Contains("ISP_IW0_Enable") && t.OwnerUid != Uid; }))
            {
                StackSize = Convert.ToInt32(args.UpdatedProperties.SingleOrDefault(t => { return t.Name.Contains("ISP_IW0_Enable") && t.OwnerUid != Uid; }).Value, CultureInfo.InvariantCulture);
            }

            // Register-map updates from another owner are scanned, and only the key that matches
            // this plugin's interface number is applied.
            if (args.UpdatedProperties.Any(t => { return t.Name.Contains("ADI_REGMAP.IFFT[") && t.OwnerUid != Uid; }))
            {
                foreach (PluginProperty t in args.UpdatedProperties)
                {
                    // The displayed channel is 24 + 4 × value − 4 × StackSize, written to both
                    // parameter lists. For example, a value of 3 with StackSize 4 gives 24 + 12 −
                    // 16 = 20. The value must be a boxed uint, or the cast throws.
                    if (t.Name.Contains("ADI_REGMAP.IFFT[" + InterfaceNumber.ToString() + "].IFFT_CHANNEL_SELECTION"))
                    {
                        (_abstractedParameters.SingleOrDefault(t1 => { return t1.Name == "Channel_Number_Display"; }) as NumericParameter).Value = (24.0 + (4.0 * (uint)t.Value)) - (StackSize * 4);
                        (_moduleParameters.SingleOrDefault(t1 => { return t1.Name == "Channel_Number_Display"; }) as NumericParameter).Value = (24.0 + (4.0 * (uint)t.Value)) - (StackSize * 4);
                    }
                }
            }
        }
    }
}
