/*
 * A stereo switch module whose pin count scales with a user-chosen size and whose transfer
 * function passes through only the branch picked by a selected index. The constructor seeds two
 * user properties and hands them to Configure. On first sight Configure builds parameters and pins
 * through SetModuleParameterLists, on later changes through UpdateModuleParameterLists, and then
 * calls ComputeAndTuneNotify. Both paths store the size in m_size before AddOrRemovePins reshapes
 * and repositions pins from it. CalculateTF later reads RepCount, the selected index and the pin
 * list by position to set the two leading pins' transfer functions.
 */
using DortaTor.TypeDefinitions;
using System;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes
{
    [ModuleId(@"A04012")]
    public abstract class StereoSwitchNx2NoSlew : BaseAlgorithm
    {
        /// <summary>
        /// Current multichannel size; AddOrRemovePins turns it into a wanted count of twice this
        /// many target pins, so it must be set before each call.
        /// </summary>
        private int m_size;

        public StereoSwitchNx2NoSlew()
        {
            // Starts at 2, matching the initial Multichannel Size value, so m_size is usable
            // before any property arrives.
            m_size = 2;

            // Both properties carry this module's Uid as owner, so the Configure call below treats
            // them as its own and builds parameters and pins from them.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Multichannel Size",
                Value = 2,
                OwnerUid = Uid,
                PropertyType = default(EPluginPropertyType),
                UpdateDirection = default(EPropertyUpdateDirection),
                PropertyUsage = EPropertyUsage.UserSetting,
                ItemSource = BaseAlgorithm.GenerateUIntCollection(2, 20),
                Description =
                    @"Select the input size, i.e. 2 is a Mux/Demux from stereo input/output to mono."
            });
            // Selected Input starts at 0, the first branch; unlike the size it gets no item
            // source, so its range is not limited here.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Selected Input",
                Value = 0,
                OwnerUid = Uid,
                PropertyType = default(EPluginPropertyType),
                UpdateDirection = default(EPropertyUpdateDirection),
                PropertyUsage = EPropertyUsage.UserSetting
            });
            Configure(this, args);
        }

        public override string ComputeReference => "computeStereoSwitchNx2NoSlew";

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Reads the size back from the plugin properties rather than m_size; it yields 0 when the
        /// property is missing, which makes CalculateTF skip its inner loop and assign null to both
        /// leading pins.
        /// </summary>
        public override int RepCount =>
            !_pluginProperties.Any(t => t.Name == "Multichannel Size")
                ? 0
                : Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "Multichannel Size").Value, CultureInfo.InvariantCulture);

        protected override void CalculateTF()
        {
            TransferFunctionEventArgs tfArgs = new TransferFunctionEventArgs(Uid);
            ComplexArray sumOfOtherBranches= null, branch;
            // The selected index comes from the module parameter list, not from the abstracted
            // list that Configure writes; if no such NumericParameter exists, reading Value
            // throws.
            var idx = (_moduleParameters.FirstOrDefault(t => t.Name == "Selected Input") as NumericParameter).Value;
            var idxTmp = 0.0;
            // Two leading pins get a result, one per side; every later pin pair belongs to one
            // branch.
            var input_count = 2;

            for (var i = 0; i < input_count; i++)
            {
                sumOfOtherBranches = null;
                // Index input_count*(j+1)+i skips the two leading pins and picks side i of branch
                // j; with RepCount 2, side 0 reads pins 2 and 4 and side 1 reads pins 3 and 5.
                for (var j = 0; j < RepCount; j++)
                {
                    // Only the branch whose number equals the selected index gets weight 1.0; the
                    // others get 0.0, which zeroes their added term.
                    if (Convert.ToDouble(j) == idx)
                        idxTmp = 1.0;
                    else
                        idxTmp = 0.0;
                    // Branches whose pin has no transfer function are skipped, so a side where
                    // none has one ends with null.
                    if (_pinDefinitions[input_count * (j + 1) + i].TransferFunction != null)
                    {
                        branch = new ComplexArray(_pinDefinitions[input_count * (j + 1) + i].TransferFunction);
                        branch += _pinDefinitions[input_count * (j + 1) + i].TransferFunction;

                        // The first branch found seeds the running sum, and that same branch's
                        // weighted term is then added on top of it.
                        if (sumOfOtherBranches == null)
                            sumOfOtherBranches = new ComplexArray(branch);

                        var idxA = new ComplexArray(branch, 0.0);
                        sumOfOtherBranches += idxTmp * idxA * branch;
                    }
                }
                _pinDefinitions[i].TransferFunction = sumOfOtherBranches;
                tfArgs.Pins.Add(_pinDefinitions[i]);
            }

            // One notification carries both leading pins.
            NotifyTransferFunctionEvent(tfArgs);
        }

        #region IPlugin Members

        public override string Caption => @"Stereo Mux/Demux";

        public override string UiReference => "Ui.MultiInputStereoSwitchNx2NoSlew";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => @"Core/C/Algorithms/Multiplexing";

        public override string Documentation => @"Switches between N input channels and one output channel. The UI allows to add or remove input channels to change N.";

        public override string Description => @"Switches between N input channels and one output channel. The UI allows to add or remove input channels to change N.";

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Only properties whose OwnerUid is this Uid trigger parameter and pin creation;
            // anything else is left to the base call.
            if (args.NewProperties.Any(IsOwnNewProperty))
            {
                // Must run first: it creates the Selected Input abstracted parameter that the
                // Single lookups below need, and Single throws if there is none or more than one.
                SetModuleParameterLists(args);

                foreach (var newProperty in args.NewProperties)
                {
                    if (newProperty.Name == "Selected Input")
                    {
                        (_abstractedParameters.Single(t => t.Name == newProperty.Name) as NumericParameter).Value =
                            Convert.ToInt32(newProperty.Value, CultureInfo.CurrentCulture);
                        (_abstractedParameters.Single(t => t.Name ==newProperty.Name) as NumericParameter).ModuleId =
                            Uid;
                    }
                }
            }

            // Updates follow the same pattern, with UpdateModuleParameterLists handling a size
            // change before the selected index is copied.
            if (args.UpdatedProperties.Any(IsOwnUpdatedProperty))
            {
                UpdateModuleParameterLists(args);

                foreach (var updatedProperty in args.UpdatedProperties)
                {
                    if (updatedProperty.Name == "Selected Input")
                    {
                        (_abstractedParameters.Single(t => t.Name == updatedProperty.Name) as NumericParameter).Value =
                            Convert.ToInt32(updatedProperty.Value, CultureInfo.CurrentCulture);
                        (_abstractedParameters.Single(t => t.Name == updatedProperty.Name) as NumericParameter).ModuleId =
                            Uid;
                    }
                }
            }

            // Runs on every call, even when no property belonged to this module.
            ComputeAndTuneNotify();
        }

        public override void ClearProperties()
        {
            base.ClearProperties();

            // Parameters and pins are emptied as well, so a later Configure rebuilds them instead
            // of adding a second set next to the old one.
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
            _pinDefinitions.Clear();
        }
        #endregion

        #region Dynamic pins and parameters

        /// <summary>
        /// Acts only on a new Multichannel Size property, matched ignoring case. It stores the size
        /// and adds the size and Selected Input abstracted parameters. It then adds a Selected
        /// Input module parameter at offset 0 as a 32-bit integer, reshapes the pins and announces
        /// them.
        /// </summary>
        private void SetModuleParameterLists(PluginPropertyChangedEventArgs args)
        {
            foreach (var prop in args.NewProperties)
            {
                if (prop.Name.Equals("Multichannel Size", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Create Parameters
                    m_size = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = prop.Name,
                        Value = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = "Selected Input",
                        Value = 0.0,
                        ModuleId = Uid
                    });

                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "Selected Input",
                        Value = 0.0,
                        ModuleId = Uid,
                        Offset = 0,
                        DataFormat = EDataFormat.Integer32
                    });

                    // Create Pins
                    PinChangedEventArgs pinArgs = AddOrRemovePins();
                    NotifyPinChange(pinArgs);
                }
            }
        }

        /// <summary>
        /// For each updated property, the matching _pluginProperties entry first takes the new
        /// value, so RepCount reflects it; a Multichannel Size change then updates the abstracted
        /// parameter and m_size, reshapes pins and re-raises the change.
        /// </summary>
        private void UpdateModuleParameterLists(PluginPropertyChangedEventArgs args)
        {
            foreach (
                var prop in
                    args.UpdatedProperties)
            {
                if (_pluginProperties.Any(t => t.Name == prop.Name))
                {
                    _pluginProperties.SingleOrDefault(t => t.Name == prop.Name).Value = prop.Value;
                }

                if (prop.Name.Equals("Multichannel Size", StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(t => t.Name == prop.Name) as NumericParameter).Value =
                        Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == prop.Name) as NumericParameter).ModuleId = Uid;

                    m_size = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);

                    // Create Pins
                    PinChangedEventArgs pinArgs = AddOrRemovePins();
                    NotifyPinChange(pinArgs);

                    PluginPropertyChangedEventArgs propArgs = new PluginPropertyChangedEventArgs();
                    propArgs.UpdatedProperties.Add(prop);
                    // Raised after the pin change, so listeners receive the new size only once the
                    // reshaped pins have been announced.
                    NotifyPropertyChanged(propArgs);
                }
            }
        }

        /// <summary>
        /// Collects repositioned, new and deleted pins for a total of m_size*2 target pins into one
        /// PinChangedEventArgs, applies it through Configure and returns it for the caller to
        /// announce.
        /// </summary>
        private PinChangedEventArgs AddOrRemovePins()
        {
            var retVal = new PinChangedEventArgs();
            // Scale the number of pins in the source and target lists
            // Update pins
            var sourceCount = 0;
            var targetCount = 0;

            // Here sourceCount counts pins with IsTarget set and targetCount counts the rest; the
            // loops below use them that way.
            foreach (var pin in _pinDefinitions)
            {
                if (pin.IsTarget)
                    sourceCount++;
                else
                    targetCount++;
            }

            // Example: m_size 2 gives inc 4 and tInc 0.2, placing target pins at heights 0.2, 0.4,
            // 0.6 and 0.8 on the left edge; non-target pins sit on the right edge at 1/3 and 2/3.
            var inc = m_size * 2;
            var tInc = 1/(inc + 1.0);
            var sInc = 1/3.0;
            var index = -1;
            // Walks forward through the list, resuming after the previous hit, to reposition up to
            // inc existing target pins in list order.
            for (var i = 0; i < Math.Min(inc, sourceCount); i++)
            {
                for (var j = index + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        index = j;
                        break;
                    }
                }
                _pinDefinitions[index].RelativePosition = new Position(0.0, (i + 1)*tInc);
                retVal.UpdatedPins.Add(_pinDefinitions[index]);
            }

            index = -1;
            // Same forward walk for non-target pins, also capped at inc.
            for (var j = 0; j < Math.Min(inc, targetCount); j++)
            {
                for (var k = index + 1; k < _pinDefinitions.Count; k++)
                {
                    if (!_pinDefinitions[k].IsTarget)
                    {
                        index = k;
                        break;
                    }
                }
                _pinDefinitions[index].RelativePosition = new Position(1.0, (j + 1)*sInc);
                retVal.UpdatedPins.Add(_pinDefinitions[index]);
            }

            // Missing target pins are created from sourceCount up to inc; only when starting from
            // zero are the two non-target Input pins created too, alongside Output_0.
            for (var i = sourceCount; i < inc; ++i)
            {
                if (i == 0)
                {
                    retVal.NewPins.Add(new PinDefinition
                    {
                        Name = "Input_" + i,
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1.0, (i + 1)*sInc),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof (IChannel)
                    });
                    retVal.NewPins.Add(new PinDefinition
                    {
                        Name = "Input_" + (i + 1),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1.0, (i + 2)*sInc),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof (IChannel)
                    });
                    retVal.NewPins.Add(new PinDefinition
                    {
                        Name = "Output_" + i,
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0.0, (i + 1)*tInc),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof (IChannel)
                    });
                }
                else
                {
                    retVal.NewPins.Add(new PinDefinition
                    {
                        Name = "Output_" + i,
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0.0, (i + 1)*tInc),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof (IChannel)
                    });
                }
            }

            // Surplus target pins are marked for deletion from the end of the list backwards, one
            // per pin beyond inc; going from size 3 to 2 marks the last two target pins.
            index = _pinDefinitions.Count;
            for (var loop = sourceCount; loop > inc; loop--)
            {
                for (var j = index - 1; j >= 0; j--)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        index = j;
                        break;
                    }
                }
                retVal.DeletedPins.Add(_pinDefinitions[index]);
            }

            // The pin changes are passed to Configure before returning; the caller then announces
            // the same args.
            Configure(this, retVal);
            return retVal;
        }

        #endregion

        /// <summary>
        /// Ownership test for Configure: a property counts as this module's only when its OwnerUid
        /// equals Uid.
        /// </summary>
        private bool IsOwnNewProperty(PluginProperty property)
        {
            return property.OwnerUid == Uid;
        }

        /// <summary>
        /// Same test, applied to updated properties.
        /// </summary>
        private bool IsOwnUpdatedProperty(PluginProperty property)
        {
            return property.OwnerUid == Uid;
        }
    }
}
