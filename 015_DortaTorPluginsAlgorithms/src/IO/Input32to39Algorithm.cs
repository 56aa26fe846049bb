/*
 * Exposes eight audio source pins named "In 32" to "In 39" and keeps which of them are enabled in
 * step with the "UsePinNN" properties. The constructor builds the pins and a matching set of
 * properties, and passes both through Configure. Configure maps each property owned by this plugin
 * onto ChannelEnabled and the pin definitions, then sends all pin changes in one notification. A
 * separate handshake runs through IsNodeCreated properties from other owners,
 * GetPropertiesToBeUpdated and HandleDelete, which share the _needsUpdate and
 * _updateDirectionToTarget flags.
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
    /// Base for the 32–39 input block; position k in ChannelEnabled, and in the pin list that
    /// UpdatePinAvailability indexes, stands for channel 32 + k.
    /// </summary>
    public abstract class Input32to39Algorithm : BaseAlgorithm
    {
        //------------------------------------------------------------------------------------------

        private readonly int _startIndex = 32;
        /// <summary>
        /// Starts true and is changed only by an IsNodeCreated property published by a different
        /// owner; GetPropertiesToBeUpdated reads it.
        /// </summary>
        private bool _needsUpdate = true;
        /// <summary>
        /// Written by GetPropertiesToBeUpdated as the opposite of whether it returned a request,
        /// and sent as-is by HandleDelete.
        /// </summary>
        private bool _updateDirectionToTarget;

        //------------------------------------------------------------------------------------------

        protected IList<bool> ChannelEnabled { get; } = new List<bool> { true, true, false, false, false, false, false, false };

        //------------------------------------------------------------------------------------------

        public Input32to39Algorithm()
        {
            // Every pin goes into one change set, so the pins are registered together by a single
            // Configure call.
            var pinChanges = new PinChangedEventArgs();

            // Vertical slot counter, kept apart from i so that slots run 0–7 while the names run
            // 32–39.
            var index = 0;
            for (var i = 32; i < (32 + 8); i++)
            {
                // Every pin gets its own AudioChannel name and x = 1; y grows by 0.0662 per slot,
                // so "In 32" sits at 0.1556 and "In 39" at 0.1556 + 7 × 0.0662 ≈ 0.6192.
                pinChanges.NewPins.Add(new PinDefinition { Name = "In " + i, PinType = EPinType.Analog, DataType = EDataType.Audio, IsTarget = false, IsSource = true, IsEnabled = ChannelEnabled[i - _startIndex], ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel), RelativePosition = new Position(1, (0.15555555555555556 + (0.06622516556291391 * index++))) });
            }

            Configure(this, pinChanges);

            var propertyChanges = new PluginPropertyChangedEventArgs();

            // Channels 32 and 33 start enabled; ChannelEnabled is set here as well as in the
            // property so the list and the properties agree.
            for (var i = 32; i < 34; i++)
            {
                ChannelEnabled[i - _startIndex] = true;
                propertyChanges.NewProperties.Add(new PluginProperty { Name = "UsePin" + i.ToString(), Value = true, PropertyUsage = EPropertyUsage.None });
            }

            // Channels 34–39 start disabled, which gives all eight a "UsePinNN" property from the
            // start.
            for (var i = 34; i < 40; i++)
            {
                ChannelEnabled[i - _startIndex] = false;
                propertyChanges.NewProperties.Add(new PluginProperty { Name = "UsePin" + i, Value = false, PropertyUsage = EPropertyUsage.None });
            }

            // Sends the starting properties through the same override that handles later edits.
            Configure(this, propertyChanges);
        }

        //------------------------------------------------------------------------------------------

        public override string ComputeReference => string.Empty;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "Generic Input 32-39";

        public override string TreeHierarchy => "/Algorithms/Mixing/Input Algorithms";

        public override string Documentation => "resources/html/NotPresent.html";

        public override string UiReference => "GenericUi";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string Description => "This algorithm represents a set of objects that configure input channels 32-39.";

        //------------------------------------------------------------------------------------------

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Lets the base handle the change first; the steps below only add pin and handshake
            // handling.
            base.Configure(sender, args);
            var pinChanges = new PinChangedEventArgs();
            // Only properties owned by this plugin can toggle its pins; new ones are applied
            // before updated ones, so an updated value for the same pin wins.
            foreach (var item in args.NewProperties.Where(i => i.OwnerUid == Uid))
            {
                UpdatePinAvailability(item, pinChanges);
            }

            foreach (var item in args.UpdatedProperties.Where(i => i.OwnerUid == Uid))
            {
                UpdatePinAvailability(item, pinChanges);
            }

            // Reads IsNodeCreated from the whole event, not just this plugin's properties, because
            // only other owners' values count.
            UpdateDirectionFlagState(args);

            // Sent once per call, even when no pin changed.
            NotifyPinChange(pinChanges);
        }

        public override void FinishUpdates()
        {
            var propertyChanges = new PluginPropertyChangedEventArgs();
            // Announces this node as created; UpdateDirectionFlagState skips this plugin's own
            // Uid, so only other instances react to it.
            propertyChanges.UpdatedProperties.Add(new PluginProperty { OwnerUid = Uid, Name = "IsNodeCreated", Value = true, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
            NotifyPropertyChanged(propertyChanges);
        }

        public override PluginPropertyChangedEventArgs GetPropertiesToBeUpdated()
        {
            PluginPropertyChangedEventArgs args = null;
            // While no other owner has reported IsNodeCreated as false, this asks for
            // UpdateDirectionToTarget = true; otherwise it returns null.
            if (_needsUpdate)
            {
                args = new PluginPropertyChangedEventArgs();
                args.UpdatedProperties.Add(new PluginProperty { Name = "UpdateDirectionToTarget", OwnerUid = Uid, Value = true, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyType = EPluginPropertyType.PluginSpecific });
                _updateDirectionToTarget = false;
            }
            else
            {
                // No request was made, so a later HandleDelete reports true.
                _updateDirectionToTarget = true;
            }

            return args;
        }

        public override void HandleDelete()
        {
            var args = new PluginPropertyChangedEventArgs();
            // Sends the flag as left by the last GetPropertiesToBeUpdated call, or false if that
            // was never called.
            args.UpdatedProperties.Add(new PluginProperty { Name = "UpdateDirectionToTarget", OwnerUid = Uid, Value = _updateDirectionToTarget, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyType = EPluginPropertyType.PluginSpecific });
            NotifyPropertyChanged(args);
        }

        //------------------------------------------------------------------------------------------

        private void UpdatePinAvailability(PluginProperty i, PinChangedEventArgs pinChanges)
        {
            // Set if pin is enabled or not
            if (i.Name.StartsWith("UsePin", StringComparison.InvariantCultureIgnoreCase))
            {
                // The digits after the prefix give the channel, e.g. "UsePin35" → 35 → 35 − 32 =
                // 3, which is pin "In 35".
                var index = Int32.Parse(i.Name.Replace("UsePin", string.Empty), NumberFormatInfo.InvariantInfo);
                index = index - _startIndex;
                // Channels above 39 give an index of 8 or more and are skipped, e.g. "UsePin40" →
                // 8.
                if (index < ChannelEnabled.Count)
                {
                    // A null value converts to false and disables the pin.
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
                // Only the first matching new property is used.
                _needsUpdate = Convert.ToBoolean(i.NewProperties.First(o => o.Name.Contains("IsNodeCreated") && o.OwnerUid != Uid).Value, CultureInfo.CurrentCulture);
            }

            // Checked after new properties, so an updated IsNodeCreated replaces a value just
            // taken from a new one.
            if (i.UpdatedProperties.Any(o => o.Name.Contains("IsNodeCreated") && o.OwnerUid != Uid))
            {
                _needsUpdate = Convert.ToBoolean(i.UpdatedProperties.First(o => o.Name.Contains("IsNodeCreated") && o.OwnerUid != Uid).Value, CultureInfo.CurrentCulture);
            }
        }

        //------------------------------------------------------------------------------------------
    }
}
