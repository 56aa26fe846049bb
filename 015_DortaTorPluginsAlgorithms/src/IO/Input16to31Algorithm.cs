/*
 * Defines the same kind of abstract source node as Input0to15Algorithm, but for channels 16 to 31:
 * sixteen analog control output pins Input_16 to Input_31, driven by properties Input16 to
 * Input31. The constructor creates the pins and hands them to the pin overload of Configure. It
 * then issues defaults enabling only channels 16 and 17 through the property overload. Configure
 * turns this plugin's Input properties into pin enable changes, shifting each channel number down
 * by _channelOffset to a slot from 0 to 15. The _pinsCreated flag is published and read back
 * between plugins in the same way as in the 0 to 15 class.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.IO
{
    public abstract class Input16to31Algorithm : BaseAlgorithm
    {
        /// <summary>
        /// Converts channel numbers to list slots; property Input18 maps to slot 18 − 16 = 2.
        /// </summary>
        private readonly int _channelOffset = 16;

        /// <summary>
        /// Changed only by ArgumentsNPropForPinUpdate, from another plugin's _pinsCreated property;
        /// GetPropertiesToBeUpdated returns null while it is false.
        /// </summary>
        private bool _pinsCreated = true;
        /// <summary>
        /// True after a GetPropertiesToBeUpdated call that found _pinsCreated false; HandleDelete
        /// publishes it as _pinsCreated.
        /// </summary>
        private bool _propertiesUpdated = false;

        /// <summary>
        /// Slot k holds channel 16 + k. It is indexed in step with _pinDefinitions, so both must
        /// keep sixteen entries in the same order.
        /// </summary>
        private readonly IList<bool> _channelEnabled;

        protected IList<bool> ChannelEnabled { get { return _channelEnabled; } }

        public Input16to31Algorithm()
        {
            _pinsCreated = true;
            _channelEnabled = new List<bool>() { true, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false };

            // Counts pin slots 0 to 15 separately from the channel number j, so Input_16 lands at
            // y ≈ 0.1389 and Input_31 at 0.1389 + 15 × 0.0529 ≈ 0.9325, the same positions as the
            // lower class's pins.
            int i = 0;
            PinChangedEventArgs pinsChanged = new PinChangedEventArgs();

            for (int j = 16; j < 32; ++j)
            {
                pinsChanged.NewPins.Add(new PinDefinition()
                {
                    Name = "Input_" + j.ToString(),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = ChannelEnabled[j - _channelOffset],
                    ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                    type = typeof(IChannel),
                    RelativePosition = new Position(1.0, 0.1388888888888889 + 0.052910052910052914 * i++)
                });
            }

            // The pins go in before the default properties, because ProcessProperty looks up
            // _pinDefinitions by slot.
            Configure(this, pinsChanged);

            PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();

            // The defaults turn on channels 16 and 17 and off 18 to 31, matching the initial list;
            // the properties carry no OwnerUid here.
            for (int j = 16; j <= 17; j++)
            {
                ChannelEnabled[j - _channelOffset] = true;
                pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "Input" + j.ToString(), Value = true, PropertyUsage = EPropertyUsage.UserSetting });
            }

            for (int j = 18; j < 32; j++)
            {
                ChannelEnabled[j - _channelOffset] = false;
                pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty() { Name = "Input" + j.ToString(), Value = false, PropertyUsage = EPropertyUsage.UserSetting });
            }

            Configure(this, pluginPropertyChangedEventArgs);
        }

        public override string ComputeReference => string.Empty;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption { get { return "Input16 - Input31"; } }

        public override string TreeHierarchy { get { return "Input"; } }

        public override string Documentation { get { return "Documentation to be added."; } }


        public override string UiReference => "DortaTor.Plugins.Toolbox.IO.Input0to15AlgorithmControl";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string Description { get { return "B/N Input [0 - 15]"; } }

        /// <summary>
        /// Applies this plugin's new properties, then its updated ones, so an updated value for a
        /// channel takes precedence. It then reads _pinsCreated from other owners and sends every
        /// queued pin change in one call to NotifyPinChange, even if the list is empty.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            PinChangedEventArgs pinsChanged = new PinChangedEventArgs();

            // Properties owned by any other Uid leave the channels untouched.
            foreach (PluginProperty pluginProperty in args.NewProperties.Where(i => { return i.OwnerUid == Uid; }))
            {
                ProcessProperty(pluginProperty, pinsChanged);
            }

            foreach (PluginProperty pluginProperty in args.UpdatedProperties.Where(i => { return i.OwnerUid == Uid; }))
            {
                ProcessProperty(pluginProperty, pinsChanged);
            }

            ArgumentsNPropForPinUpdate(args);

            NotifyPinChange(pinsChanged);
        }

        /// <summary>
        /// Always publishes _pinsCreated = true under this plugin's Uid, regardless of the field.
        /// </summary>
        public override void FinishUpdates()
        {
            PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();

            pluginPropertyChangedEventArgs.UpdatedProperties.Add(new PluginProperty()
            {
                OwnerUid = Uid,
                Name = nameof(_pinsCreated),
                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            NotifyPropertyChanged(pluginPropertyChangedEventArgs);
        }

        /// <summary>
        /// While _pinsCreated is true, returns one _pinsCreated = true property and clears
        /// _propertiesUpdated; otherwise it returns null and sets _propertiesUpdated.
        /// </summary>
        public override PluginPropertyChangedEventArgs GetPropertiesToBeUpdated()
        {
            PluginPropertyChangedEventArgs args = null;

            if (_pinsCreated)
            {
                args = new PluginPropertyChangedEventArgs();
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = nameof(_pinsCreated),
                    OwnerUid = Uid,
                    Value = true,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyType = EPluginPropertyType.PluginSpecific
                });
                _propertiesUpdated = false;
            }
            else _propertiesUpdated = true;

            return args;
        }

        public override void HandleDelete()
        {
            // The published _pinsCreated value is true only if the previous
            // GetPropertiesToBeUpdated call returned null.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.UpdatedProperties.Add(new PluginProperty()
            {
                Name = nameof(_pinsCreated),
                OwnerUid = Uid,
                Value = (_propertiesUpdated ? true : false),
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyType = EPluginPropertyType.PluginSpecific
            });

            NotifyPropertyChanged(args);
        }


        /// <summary>
        /// Strips "Input" from the name, parses the rest and subtracts 16. Input20 = true gives
        /// slot 4, enables pin Input_20 and queues it in UpdatedPins. Names not starting with
        /// Input, case ignored, are skipped.
        /// </summary>
        private void ProcessProperty(PluginProperty pluginProperty, PinChangedEventArgs pinsChanged)
        {
            if (pluginProperty.Name.StartsWith("Input", StringComparison.InvariantCultureIgnoreCase))
            {
                int index = int.Parse(pluginProperty.Name.Replace("Input", string.Empty), CultureInfo.InvariantCulture);

                index = index - _channelOffset;

                // Input32 or higher gives a slot of 16 or more and is skipped.
                if (index < ChannelEnabled.Count)
                {
                    // Convert.ToBoolean accepts a bool, a nonzero or zero number, or the text
                    // True/False in any case.
                    ChannelEnabled[index] = Convert.ToBoolean(pluginProperty.Value, CultureInfo.CurrentCulture);
                    _pinDefinitions[index].IsEnabled = ChannelEnabled[index];
                    pinsChanged.UpdatedPins.Add(_pinDefinitions[index]);
                }
            }
        }

        /// <summary>
        /// Copies into _pinsCreated the value of the first property, owned by another plugin, whose
        /// name contains _pinsCreated. New properties are checked first and updated ones second, so
        /// an updated match overrides a new one; if neither matches, the field is unchanged.
        /// </summary>
        private void ArgumentsNPropForPinUpdate(PluginPropertyChangedEventArgs args)
        {
            if (args.NewProperties.Any(i => { return i.Name.Contains(nameof(_pinsCreated)) && i.OwnerUid != Uid; }))
            {
                _pinsCreated = Convert.ToBoolean(args.NewProperties.First(i => { return i.Name.Contains(nameof(_pinsCreated)) && i.OwnerUid != Uid; }).Value, CultureInfo.CurrentCulture);
            }
            if (args.UpdatedProperties.Any(i => { return i.Name.Contains(nameof(_pinsCreated)) && i.OwnerUid != Uid; }))
            {
                _pinsCreated = Convert.ToBoolean(args.UpdatedProperties.First(i => { return i.Name.Contains(nameof(_pinsCreated)) && i.OwnerUid != Uid; }).Value, CultureInfo.CurrentCulture);
            }
        }
    }
}
