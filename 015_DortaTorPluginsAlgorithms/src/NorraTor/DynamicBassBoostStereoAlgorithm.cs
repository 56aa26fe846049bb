/*
 * Defines an abstract stereo dynamic bass boost block that turns user settings into two parameter
 * lists and reports them to the host. The constructor fills a five-entry coefficient table,
 * registers two input and two output audio pins, then pushes a set of default user properties
 * through Configure. Configure sends new properties to ConfigureNewProperties, which builds
 * abstracted parameters and a fixed map of module memory offsets, and sends updated properties to
 * ConfigureUpdateProperties, which rewrites values in place. Either path ends in OnComputeEvent.
 * Both lists are the inherited fields _abstractedParameters and _moduleParameters; ClearProperties
 * empties them so the next new-property event rebuilds them.
 */
namespace DortaTor.Plugins.Algorithms.NorraTor
{
    using System;
    using Newtonsoft.Json;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;
    using System.Linq;
    using System.Globalization;
    using DortaTor.TypeDefinitions.Package;

    /// <summary>
    /// Being abstract, this class is only created through a subclass. Its constructor still runs
    /// for every instance, so each one gets the same pins, defaults and module memory layout.
    /// </summary>
    [ModuleId("A09006")]
    public abstract class DynamicBassBoostStereoAlgorithm : BaseAlgorithm, IPropertyReplacePlugin
    {
        /// <summary>
        /// Five coefficients that go to module memory as the CoeffLog array starting at offset 7.
        /// Its length also fixes where the MinThreshold table begins.
        /// </summary>
        private double[] _logCoeffs = new double[5];
        /// <summary>
        /// Replacing the array through the setter changes LogCoeffs.Length, which
        /// AddOffsetDynamicBassModuleProperties reads to place MinThreshold. A CoeffLog entry that
        /// was already added keeps the array it was given when it was built.
        /// </summary>
        protected double[] LogCoeffs
        {
            get
            {
                return _logCoeffs;
            }
            set
            {
                _logCoeffs = value;
            }
        }
        /// <summary>
        /// Fixed at 33, the same count AddOffsetDynamicBassModuleProperties writes as a literal for
        /// the MinThreshold table. The two are not linked in code, so they must be changed
        /// together.
        /// </summary>
        protected static int TableSize
        { 
            get
            {
                return 33;
            }
        }
        /// <summary>
        /// Identity, category and UI strings reported to the host. ComputeReference is also passed
        /// with every compute event built in OnComputeEvent.
        /// </summary>
        public override string ComputeReference => DynamicBassBoostNames.DynamicBassBoostStereoAlgorithm;
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        public override string LicenseCategory => DynamicBassBoostNames.Audio;
        public override string Caption => DynamicBassBoostNames.DynamicBassBoostCaption;
        public override string Documentation => DynamicBassBoostNames.DynamicBassBoostDocumentation;
        public override string UiReference => DynamicBassBoostNames.DynamicBassBoostUiReference;
        public override string DefaultExpandedUiReference => string.Empty;
        public override string TreeHierarchy => DynamicBassBoostNames.AvalabaDynamicBassBoostStereoHierarchy;
        public override string Description => DynamicBassBoostNames.DynamicBassBoostStereoDescription;

