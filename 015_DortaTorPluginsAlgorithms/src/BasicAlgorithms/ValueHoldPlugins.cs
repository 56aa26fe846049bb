/*
 * Defines two abstract plugin bases that hold or reset values, each with a Partitions target pin
 * plus input and output pins. ValueHoldAlgorithm inserts a fixed set of three pins in its
 * constructor. ValueHoldWithGrow sizes its pins from a user-set Target property. Whenever that
 * property arrives as new or updated, Configure recomputes the target and source counts and calls
 * configurePinPositions. That method respaces the existing pins, builds missing Input/Output pairs
 * and lists surplus pins for deletion. It then applies the changes through the pin overload of
 * Configure and returns them so the caller can send a notification. The target and source fields
 * are the state these steps share.
 */
using System;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.Globalization;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    /// <summary>
    /// Fixed-layout variant: the constructor inserts one Partitions pin carrying audio, one Input
    /// and one Output, then passes all three to Configure in a single pin-change event; the
    /// properties below only return constant metadata.
    /// </summary>
    [ModuleId("A07008")]
    public abstract class ValueHoldAlgorithm : BaseAlgorithm
    {
        public ValueHoldAlgorithm()
        {
            PinChangedEventArgs pinChangedEventArgs = new PinChangedEventArgs();
            pinChangedEventArgs.NewPins.Add(InsertPin("Partitions", true, new Position(0.00, 0.35), EPinType.Analog, EDataType.Audio));
            pinChangedEventArgs.NewPins.Add(InsertPin("Input", true, new Position(0.00, 0.70), EPinType.Analog, default(EDataType)));
            pinChangedEventArgs.NewPins.Add(InsertPin("Output", false, new Position(1.00, 0.50), EPinType.Analog, default(EDataType)));
            Configure(this, pinChangedEventArgs);
        }

        public override string ComputeReference
        {
            get => string.Empty;
        }

        public override EShapeCategory ShapeCategory
        {
            get => EShapeCategory.Processing;
        }

        public override string Caption
        {
            get => "Holds or resets values";
        }

        public override string UiReference
        {
            get => "DortaTor.Plugins.Algorithms.BasicAlgorithms.ValueHoldUI";
        }

        public override string DefaultExpandedUiReference
        {
            get => string.Empty;
        }

        public override string TreeHierarchy
        {
            get => "X2";
        }

        public override string Documentation
        {
            get => "Brennick/ValueHoldAlg.html";
        }

        public override string Description
        {
            get => "Holds or resets values with strong partitions, weak data in.";
        }
    }

    public abstract class ValueHoldWithGrow : BaseAlgorithm
    {
        /// <summary>
        /// Number of target pins, kept at the Target value plus one because Partitions takes the
        /// first target slot; the initial 2 matches a Target of 1.
        /// </summary>
        private uint target = 2;
        /// <summary>
        /// Number of source pins, kept equal to the Target value, giving one output per input.
        /// </summary>
        private uint source = 1;

        public ValueHoldWithGrow()
        {
            // The Target property is configured before any pin is inserted, so the Configure
            // override below already runs configurePinPositions here with target 2 and source 1;
            // the selectable values come from a collection built from the bounds 1 and 20.
            PluginPropertyChangedEventArgs argsProperty = new PluginPropertyChangedEventArgs();
            argsProperty.NewProperties.Add(new PluginProperty
            {
                Name = "Target",
                Value = 1,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = "Number of holds",
                ItemSource = BaseAlgorithm.GenerateUIntCollection(1, 20)
            });

            Configure(this, argsProperty);

            PinChangedEventArgs args = new PinChangedEventArgs();
            args.NewPins.Add(InsertPin("Partitions", true, new Position(0.00, 0.35), EPinType.Analog, EDataType.Audio));
            args.NewPins.Add(InsertPin("Input0", true, new Position(0.00, 0.70), EPinType.Analog, default(EDataType)));
            args.NewPins.Add(InsertPin("Output0", false, new Position(1.00, 0.50), EPinType.Analog, default(EDataType)));
            Configure(this, args);
        }

        public override string ComputeReference
        {
            get => string.Empty;
        }

        public override EShapeCategory ShapeCategory
        {
            get => EShapeCategory.Processing;
        }

        /// <summary>
        /// Reads the Target property back and converts it to an int, so the value tracks the number
        /// of Input/Output pairs; it returns 0 when no property of that name exists.
        /// </summary>
        public override int RepCount
        {
            get
            {
                if (!_pluginProperties.Any(t => t.Name == "Target"))
                {
                    return 0;
                }

                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "Target").Value, CultureInfo.InvariantCulture);
            }
        }

        public override string Caption
        {
            get => "Holds or resets values";
        }

        public override string UiReference
        {
            get => "DortaTor.Plugins.Algorithms.BasicAlgorithms.ValueHoldUI";
        }

        public override string DefaultExpandedUiReference
        {
            get => string.Empty;
        }

        public override string TreeHierarchy
        {
            get => "X2";
        }

        public override string Documentation
        {
            get => "Brennick/ValueHoldAlg.html";
        }

        public override string Description
        {
            get => "Holds or resets values with strong partitions, weak data in.";
        }

        /// <summary>
        /// Runs the base handling first, then reacts to the Target property by resizing and
        /// respacing pins and announcing the pin changes through NotifyPinChange.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // The guard only checks that at least one new property is owned by this plugin; the
            // loop then handles every property whose name starts with Target, ignoring case.
            // Example: a Target of 3 sets target to 4 and source to 3.
            if (args.NewProperties.Any(q => q.OwnerUid == Uid))
            {
                foreach (var p in args.NewProperties)
                {
                    if (p.Name.StartsWith("Target", StringComparison.InvariantCultureIgnoreCase))
                    {
                        target = Convert.ToUInt32(p.Value, CultureInfo.InvariantCulture) + 1;
                        source = Convert.ToUInt32(p.Value, CultureInfo.InvariantCulture);

                        // reposition pins
                        var args2 = configurePinPositions();
                        // force position updates of existing pins
                        UpdatePinPositions(true);
                        // notify pin changes
                        NotifyPinChange(args2);
                    }
                }
            }

            // Updated properties follow the same path but skip the UpdatePinPositions(true) call
            // that the new-property branch uses to force existing pins to move.
            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (var p in args.UpdatedProperties)
                {
                    if (p.Name.StartsWith("Target", StringComparison.InvariantCultureIgnoreCase))
                    {
                        target = Convert.ToUInt32(p.Value, CultureInfo.InvariantCulture) + 1;
                        source = Convert.ToUInt32(p.Value, CultureInfo.InvariantCulture);

                        // reposition pins
                        var args2 = configurePinPositions();
                        // notify pin changes (no position update necessary)
                        NotifyPinChange(args2);
                    }
                }
            }
        }

        public override void ClearProperties()
        {
            base.ClearProperties();
            // Pin definitions are dropped too, so a later configurePinPositions counts zero old
            // pins and builds the full set again.
            _pinDefinitions.Clear();
        }

        /// <summary>
        /// Counts the current target and source pins, respaces the ones that stay and creates or
        /// deletes pins until the counts equal the target and source fields. It collects every
        /// change in one PinChangedEventArgs.
        /// </summary>
        private PinChangedEventArgs configurePinPositions()
        {
            var args = new PinChangedEventArgs();
            var oldTargets = 0;
            var oldSources = 0;
            foreach (var pin in _pinDefinitions)
            {
                if (pin.IsTarget)
                {
                    oldTargets++;
                }
                else
                {
                    oldSources++;
                }
            }
            // Pins are spread evenly along their edge. With target 4, newDistY is 0.2, so targets
            // sit at 0.2, 0.4, 0.6 and 0.8. With source 3, newResDistY is 0.25, so outputs sit at
            // 0.25, 0.5 and 0.75.
            double newDistY = 1.0 / (target + 1.0);
            double newResDistY = 1.0 / (source + 1.0);
            // Each search starts after the previous match, so the i-th pass moves the i-th target
            // pin in list order to the left edge (x 0).
            var lastIndex = -1;
            for (int i = 0; i < Math.Min(target, oldTargets); i++)
            {
                for (int j = lastIndex + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        lastIndex = j;
                        break;
                    }
                }
                _pinDefinitions[lastIndex].RelativePosition = new Position(0, (i + 1) * newDistY);
                args.UpdatedPins.Add(_pinDefinitions[lastIndex]);
            }
            // Same forward walk for source pins, which are placed on the right edge (x 1).
            lastIndex = -1;
            for (int i = 0; i < Math.Min(source, oldSources); i++)
            {
                for (int j = lastIndex + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        lastIndex = j;
                        break;
                    }
                }
                _pinDefinitions[lastIndex].RelativePosition = new Position(1, (i + 1) * newResDistY);
                args.UpdatedPins.Add(_pinDefinitions[lastIndex]);
            }
            // Creates pins only for slots beyond the existing target count. Slot 0 is the
            // Partitions pin, and each later slot i adds Input(i-1) together with its Output(i-1),
            // so outputs grow inside this loop. Example: growing Target from 1 to 2 gives
            // oldTargets 2 and target 3. Only i = 2 runs, adding Input1 at y 0.75 and Output1 at y
            // 2/3.
            for (int i = oldTargets; i < target; i++)
            {
                if (i == 0)
                {
                    args.NewPins.Add(new PinDefinition
                    {
                        Name = "Partitions",
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * newDistY),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
                else
                {
                    args.NewPins.Add(new PinDefinition
                    {
                        Name = "Input" + (i - 1).ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = default(EDataType),
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * newDistY),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

                    // Output(i-1) is the i-th source pin, so its height is i * newResDistY instead
                    // of (i + 1) * newDistY.
                    args.NewPins.Add(new PinDefinition
                    {
                        Name = "Output" + (i - 1).ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = default(EDataType),
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, i * newResDistY),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            // Surplus targets are picked by scanning backwards from the end of the list, so the
            // last target pins in the list are the first listed for deletion. Example: shrinking
            // Target from 2 to 1 gives oldTargets 3 and target 2, so one target is listed.
            lastIndex = _pinDefinitions.Count;
            for (int i = oldTargets; i > target; --i)
            {
                for (int j = lastIndex - 1; j >= 0; j--)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        lastIndex = j;
                        break;
                    }
                }
                args.DeletedPins.Add(_pinDefinitions[lastIndex]);
            }
            // Same backward scan for surplus source pins. In the example above, oldSources 2 and
            // source 1 list one output for deletion.
            lastIndex = _pinDefinitions.Count;
            for (int i = oldSources; i > source; --i)
            {
                for (int j = lastIndex - 1; j >= 0; j--)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        lastIndex = j;
                        break;
                    }
                }
                args.DeletedPins.Add(_pinDefinitions[lastIndex]);
            }

            // Applies the collected new, updated and deleted pins through the pin-change overload
            // of Configure. The same args are returned so the caller can pass them to
            // NotifyPinChange.
            Configure(this, args);

            return args;
        }
    }
}
