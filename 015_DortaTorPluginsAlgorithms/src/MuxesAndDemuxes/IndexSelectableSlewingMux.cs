/*
 * Models a multiplexer block whose set of input pins follows a user-chosen switch count, plus a
 * numeric slew parameter. The constructor seeds the switch and slew properties and runs them
 * through Configure, which stores the switch count plus one in numSwitchesParam. That count then
 * drives the pin builders. AddInputs lays out the full pin set for newly added properties, and
 * DeleteInputs grows or trims the existing pins for updated ones. Both pass their pin changes back
 * through Configure and then to NotifyPinChange, so pin layout and parameter state stay tied to
 * one property-change path.
 */
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.Plugins.Channels;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes
{
    /// <summary>
    /// The module id is applied to an abstract class, so concrete subclasses carry it through the
    /// attribute.
    /// </summary>
    [ModuleId("A04007")]
    public abstract class IndexSelectableSlewingMux : BaseAlgorithm
    {
        /// <summary>
        /// Holds the number of left-side target pins: one index control pin plus one audio input
        /// per switch, hence the chosen switch count plus one.
        /// </summary>
        private uint numSwitchesParam;

        #region CTORs

        public IndexSelectableSlewingMux()
        {
            // This is only a starting value; the Configure call at the end of the constructor
            // replaces it when the switch property passes the ownership check.
            numSwitchesParam = 2;
            // The slew parameter is registered with range -10 to 10 and default 0, and a matching
            // module parameter is added with offset 0.
            AddNumericParam(Resources.NumSlews, true, -10, 10, 0);
            _moduleParameters.Add(new NumericParameter() { Name = Resources.NumSlews, Value = 0, ModuleId = Uid, Offset = 0, });
            var args = new PluginPropertyChangedEventArgs();
            // The switch property offers the choices 2 through 20 and starts at numSwitchesParam,
            // which is 2 at this point.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = Resources.Switches,
                Value = numSwitchesParam,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = Resources.SelNumSwitches,
                ItemSource = GenerateUIntCollection(2, 20),
            });
            // This slew value has no user-facing usage. Configure writes it into the abstracted
            // parameter only when the ownership check passes.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = Resources.NumSlews,
                Value = 12,
                PropertyUsage = EPropertyUsage.None,
                PropertyType = 0,
            });
            // The seeded properties go through the same path as user edits, so the initial pins
            // and parameter values are built by AddInputs and the slew branch.
            Configure(this, args);

        }
        #endregion

        #region IPlugin Properties
        public override string ComputeReference { get { return Resources.ReferenceString; } }

        public override EShapeCategory ShapeCategory { get { return EShapeCategory.Processing; } }
        /// <summary>
        /// Returns the raw switch count from the property list, which is one less than
        /// numSwitchesParam. It returns 0 if the property has not been added.
        /// </summary>
        public override int RepCount
        {
            get
            {
                if (!_pluginProperties.Any(t => t.Name == Resources.Switches))
                {
                    return 0;
                }
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == Resources.Switches).Value, CultureInfo.InvariantCulture);
            }
        }

        public override string Caption { get { return Resources.NMuxCaption; } }
        public override string UiReference { get { return Resources.NMuxUiRef; } }

        public override string DefaultExpandedUiReference
        {
            get
            {
                // No expanded UI reference is provided; callers get an empty string.
                var result = string.Empty;
                return result;
            }
        }

        public override string TreeHierarchy { get { return Resources.NMuxTreeHierarchy; } }

        public override string Documentation { get { return Resources.NMuxDocumentation; } }
        public override string Description { get { return Resources.NMuxDesc; } }
        #endregion

        #region IPlugin Methods

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base handling runs first, so the property lists the checks below rely on are
            // already updated.
            base.Configure(sender, args);

            // New properties are handled only when at least one of them belongs to this instance.
            // Once that holds, the loop processes every entry, including entries from other
            // owners.
            if (args.NewProperties.Any(IsOwnNewProperty))
            {
                foreach (var P in args.NewProperties)
                {
                    // Uses a substring match, while the slew branch needs an exact name, so any
                    // name containing the switch text takes this branch first.
                    if (P.Name.Contains(Resources.Switches))
                    {
                        // For example, a value of 3 gives 4 target pins: the index pin plus three
                        // inputs.
                        numSwitchesParam = Convert.ToUInt32(P.Value, CultureInfo.InvariantCulture) + 1;
                        var pinEventArgs = AddInputs();
                        NotifyPinChange(pinEventArgs);
                    }
                    else if (P.Name == Resources.NumSlews)
                    {
                        (_abstractedParameters.Single(t => t.Name == P.Name) as NumericParameter).Value = Convert.ToDouble(P.Value, CultureInfo.CurrentCulture);
                        (_abstractedParameters.Single(t => t.Name == P.Name) as NumericParameter).ModuleId = Uid;
                        (_moduleParameters.Single(t => t.Name == P.Name) as NumericParameter).ModuleId = Uid;
                    }
                }
            }
            // Updated properties take the same route but call DeleteInputs, which reshapes the
            // existing pins instead of building a fresh set.
            if (args.UpdatedProperties.Any(IsOwnUpdatedProperty))
            {
                foreach (var P in args.UpdatedProperties)
                {
                    if (P.Name.Contains(Resources.Switches))
                    {
                        numSwitchesParam = Convert.ToUInt32(P.Value, CultureInfo.InvariantCulture) + 1;
                        var pinEventArgs = DeleteInputs();
                        NotifyPinChange(pinEventArgs);
                    }
                    else if (P.Name == Resources.NumSlews)
                    {
                        (_abstractedParameters.Single(t => t.Name == P.Name) as NumericParameter).Value = Convert.ToDouble(P.Value, CultureInfo.CurrentCulture);
                        (_abstractedParameters.Single(t => t.Name == P.Name) as NumericParameter).ModuleId = Uid;
                        (_moduleParameters.Single(t => t.Name == P.Name) as NumericParameter).ModuleId = Uid;
                    }
                }
            }
            // Runs after both passes, so recomputation sees the final switch count and slew
            // values.
            ComputeAndTuneNotify();
            return;
        }

        private bool IsOwnNewProperty(PluginProperty t)
        {
            return t.OwnerUid == Uid;
        }

        private bool IsOwnUpdatedProperty(PluginProperty t)
        {
            return t.OwnerUid == Uid;
        }
        #endregion

        #region Privates

        private PinChangedEventArgs AddInputs()
        {
            // Counts existing pins without the one at index 0. On an empty list this is -1, and
            // the reposition loop below then does nothing.
            var numOldPins = _pinDefinitions.Count - 1;
            var loc = new PinChangedEventArgs();
            loc.NewPins.Add(new PinDefinition()
            {
                Name = Resources.PinOutput,
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel),
            });
            // Spreads the target pins evenly down the left edge. With numSwitchesParam 3 the gap
            // is 0.25, so the index pin sits at 0.25, the first input at 0.5 and the second input
            // at 0.75.
            var gap = 1 / (double)(numSwitchesParam + 1);
            for (var i = 0; i < numSwitchesParam; i++)
            {
                // Slot 0 is always the control-typed index pin, and audio inputs are numbered from
                // 0 starting at slot 1.
                if (i == 0)
                {
                    loc.NewPins.Add(new PinDefinition()
                    {
                        Name = Resources.PinIndex,
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * gap),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel),
                    });
                }
                else
                {
                    var newPin = new PinDefinition()
                    {
                        Name = Resources.PinInput + (i - 1).ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * gap),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel),
                    };
                    loc.NewPins.Add(newPin);
                }
            }
            // Only existing pins that still have a slot are repositioned and reported as updated.
            // Their positions use the same gap as the new pins.
            var pinsToMove = Math.Min(numOldPins, numSwitchesParam);
            for (var pinz = 0; pinz < pinsToMove; pinz++)
            {
                _pinDefinitions[pinz + 1].RelativePosition = new Position(0, (pinz + 1) * gap);
                loc.UpdatedPins.Add(_pinDefinitions[pinz + 1]);
            }
            // The pin change set is passed to Configure before it is returned to the caller for
            // NotifyPinChange.
            Configure(this, loc);
            return loc;
        }

        private PinChangedEventArgs DeleteInputs()
        {
            var loc = new PinChangedEventArgs();
            var numOldPins = _pinDefinitions.Count - 1;
            var gap = 1 / (double)(numSwitchesParam + 1);
            // Existing target pins at indices 1..min(new, old) keep their identity and only get
            // new positions.
            var pinsToMove = Math.Min(numSwitchesParam, numOldPins);
            for (var pinz = 0; pinz < pinsToMove; pinz++)
            {
                _pinDefinitions[pinz + 1].RelativePosition = new Position(0, (pinz + 1) * gap);
                loc.UpdatedPins.Add(_pinDefinitions[pinz + 1]);
            }
            // Runs only when growing. For example, with 3 old target pins and a new count of 5,
            // slots 3 and 4 are added as the third and fourth inputs, and the gap is 1/6.
            for (var i = numOldPins; i < numSwitchesParam; i++)
            {
                if (i == 0)
                {
                    loc.NewPins.Add(new PinDefinition()
                    {
                        Name = Resources.PinIndex,
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * gap),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel),
                    });
                }
                else
                {
                    var newPin = new PinDefinition()
                    {
                        Name = Resources.PinInput + (i - 1).ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * gap),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel),
                    };
                    loc.NewPins.Add(newPin);
                }
            }
            // Runs only when shrinking. It removes pins from the highest index downward until the
            // count matches; for example, 5 old target pins with a new count of 3 deletes indices
            // 5 and 4.
            for (; numOldPins > numSwitchesParam; numOldPins--)
            {
                loc.DeletedPins.Add(_pinDefinitions[numOldPins]);
            }
            Configure(this, loc);
            return loc;
        }
        #endregion
    }
}
