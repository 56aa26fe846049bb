/*
 * Defines a loudness plugin module that registers its own settings as plugin properties at
 * construction, turns them into abstracted and module parameters, and keeps a pin layout sized to
 * a filter count. Property batches enter through Configure: new properties owned by this module go
 * to ConfigureChannels, updated ones go to ConfigureParameters, and each path ends in
 * RequestComputeEvent, which hands both parameter lists and the compute reference to the host. A
 * repetition-count property sets _numberOfFilters and drives UpdatePinLayout, which moves, adds or
 * deletes pins aiming at one more target than filters and one source per filter. The two parameter
 * lists and _numberOfFilters are state shared across these calls, and ConfigureParameters expects
 * the parameters that ConfigureChannels created earlier to exist.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.NorraTor
{
    /// <summary>
    /// Abstract module tagged with a module id; a subclass inherits the whole property set and pin
    /// behaviour that this constructor sets up.
    /// </summary>
    [ModuleId("A09007")]
    public abstract class LoudnessWithFilterAlgorithm : BaseAlgorithm
    {
        // Plugin properties
        private int _numberOfFilters;
        /// <summary>
        /// Order matters here: index 0 is both the default channel selection made in
        /// ConfigureChannels and the initial Input_Selector_Position value.
        /// </summary>
        private List<string> _filterChannels;
        protected static int MaxChannels => 15;

        public LoudnessWithFilterAlgorithm()
        {
            _numberOfFilters = 1;
            _filterChannels = new List<string> { "S/PDIF", "I2S0", "I2S1", "I2S2", "I2S3", "I2S4" };
            // PRIVATE PROPERTIES - ONLY USED TO CONFIGURE THE ALGORITHM. NOT LINKED TO PARAMETERS BECAUSE THEY ARE CONSTRAINTS.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            // All settings go into one batch so that the single Configure call at the end
            // registers them together; ConfigureChannels and ConfigureParameters recognise several
            // of them by these exact names, so a rename here must be repeated there.
            args.NewProperties.Add(new PluginProperty { Name = "App_Analog_OnOff", Value = 0, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            args.NewProperties.Add(new PluginProperty { Name = "WireSampleRate", Value = 1000, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            args.NewProperties.Add(new PluginProperty { Name = "ADAU1962A_AD1974_VolumeControl", Value = 1.41, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            args.NewProperties.Add(new PluginProperty { Name = "SigGenChannel", Value = 0, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            args.NewProperties.Add(new PluginProperty { Name = "PostLoudnessControl", Value = true, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            args.NewProperties.Add(new PluginProperty { Name = "BassTrebleCharacter", Value = false, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            // Stores the position of "S/PDIF" in _filterChannels, which is 0 for the list built
            // above, not the name itself.
            args.NewProperties.Add(new PluginProperty { Name = "Input_Selector_Position", Value = _filterChannels.IndexOf("S/PDIF"), PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });

            // The repetition-count property starts at _numberOfFilters (1), and its offered
            // choices are generated starting at 1, so zero filters is not among them.
            args.NewProperties.Add(new PluginProperty
            {
                Name = LoudnessPropertyNames.RepCount,
                Value = _numberOfFilters,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.ModuleSettings,
                Description = "Number of EQ Filters.",
                ItemSource = GenerateUIntCollection(1u, PluginDefaults.FilterMaxChannels)
            });

            // No branch in ConfigureChannels turns these bound entries into parameters of their
            // own; they matter only where another setting's Min or Max lookup finds them by name.
            args.NewProperties.Add(new PluginProperty { Name = "Gain_MinValue", Value = -20, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            args.NewProperties.Add(new PluginProperty { Name = "Gain_MaxValue", Value = 20, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            args.NewProperties.Add(new PluginProperty { Name = "Q_MinValue", Value = 20, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            args.NewProperties.Add(new PluginProperty { Name = "Q_MaxValue", Value = 20000, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            args.NewProperties.Add(new PluginProperty { Name = "Freq_MinValue", Value = 0, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            args.NewProperties.Add(new PluginProperty { Name = "Freq_MaxValue", Value = 10, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            args.NewProperties.Add(new PluginProperty { Name = "Gain_LF_MinValue", Value = -15, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            args.NewProperties.Add(new PluginProperty { Name = "Gain_HF_MinValue", Value = 15, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });

            // Configure is virtual, so any override in a subclass runs here before that subclass's
            // constructor body does.
            Configure(this, args);
        }


        // READ-ONLY PROPERTIES:

        public override string ComputeReference => ModuleProperties.BiQuadCascadeDF1Reference;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Read from _pluginProperties on each access rather than from _numberOfFilters; absent
        /// gives 0, and after the constructor's batch the value is 1, converted with the invariant
        /// culture.
        /// </summary>
        public override int RepCount
        {
            get
            {
                // if the property is not configured, then return 0.
                if (!_pluginProperties.Any(p => p.Name == LoudnessPropertyNames.RepCount))
                {
                    return 0;
                }
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(p => p.Name == LoudnessPropertyNames.RepCount)?.Value, CultureInfo.InvariantCulture);
            }

        }

        public override string LicenseCategory => "FR_00001";

        public override string Caption => "Loudness";

        public override string Documentation => "The LOUDNESS_WITH_FILTER module applies real-time loudness compensation to multiple audio channels.";

        public override string UiReference => "RALDAREN.LoudnessWithFilters.LoudnessWithFiltersUI.MainUI";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => @"Audio Processing/Algorithms/BiQuad/LoudnessWithFilter;";

        public override string Description => @"The LOUDNESS_WITH_FILTER module applies real-time loudness compensation to multiple audio channels. When LOUDNESS_WITH_FILTER is combined with a multi-band parametric EQ filter, or with tone controls with additional BIQUAD filters, loudness can be targeted to different frequency bands to produce more or less bass and treble. LOUDNESS_WITH_FILTER is a nominal 5-filter algorithm (19 taps per channel).";

        // FUNCTIONALITY:

        /// <summary>
        /// This is the main entry point for configuring properties on the module.
        /// Upon receiving notifications, the plugin should update and notify of new properties that have been changed.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Only properties whose OwnerUid equals this module's Uid trigger the module-specific
            // work; one batch can fire both branches, new properties first, sending two compute
            // requests.
            if (args.NewProperties.Any(p => p.OwnerUid == Uid))
            {
                ConfigureChannels(sender, args);
                RequestComputeEvent();
            }
            if (args.UpdatedProperties.Any(p => p.OwnerUid == Uid))
            {
                ConfigureParameters(args);
                RequestComputeEvent();
            }
        }

        /// <summary>
        /// Emptying both parameter lists means the next new-property batch passes
        /// ConfigureChannels' create-once checks again and rebuilds the channel list,
        /// repetition-count and format-select parameters.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            //clear parameters
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }


        private void ConfigureChannels(object sender, PluginPropertyChangedEventArgs args)
        {
            // Created once only; the list holds all six channel names, and clearing the selection
            // before adding the first name leaves exactly "S/PDIF" selected.
            if (!_abstractedParameters.Any(x => x.Name == ParameterNames.ChannelName))
            {
                ListParameter filterChannelNames = new ListParameter(_filterChannels);
                filterChannelNames.SelectedValues.Clear();
                filterChannelNames.Name = ParameterNames.ChannelName;
                filterChannelNames.ModuleId = Uid;
                filterChannelNames.SelectedValues.Add(_filterChannels.ElementAt(0));
                _abstractedParameters.Add(filterChannelNames);
            }

            // Created once only, taking both name and value from the first plugin property whose
            // name contains the repetition-count name; the value is converted with the current
            // culture.
            if (!_abstractedParameters.Any(x => x.Name == ParameterNames.RepCount))
            {
                _abstractedParameters.Add(new NumericParameter
                {
                    Name = _pluginProperties.FirstOrDefault(x => x.Name.Contains(ParameterNames.RepCount)).Name,
                    Value = Convert.ToUInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains(ParameterNames.RepCount))?.Value, CultureInfo.CurrentCulture),
                    ModuleId = Uid
                });
            }
            foreach (PluginProperty property in args.NewProperties)
            {
                // For a new repetition count the volume control pin is added first at y = 1/(n+2),
                // e.g. 1/3 for n = 1, the same slot UpdatePinLayout gives the first target, and
                // then the whole layout is recomputed and announced.
                if (property.Name.Equals(LoudnessPropertyNames.RepCount, StringComparison.CurrentCultureIgnoreCase))
                {
                    _numberOfFilters =
                        Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    var position = Convert.ToDouble(1.0 / (_numberOfFilters + 2.0));
                    var volumePinArgs = new PinChangedEventArgs();
                    volumePinArgs.NewPins.Add(new PinDefinition
                    {
                        Name = LoudnessPropertyNames.VolumeChannelName,
                        PinType = EPinType.Audio,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0.0, position),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                    // Passed to Configure ahead of UpdatePinLayout, which counts targets in
                    // _pinDefinitions to decide how many filter pins to add or delete.
                    Configure(this, volumePinArgs);


                    PinChangedEventArgs pinChanges = UpdatePinLayout();
                    NotifyPinChange(pinChanges);
                }

                // ConfigureParameters later finds these parameters with Single, so each of these
                // names must reach this loop once between clears.
                if (property.Name.Equals("App_Analog_OnOff", StringComparison.InvariantCultureIgnoreCase) ||
                    property.Name.Equals("WireSampleRate", StringComparison.InvariantCultureIgnoreCase) ||
                    property.Name.Equals("ADAU1962A_AD1974_VolumeControl", StringComparison.InvariantCultureIgnoreCase) ||
                    property.Name.Equals("SigGenChannel", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Min and max are read from companion properties in this same batch, named as
                    // this property's name plus the Min or Max suffix; 0 while there is none.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        MinValue =
                            Convert.ToDouble(
                                args.NewProperties.FirstOrDefault(x => x.Name == property.Name + LoudnessPropertyNames.Min)
                                    ?.Value, CultureInfo.CurrentCulture),
                        MaxValue =
                            Convert.ToDouble(
                                args.NewProperties.FirstOrDefault(x => x.Name == property.Name + LoudnessPropertyNames.Max)
                                    ?.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }
                // Created with an integer value here, while ConfigureParameters writes later
                // updates to it as a double.
                if (property.Name.Equals("Input_Selector_Position", StringComparison.InvariantCultureIgnoreCase))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = property.Name,
                        Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }
                // Both switches become boolean parameters, converted from whatever value the
                // property carries.
                if (property.Name.Equals("PostLoudnessControl", StringComparison.InvariantCultureIgnoreCase) ||
                    property.Name.Equals("BassTrebleCharacter", StringComparison.InvariantCultureIgnoreCase))
                {
                    _abstractedParameters.Add(new BooleanParameter
                    {
                        Name = property.Name,
                        Value = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }
            }
            // The five format selects are created as a group; the presence of any one of their
            // names skips the whole set.
            if (!_moduleParameters.Any(x => x.Name == ParameterNames.RedFormatSelect ||
                                            x.Name == ParameterNames.BlueFormatSelect ||
                                            x.Name == ParameterNames.YellowFormatSelect ||
                                            x.Name == ParameterNames.GreenFormatSelect ||
                                            x.Name == ParameterNames.AlwaysIncludedFormatSelect))
            {
                AddModuleParameters();
            }
        }

        /// <summary>
        /// Applies updated values to plugin properties and to the existing parameters by name; it
        /// creates no parameters, so it depends on ConfigureChannels having run first.
        /// </summary>
        private void ConfigureParameters(PluginPropertyChangedEventArgs args)
        {
            foreach (PluginProperty property in args.UpdatedProperties)
            {
                // Copies the new value into the stored plugin property unless the name contains
                // the Min marker or no property of that name exists; this keeps the RepCount
                // getter and later lookups in step with the update.
                if (!property.Name.Contains(LoudnessPropertyNames.Min) && _pluginProperties.Any(p => p.Name == property.Name))
                {
                    _pluginProperties.SingleOrDefault(p => p.Name == property.Name).Value = property.Value;
                }
                // A prefix match, unlike the exact match in ConfigureChannels; here only the
                // layout is recomputed and no volume pin is added again.
                if (property.Name.StartsWith(LoudnessPropertyNames.RepCount, StringComparison.InvariantCultureIgnoreCase))
                {
                    _numberOfFilters =
                        Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    PinChangedEventArgs pinChanges = UpdatePinLayout();
                    NotifyPinChange(pinChanges);
                }
                // Updates the parameter made by ConfigureChannels in place; Single throws if none,
                // or more than one, has this name.
                if (property.Name.Equals("App_Analog_OnOff", StringComparison.InvariantCultureIgnoreCase) ||
                    property.Name.Equals("WireSampleRate", StringComparison.InvariantCultureIgnoreCase) ||
                    property.Name.Equals("ADAU1962A_AD1974_VolumeControl", StringComparison.InvariantCultureIgnoreCase) ||
                    property.Name.Equals("SigGenChannel", StringComparison.InvariantCultureIgnoreCase) ||
                    property.Name.Equals("Input_Selector_Position", StringComparison.InvariantCultureIgnoreCase))
                {
                    ((NumericParameter)_abstractedParameters.Single(x => x.Name == property.Name)).Value =
                        Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                    ((NumericParameter)_abstractedParameters.Single(x => x.Name == property.Name)).ModuleId = Uid;

                }
                if (property.Name.Equals("PostLoudnessControl", StringComparison.InvariantCultureIgnoreCase) ||
                    property.Name.Equals("BassTrebleCharacter", StringComparison.InvariantCultureIgnoreCase))
                {
                    ((BooleanParameter)_abstractedParameters.Single(x => x.Name == property.Name)).Value =
                        Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture);
                    ((BooleanParameter)_abstractedParameters.Single(x => x.Name == property.Name)).ModuleId = Uid;
                }
            }

            // Restamps ModuleId on every module parameter; the cast holds because
            // AddModuleParameters creates only NumericParameter instances.
            _moduleParameters.ForEach(p => ((NumericParameter)p).ModuleId = Uid);
        }


        /// <summary>
        /// Creates module parameters that are not abstracted from the product. 
        /// </summary>
        private void AddModuleParameters()
        {
            // Offsets 0 to 4 put the five selects in consecutive slots, all written in MemWrite
            // mode under the Loudness group, and they are added to the list in offset order.
            NumericParameter redFormatSelect = new NumericParameter { Name = ParameterNames.RedFormatSelect, ModuleId = Uid, Offset = 0u, Mode = EPackageMode.MemWrite, Group = ParameterNames.Loudness };
            NumericParameter blueFormatSelect = new NumericParameter { Name = ParameterNames.BlueFormatSelect, ModuleId = Uid, Offset = 1u, Mode = EPackageMode.MemWrite, Group = ParameterNames.Loudness };
            NumericParameter yellowFormatSelect = new NumericParameter { Name = ParameterNames.YellowFormatSelect, ModuleId = Uid, Offset = 2u, Mode = EPackageMode.MemWrite, Group = ParameterNames.Loudness };
            NumericParameter greenFormatSelect = new NumericParameter { Name = ParameterNames.GreenFormatSelect, ModuleId = Uid, Offset = 3u, Mode = EPackageMode.MemWrite, Group = ParameterNames.Loudness };
            NumericParameter alwaysIncludedFormatSelect = new NumericParameter { Name = ParameterNames.AlwaysIncludedFormatSelect, ModuleId = Uid, Offset = 4u, Mode = EPackageMode.MemWrite, Group = ParameterNames.Loudness };
            _moduleParameters.Add(redFormatSelect);
            _moduleParameters.Add(blueFormatSelect);
            _moduleParameters.Add(yellowFormatSelect);
            _moduleParameters.Add(greenFormatSelect);
            _moduleParameters.Add(alwaysIncludedFormatSelect);
        }

        private void RequestComputeEvent()
        {
            // The compute notification carries both lists and ComputeReference; the tune
            // notification that follows carries the module parameters only.
            ComputeEventArgs args = new ComputeEventArgs(_abstractedParameters, _moduleParameters, ComputeReference);
            NotifyComputeEvent(args);
            NotifyTuneEvent(_moduleParameters);
        }

        /// <summary>
        /// This method takes into account all Channels that are to be used in the system and notifies the host of a change of pin.
        /// </summary>
        private PinChangedEventArgs UpdatePinLayout()
        {
            // Any pin not marked as a target is counted as a source.
            var pinChanges = new PinChangedEventArgs();
            var targetCount = 0;
            var sourceCount = 0;
            foreach (PinDefinition pin in _pinDefinitions)
            {
                if (pin.IsTarget)
                {
                    targetCount++;
                }
                else
                {
                    sourceCount++;
                }
            }

            // Targets are spaced by 1/(n+2) to fit n+1 of them with margins, sources by 1/(n+1) to
            // fit n; for n = 2, targets sit at 1/4, 2/4, 3/4 on the left edge and sources at 1/3,
            // 2/3 on the right.
            double targetSpacing = 1.0 / (_numberOfFilters + 2.0);
            double sourceSpacing = 1.0 / (_numberOfFilters + 1.0);
            int pinIndex = -1;
            // Each inner search resumes just after the last target found, so at most n+1 existing
            // targets are repositioned in list order on the left edge (x = 0).
            for (int targetNumber = 0; targetNumber < Math.Min(_numberOfFilters + 1, targetCount); targetNumber++)
            {
                for (int candidate = pinIndex + 1; candidate < _pinDefinitions.Count; candidate++)
                {
                    if (_pinDefinitions[candidate].IsTarget)
                    {
                        pinIndex = candidate;
                        break;
                    }
                }
                _pinDefinitions[pinIndex].RelativePosition = new Position(0.0, (targetNumber + 1) * targetSpacing);
                pinChanges.UpdatedPins.Add(_pinDefinitions[pinIndex]);
            }
            pinIndex = -1;
            // Same walk for sources, repositioning at most n of them on the right edge (x = 1).
            for (int sourceNumber = 0; sourceNumber < Math.Min(_numberOfFilters, sourceCount); sourceNumber++)
            {
                for (int candidate = pinIndex + 1; candidate < _pinDefinitions.Count; candidate++)
                {
                    if (!_pinDefinitions[candidate].IsTarget)
                    {
                        pinIndex = candidate;
                        break;
                    }
                }
                _pinDefinitions[pinIndex].RelativePosition = new Position(1.0, (sourceNumber + 1) * sourceSpacing);
                pinChanges.UpdatedPins.Add(_pinDefinitions[pinIndex]);
            }
            // Treats targetCount - 1 as the filters already present, one target being the extra
            // slot, and adds an input/output pair per missing filter; with one target and n = 1,
            // only filterIndex 0 runs, adding the input at 2/3 and the output at 1/2.
            for (int filterIndex = targetCount - 1; filterIndex < _numberOfFilters; filterIndex++)
            {
                pinChanges.NewPins.Add(new PinDefinition
                {
                    Name = LoudnessPropertyNames.CascadeBiQuadSFIPinName + filterIndex.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Audio,
                    DataType = EDataType.Control,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0.0, (filterIndex + 2) * targetSpacing),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
                pinChanges.NewPins.Add(new PinDefinition
                {
                    Name = LoudnessPropertyNames.CascadeBiQuadSFOPinName + filterIndex.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Audio,
                    DataType = EDataType.Control,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1.0, (filterIndex + 1) * sourceSpacing),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }
            // Targets beyond n+1 are picked from the end of the list backwards; with 4 targets and
            // n = 1 the last two are listed, and this method leaves _pinDefinitions itself
            // unchanged.
            pinIndex = _pinDefinitions.Count;
            for (; targetCount - 1 > _numberOfFilters; targetCount--)
            {
                for (int candidate = pinIndex - 1; candidate >= 0; candidate--)
                {
                    if (_pinDefinitions[candidate].IsTarget)
                    {
                        pinIndex = candidate;
                        break;
                    }
                }
                pinChanges.DeletedPins.Add(_pinDefinitions[pinIndex]);
            }
            // Sources beyond n are picked the same way from the end; with 3 sources and n = 1 the
            // last two are listed.
            pinIndex = _pinDefinitions.Count;
            for (; sourceCount > _numberOfFilters; sourceCount--)
            {
                for (int candidate = pinIndex - 1; candidate >= 0; candidate--)
                {
                    if (!_pinDefinitions[candidate].IsTarget)
                    {
                        pinIndex = candidate;
                        break;
                    }
                }
                pinChanges.DeletedPins.Add(_pinDefinitions[pinIndex]);
            }
            // The change set goes to Configure before it is returned, and both callers then pass
            // the same set to NotifyPinChange.
            Configure(this, pinChanges);
            return pinChanges;
        }

    }
}
