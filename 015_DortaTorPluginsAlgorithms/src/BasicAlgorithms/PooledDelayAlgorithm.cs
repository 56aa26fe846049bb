/*
 * Defines an abstract multi-channel delay node whose channel count, held in a Channels property,
 * drives both its pin layout and per-channel Nd_ and Nc_ properties. Configure is the entry point:
 * it dispatches new, updated and deleted properties owned by this plugin to three helpers. Those
 * helpers mirror each property into the abstracted parameter list and, for Nd_/Nc_, into the
 * module parameter list at interleaved offsets. When Channels changes, the update helper records
 * the old count and calls UpdatePins to respace, add or remove IN/OUT pin pairs. It then calls
 * Configure again with generated Nd_/Nc_ additions or deletions. _numChannels is shared state read
 * by the Nd_/Nc_ loops and UpdatePins, so it must be set before they run.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    /// <inheritdoc />
    public abstract class PooledDelayAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Channel count used by the Nd_/Nc_ matching loops and by UpdatePins; starts at 1 and is
        /// rewritten whenever a Channels property is added or updated, before those loops run.
        /// </summary>
        protected int _numChannels;

        /// <summary>
        /// Seeds Channels = 1, Nd = 0 and FBshift = 1 and pushes them through Configure, so the
        /// normal new-property path builds the Channels parameters and pins. Nd and FBshift match
        /// neither the Channels name nor any Nd_/Nc_ name, so HelperHandleNewProperties adds no
        /// parameters for them.
        /// </summary>
        public PooledDelayAlgorithm()
        {
            _numChannels = 1;
            // Each property carries this plugin's Uid, because Configure only acts on properties
            // whose OwnerUid matches it.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "Channels",
                Value = _numChannels,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "Nd",
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "FBshift",
                Value = 1,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            Configure(this, args);
        }

        /// <summary>
        /// Fixed resource paths and labels; none of them depend on the channel count or other
        /// state.
        /// </summary>
        public override string ComputeReference => "basic-node/pooled_delay.asm";

        /// <summary>
        /// Reads the count straight from the Channels plugin property with invariant culture rather
        /// than from _numChannels, returning 0 while no such property exists.
        /// </summary>
        public override int RepCount
        {
            get
            {
                if (!_pluginProperties.Any(t => t.Name == "Channels"))
                {
                    return 0;
                }

                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "Channels").Value, CultureInfo.InvariantCulture);
            }
        }

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "Delay";

        public override string UiReference => "java_nodes/rectangular-node.ujn";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => "Basic";

        public override string Documentation => "basic-node/pooled_delay.json";

        public override string Description => "Delay";

        /// <summary>
        /// Forwards to the base first, then handles only properties whose OwnerUid is this Uid, in
        /// the order new, updated, deleted; ComputeAndTuneNotify runs at the end of every call,
        /// even when nothing matched. The update helper can call back into Configure with generated
        /// arguments, so one outer call may run this method, and ComputeAndTuneNotify, more than
        /// once.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                HelperHandleNewProperties(args);

                // Single requires exactly one Channels entry in the plugin property list at this
                // point and throws otherwise; the item source bounds 1 and 14 match the range
                // given to the Channels parameter.
                _pluginProperties.Single(t => t.Name == "Channels").Description = "Number of channels";
                _pluginProperties.Single(t => t.Name == "Channels").ItemSource = GenerateUIntCollection(1, 14);
            }

            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                HelperHandlerUpdatedProperties(args);
            }

            if (args.DeletedProperties.Any(t => t.OwnerUid == Uid))
            {
                HelperHandleDeleteProperties(args);
            }

            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Besides the base cleanup, empties both parameter lists so a later round of new
        /// properties rebuilds them; HelperHandleNewProperties only appends, so stale entries would
        /// become duplicates that make the Single lookups in the update helper throw.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Runs in two passes: the first handles Channels so that _numChannels is already updated
        /// when the second pass matches Nd_ and Nc_ names, letting one batch add a channel count
        /// and its per-channel properties together. Nd_/Nc_ names whose index is not below
        /// _numChannels are ignored.
        /// </summary>
        protected virtual void HelperHandleNewProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (PluginProperty iProp in args.NewProperties)
            {
                // The match ignores case under the current culture, so "channels" is treated the
                // same as Channels.
                if (iProp.Name.Equals("Channels", StringComparison.CurrentCultureIgnoreCase))
                {
                    // update the number of channels
                    _numChannels = Convert.ToInt32(iProp.Value, CultureInfo.CurrentCulture);

                    _abstractedParameters.Add(new NumericParameter()
                    {
                        Name = iProp.Name,
                        Value = Convert.ToInt32(iProp.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = 1,
                        MaxValue = 14
                    });
                    // Also mirrors the FDM Channels plugin property, read from the stored property
                    // list rather than from args, with the same 1 to 14 range.
                    _abstractedParameters.Add(new NumericParameter()
                    {
                        Name = "FDM Channels",
                        Value = Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "FDM Channels").Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = 1,
                        MaxValue = 14
                    });
                    // Pins are rebuilt for the new count and the resulting pin changes are
                    // announced.
                    PinChangedEventArgs e = UpdatePins();
                    // update pin change
                    NotifyPinChange(e);
                }
            }

            // handle new properties
            foreach (PluginProperty iProp in args.NewProperties)
            {
                // Module parameters are laid out in pairs per channel: Nd_i at offset 2*i and Nc_i
                // at 2*i+1, so Nd_2 goes to offset 4 and Nc_2 to offset 5. Abstracted Nd_ values
                // range 0 to 120, Nc_ values 1 to 120.
                for (int i = 0; i < _numChannels; i++)
                {
                    string nd = "Nd_" + i.ToString(CultureInfo.CurrentCulture);
                    string nc = "Nc_" + i.ToString(CultureInfo.CurrentCulture);
                    if (iProp.Name.Equals(nd, StringComparison.CurrentCultureIgnoreCase))
                    {
                        // update compute params
                        _abstractedParameters.Add(new NumericParameter()
                        {
                            Name = iProp.Name,
                            Value = Convert.ToDouble(iProp.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid,
                            MinValue = 0,
                            MaxValue = 120
                        });
                        // update sharc code circular buffer length
                        _moduleParameters.Add(new NumericParameter()
                        {
                            Name = iProp.Name,
                            Value = Convert.ToDouble(iProp.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid,
                            DataFormat = EDataFormat.TargetDefined,
                            Offset = (uint)(2 * i)
                        });
                    }

                    if (iProp.Name.Equals(nc, StringComparison.CurrentCultureIgnoreCase))
                    {
                        // update compute params
                        _abstractedParameters.Add(new NumericParameter()
                        {
                            Name = iProp.Name,
                            Value = Convert.ToDouble(iProp.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid,
                            MinValue = 1,
                            MaxValue = 120
                        });
                        // update sharc code circular buffer length
                        _moduleParameters.Add(new NumericParameter()
                        {
                            Name = iProp.Name,
                            Value = Convert.ToDouble(iProp.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid,
                            DataFormat = EDataFormat.TargetDefined,
                            Offset = (uint)(2 * i + 1)
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Removes only the abstracted and module parameters that belong to deleted Nd_/Nc_ properties.
        /// </summary>
        private void HelperHandleDeleteProperties(PluginPropertyChangedEventArgs args)
        {
            // Only names starting with Nd_ or Nc_ are handled; any other deleted property leaves
            // both parameter lists unchanged.
            foreach (PluginProperty prop in args.DeletedProperties)
            {
                // remove deleted properties from abstracted params
                if (prop.Name.StartsWith("Nd_", StringComparison.CurrentCultureIgnoreCase) ||
                    prop.Name.StartsWith("Nc_", StringComparison.CurrentCultureIgnoreCase))
                {
                    // SingleOrDefault throws if two abstracted parameters share the name, while
                    // the module lookup below removes only the first match.
                    IParameter param = _abstractedParameters.SingleOrDefault(t => t.Name == prop.Name);
                    if (param != null)
                    {
                        _abstractedParameters.Remove(param);
                    }

                    IParameter moduleParam = _moduleParameters.FirstOrDefault(t => t.Name == prop.Name);
                    if (moduleParam != null)
                    {
                        _moduleParameters.Remove(moduleParam);
                    }
                }
            }
        }

        /// <summary>
        /// Applies updated values to the stored plugin properties and abstracted parameters, then
        /// compares the channel count before and after to add or remove the Nd_/Nc_ pairs of the
        /// channels in between. Both directions build a fresh argument set and call Configure
        /// again, which routes it to the new-property or delete helper, followed by
        /// NotifyPropertyChanged.
        /// </summary>
        protected virtual void HelperHandlerUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs channelArgs = new PluginPropertyChangedEventArgs();
            // Old count for the comparison after the loops; if no Channels update arrives it stays
            // equal to _numChannels and neither branch below runs.
            int numChannels = _numChannels; // save current number of channels

            // update property value
            foreach (PluginProperty prop in args.UpdatedProperties)
            {
                PluginProperty iProp = prop;
                if (_pluginProperties.Any(t => t.Name == iProp.Name))
                {
                    // The Any check above means SingleOrDefault finds the entry here unless the
                    // name occurs more than once, in which case it throws.
                    _pluginProperties.SingleOrDefault(t => t.Name == iProp.Name).Value = iProp.Value;
                }

                if (iProp.Name.Equals("Channels", StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(t => t.Name == iProp.Name) as NumericParameter).Value = Convert.ToInt32(iProp.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == iProp.Name) as NumericParameter).ModuleId = Uid;
                    // Re-saved just before overwriting, so with several Channels updates in one
                    // batch the comparison uses the count before the last of them.
                    numChannels = _numChannels;   // save current number of channels
                    _numChannels = Convert.ToInt32(iProp.Value, CultureInfo.CurrentCulture);
                    PinChangedEventArgs e = UpdatePins();
                    // update pin change
                    NotifyPinChange(e);
                }
            }

            // update property related items
            foreach (PluginProperty t in args.UpdatedProperties)
            {
                // Uses the new count, so updates naming Nd_/Nc_ of channels that were just removed
                // are skipped. This loop changes only the abstracted copy of each value, not the
                // module parameter of the same name.
                for (int i = 0; i < _numChannels; i++)
                {
                    string nd = "Nd_" + i.ToString(CultureInfo.CurrentCulture);
                    string nc = "Nc_" + i.ToString(CultureInfo.CurrentCulture);
                    if (t.Name.Equals(nd, StringComparison.CurrentCultureIgnoreCase) ||
                        t.Name.Equals(nc, StringComparison.CurrentCultureIgnoreCase))
                    {
                        (_abstractedParameters.Single(a => a.Name == t.Name) as NumericParameter).Value = Convert.ToDouble(t.Value, CultureInfo.CurrentCulture);
                        (_abstractedParameters.Single(a => a.Name == t.Name) as NumericParameter).ModuleId = Uid;
                    }
                }
            }

            // handle new properties if number of channels increased
            if (_numChannels > numChannels)
            {
                // Going from 2 to 4 channels creates Nd_2, Nc_2, Nd_3 and Nc_3 with value 0; the
                // recursive Configure then adds their module parameters at offsets 4 to 7 because
                // _numChannels is already 4.
                for (int i = numChannels; i < _numChannels; i++)
                {
                    string nd = "Nd_" + i.ToString(CultureInfo.CurrentCulture);
                    string nc = "Nc_" + i.ToString(CultureInfo.CurrentCulture);
                    channelArgs.NewProperties.Add(new PluginProperty()
                    {
                        Name = nd,
                        Value = 0,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.UserSetting
                    });
                    channelArgs.NewProperties.Add(new PluginProperty()
                    {
                        Name = nc,
                        Value = 0,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.UserSetting
                    });
                }

                // Re-enters Configure while this call is still running; the generated properties
                // carry this Uid, so they pass the ownership filter, and NotifyPropertyChanged
                // then reports the same set outward.
                Configure(this, channelArgs);
                NotifyPropertyChanged(channelArgs);
            }
            // handle delete properties if number of channels decreased
            else if (_numChannels < numChannels)
            {
                // Going from 4 to 2 collects the stored Nd_2, Nc_2, Nd_3 and Nc_3 entries so the
                // delete helper drops their parameters.
                for (int i = _numChannels; i < numChannels; i++)
                {
                    string nd = "Nd_" + i.ToString(CultureInfo.CurrentCulture);
                    string nc = "Nc_" + i.ToString(CultureInfo.CurrentCulture);
                    channelArgs.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == nd));
                    channelArgs.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == nc));
                }

                Configure(this, channelArgs);
                NotifyPropertyChanged(channelArgs);
            }

            // ensure module id is set
            foreach (IParameter parameter in _moduleParameters)
            {
                // Stamps this plugin's Uid on every numeric module parameter, including any added
                // by the recursive Configure above.
                if (parameter is NumericParameter nm)
                {
                    nm.ModuleId = Uid;
                }
            }
        }

        /// <summary>
        /// Builds one pin change set without adding or removing entries in the pin list: existing
        /// inputs and outputs up to the new count are respaced, missing IN/OUT pairs go to NewPins
        /// and surplus pairs to DeletedPins. Vertical spacing is 1/(count+1), so with 3 channels
        /// the pins sit at 0.25, 0.5 and 0.75, leaving a gap at both edges.
        /// </summary>
        protected DortaTor.TypeDefinitions.Events.PinChangedEventArgs UpdatePins()
        {
            PinChangedEventArgs args = new PinChangedEventArgs();
            int currentInputCount = 0;  // count of channels currently in pinDef
            int currentOutputCount = 0; // count of channels currently in pinDef

            // count number of current source and target channels
            foreach (PinDefinition def in _pinDefinitions)
            {
                // Pins with IsTarget are counted as inputs, all others as outputs.
                if (def.IsTarget)
                {
                    currentInputCount++;
                }
                else
                {
                    currentOutputCount++;
                }
            }

            // +1 to ensure nomatter the amount of channels, extra spaces will be added for design sake
            double distance = 1.0 / (_numChannels + 1);

            // update individual pins
            int index = -1; // initialize index value to -1

            // update existing output pins
            for (int i = 0; i < Math.Min(_numChannels, currentOutputCount); i++)
            {
                // Scans forward from the last pin found to the next output, so the i-th output in
                // list order gets the i-th slot.
                for (int j = index + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        continue;
                    }

                    index = j;
                    break;
                }

                // Outputs sit on the right edge (x = 1.0), inputs on the left (x = 0.0); with 2
                // channels the second pin on each side gets y = 2/3.
                _pinDefinitions[index].RelativePosition = new Position(1.0, (i + 1) * distance);
                args.UpdatedPins.Add(_pinDefinitions[index]);
            }

            // update existing input pins
            index = -1;
            for (int i = 0; i < Math.Min(_numChannels, currentInputCount); i++)
            {
                for (int j = index + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        continue;
                    }

                    index = j;
                    break;
                }

                _pinDefinitions[index].RelativePosition = new Position(0.0, (i + 1) * distance);
                args.UpdatedPins.Add(_pinDefinitions[index]);
            }

            // add new pin definition if channels increased
            for (int i = currentOutputCount; i < _numChannels; i++)
            {
                // Additions are driven by the output count alone and come as an IN/OUT pair with
                // the same index, so inputs and outputs are expected to stay equal in number; each
                // pin gets its own registered audio channel name.
                args.NewPins.Add(new PinDefinition()
                {
                    Name = "IN" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0.0, (i + 1) * distance),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
                args.NewPins.Add(new PinDefinition()
                {
                    Name = "OUT" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1.0, (i + 1) * distance),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }

            // remove extra pin definition if channels decreases
            index = _pinDefinitions.Count;
            // Walks backward to the last output not yet taken and deletes it with the entry just
            // before it, relying on each input sitting directly before its output. Nothing is
            // removed from the list here, so indices stay stable: with IN0, OUT0, IN1, OUT1, IN2,
            // OUT2 and a new count of 1, the first pass takes indices 4 and 5, the second 2 and 3.
            while (currentOutputCount > _numChannels)
            {
                for (int i = index - 1; i >= 0; i--)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        continue;
                    }

                    index = i;
                    break;
                }

                args.DeletedPins.Add(_pinDefinitions[index - 1]);   // target
                args.DeletedPins.Add(_pinDefinitions[index]);       // source

                currentOutputCount--;
            }

            // update parent with new pin info
            Configure(this, args);
            // The same set has just gone to the Configure overload taking pin arguments and is
            // returned for the caller to publish through NotifyPinChange.
            return args;
        }
    }
}
