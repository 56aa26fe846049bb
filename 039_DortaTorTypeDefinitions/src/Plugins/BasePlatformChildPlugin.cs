/*
 * Base for diagram plugins that sit below a platform and keep their non-SPORT pins in step with
 * the parent by sending pin add and remove messages up the hierarchy. When updates finish, the
 * pins are announced to the parent. When the control is deleted, they are withdrawn. Link-state
 * messages from other plugins withdraw a pin once its first link connects and announce it again
 * once all its links are gone. Each pin also gets a user setting that places it on the left or
 * right side. Configure writes those settings into the pin's X position before the base class
 * stores the properties.
 */
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.TypeDefinitions.Plugins
{
    public abstract class BasePlatformChildPlugin : BaseDiagramPlugin
    {
        #region Overridden Members
        /// <summary>
        /// Child plugins answer with fixed values: they are never editable and always configurable.
        /// </summary>
        public override bool IsEditable
        {
            get
            {
                return false;
            }
        }
        public override bool IsConfigurable
        {
            get
            {
                return true;
            }
        }

        #endregion
        #region Implementation members
        #region Accessors
        /// <summary>
        /// The protocol, address width and device address come from each concrete part.
        /// BaseProcessor copies all three into its self-boot compile result.
        /// </summary>
        public abstract EPartProtocol CommunicationProtocol
        {
            get;
        }

        protected abstract int AddressByteLength
        {
            get;
        }

        public abstract int DeviceAddress
        {
            get;
        }
        #endregion

        #endregion
        #region Overridden Methods

        public override void FinishUpdates()
        {
            base.FinishUpdates();
            // SPORT pins are left out of every add and remove message this class sends, so the
            // parent only hears about the other pin types.
            List<PinDefinition> pinsToPropogate = PinDefinitions.Where(t => t.PinType != EPinType.SPORT).ToList();
            SendAddPinMessage(pinsToPropogate);
        }

        /// <summary>
        /// This method is called when the user deletes the control.
        /// </summary>
        public override void HandleDelete()
        {
            // The base delete handling runs first. Then the non-SPORT pins are withdrawn from the
            // parent, mirroring what FinishUpdates announced.
            base.HandleDelete();
            List<PinDefinition> pinsToPropogate = PinDefinitions.Where(t => t.PinType != EPinType.SPORT).ToList();
            SendRemovePinMessage(pinsToPropogate);
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Collects every pin whose side changed, so that a single notification covers all of
            // them.
            PinChangedEventArgs pinArgs = new PinChangedEventArgs();
            // Only pin-position properties owned by this plugin are handled, and the pin name is
            // the property name with PIN_POSITION removed. For example, a property named
            // "Out"+PIN_POSITION matches a pin named either "Out" or "Out"+NEW_PIN_EXTENSION,
            // because the extension is stripped from pin names before comparing.
            foreach (PluginProperty property in args.UpdatedProperties.Where(t => t.Name.Contains(Constants.PIN_POSITION) && t.OwnerUid == Uid))
            {
                string pinName = property.Name.Replace(Constants.PIN_POSITION, "");
                if (_pinDefinitions.Any(t => t.Name.Replace(Constants.NEW_PIN_EXTENSION, "") == pinName))
                {
                    // Single throws if two pins reduce to the same name once the extension is
                    // stripped, so stripped pin names must be unique.
                    PinDefinition pin = _pinDefinitions.Single(t => t.Name.Replace(Constants.NEW_PIN_EXTENSION, "") == pinName);
                    // Only the X coordinate changes: RIGHT_POSITION gives 1, any other value gives
                    // 0, and Y is kept as it was.
                    pin.RelativePosition = new Position(property.Value.ToString() == Constants.RIGHT_POSITION ? 1 : 0, pin.RelativePosition.Y);
                    pinArgs.UpdatedPins.Add(pin);
                }
            }
            // New properties go through the same mapping, which is how the settings built in
            // CreatePinLocationProperties first reach the pins.
            foreach (PluginProperty property in args.NewProperties.Where(t => t.Name.Contains(Constants.PIN_POSITION) && t.OwnerUid == Uid))
            {
                string pinName = property.Name.Replace(Constants.PIN_POSITION, "");
                if (_pinDefinitions.Any(t => t.Name.Replace(Constants.NEW_PIN_EXTENSION, "") == pinName))
                {
                    PinDefinition pin = _pinDefinitions.Single(t => t.Name.Replace(Constants.NEW_PIN_EXTENSION, "") == pinName);
                    pin.RelativePosition = new Position(property.Value.ToString() == Constants.RIGHT_POSITION ? 1 : 0, pin.RelativePosition.Y);
                    pinArgs.UpdatedPins.Add(pin);
                }
            }
            // The pin notification and position recalculation run only when at least one pin
            // matched, and they always run before base.Configure stores the property values.
            if (pinArgs.UpdatedPins.Any())
            {
                NotifyPinChange(pinArgs);
                CalculateAndUpdatePinPositions();
            }
            base.Configure(sender, args);
        }

        //Adds the pin when it gets unlinked and removes it when it gets linked
        public override void ReceiveInterPlugInMessage(object sender, InterPlugInMessageEventArgs args)
        {
            // The base handling runs before the link-state check, whether or not the batch
            // contains a link message.
            base.ReceiveInterPlugInMessage(sender, args);
            // Only one LINK_STATE_CHANGE message per batch is allowed, because Single throws if
            // there are several. The message must carry the change type as an EPinLinkChange and
            // the parent pin name as a string, or the casts fail.
            if (args.Messages.Any(t => t.Name == Constants.LINK_STATE_CHANGE))
            {
                InterPlugInMessage message = args.Messages.Single(t => t.Name == Constants.LINK_STATE_CHANGE);
                EPinLinkChange changeType = (EPinLinkChange)message.MessageInfo[Constants.INTER_PLUGIN_CHANGE_DESCRIPTION];
                string pinName = (string)message.MessageInfo[Constants.INTER_PLUGIN_PARENTPIN_NAME];
                List<PinDefinition> pinsToRemove = new List<PinDefinition>();
                List<PinDefinition> pinsToAdd = new List<PinDefinition>();
                // A link change for a SPORT pin or an unknown name leaves both lists empty, so the
                // send calls below then do nothing.
                if (_pinDefinitions.Any(t => t.Name == pinName && t.PinType != EPinType.SPORT))
                {
                    // The change type is tested as flags. "all links removed" is checked first, so a value
                    // with both flags set re-adds the pin.
                    if ((changeType & EPinLinkChange.AllLinksRemoved) > 0)
                    {
                        pinsToAdd.Add(_pinDefinitions.Single(t => t.Name == pinName && t.PinType != EPinType.SPORT));
                    }
                    else if ((changeType & EPinLinkChange.FirstLinkConnected) > 0)
                    {
                        pinsToRemove.Add(_pinDefinitions.Single(t => t.Name == pinName && t.PinType != EPinType.SPORT));
                    }
                }
                // Removal is sent before addition, and at most one of the two lists holds a pin at
                // this point.
                SendRemovePinMessage(pinsToRemove);
                SendAddPinMessage(pinsToAdd);
            }
        }
        #endregion
        #region Abstract Methods/Virtual Methods


        /// <summary>
        /// Builds one pin-side user setting per pin, named after the pin without NEW_PIN_EXTENSION,
        /// and passes them all as new properties. Any X other than 0 is shown as right, so a pin at
        /// X 0.5 is moved to X 1 when Configure reads the setting back.
        /// </summary>
        protected virtual void CreatePinLocationProperties()
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            foreach (PinDefinition pin in _pinDefinitions)
            {
                args.NewProperties.Add(new PluginProperty
                {
                    Name = pin.Name.Replace(Constants.NEW_PIN_EXTENSION, "") + Constants.PIN_POSITION,
                    OwnerUid = Uid,
                    Value = pin.RelativePosition.X == 0 ? Constants.LEFT_POSITION : Constants.RIGHT_POSITION,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    ItemSource = new List<object> { Constants.RIGHT_POSITION, Constants.LEFT_POSITION }
                });

            }
            // Configure is virtual, so this call reaches the override above. That override
            // positions and notifies the pins before the base class adds the properties.
            this.Configure(this, args);
        }

        /// <summary>
        /// A null or empty list sends nothing. Otherwise one PIN_REMOVE_MESSAGE travelling up the
        /// hierarchy carries the whole list under INTER_PLUGIN_PIN_DESCRIPTION, and the list object
        /// itself is placed in the message.
        /// </summary>
        protected void SendRemovePinMessage(List<PinDefinition> pinsToRemove)
        {
            if (pinsToRemove == null || pinsToRemove.Count == 0)
            {
                return;
            }
            InterPlugInMessageEventArgs args = new InterPlugInMessageEventArgs();
            InterPlugInMessage message = new InterPlugInMessage
            {
                Name = Constants.PIN_REMOVE_MESSAGE,
                Direction = EInterPlugInMessageDirection.HierarchyUp
            };
            message.MessageInfo.Add(Constants.INTER_PLUGIN_PIN_DESCRIPTION, pinsToRemove);
            args.Messages.Add(message);
            NotifyInterPlugInMessage(args);
        }

        /// <summary>
        /// Same shape as SendRemovePinMessage, except that the message is named PIN_ADD_MESSAGE.
        /// </summary>
        protected void SendAddPinMessage(List<PinDefinition> pinsToAdd)
        {
            if (pinsToAdd == null || pinsToAdd.Count == 0)
            {
                return;
            }
            InterPlugInMessageEventArgs args = new InterPlugInMessageEventArgs();
            InterPlugInMessage message = new InterPlugInMessage
            {
                Name = Constants.PIN_ADD_MESSAGE,
                Direction = EInterPlugInMessageDirection.HierarchyUp
            };
            message.MessageInfo.Add(Constants.INTER_PLUGIN_PIN_DESCRIPTION, pinsToAdd);
            args.Messages.Add(message);
            NotifyInterPlugInMessage(args);
        }
        #endregion
        #region Overridden Methods Virtual

        /// <summary>
        /// This method must return <c>true</c> if communication with target is OK
        /// Or <c>false</c> when the target communication is failed.
        /// </summary>
        public virtual bool TargetCommunicationCheck()
        {
            // No check is made here, so the result is true unless a subclass overrides this
            // method.
            return true;
        }

        #endregion
    }
}
