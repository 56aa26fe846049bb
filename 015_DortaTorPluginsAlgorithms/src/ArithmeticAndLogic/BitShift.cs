/*
 * Declares a processing block whose pin count follows a Bins property, with Shift and Direction as
 * tunable settings. The constructor adds one input and one output pin. It then publishes the three
 * properties through the property overload of Configure. New properties are turned into abstracted
 * and module parameters in ComputeProperties. Any Bins value, new or updated, is stored and passed
 * to PinChange. PinChange works out which pins to reposition, add and delete. It applies those
 * changes through Configure and returns them for NotifyPinChange.
 */
using DortaTor.TypeDefinitions;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    /// <summary>
    /// _abstractedParameters and _moduleParameters are filled only from properties whose OwnerUid
    /// matches this block's Uid.
    /// </summary>
    public abstract class BitShift : BaseAlgorithm
    {
        /// <summary>
        /// These are the starting values published for Shift and Direction. Nothing in this class
        /// assigns them, so both go out as the int default of zero.
        /// </summary>
        private int _shift, _direction;
        /// <summary>
        /// Number of input/output pin pairs the block should have; PinChange compares it with the
        /// pins currently held.
        /// </summary>
        private int _bins;

        public BitShift()
        {
            _bins = 1;

            // The starting pins are one input and one output at mid-height, which matches the
            // initial _bins of 1.
            var picha = new PinChangedEventArgs();
            picha.NewPins.Add(InsertPin(LanguageHelper.Names.AlgorithmInput + "1",
                true, new Position(0, 0.5), EPinType.Analog, EDataType.Control));

            picha.NewPins.Add(InsertPin(LanguageHelper.Names.AlgorithmOutput,
                false, new Position(1, 0.5), EPinType.Analog, EDataType.Control));

            // Pins are configured before properties so that the Bins property finds one target and
            // one source. PinChange then only repositions them. With no pins yet, the equal zero
            // counts would make it add a fresh pair for every bin.
            Configure(this, picha);

            var pluginProperty = new PluginPropertyChangedEventArgs
            {
                NewProperties =
                {
                    new PluginProperty
                    {
                        // Bins offers the choices from GenerateUIntCollection(1, 16) as a user
                        // setting, while Shift and Direction are marked for tuning.
                        Name = LanguageHelper.Names.Bins,
                        Value = _bins,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.UserSetting,
                        ItemSource = GenerateUIntCollection(1, 16)
                    },
                    new PluginProperty
                    {
                        Name = LanguageHelper.Names.Shift,
                        Value = _shift,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.Tune
                    },
                    new PluginProperty
                    {
                        Name = LanguageHelper.Names.Direction,
                        Value = _direction,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.Tune
                    }
                }
            };
            
            // Every property here carries OwnerUid = Uid, so the override below sends them all to
            // ComputeProperties.
            Configure(this, pluginProperty);
        }

        public override string ComputeReference => @"DortaTor.Plugins.Algorithms.ArithmeticAndLogic.BitShift";

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "Bit Shift";

        public override string UiReference => @"Algorithms.ArithmeticAndLogic.View.UiBitShift";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => "Algorithms/Arithmetic And Logic";

        public override string Documentation => "Algorithms/BitShift.md";

        public override string Description => LanguageHelper.Descriptions.BitShift;

        /// <summary>
        /// Handles both new and updated properties in one call, then always ends with
        /// ComputeAndTuneNotify, even when nothing belonged to this block.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Once any property belongs to this block, the whole list is scanned, including
            // entries owned by others whose names match.
            if (args.NewProperties.Any(pl => pl.OwnerUid == Uid))
                ComputeProperties(args);

            if (args.UpdatedProperties.Any(pl => pl.OwnerUid == Uid))
                UpdateProperties(args);

            ComputeAndTuneNotify();
        }

        public override void ClearProperties()
        {
            base.ClearProperties();

            // Both parameter lists are rebuilt from scratch by ComputeProperties, so they are
            // emptied alongside the base properties.
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        private void ComputeProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (var pl in args.NewProperties)
            {
                // Names are matched ignoring case under the current culture. Unrecognised names
                // are skipped.
                if (pl.Name.Equals(LanguageHelper.Names.Shift, StringComparison.CurrentCultureIgnoreCase))
                {
                    // Shift becomes an abstracted parameter limited to -32..32.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = pl.Name,
                        Value = Convert.ToInt32(pl.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = -32,
                        MaxValue = 32
                    });
                    // Shift also becomes a second, module-level parameter under the name
                    // ShiftAmount, with no range and a target-defined data format.
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = LanguageHelper.Names.ShiftAmount,
                        Value = Convert.ToInt32(pl.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        DataFormat = EDataFormat.TargetDefined
                    });
                }
                else if (pl.Name.Equals(LanguageHelper.Names.Direction, StringComparison.CurrentCultureIgnoreCase))
                {
                    // Direction is only an abstracted parameter, limited to 0..1, with no module
                    // counterpart.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = pl.Name,
                        Value = Convert.ToInt32(pl.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = 0,
                        MaxValue = 1
                    });
                }
                else if (pl.Name.Equals(LanguageHelper.Names.Bins, StringComparison.CurrentCultureIgnoreCase))
                {
                    // Bins creates no parameter; it only resizes the pins. Conversion uses the
                    // current culture, so a string value is parsed with local number formatting.
                    _bins = Convert.ToInt32(pl.Value, CultureInfo.CurrentCulture);
                    var pe = PinChange();
                    NotifyPinChange(pe);
                }
            }
        }

        private void UpdateProperties(PluginPropertyChangedEventArgs args)
        {
            // Shift and Direction updates go through the base UpdateAbstractParameters; only Bins
            // needs local handling here.
            UpdateAbstractParameters(args.UpdatedProperties);

            foreach (var pl in args.UpdatedProperties)
            {
                if (pl.Name.Equals(LanguageHelper.Names.Bins, StringComparison.CurrentCultureIgnoreCase))
                {
                    _bins = Convert.ToInt32(pl.Value, CultureInfo.CurrentCulture);
                    var pe = PinChange();
                    NotifyPinChange(pe);
                }
            }
        }

        /// <summary>
        /// Reconciles the pin list with _bins in four steps: reposition existing pins, add missing
        /// pairs, and delete surplus targets and surplus sources from the end.
        /// </summary>
        private PinChangedEventArgs PinChange()
        {
            var picha = new PinChangedEventArgs();
            var numberOfTargets = 0;
            var numberOfSources = 0;

            foreach (var pd in _pinDefinitions)
            {
                if (pd.IsTarget)
                    numberOfTargets++;
                else
                    numberOfSources++;
            }

            // Pins are spread evenly down each edge. For example, _bins = 3 gives s = t = 0.25, so
            // pins sit at 0.25, 0.5 and 0.75.
            var s = 1/(_bins + 1.0);
            var t = 1/(_bins + 1.0);
            var nextPin = -1;
            // Walks forward through the list to the next target pin each pass. At most _bins
            // targets are moved, and any surplus ones are left where they are.
            for (var ead = 0; ead < Math.Min(_bins, numberOfTargets); ead++)
            {
                for (int vfvf = nextPin + 1; vfvf < _pinDefinitions.Count; vfvf++)
                {
                    if (_pinDefinitions[vfvf].IsTarget)
                    {
                        nextPin = vfvf;
                        break;
                    }
                }
                // With the _bins = 3 example above, the first existing input moves to (0, 0.25).
                _pinDefinitions[nextPin].RelativePosition = new Position(0, (ead+1) * s);
                picha.UpdatedPins.Add(_pinDefinitions[nextPin]);
            }

            nextPin = -1;
            for (var ead = 0; ead < Math.Min(_bins, numberOfSources); ead++)
            {
                for (var dfgr = nextPin + 1; dfgr < _pinDefinitions.Count; dfgr++)
                {
                    if (!_pinDefinitions[dfgr].IsTarget)
                    {
                        nextPin = dfgr;
                        break;
                    }
                }

                _pinDefinitions[nextPin].RelativePosition = new Position(1, (ead + 1) * t);
                picha.UpdatedPins.Add(_pinDefinitions[nextPin]);
            }

            // Pairs are added only when inputs and outputs already match in number. From 1 pin
            // each to _bins = 3, it adds Input2 at (0, 0.5) with Output1 at (1, 0.5), then Input3
            // at (0, 0.75) with Output2 at (1, 0.75).
            if (numberOfTargets == numberOfSources)
            {
                for (var i = numberOfTargets; i < _bins; i++)
                {
                    picha.NewPins.Add(new PinDefinition
                    {
                        Name = LanguageHelper.Names.AlgorithmInput + (i + 1),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * s),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

                    picha.NewPins.Add(new PinDefinition
                    {
                        Name = LanguageHelper.Names.AlgorithmOutput + i,
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, (i + 1) * t),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            // Searches backwards so the most recently listed targets go first. For example, 3
            // targets with _bins = 1 deletes the last two targets.
            nextPin = _pinDefinitions.Count;
            for (var ead = numberOfTargets; ead > _bins; ead--)
            {
                for (var errgr = nextPin - 1; errgr >= 0; errgr--)
                {
                    if (_pinDefinitions[errgr].IsTarget)
                    {
                        nextPin = errgr;
                        break;
                    }
                }

                picha.DeletedPins.Add(_pinDefinitions[nextPin]);
            }

            // Same backward removal for sources, restarting from the list end because the target
            // search moved nextPin.
            nextPin = _pinDefinitions.Count;
            for (var ead = numberOfSources; ead > _bins; ead--)
            {
                for (var errgr = nextPin - 1; errgr >= 0; errgr--)
                {
                    if (!_pinDefinitions[errgr].IsTarget)
                    {
                        nextPin = errgr;
                        break;
                    }
                }

                picha.DeletedPins.Add(_pinDefinitions[nextPin]);
            }

            // The changes are applied through Configure before being returned, so the caller's
            // NotifyPinChange reports pins already in place.
            Configure(this, picha);
            return picha;
        }
    }
}
