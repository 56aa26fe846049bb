/*
 * Defines a multi-stage shelving filter block that keeps per-stage settings as plugin properties,
 * mirrors them into named abstracted parameters, and turns them into filter coefficient lists. The
 * constructor declares one input pin, one output pin, a stage-count property and the property set
 * for stage 0, then passes both through Configure. Configure reacts to incoming properties. New
 * per-stage properties get a matching abstracted parameter, and a change to the stage count adds
 * or removes whole stage property sets, keeping _numChannels in step. Every per-stage name is a
 * resource prefix followed by the stage index, so stage 2's order setting is the order prefix plus
 * "2". FilterCoeffsListCalc reads those parameters back by the same names, so it needs the
 * stage-count property to have passed through Configure first, because that is where the
 * stage-count, RepCount and Offset parameters are created.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.Filters
{
    /// <summary>
    /// Being abstract, this class is only built through a derived class, which can call the
    /// protected FilterCoeffsListCalc once configuration has run.
    /// </summary>
    public abstract class HighOrderShelving : BaseAlgorithm
    {
        /// <summary>
        /// Current number of stages. Configure compares the old and new value to decide which stage
        /// indexes to add or remove, and the constructor uses it to define how many stage property
        /// sets exist at start.
        /// </summary>
        private int _numChannels;
        #region Constructor and Algorithm Properties
        /// <summary>
        /// Builds the default block with one stage. Pins are configured before properties, and each
        /// group goes through its own Configure overload.
        /// </summary>
        public HighOrderShelving() : base()
        {
            // Set before the property loop below, so only stage 0 gets its property set here.
            _numChannels = 1;

            // The input is the only target pin and the output the only source pin. They sit on the
            // left edge (x = 0) and right edge (x = 1), both at mid height.
            PinChangedEventArgs argsPins = new PinChangedEventArgs();
            argsPins.NewPins.Add(new PinDefinition
            {
                Name = Resources.PinInput,
                PinType = EPinType.SampleAnalog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.5),
                ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                type = typeof(IChannel),
            });

            argsPins.NewPins.Add(new PinDefinition
            {
                Name = Resources.PinHighShelfOutput,
                PinType = EPinType.SampleAnalog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                type = typeof(IChannel),
            });
            // Registers the two pins before any properties exist.
            Configure(this, argsPins);

            // Every per-stage property name below is a prefix plus the stage index, formatted with
            // the current culture. Configure, AddStageProperties, RemoveStageProperties and
            // FilterCoeffsListCalc all rebuild names the same way to find them.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // Stage count, offered as 1 to 20. It is listed before the stage properties, so
            // Configure sees it first in NewProperties and creates the stage-count, RepCount and
            // Offset parameters.
            args.NewProperties.Add(new PluginProperty
            {
                Name = Resources.PropertyNameNumStages,
                Value = 1,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.Tune,
                ItemSource = new List<object>()
                        {
                            1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,16,17,18,19,20
                        }
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = Resources.PropertyNameBypass,
                Value = true,
                OwnerUid = Uid
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = Resources.PropertyNameBypass,
                Value = true,
                OwnerUid = Uid
            });
            // Runs once here because _numChannels is 1, producing the stage 0 properties. The same
            // defaults are repeated in AddStageProperties for stages added later.
            for (int i = 0; i < _numChannels; i++)
            {
                args.NewProperties.Add(new PluginProperty
                {
                    Name = Resources.PropertyNameNominalGain + i.ToString(CultureInfo.CurrentCulture),
                    Value = 0,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.ModuleSettings,
                });
                // Order defaults to 2 and is passed as the filter order to every FilterMath call
                // in FilterCoeffsListCalc.
                args.NewProperties.Add(new PluginProperty
                {
                    Name = Resources.PropertyNameHighOrderShelfOrder + i.ToString(CultureInfo.CurrentCulture),
                    Value = 2,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.Tune
                });

                args.NewProperties.Add(new PluginProperty
                {
                    Name = Resources.PropertyNameHighOrderShelfEnable + i.ToString(CultureInfo.CurrentCulture),
                    Value = false,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.Tune
                });

                // Topology defaults to 1, which FilterCoeffsListCalc maps to HighOrderShelfLow
                // using the LowFreqMin value.
                args.NewProperties.Add(new PluginProperty
                {
                    Name = Resources.PropertyNameHighOrderShelfTopologySelect + i.ToString(CultureInfo.CurrentCulture),
                    Value = 1,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.Tune
                });

                args.NewProperties.Add(new PluginProperty
                {
                    Name = Resources.PropertyNameLowFc + i.ToString(CultureInfo.CurrentCulture),
                    Value = false,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.ModuleSettings
                });

                args.NewProperties.Add(new PluginProperty
                {
                    Name = Resources.PropertyNameHighOrderShelfFlip + i.ToString(CultureInfo.CurrentCulture),
                    Value = false,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.ModuleSettings
                });

                args.NewProperties.Add(new PluginProperty
                {
                    Name = Resources.PropertyNameLowFreqMin + i.ToString(CultureInfo.CurrentCulture),
                    Value = 100,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.ModuleSettings
                });
                args.NewProperties.Add(new PluginProperty
                {
                    Name = Resources.PropertyNameLowFreqMax + i.ToString(CultureInfo.CurrentCulture),
                    Value = 500,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.ModuleSettings
                });
                args.NewProperties.Add(new PluginProperty
                {
                    Name = Resources.PropertyNameLowFreqVal + i.ToString(CultureInfo.CurrentCulture),
                    Value = 223.6,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.ModuleSettings
                });


                args.NewProperties.Add(new PluginProperty
                {
                    Name = Resources.PropertyNameHighFreqMin + i.ToString(CultureInfo.CurrentCulture),
                    Value = 400,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.ModuleSettings
                });
                args.NewProperties.Add(new PluginProperty
                {
                    Name = Resources.PropertyNameHighFreqMax + i.ToString(CultureInfo.CurrentCulture),
                    Value = 2.322,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.ModuleSettings
                });
            }
            // Runs the override below, which creates the abstracted parameters for stage 0 and the
            // per-stage module parameters. Because the properties carry this block's Uid, it also
            // triggers ComputeAndTuneNotify.
            Configure(this, args);
        }
        #endregion
        #region Algorithm Getters
        /// <summary>
        /// Reads the abstracted parameter named ParamNameGain and converts its value to an int. If
        /// no parameter has that name, the as-cast yields null and reading Value throws.
        /// </summary>
        public int Gain => Convert.ToInt32((_abstractedParameters.FirstOrDefault(x => x.Name == Resources.ParamNameGain) as NumericParameter).Value);
        /// <summary>
        /// Reads the stage count straight from the plugin properties. It throws if that property
        /// has not been registered.
        /// </summary>
        public int NumStages => Convert.ToInt32(_pluginProperties.FirstOrDefault(x => x.Name == Resources.PropertyNameNumStages).Value, CultureInfo.CurrentCulture);
        public override string ComputeReference => Resources.referenceAlgorithmBiquadShelve;
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        /// <summary>
        /// Repetition count equals the stage count property. It falls back to 0 when the property
        /// is absent, so this getter, unlike NumStages, never throws for a missing property.
        /// </summary>
        public override int RepCount
        {
            get
            {
                if (!_pluginProperties.Any(x => x.Name == Resources.PropertyNameNumStages))
                { return 0; }

                return Convert.ToInt32(_pluginProperties.FirstOrDefault(x => x.Name == Resources.PropertyNameNumStages).Value, CultureInfo.InvariantCulture);
            }
        }
        public override string Documentation => Resources.HelpHightOrderShelf;
        public override string Caption => Resources.Dynamic_High_Order_Shelf_Name;
        public override string Description => Resources.Dynamic_High_Order_Shelf_Name_Description;
        public override string TreeHierarchy => Resources.Dynamic_High_Order_Shelf_HierarchyPosition;
        public override string UiReference => @"AllIn1Version_3_0_0\algorithms\HighOrderShelfUI.html";
        public override string DefaultExpandedUiReference => @"";
        public override IReadOnlyCollection<string> AlternateNames
        {
            get
            {
                // A new collection is built on each read, so callers cannot change the names seen
                // by later calls.
                return new Collection<string> { "Biquad", "Tilt" };
            }
        }
        #endregion
        #region Property Configuration
        /// <summary>
        /// Clears the base state and both parameter lists kept by this class. Abstracted and module
        /// parameters are only rebuilt when properties arrive again through Configure.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();

            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Handles property changes in a fixed order: base processing, stage selection, base
        /// parameter update, stage-count changes, creation of parameters for new properties, pin
        /// re-layout, then publishing of any stage properties added or removed. Properties owned by
        /// this block end in a recompute.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Runs first, so the base class has processed the incoming properties before this
            // override inspects them.
            base.Configure(sender, args);

            // A stage-select update moves Offset to the selected stage.
            if (args.UpdatedProperties.Any(t => t.Name.Contains(Resources.PropertyNameStageSelect)))
            {
                // The first run of digits in the first matching property name becomes the stage
                // number. For example, a name ending in "3" sets Offset to 3. Single throws unless
                // exactly one Offset parameter exists.
                int selectedStage = Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(args.UpdatedProperties.FirstOrDefault(t => t.Name.Contains(Resources.PropertyNameStageSelect)).Name, @"\d+").Value, CultureInfo.CurrentCulture);
                (_abstractedParameters.Single(t => t.Name == Resources.ParamNameOffset) as NumericParameter).Value = selectedStage;
            }

            // let base class update abstracted parameters
            if (args.UpdatedProperties.Any())
            {
                base.UpdateAbstractParameters(args.UpdatedProperties);
            }

            var responseArgs = new PluginPropertyChangedEventArgs();
            PinChangedEventArgs pinArgs = new PinChangedEventArgs();

            // Only a NumStages update changes the stage layout. All other updated properties are
            // left to the base class.
            foreach (var property in args.UpdatedProperties)
            {
                if (property.Name == Resources.PropertyNameNumStages)
                {
                    // The old count is kept so that only the difference is added or removed. After
                    // the resize, Offset is reset to 0 in every case, so the selection points at
                    // the first stage.
                    int previousStages = _numChannels;
                    _numChannels = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);

                    PluginPropertyChangedEventArgs stageArgs = new PluginPropertyChangedEventArgs();
                    stageArgs.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = Resources.PropertyNameNumStages,
                        Value = _numChannels,
                        OwnerUid = Uid
                    });
                    // The stage-count echo is announced without an undo entry, so restoring it
                    // does not stack a second undo step on top of the user's change.
                    stageArgs.IsUndoRequired = false;
                    NotifyPropertyChanged(stageArgs);

                    // Growing from 2 to 4 calls AddStageProperties for stages 2 and 3. Indexes
                    // below the old count keep their existing settings.
                    if (_numChannels > previousStages)
                    {
                        for (int stage = previousStages; stage < _numChannels; stage++)
                        {
                            AddStageProperties(responseArgs, stage);
                        }
                    }
                    else if (previousStages > _numChannels)
                    {
                        // Shrinking from 4 to 2 removes stages 2 and 3, always trimming from the
                        // highest indexes so the surviving stages stay numbered from 0.
                        for (int stage = _numChannels; stage < previousStages; stage++)
                        {
                            RemoveStageProperties(responseArgs, stage);
                        }
                    }

                    (_abstractedParameters.Single(t => t.Name == Resources.ParamNameOffset) as NumericParameter).Value = 0;
                }
            }

            // New properties get their abstracted parameters here. This is how the constructor's
            // stage 0 properties, and the stage-count property, gain the parameters
            // FilterCoeffsListCalc reads.
            foreach (var property in args.NewProperties)
            {
                // The prefix match ignores case and culture, so any stage index after a listed
                // prefix qualifies. These properties become numeric parameters.
                if (property.Name.StartsWith(Resources.PropertyNameHighOrderShelfOrder, StringComparison.InvariantCultureIgnoreCase) ||
                    property.Name.StartsWith(Resources.PropertyNameHighOrderShelfTopologySelect, StringComparison.InvariantCultureIgnoreCase) ||
                    property.Name.StartsWith(Resources.PropertyNameNominalGain, StringComparison.InvariantCultureIgnoreCase) ||
                    property.Name.StartsWith(Resources.PropertyNameHighFreqMin, StringComparison.InvariantCultureIgnoreCase) ||
                    property.Name.StartsWith(Resources.PropertyNameHighFreqMax, StringComparison.InvariantCultureIgnoreCase) ||
                    property.Name.StartsWith(Resources.PropertyNameLowFreqVal, StringComparison.InvariantCultureIgnoreCase) ||
                    property.Name.StartsWith(Resources.PropertyNameLowFreqMax, StringComparison.InvariantCultureIgnoreCase) ||
                    property.Name.StartsWith(Resources.PropertyNameLowFreqMin, StringComparison.InvariantCultureIgnoreCase)
                   )
                {
                    // Takes the digits of the segment after the last underscore in the name. If
                    // that segment holds no digits, the match is empty and the conversion throws.
                    int instanceNumber = Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(property.Name.Split('_').Last(), @"\d+").Value, CultureInfo.CurrentCulture);

                    // A parameter with the same name is never added twice, so repeated
                    // new-property events keep the first value.
                    if (!_abstractedParameters.Any(t => t.Name == property.Name))
                    {
                        _abstractedParameters.Add(new NumericParameter { Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture), Name = property.Name, ModuleId = Uid });
                    }

                    // Order and topology properties are forced to Tune usage on the stored plugin
                    // property. Single throws unless exactly one stored property has that name.
                    if (property.Name.Contains(Resources.PropertyNameHighOrderShelfOrder) ||
                        property.Name.Contains(Resources.PropertyNameHighOrderShelfTopologySelect))
                    {
                        _pluginProperties.Single(t => t.Name == property.Name).PropertyUsage = EPropertyUsage.Tune;
                    }
                }

                // Flip and LowFc become BooleanParameters, which FilterCoeffsListCalc reads with a
                // BooleanParameter cast.
                if (property.Name.StartsWith(Resources.PropertyNameHighOrderShelfFlip, StringComparison.InvariantCultureIgnoreCase) || property.Name.StartsWith(Resources.PropertyNameLowFc, StringComparison.InvariantCultureIgnoreCase))
                {
                    // Unlike above, the first digits anywhere in the full name are taken.
                    int instanceNumber = Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(property.Name, @"\d+").Value, CultureInfo.CurrentCulture);

                    if (!_abstractedParameters.Any(t => t.Name == property.Name))
                    {
                        _abstractedParameters.Add(new BooleanParameter { Value = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture), Name = property.Name, ModuleId = Uid });
                    }
                }

                // The stage-count property seeds the parameters that describe the whole block:
                // RepCount, one module parameter per stage, the stage count itself and Offset.
                if (property.Name == Resources.PropertyNameNumStages)
                {
                    if (!_abstractedParameters.Any(t => t.Name == Resources.ParamNameRepCount))
                    {
                        // RepCount is seeded from the first plugin property whose name contains
                        // ParamNameRepCount, 0 while there is none.
                        AddNumericParam(Resources.ParamNameRepCount, true, 0, 0, Convert.ToUInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains(Resources.ParamNameRepCount))?.Value, CultureInfo.CurrentCulture));
                    }

                    // _numChannels is set directly from the new value here, with no add or remove
                    // pass, because the per-stage properties arrive as new properties of their
                    // own.
                    int numParamAttemp = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    _numChannels = numParamAttemp;

                    // For a count of 3 this adds module parameters for indexes 0, 1 and 2. Each is
                    // named Reps plus index plus Value, grouped by index, read-write, in
                    // FixPoint1d31 format.
                    for (int i = 0; i < _numChannels; i++)
                    {
                        _moduleParameters.Add(new NumericArrayParameter { Name = Resources.ParamNameReps + i.ToString(CultureInfo.CurrentCulture) + Resources.Value, Group = Resources.ParamNameAlignmentGroup + i.ToString(CultureInfo.CurrentCulture), Mode = EPackageMode.ReadWrite, ModuleId = Uid, DataFormat = EDataFormat.FixPoint1d31});
                    }

                    // Stored under the property's own name, which FilterCoeffsListCalc uses to
                    // read the stage count.
                    _abstractedParameters.Add(new NumericParameter { Name = property.Name, Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture), ModuleId = Uid });

                    // Offset starts at 0, the first stage, matching the reset done after a
                    // stage-count update.
                    _abstractedParameters.Add(new NumericParameter { Name = Resources.ParamNameOffset, Value = 0, ModuleId = Uid });
                }
            }

            // Pins are reconfigured and re-laid out only when pinArgs carries added or removed
            // pins.
            if (pinArgs.NewPins.Any() || pinArgs.DeletedPins.Any())
            {
                Configure(this, pinArgs);
                AutoArrangePinPositions(pinArgs);
            }

            // The stage properties collected by AddStageProperties and RemoveStageProperties go to
            // the base class, not to this override. They therefore skip the new-property loop
            // above, which is why those helpers create their abstracted parameters themselves.
            base.Configure(this, responseArgs);

            // Announced after the base class has registered them, so listeners see properties that
            // already exist.
            NotifyPropertyChanged(responseArgs);

            // A recompute happens only if some new or updated property belongs to this block's
            // Uid. Events about other owners change no coefficients here.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid) || args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            { ComputeAndTuneNotify(); }
        }

        /// <summary>
        /// Gives every added stage property the same owner, type and update direction, leaving only
        /// name, default value and usage to vary.
        /// </summary>
        private PluginProperty CreateStageProperty(string name, object value, EPropertyUsage usage)
        {
            return new PluginProperty
            {
                Name = name,
                Value = value,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = usage
            };
        }

        /// <summary>
        /// Adds one stage's full property set to responseArgs and creates the matching parameters
        /// immediately, using the same defaults as the constructor. For stage 3 every name ends in
        /// "3".
        /// </summary>
        private void AddStageProperties(PluginPropertyChangedEventArgs responseArgs, int stage)
        {
            string index = stage.ToString(CultureInfo.CurrentCulture);

            responseArgs.NewProperties.Add(CreateStageProperty(Resources.PropertyNameNominalGain + index, 0, EPropertyUsage.ModuleSettings));
            _abstractedParameters.Add(new NumericParameter { Name = Resources.PropertyNameNominalGain + index, Value = 0, ModuleId = Uid });

            responseArgs.NewProperties.Add(CreateStageProperty(Resources.PropertyNameHighOrderShelfOrder + index, 2, EPropertyUsage.Tune));
            _abstractedParameters.Add(new NumericParameter { Name = Resources.PropertyNameHighOrderShelfOrder + index, Value = 2, ModuleId = Uid });

            // The enable property gets no abstracted parameter, because FilterCoeffsListCalc does
            // not read it.
            responseArgs.NewProperties.Add(CreateStageProperty(Resources.PropertyNameHighOrderShelfEnable + index, false, EPropertyUsage.Tune));

            responseArgs.NewProperties.Add(CreateStageProperty(Resources.PropertyNameHighOrderShelfTopologySelect + index, 1, EPropertyUsage.Tune));
            _abstractedParameters.Add(new NumericParameter { Name = Resources.PropertyNameHighOrderShelfTopologySelect + index, Value = 1, ModuleId = Uid });

            responseArgs.NewProperties.Add(CreateStageProperty(Resources.PropertyNameLowFc + index, false, EPropertyUsage.ModuleSettings));
            _abstractedParameters.Add(new BooleanParameter { Name = Resources.PropertyNameLowFc + index, Value = false, ModuleId = Uid });

            responseArgs.NewProperties.Add(CreateStageProperty(Resources.PropertyNameHighOrderShelfFlip + index, false, EPropertyUsage.ModuleSettings));
            _abstractedParameters.Add(new BooleanParameter { Name = Resources.PropertyNameHighOrderShelfFlip + index, Value = false, ModuleId = Uid });

            responseArgs.NewProperties.Add(CreateStageProperty(Resources.PropertyNameLowFreqMin + index, 100, EPropertyUsage.ModuleSettings));
            _abstractedParameters.Add(new NumericParameter { Name = Resources.PropertyNameLowFreqMin + index, Value = 100, ModuleId = Uid });

            responseArgs.NewProperties.Add(CreateStageProperty(Resources.PropertyNameLowFreqMax + index, 500, EPropertyUsage.ModuleSettings));
            _abstractedParameters.Add(new NumericParameter { Name = Resources.PropertyNameLowFreqMax + index, Value = 500, ModuleId = Uid });

            responseArgs.NewProperties.Add(CreateStageProperty(Resources.PropertyNameLowFreqVal + index, 223.6, EPropertyUsage.ModuleSettings));
            _abstractedParameters.Add(new NumericParameter { Name = Resources.PropertyNameLowFreqVal + index, Value = 223.6, ModuleId = Uid });

            responseArgs.NewProperties.Add(CreateStageProperty(Resources.PropertyNameHighFreqMin + index, 400, EPropertyUsage.ModuleSettings));
            _abstractedParameters.Add(new NumericParameter { Name = Resources.PropertyNameHighFreqMin + index, Value = 400, ModuleId = Uid });

            responseArgs.NewProperties.Add(CreateStageProperty(Resources.PropertyNameHighFreqMax + index, 2.322, EPropertyUsage.ModuleSettings));
            _abstractedParameters.Add(new NumericParameter { Name = Resources.PropertyNameHighFreqMax + index, Value = 2.322, ModuleId = Uid });

            // Adds this stage's module parameter, named and grouped like the ones Configure
            // creates for the initial stage count.
            _moduleParameters.Add(new NumericArrayParameter { Name = Resources.ParamNameReps + index + Resources.Value, Group = Resources.ParamNameAlignmentGroup + index, Mode = EPackageMode.ReadWrite, ModuleId = Uid, DataFormat = EDataFormat.FixPoint1d31 });
        }

        /// <summary>
        /// Undoes AddStageProperties for one index. Each property is queued for deletion and its
        /// abstracted parameter is removed at once.
        /// </summary>
        private void RemoveStageProperties(PluginPropertyChangedEventArgs responseArgs, int stage)
        {
            string index = stage.ToString(CultureInfo.CurrentCulture);
            string[] stageNames =
            {
                Resources.PropertyNameNominalGain,
                Resources.PropertyNameHighOrderShelfOrder,
                Resources.PropertyNameHighOrderShelfTopologySelect,
                Resources.PropertyNameLowFc,
                Resources.PropertyNameHighOrderShelfFlip,
                Resources.PropertyNameLowFreqMin,
                Resources.PropertyNameLowFreqMax,
                Resources.PropertyNameLowFreqVal,
                Resources.PropertyNameHighFreqMin,
                Resources.PropertyNameHighFreqMax
            };

            // These ten prefixes are exactly those that have both a plugin property and an
            // abstracted parameter per stage.
            foreach (string stageName in stageNames)
            {
                responseArgs.DeletedProperties.Add(_pluginProperties.FirstOrDefault(t => t.Name == stageName + index));
                _abstractedParameters.Remove(_abstractedParameters.FirstOrDefault(x => x.Name == stageName + index));
            }

            // The enable property is handled on its own, since it has only a plugin property.
            responseArgs.DeletedProperties.Add(_pluginProperties.FirstOrDefault(t => t.Name == Resources.PropertyNameHighOrderShelfEnable + index));

            string repsName = Resources.ParamNameReps + index + Resources.Value;
            // The module parameter is removed only if present. Single then takes the one entry
            // with that name.
            if (_moduleParameters.Any(t => t.Name == repsName))
            {
                _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == repsName));
            }
        }

        /// <summary>
        /// Spreads target pins evenly down the left edge and all other pins down the right edge.
        /// Newly added pins get their position inside argsPins, while existing pins are listed as
        /// updated.
        /// </summary>
        private void AutoArrangePinPositions(PinChangedEventArgs argsPins)
        {
            // Counts are taken over all pins, not only the changed ones, so every pin on a side is
            // re-spaced.
            int numTargetInputs = _pinDefinitions.Where(t => (t.IsTarget == true)).ToList().Count;
            int numSourceInputs = _pinDefinitions.Where(t => (t.IsSource == true)).ToList().Count;
            // With n pins on a side, spacing is 1/(n+1). For two target pins that gives 1/3,
            // placing them at heights 1/3 and 2/3, so no pin touches either corner.
            double targetSpacing = 1.0 / (numTargetInputs + 1.0);
            double sourceSpacing = 1.0 / (numSourceInputs + 1.0);
            PinChangedEventArgs args = new PinChangedEventArgs();

            int targetPinCounter = 0;
            int sourcePinCounter = 0;

            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                // Any pin not marked as a target is placed on the source side at x = 1.
                if (_pinDefinitions[i].IsTarget == true)
                {
                    targetPinCounter++;
                    _pinDefinitions[i].RelativePosition = new Position(0, targetPinCounter * targetSpacing);
                    // Pins that are new in this change get the computed position written into the
                    // pending add, so they arrive already placed.
                    if (argsPins.NewPins.Any(t => (t.Name == _pinDefinitions[i].Name)))
                    {
                        argsPins.NewPins.FirstOrDefault(t => (t.Name == _pinDefinitions[i].Name)).RelativePosition = new Position(0, targetPinCounter * targetSpacing);
                    }
                    else
                    {
                        // Existing pins that moved are reported as updates in the same change
                        // event.
                        argsPins.UpdatedPins.Add(_pinDefinitions[i]);
                    }
                    args.UpdatedPins.Add(_pinDefinitions[i]);
                }
                else
                {
                    // Source pins are counted separately, so each side starts at its first slot.
                    sourcePinCounter++;
                    _pinDefinitions[i].RelativePosition = new Position(1, sourcePinCounter * sourceSpacing);
                    if (argsPins.NewPins.Any(t => (t.Name == _pinDefinitions[i].Name)))
                    {
                        argsPins.NewPins.FirstOrDefault(t => (t.Name == _pinDefinitions[i].Name)).RelativePosition = new Position(1, sourcePinCounter * sourceSpacing);
                    }
                    else
                    {
                        argsPins.UpdatedPins.Add(_pinDefinitions[i]);
                    }
                    args.UpdatedPins.Add(_pinDefinitions[i]);
                }
            }
            // Stores every re-spaced pin through the pin Configure overload before listeners are
            // told about the change.
            Configure(this, args);
            NotifyPinChange(argsPins);
        }
        #endregion
        #region Algorithm Calculation and Abstraction
        /// <summary>
        /// Returns one coefficient list per stage, in stage order, for indexes 0 to NumStages - 1.
        /// Every per-stage parameter must exist for those indexes, because a missing name leads to
        /// a null cast and a NullReferenceException.
        /// </summary>
        protected List<List<FilterCoefficients>> FilterCoeffsListCalc()
        {
            double NumFilt = 0;
            double nominalGain = 0;
            double lowerFreq = 0;
            double upperFreq = 0;
            double centerFreq = 0;
            double bandwidth = 0;
            double repCount = 0;
            bool FilterBypass = false;
            int highFiltTopologyIn = 0;
            int offset = 0;
            List< FilterCoefficients> FilterCoeffsList = null;
            List<List<FilterCoefficients>> FilterCoeffsTotalList = new List<List<FilterCoefficients>>();

            // The stage count, offset and repetition count come from parameters that Configure
            // creates when the stage-count property is new.
            NumFilt = Convert.ToInt32((_abstractedParameters.FirstOrDefault(t => t.Name == Resources.PropertyNameNumStages) as NumericParameter).Value);
            offset = Convert.ToInt32((_abstractedParameters.FirstOrDefault(t => t.Name == Resources.ParamNameOffset) as NumericParameter).Value);
            repCount = Convert.ToDouble((_abstractedParameters.FirstOrDefault(t => t.Name == Resources.ParamNameRepCount) as NumericParameter).Value);

            // Starts as an empty list, which stays in place if stage 0 hits no switch case.
            if (FilterCoeffsList == null)
            {
                FilterCoeffsList = new List<FilterCoefficients>();
            }
            // Each stage is computed on its own from its index-suffixed parameters.
            for (int i = 0; i < NumFilt; i++)
            {
                // Selects which FilterMath routine builds this stage: 1, 2, 3 or 4.
                highFiltTopologyIn =
                    Convert.ToInt32((_abstractedParameters.FirstOrDefault(t => t.Name == Resources.PropertyNameHighOrderShelfTopologySelect + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter)
                    .Value);

                lowerFreq = (_abstractedParameters.FirstOrDefault(t => t.Name == Resources.PropertyNameLowFreqMin + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value;
                upperFreq = (_abstractedParameters.FirstOrDefault(t => t.Name == Resources.PropertyNameLowFreqMax + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value;
                centerFreq = (_abstractedParameters.FirstOrDefault(t => t.Name == Resources.PropertyNameLowFreqVal + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value;
                double highFreqMin = (_abstractedParameters.FirstOrDefault(t => t.Name == Resources.PropertyNameHighFreqMin + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value;
                // The value stored under HighFreqMax is passed as the bandwidth argument for
                // topology 2.
                bandwidth = (_abstractedParameters.FirstOrDefault(t => t.Name == Resources.PropertyNameHighFreqMax + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value;
                // The Flip setting decides whether this stage's sections are replaced by
                // pass-through coefficients after computation.
                FilterBypass = (_abstractedParameters.FirstOrDefault(t => t.Name == Resources.PropertyNameHighOrderShelfFlip + i.ToString(CultureInfo.CurrentCulture)) as BooleanParameter).Value;
                bool lowFc = (_abstractedParameters.FirstOrDefault(t => t.Name == Resources.PropertyNameLowFc + i.ToString(CultureInfo.CurrentCulture)) as BooleanParameter).Value;
                int filterOrder = Convert.ToInt32((_abstractedParameters.FirstOrDefault(t => t.Name == Resources.PropertyNameHighOrderShelfOrder + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value);
                nominalGain = Convert.ToDouble((_abstractedParameters.FirstOrDefault(t => t.Name == Resources.PropertyNameNominalGain + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value);


                // Each case uses different frequency settings. Case 1 uses LowFreqMin, case 2 uses
                // LowFreqVal and the bandwidth value, case 3 uses LowFreqMin and LowFreqMax, and
                // case 4 uses LowFreqMax. For any other value the list keeps its previous
                // contents: the empty list on stage 0, or the prior stage's list object.
                switch (highFiltTopologyIn)
                {
                    case 1:
                        FilterCoeffsList = FilterMath.HighOrderShelfLow(repCount, filterOrder, nominalGain, lowerFreq);
                        // Each section becomes unity gain with no feedback (B0 = 1, all others 0),
                        // so the stage keeps its section count but passes the signal unchanged.
                        if (FilterBypass == true)
                        {
                            for (int j = 0; j < FilterCoeffsList.Count; j++)
                            {
                                FilterCoeffsList[j].A1 = 0;
                                FilterCoeffsList[j].A2 = 0;
                                FilterCoeffsList[j].B0 = 1;
                                FilterCoeffsList[j].B1 = 0;
                                FilterCoeffsList[j].B2 = 0;
                            }

                        }

                        break;
                    // Band shelf defined by a center frequency and a bandwidth.
                    case 2:
                        FilterCoeffsList = FilterMath.HighOrderShelfBandFcBW(repCount, filterOrder, nominalGain, centerFreq, bandwidth);
                        if (FilterBypass == true)
                        {
                            for (int j = 0; j < FilterCoeffsList.Count; j++)
                            {
                                FilterCoeffsList[j].A1 = 0;
                                FilterCoeffsList[j].A2 = 0;
                                FilterCoeffsList[j].B0 = 1;
                                FilterCoeffsList[j].B1 = 0;
                                FilterCoeffsList[j].B2 = 0;
                            }
                        }
                        break;
                    // Band shelf defined by lower and upper edge frequencies.
                    case 3:
                        FilterCoeffsList = FilterMath.HighOrderShelfBandFlFu(repCount, filterOrder, nominalGain, lowerFreq, upperFreq);
                        if (FilterBypass == true)
                        {
                            for (int j = 0; j < FilterCoeffsList.Count; j++)
                            {
                                FilterCoeffsList[j].A1 = 0;
                                FilterCoeffsList[j].A2 = 0;
                                FilterCoeffsList[j].B0 = 1;
                                FilterCoeffsList[j].B1 = 0;
                                FilterCoeffsList[j].B2 = 0;
                            }
                        }
                        break;
                    // High shelf at the LowFreqMax setting.
                    case 4:
                        FilterCoeffsList = FilterMath.HighOrderShelfHigh(repCount, filterOrder, nominalGain, upperFreq);
                        if (FilterBypass == true)
                        {
                            for (int j = 0; j < FilterCoeffsList.Count; j++)
                            {
                                FilterCoeffsList[j].A1 = 0;
                                FilterCoeffsList[j].A2 = 0;
                                FilterCoeffsList[j].B0 = 1;
                                FilterCoeffsList[j].B1 = 0;
                                FilterCoeffsList[j].B2 = 0;
                            }
                        }
                        break;
                }
                // Appended in loop order, so list index i holds stage i's coefficients.
                FilterCoeffsTotalList.Add(FilterCoeffsList);

            }


            // Holds NumStages entries, or none when the stage count is 0.
            return FilterCoeffsTotalList;


        }

        #endregion


    }
}