        /// <summary>
        /// Dynamic Bass Boost Stereo
        /// </summary>
        public DynamicBassBoostStereoAlgorithm()
        {
            // Runs first so the coefficient array already holds its values when the property
            // configuration at the end of the constructor registers it as CoeffLog.
            InitializeLogCoeffs();

            // Four analog control pins on the audio channel. Inputs sit on the left edge (x 0) and
            // outputs on the right edge (x 1), with left at height .35 and right at height .65, so
            // each output lines up with its input.
            PinChangedEventArgs pinChangedEventArgs = new()
            {
                NewPins =
                {
                    new PinDefinition()
                    {
                        Name = "Left In",
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new TypeDefinitions.Position(0, .35d),
                        ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                        type = typeof(IChannel)
                    },
                    new PinDefinition()
                    {
                        Name = "Right In",
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new TypeDefinitions.Position(0, .65d),
                        ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                        type = typeof(IChannel)
                    },
                    new PinDefinition()
                    {
                        Name = "Left Out",
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new TypeDefinitions.Position(1, .35d),
                        ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                        type = typeof(IChannel)
                    },
                    new PinDefinition()
                    {
                        Name = "Right Out",
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new TypeDefinitions.Position(1, .65d),
                        ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                        type = typeof(IChannel)
                    }
                }
            };

            // Pins are configured before properties, so the block already has its connections when
            // the first compute event is raised from the property Configure below.
            this.Configure(this, pinChangedEventArgs);

            // Default user settings. Only seven of these names (low crossover, max gain, level
            // meter min, channels, ducking, process in place enable and signal level min) become
            // abstracted parameters, and inputGain is read separately. The rest are handed only to
            // the base class.
            PluginPropertyChangedEventArgs propertyChangedEventArgs = new()
            {
                NewProperties =
                {
                    new PluginProperty()
                    {
                        Name = DynamicBassBoostNames.DynamicBassLowXover,
                        Value = 250,
                        PropertyUsage = EPropertyUsage.UserSetting
                    },
                    new PluginProperty()
                    {
                        Name = DynamicBassBoostNames.DynamicBassAttackTime,
                        Value = 20,
                        PropertyUsage = EPropertyUsage.UserSetting
                    },
                    new PluginProperty()
                    {
                        Name = DynamicBassBoostNames.DynamicBassLowFreq,
                        Value = 250,
                        PropertyUsage = EPropertyUsage.UserSetting
                    },
                    new PluginProperty()
                    {
                        Name = DynamicBassBoostNames.DynamicBassMaxGain,
                        Value = -5,
                        PropertyUsage = EPropertyUsage.UserSetting
                    },
                    new PluginProperty()
                    {
                        Name = DynamicBassBoostNames.DynamicBassThreshold,
                        Value = -45,
                        PropertyUsage = EPropertyUsage.UserSetting
                    },
                    new PluginProperty()
                    {
                        Name = DynamicBassBoostNames.DynamicBassReleaseTime,
                        Value = 10,
                        PropertyUsage = EPropertyUsage.UserSetting
                    },
                    new PluginProperty()
                    {
                        Name = DynamicBassBoostNames.ProcessInPlaceEnable,
                        Value = 100,
                        PropertyUsage = EPropertyUsage.UserSetting
                    },
                    new PluginProperty()
                    {
                        Name = DynamicBassBoostNames.InputGain,
                        Value = 0,
                        PropertyUsage = EPropertyUsage.UserSetting
                    },
                    new PluginProperty()
                    {
                        Name = DynamicBassBoostNames.MaxInputSigLevel,
                        Value = 500,
                        PropertyUsage = EPropertyUsage.UserSetting
                    },
                    new PluginProperty()
                    {
                        Name = DynamicBassBoostNames.LevelMeterMin,
                        Value = -25,
                        PropertyUsage = EPropertyUsage.UserSetting
                    },
                    new PluginProperty()
                    {
                        Name = DynamicBassBoostNames.LevelMeterMax,
                        Value = -100,
                        PropertyUsage = EPropertyUsage.UserSetting
                    },
                    new PluginProperty()
                    {
                        Name = DynamicBassBoostNames.SigLevelMax,
                        Value = -20,
                        PropertyUsage = EPropertyUsage.UserSetting
                    },
                    new PluginProperty()
                    {
                        Name = DynamicBassBoostNames.Channels,
                        Value = 3,
                        PropertyUsage = EPropertyUsage.UserSetting
                    },
                    new PluginProperty()
                    {
                        Name = DynamicBassBoostNames.OutputChan,
                        Value = 1,
                        PropertyUsage = EPropertyUsage.UserSetting
                    },
                    new PluginProperty()
                    {
                        Name = DynamicBassBoostNames.SlewRate,
                        Value = 15,
                        PropertyUsage = EPropertyUsage.UserSetting
                    },
                    new PluginProperty()
                    {
                        Name = DynamicBassBoostNames.Ducking,
                        Value = 6,
                        PropertyUsage = EPropertyUsage.UserSetting
                    },
                    new PluginProperty()
                    {
                        Name = DynamicBassBoostNames.Debug,
                        Value = 0,
                        PropertyUsage = EPropertyUsage.UserSetting
                    },
                    new PluginProperty()
                    {
                        Name = DynamicBassBoostNames.DynamicRange,
                        Value = 16,
                        PropertyUsage = EPropertyUsage.UserSetting
                    },
                    new PluginProperty()
                    {
                        Name = DynamicBassBoostNames.SigLevelMin,
                        Value = 60,
                        PropertyUsage = EPropertyUsage.UserSetting
                    },
                    new PluginProperty()
                    {
                        Name = DynamicBassBoostNames.SigLevelMinOffset,
                        Value = 20,
                        PropertyUsage = EPropertyUsage.UserSetting
                    },
                    new PluginProperty()
                    {
                        Name = DynamicBassBoostNames.MaxOutputSigLevel,
                        Value = 300,
                        PropertyUsage = EPropertyUsage.UserSetting
                    }
                }
            };
            // This call triggers ConfigureNewProperties and a compute event when the new
            // properties carry this block's Uid as owner.
            this.Configure(this, propertyChangedEventArgs);
        }

