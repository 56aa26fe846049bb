/*
 * Exposes eight audio source pins named "In 40" to "In 47" and keeps which of them are enabled in
 * step with the "UsePinNN" properties. The constructor creates the pins and their enable
 * properties and passes both through Configure, which turns this plugin's own properties into pin
 * enable changes sent together in one notification. IsNodeCreated values from other owners set
 * _needsUpdate, which decides whether GetPropertiesToBeUpdated asks for UpdateDirectionToTarget.
 * HandleDelete then reports the opposite of that last decision.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.IO
{
    /// <summary>
    /// Base for the 40–47 input block; position k in ChannelEnabled and in the pin list stands for
    /// channel 40 + k.
    /// </summary>
    public abstract class Input40to47Algorithm : BaseAlgorithm
    {
        //------------------------------------------------------------------------------------------

        private readonly int _startIndex = 40;
        /// <summary>
        /// Starts true until a different owner's IsNodeCreated property sets it; it then drives
        /// GetPropertiesToBeUpdated.
        /// </summary>
        private bool _needsUpdate = true;
        /// <summary>
        /// Holds the value HandleDelete will send: false after a request was returned, true after
        /// null.
        /// </summary>
        private bool _updateDirectionToTarget;

        //------------------------------------------------------------------------------------------

        protected IList<bool> ChannelEnabled { get; } = new List<bool> { true, true, false, false, false, false, false, false };

        //------------------------------------------------------------------------------------------

        public Input40to47Algorithm()
        {
            var pinChanges = new PinChangedEventArgs();

            // Slot counter for the y position, running 0–7 while the pin numbers run 40–47.
            var index = 0;
            for (var i = 40; i < (40 + 8); i++)
            {
                // Pins are spaced 0.0662 apart from y = 0.1556, so slot 0 ("In 40") is 0.1556 and
                // slot 7 ("In 47") is about 0.6192; each pin gets its own AudioChannel name.
                pinChanges.NewPins.Add(new PinDefinition { Name = "In " + i, PinType = EPinType.Analog, DataType = EDataType.Audio, IsTarget = false, IsSource = true, IsEnabled = ChannelEnabled[i - _startIndex], ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel), RelativePosition = new Position(1, (0.15555555555555556 + (0.06622516556291391 * index++))) });
            }

            Configure(this, pinChanges);

            var propertyChanges = new PluginPropertyChangedEventArgs();

            // Channels 40 and 41 start enabled, matching the first two entries of ChannelEnabled.
            for (var i = 40; i < 42; i++)
            {
                ChannelEnabled[i - _startIndex] = true;
                propertyChanges.NewProperties.Add(new PluginProperty { Name = "UsePin" + i.ToString(), Value = true, PropertyUsage = EPropertyUsage.None });
            }

            // Channels 42–47 start disabled but still get properties, so all eight can be toggled
            // later.
            for (var i = 42; i < 48; i++)
            {
                ChannelEnabled[i - _startIndex] = false;
                propertyChanges.NewProperties.Add(new PluginProperty { Name = "UsePin" + i, Value = false, PropertyUsage = EPropertyUsage.None });
            }

            // The starting properties go through the same override as later changes.
            Configure(this, propertyChanges);
        }

        //------------------------------------------------------------------------------------------

        public override string ComputeReference => string.Empty;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "Generic Input 40-47";

        public override string TreeHierarchy => "/Algorithms/Mixing/Input Algorithms";

        public override string Documentation => "resources/html/NotPresent.html";

        public override string UiReference => "GenericUi";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string Description => "This algorithm represents a set of objects that configure input channels 40-47.";

        //------------------------------------------------------------------------------------------

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            var pinChanges = new PinChangedEventArgs();
            // Properties of other plugins never toggle these pins; new ones are applied first,
            // then updated ones.
            foreach (var item in args.NewProperties.Where(i => i.OwnerUid == Uid))
            {
                UpdatePinAvailability(item, pinChanges);
            }

            foreach (var item in args.UpdatedProperties.Where(i => i.OwnerUid == Uid))
            {
                UpdatePinAvailability(item, pinChanges);
            }

            // Done after the pin loop; only IsNodeCreated from a different owner has any effect.
            UpdateDirectionFlagState(args);

            // One notification carries every pin touched in this call, and it is sent even when
            // none changed.
            NotifyPinChange(pinChanges);
        }

        public override void FinishUpdates()
        {
            var propertyChanges = new PluginPropertyChangedEventArgs();
            // Publishes this node's IsNodeCreated = true; this plugin ignores it itself because
            // the filter excludes its own Uid.
            propertyChanges.UpdatedProperties.Add(new PluginProperty { OwnerUid = Uid, Name = "IsNodeCreated", Value = true, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
            NotifyPropertyChanged(propertyChanges);
        }

        public override PluginPropertyChangedEventArgs GetPropertiesToBeUpdated()
        {
            PluginPropertyChangedEventArgs args = null;
            // Returns a request only while _needsUpdate is true, and records the outcome for
            // HandleDelete.
            if (_needsUpdate)
            {
                args = new PluginPropertyChangedEventArgs();
                args.UpdatedProperties.Add(new PluginProperty { Name = "UpdateDirectionToTarget", OwnerUid = Uid, Value = true, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyType = EPluginPropertyType.PluginSpecific });
                _updateDirectionToTarget = false;
            }
            else
            {
                _updateDirectionToTarget = true;
            }

            return args;
        }

        public override void HandleDelete()
        {
            var args = new PluginPropertyChangedEventArgs();
            // Reports false after a request was issued, true after GetPropertiesToBeUpdated
            // returned null, and false if that method never ran.
            args.UpdatedProperties.Add(new PluginProperty { Name = "UpdateDirectionToTarget", OwnerUid = Uid, Value = _updateDirectionToTarget, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyType = EPluginPropertyType.PluginSpecific });
            NotifyPropertyChanged(args);
        }

        //------------------------------------------------------------------------------------------
        private void UpdatePinAvailability(PluginProperty i, PinChangedEventArgs pinChanges)
        {
            // Set if pin is enabled or not
            if (i.Name.StartsWith("UsePin", StringComparison.InvariantCultureIgnoreCase))
            {
                // Example: "UsePin44" → 44 → 44 − 40 = 4, pin "In 44".
                var index = Int32.Parse(i.Name.Replace("UsePin", string.Empty), NumberFormatInfo.InvariantInfo);
                index = index - _startIndex;
                // Indices of 8 or more, e.g. from "UsePin48", are ignored.
                if (index < ChannelEnabled.Count)
                {
                    // A null value converts to false, which disables the pin.
                    ChannelEnabled[index] = Convert.ToBoolean(i.Value, CultureInfo.CurrentCulture);
                    _pinDefinitions[index].IsEnabled = ChannelEnabled[index];
                    pinChanges.UpdatedPins.Add(this._pinDefinitions[index]);
                }
            }
        }

        private void UpdateDirectionFlagState(PluginPropertyChangedEventArgs i)
        {
            // Update value of _needsUpdate
            if (i.NewProperties.Any(o => o.Name.Contains("IsNodeCreated") && o.OwnerUid != Uid))
            {
                // Takes the first matching new property if there are several.
                _needsUpdate = Convert.ToBoolean(i.NewProperties.First(o => o.Name.Contains("IsNodeCreated") && o.OwnerUid != Uid).Value, CultureInfo.CurrentCulture);
            }

            // Runs after the check on new properties, so an updated value overrides one from a new
            // property in the same event.
            if (i.UpdatedProperties.Any(o => o.Name.Contains("IsNodeCreated") && o.OwnerUid != Uid))
            {
                _needsUpdate = Convert.ToBoolean(i.UpdatedProperties.First(o => o.Name.Contains("IsNodeCreated") && o.OwnerUid != Uid).Value, CultureInfo.CurrentCulture);
            }
        }
        //------------------------------------------------------------------------------------------
    }
}