        /// <summary>
        /// Runs the base handling first. ConfigureNewProperties later reads InputGain from
        /// _pluginProperties with Single, which throws unless exactly one such entry exists by
        /// then. If one event carries both new and updated properties for this block, two compute
        /// events are raised, new ones first.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Only properties owned by this block trigger work. An event whose properties belong
            // to other modules passes through the base class alone and raises no compute event.
            if (args.NewProperties.Any(c => c.OwnerUid == Uid))
            {
                ConfigureNewProperties(args);
                OnComputeEvent();
            }

            if (args.UpdatedProperties.Any(c => c.OwnerUid == Uid))
            {
                ConfigureUpdateProperties(args);
                OnComputeEvent();
            }
        }

        /// <summary>
        /// Clearing both lists resets every "not yet added" guard in ConfigureNewProperties. The
        /// next new-property event therefore re-adds CoeffLog, inputGain and the offset entries
        /// instead of skipping them.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Renames incoming properties in place, before they are configured, so values stored under
        /// these three names land on current setting names. Only the first property matching each
        /// name is renamed.
        /// </summary>
        public void ReplaceProperties(PluginPropertyChangedEventArgs args)
        {
            // The lookup for "DynamicRange" runs before the third step renames MaxOutputSigLevel.
            // A property given the DynamicRange name there is not caught here and renamed again.
            var dynamicRange = args.NewProperties.FirstOrDefault(x => x.Name == "DynamicRange");
            if (dynamicRange != null)
            {
                dynamicRange.Name = DynamicBassBoostNames.Ducking;
            }
            var signalLevelMinOffset = args.NewProperties.FirstOrDefault(x => x.Name == "SignalLvlMinOffset");
            if (signalLevelMinOffset != null)
            {
                signalLevelMinOffset.Name = DynamicBassBoostNames.Debug;
            }
            var signalLevelMaxOutputSigLevel = args.NewProperties.FirstOrDefault(x => x.Name == "MaxOutputSigLevel");
            if (signalLevelMaxOutputSigLevel != null)
            {
                signalLevelMaxOutputSigLevel.Name = DynamicBassBoostNames.DynamicRange;
            }
        }
        /// <summary>
        /// Builds both parameter lists from a new-property event. The guards make the one-off
        /// entries idempotent across repeated events. For a full default set, module memory ends up
        /// as: 0 SigLevelMin, 1 FCoeff, 2 GPrev, 3 P, 4 AccumulateFlag, 5 Factor, 6
        /// ProcessInPlaceEnable, 7 to 11 CoeffLog, and 12 to 44 MinThreshold.
        /// </summary>
        private void ConfigureNewProperties(PluginPropertyChangedEventArgs args)
        {
            // Added once, with the coefficient array occupying offsets 7 to 11.
            if (!_moduleParameters.Any(x => x.Name == "CoeffLog"))
            {
                _moduleParameters.Add(new NumericArrayParameter
                {
                    Name = "CoeffLog",
                    Values = _logCoeffs,
                    ModuleId = Uid,
                    Offset = 7,
                    Mode = EPackageMode.ReadRequest,
                    Group = DynamicBassBoostNames.DynamicBassLowXover
                });
            }
            // inputGain takes its value from the stored plugin properties rather than from this
            // event. The culture-specific conversion means a string value must use the current
            // culture's decimal separator.
            if (!_abstractedParameters.Any(x => x.Name == "inputGain"))
            {
                _abstractedParameters.Add(new NumericParameter
                {
                    Name = "inputGain",
                    Value = Convert.ToDouble(_pluginProperties.Single(x => x.Name == DynamicBassBoostNames.InputGain).Value, CultureInfo.CurrentCulture),
                    ModuleId = Uid
                });
            }
            // Unlike the guarded entries above, these additions are not checked for duplicates.
            // ConfigureUpdateProperties relies on exactly one abstracted entry per name, and
            // Single throws on zero or several.
            foreach (var item in args.NewProperties)
            {
                // Names are matched case-insensitively here, but later lookups compare item.Name
                // exactly. An update must therefore use the same casing as the property that
                // created the entry.
                if (item.Name.Equals(DynamicBassBoostNames.DynamicBassLowXover, StringComparison.InvariantCultureIgnoreCase) ||
                    item.Name.Equals(DynamicBassBoostNames.DynamicBassMaxGain, StringComparison.InvariantCultureIgnoreCase) ||
                    item.Name.Equals(DynamicBassBoostNames.LevelMeterMin, StringComparison.InvariantCultureIgnoreCase) ||
                    item.Name.Equals(DynamicBassBoostNames.Channels, StringComparison.InvariantCultureIgnoreCase) ||
                    item.Name.Equals(DynamicBassBoostNames.Ducking, StringComparison.InvariantCultureIgnoreCase) ||
                    item.Name.Equals(DynamicBassBoostNames.ProcessInPlaceEnable, StringComparison.InvariantCultureIgnoreCase) ||
                    item.Name.Equals(DynamicBassBoostNames.SigLevelMin, StringComparison.InvariantCultureIgnoreCase))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = item.Name,
                        Value = Convert.ToDouble(item.Value, CultureInfo.CurrentCulture),
                        MinValue = Convert.ToDouble(args.NewProperties.FirstOrDefault(t => t.Name == item.Name + "Min")?.Value, CultureInfo.CurrentCulture),
                        MaxValue = Convert.ToDouble(args.NewProperties.FirstOrDefault(t => t.Name == item.Name + "Max")?.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                    // The five scalar state slots at offsets 1 to 5 are added as a group, the
                    // first time any of the seven settings arrives. If any one of them is already
                    // present, none are added.
                    if (!_moduleParameters.Any(x => x.Name == DynamicBassBoostNames.FCoeff || x.Name == DynamicBassBoostNames.GPrev || x.Name == DynamicBassBoostNames.P || x.Name == DynamicBassBoostNames.AccumulateFlag || x.Name == DynamicBassBoostNames.Factor))
                    {
                        AddOffsetInitialModuleProperties();
                    }
                    // The table is placed after CoeffLog, so it depends on LogCoeffs.Length at
                    // this moment.
                    if (!_moduleParameters.Any(x => x.Name == "MinThreshold"))
                    {
                        AddOffsetDynamicBassModuleProperties();
                    }
                }
                // ProcessInPlaceEnable is both an abstracted parameter and module memory at offset
                // 6, carrying its value.
                if (item.Name.Equals(DynamicBassBoostNames.ProcessInPlaceEnable, StringComparison.InvariantCultureIgnoreCase))
                {
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = item.Name,
                        Value = Convert.ToDouble(item.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        Offset = 6,
                        Mode = EPackageMode.ReadRequest,
                        Group = DynamicBassBoostNames.DynamicBassLowXover
                    });
                }
                // SigLevelMin is likewise mirrored into module memory, at offset 0.
                if (item.Name.Equals(DynamicBassBoostNames.SigLevelMin, StringComparison.InvariantCultureIgnoreCase))
                {
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = item.Name,
                        Value = Convert.ToDouble(item.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        Offset = 0,
                        Mode = EPackageMode.ReadRequest,
                        Group = DynamicBassBoostNames.DynamicBassLowXover
                    });
                }
            }
        }

        /// <summary>
        /// Updates existing entries instead of adding new ones. Each of the seven names needs an
        /// abstracted entry created earlier by ConfigureNewProperties. An update for a name that
        /// never arrived as new, or that was cleared, makes Single throw.
        /// </summary>
        private void ConfigureUpdateProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (var item in args.UpdatedProperties)
            {
                if (item.Name.Equals(DynamicBassBoostNames.DynamicBassLowXover, StringComparison.InvariantCultureIgnoreCase) ||
                    item.Name.Equals(DynamicBassBoostNames.DynamicBassMaxGain, StringComparison.InvariantCultureIgnoreCase) ||
                    item.Name.Equals(DynamicBassBoostNames.LevelMeterMin, StringComparison.InvariantCultureIgnoreCase) ||
                    item.Name.Equals(DynamicBassBoostNames.Channels, StringComparison.InvariantCultureIgnoreCase) ||
                    item.Name.Equals(DynamicBassBoostNames.Ducking, StringComparison.InvariantCultureIgnoreCase) ||
                    item.Name.Equals(DynamicBassBoostNames.ProcessInPlaceEnable, StringComparison.InvariantCultureIgnoreCase) ||
                    item.Name.Equals(DynamicBassBoostNames.SigLevelMin, StringComparison.InvariantCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(t => t.Name == item.Name) as NumericParameter).Value = Convert.ToDouble(item.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == item.Name) as NumericParameter).ModuleId = Uid;
                }
                // The stored module memory Value and the owner id of these two properties follow
                // the update.
                if (item.Name.Equals(DynamicBassBoostNames.ProcessInPlaceEnable, StringComparison.InvariantCultureIgnoreCase) ||
                    item.Name.Equals(DynamicBassBoostNames.SigLevelMin, StringComparison.InvariantCultureIgnoreCase))
                {
                    (_moduleParameters.Single(t => t.Name == item.Name) as NumericParameter).Value = Convert.ToDouble(item.Value, CultureInfo.CurrentCulture);
                    (_moduleParameters.Single(t => t.Name == item.Name) as NumericParameter).ModuleId = Uid;
                }
            }
            // Re-stamps every module entry with the current Uid, including offset slots and arrays
            // that this loop does not touch.
            UpdateModulePropertyIds();
        }

        /// <summary>
        /// Five scalar slots with no initial value set here. They are read-request entries at
        /// offsets 1 to 5 and fill the gap between SigLevelMin at 0 and ProcessInPlaceEnable at 6.
        /// </summary>
        private void AddOffsetInitialModuleProperties()
        {
            // AccumulateFlag and Factor go to offsets 4 and 5. FCoeff, GPrev and P take 1, 2 and
            // 3; the order of the additions below does not follow the offset order.
            var param1 = new NumericParameter
            {
                Name = DynamicBassBoostNames.AccumulateFlag,
                ModuleId = Uid,
                Offset = 4,
                Mode = EPackageMode.ReadRequest,
                Group = DynamicBassBoostNames.DynamicBassLowXover
            };

            var param2 = new NumericParameter
            {
                Name = DynamicBassBoostNames.Factor,
                ModuleId = Uid,
                Offset = 5,
                Mode = EPackageMode.ReadRequest,
                Group = DynamicBassBoostNames.DynamicBassLowXover
            };

            var param3 = new NumericParameter
            {
                Name = DynamicBassBoostNames.FCoeff,
                ModuleId = Uid,
                Offset = 1,
                Mode = EPackageMode.ReadRequest,
                Group = DynamicBassBoostNames.DynamicBassLowXover
            };

            var param4 = new NumericParameter
            {
                Name = DynamicBassBoostNames.GPrev,
                ModuleId = Uid,
                Offset = 2,
                Mode = EPackageMode.ReadRequest,
                Group = DynamicBassBoostNames.DynamicBassLowXover
            };

            var param5 = new NumericParameter
            {
                Name = DynamicBassBoostNames.P,
                ModuleId = Uid,
                Offset = 3,
                Mode = EPackageMode.ReadRequest,
                Group = DynamicBassBoostNames.DynamicBassLowXover
            };
            // All five are added together, which is what the group guard in ConfigureNewProperties
            // checks for.
            _moduleParameters.Add(param1);
            _moduleParameters.Add(param2);
            _moduleParameters.Add(param3);
            _moduleParameters.Add(param4);
            _moduleParameters.Add(param5);
        }
        /// <summary>
        /// Only NumericParameter and NumericArrayParameter entries get the new id. Any other
        /// parameter type in the list keeps its old ModuleId.
        /// </summary>
        private void UpdateModulePropertyIds()
        {
            foreach (var i in _moduleParameters)
            {
                if (i is NumericParameter param)
                {
                    param.ModuleId = Uid;
                }
                if (i is NumericArrayParameter paramArray)
                {
                    paramArray.ModuleId = Uid;
                }
            }
        }
        /// <summary>
        /// Adds a zero-filled 33-value table named MinThreshold. With five coefficients its offset
        /// is 7 + 5 = 12, so it spans offsets 12 to 44.
        /// </summary>
        private void AddOffsetDynamicBassModuleProperties()
        {
            // Local array of zeros, converted to a list for Values. Its length matches TableSize,
            // but the number is written out here.
            double[] temp = new double[33];
            var paramSlewRate = new NumericArrayParameter
            {
                Name = "MinThreshold",
                Values = temp.ToList(),
                ModuleId = Uid,
                Offset = (uint)(7 + LogCoeffs.Length),
                Mode = EPackageMode.ReadRequest,
                Group = DynamicBassBoostNames.DynamicBassLowXover
            };

            // Added once per cleared state, because ConfigureNewProperties checks for the
            // MinThreshold name first.
            _moduleParameters.Add(paramSlewRate);
        }

        /// <summary>
        /// Fixed coefficient values. Each entry equals the last one divided by 5, 4, 3, 2 and 1 in
        /// turn; for example, 4.3429448 / 2 = 2.1714724.
        /// </summary>
        private void InitializeLogCoeffs()
        {
            _logCoeffs[0] = .868588960;
            _logCoeffs[1] = 1.0857362;
            _logCoeffs[2] = 1.4476482666666666;
            _logCoeffs[3] = 2.1714724;
            _logCoeffs[4] = 4.3429448;
        }

        /// <summary>
        /// Publishes the current state of both lists. Every successful Configure pass for this
        /// block ends here.
        /// </summary>
        private void OnComputeEvent()
        {
            // The compute event carries both lists and the reference name, so handlers see
            // abstracted values and the memory layout together.
            var args = new ComputeEventArgs(_abstractedParameters, _moduleParameters, ComputeReference);
            NotifyComputeEvent(args);
            // The tune event receives only the module memory entries, after the compute event has
            // been raised.
            NotifyTuneEvent(_moduleParameters);
        }
    }
}
