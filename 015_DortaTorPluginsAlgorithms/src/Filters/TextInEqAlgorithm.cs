/*
 * Implements an abstract cascaded-filter module whose number of coefficient stages and number of
 * audio channels are set through two plugin properties, Db and ChannelsCount. Property batches
 * enter through Configure. New properties become parameters in AddParameters and changed ones are
 * handled in UpdateExisting. Both paths grow or shrink the per-stage "Rep{n}" coefficient sets and
 * setting properties, or rebuild the pin layout through UpdatePins. After parameters change, a
 * compute event and a tune event are raised, and CalculateTF multiplies each target pin's transfer
 * function by every stage's polynomial and passes the product to the following pin. State is
 * shared through the base lists _pluginProperties, _moduleParameters, _abstractedParameters and
 * _pinDefinitions, plus the two counters held here.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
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
    /// Base class for TextInEq algorithm
    /// </summary>
    [ModuleId("A10010")]
    public abstract class TextInEqAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Group tag given to every coefficient parameter built in AddCoefficientParameters.
        /// </summary>
        private const string CoefficientsGroup = "Coefficients";
        /// <summary>
        /// A module Name containing this text uses the direct offset layout, after which B2 and A1
        /// trade slots (see AddCoefficientParameters).
        /// </summary>
        private const string SwappedOrderModel = "ModelA";
        /// <summary>
        /// A module Name containing this text or SwappedOrderModel selects the direct coefficient
        /// offset order.
        /// </summary>
        private const string DirectOrderModel = "ModelB";

        /// <summary>
        /// Holds the ChannelsCount property value, not a stage count; UpdatePins uses it as the
        /// wanted number of target and non-target pin pairs.
        /// </summary>
        private int _StagesCount;
        /// <summary>
        /// Holds the Db property value, which is the number of Rep coefficient stages; both
        /// property paths compare its old and new value to add or remove stages.
        /// </summary>
        private int _FilterType;
        protected bool isSigma300;

        /// <summary>
        /// A _Slope property stores a position in this list; ConfigurePins defaults _Slope to index
        /// 2, and AddParameters preselects the same entry for the Filter list parameter.
        /// </summary>
        public static List<string> FilterTypes = new List<string> { "Lowpass 12dB/oct", "Lowpass 24dB/oct", "Lowpass 36dB/oct",
                                                              "Highpass 12dB/oct", "Highpass 24dB/oct", "Highpass 36dB/oct",
                                                              "Bandpass 12dB/oct", "Bandpass 24dB/oct", "Bandpass 36dB/oct",
                                                              "All Pass 12dB/oct", "All Pass 24dB/oct",
                                                              "All Pass 90deg 36dB/oct"};

        private Collection<string> _availablePrecisions;

        /// <summary>
        /// Constructor
        /// </summary>
        public TextInEqAlgorithm()
        {
            // Both counters must be set before ConfigurePins runs, because it copies them into the
            // initial Db and ChannelsCount properties.
            _StagesCount = 1;
            _FilterType = 1;
            _availablePrecisions = new Collection<string> { PluginDefaults.DoublePrecisionType, PluginDefaults.FloatPrecisionType };
            // Clearing first leaves only the two precisions listed here in the base list.
            _precisionTypes.Clear();
            _precisionTypes.AddRange(_availablePrecisions);
            // "1" is the only identifier for which ConfigurePins also emits the Db and
            // ChannelsCount properties, besides the "1_"-prefixed setting properties; the batch is
            // processed through Configure and then broadcast.
            ConfigurePins("1");
        }

        /// <summary>
        /// Algorithms ComputeReference
        /// </summary>
        public override string ComputeReference => "TextInEq_Algorithm";

        /// <summary>
        /// Shape category for the plugin
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Maximum Filter Stages
        /// </summary>
        public abstract int MaxStages { get; }

        /// <summary>
        /// Maximum Filter Channels
        /// </summary>
        public abstract int MaxChannels { get; }

        /// <summary>
        /// RepCount
        /// </summary>
        public override int RepCount => !_pluginProperties.Any(t => t.Name == PluginDefaults.Db) ? 0 : Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == PluginDefaults.Db).Value, CultureInfo.InvariantCulture);
        /// <summary>
        /// RepCount2
        /// </summary>
        public override int RepCount2 => !_pluginProperties.Any(t => t.Name == PluginDefaults.ChannelsCount) ? 0 : Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == PluginDefaults.ChannelsCount).Value, CultureInfo.InvariantCulture);
        /// <summary>
        /// Calculates the Transfer function
        /// </summary>
        protected override void CalculateTF()
        {
            TransferFunctionEventArgs eventArgs = new TransferFunctionEventArgs(Uid);
            // tf holds the running product for the current target pin and starts as that pin's own
            // transfer function.
            ComplexArray tf = null;
            ComplexArray dec = null;
            ComplexArray two = null;
            ComplexArray one = null;

            for (int index = 0; index < _pinDefinitions.Count; index++)
            {
                if (!_pinDefinitions[index].IsTarget)
                    continue;

                if (_pinDefinitions[index].TransferFunction != null)
                    tf = _pinDefinitions[index].TransferFunction;

                if (_pinDefinitions[index].TransferFunction != null)
                {
                    // The three helper arrays are built once, from the first target pin that has a
                    // transfer function, and are reused for every later pin.
                    if (dec == null || two == null || one == null)
                    {
                        dec = new ComplexArray(tf,-1);
                        two = new ComplexArray(tf,-2);
                        one = new ComplexArray(tf);
                    }

                    // One pass per stage, Rep0 to Rep(RepCount-1); with no Db property RepCount is
                    // 0 and the pin's transfer function is passed on unchanged.
                    var rep = RepCount;
                    for (int i = 0; i < rep; i++)
                    {
                        string repCount = "Rep" + i.ToString(CultureInfo.CurrentCulture);
                        // Each stage needs its five parameters Rep{i}_A1, _A2, _B0, _B1 and _B2 in
                        // _moduleParameters, and A1 and A2 enter with their sign flipped. For
                        // example, with Db set to 2 the loop reads the Rep0_ and Rep1_ sets and
                        // multiplies tf by two factors.
                        var bo = -1 * (_moduleParameters.FirstOrDefault(t => t.Name == repCount + "_A1") as NumericParameter).Value;
                        var bz = -1 * (_moduleParameters.FirstOrDefault(t => t.Name == repCount + "_A2") as NumericParameter).Value;
                        var ao =
                    (_moduleParameters.FirstOrDefault(t => t.Name == repCount + "_B0") as NumericParameter).Value;
                        var a1 =
                            (_moduleParameters.FirstOrDefault(t => t.Name == repCount + "_B1") as NumericParameter).Value;
                        var a2 =
                            (_moduleParameters.FirstOrDefault(t => t.Name == repCount + "_B2") as NumericParameter).Value;

                        // Each stage's factor multiplies into the running product, so the stages
                        // are cascaded in index order.
                        tf *= one.Polinomial(bo, bz, ao, a1, a2, dec, two);
                    }

                    // The result goes to the pin directly after the target pin in the list;
                    // UpdatePins emits each In pin immediately before its Out pin, which matches
                    // this pairing.
                    _pinDefinitions[index + 1].TransferFunction = tf;
                    eventArgs.Pins.Add(_pinDefinitions[index + 1]);
                }
            }

            // Raised even when no target pin had a transfer function, in which case Pins is empty.
            NotifyTransferFunctionEvent(eventArgs);
        }
        /// <summary>
        /// Caption
        /// </summary>
        public override string Caption => "TextInEq_Algorithm";

        /// <summary>
        /// Documentation
        /// </summary>
        public override string Documentation => "TextInEq_Algorithm";

        /// <summary>
        /// UiReference
        /// </summary>
        public override string UiReference => "TextInEqModuleView";

        /// <summary>
        /// Default Expanded UiReference
        /// </summary>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        /// TreeHierarchy
        /// </summary>
        public override string TreeHierarchy => "Filters";

        /// <summary>
        /// Description
        /// </summary>
        public override string Description => "This algorithm allows for an arbitrary amount of stages and channels, defined in its specific properties called StagesCount and ChannelsCount.";

        /// <summary>
        /// Alternate names
        /// </summary>
        public override IReadOnlyCollection<string> AlternateNames => new Collection<string> { "Filters", "Algorithm", "Filters", "Digital Signal Processor", "DSP", "TextInEQFilters", "SigmaStudio Filters", "SigmaStudio DSP", ComputeReference, Caption };

        /// <summary>
        /// Handles Plugin property changed events related to this plugin
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Only properties owned by this module (OwnerUid equal to Uid) trigger either branch,
            // and both branches can run for the same batch.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                AddParameters(sender, args);
            }
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                UpdateExisting(args);
            }
        }
        /// <summary>
        /// ClearProperties
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            // The parameter lists kept here are emptied too, so later Db changes start from no
            // coefficient sets.
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        #region private methods
        /// <summary>
        /// Single throws unless exactly one property carries the precision-type name (compared
        /// ignoring case).
        /// </summary>
        protected string GetAlgmPrecisionType() => Convert.ToString(base.PluginProperties.Single(p => p.Name.Equals(PluginDefaults.AlgorithmPrecisionType, StringComparison.InvariantCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);

        private void AddParameters(object sender, PluginPropertyChangedEventArgs args)
        {
            // The Filter and StageCount parameters are added only once, however many batches
            // arrive.
            if (!_abstractedParameters.Any(x => x.Name == PluginDefaults.Filter))
            {
                // Element 2 is "Lowpass 36dB/oct", the same default ConfigurePins gives _Slope.
                AddListParam(PluginDefaults.Filter, true, FilterTypes, new List<string> { FilterTypes.ElementAt(2) });
            }
            if (!_abstractedParameters.Any(x => x.Name == PluginDefaults.StageCount))
            {
                // The value comes from the first plugin property whose name contains StageCount;
                // FirstOrDefault gives null when there is none, so such a property has to exist
                // already.
                AddNumericParam(PluginDefaults.StageCount, true, 0, 0, Convert.ToUInt32(_pluginProperties.FirstOrDefault(t => t.Name.Contains(PluginDefaults.StageCount)).Value, CultureInfo.CurrentCulture));
            }
            foreach (PluginProperty x in args.NewProperties)
            {
                // A new ChannelsCount value sets the wanted number of pin pairs and rebuilds the
                // pins immediately.
                if (x.Name.Equals(PluginDefaults.ChannelsCount, StringComparison.CurrentCultureIgnoreCase))
                {
                    _StagesCount = Convert.ToInt32(x.Value, CultureInfo.CurrentCulture);
                    var pinEvt = UpdatePins();
                    NotifyPinChange(pinEvt);
                }
                else if (x.Name.Equals(PluginDefaults.Db, StringComparison.InvariantCultureIgnoreCase))
                {
                    // The old stage count is kept so the branches below can tell growth, shrinkage
                    // or no change apart.
                    int formerState = _FilterType;
                    _FilterType = Convert.ToInt32(x.Value, CultureInfo.CurrentCulture);
                    AddNumericParam(x.Name, true, 0, 0, _FilterType);
                    if (_FilterType > formerState)
                    {
                        // On growth, coefficient sets are created for every index from 0 up.
                        // Setting properties named "Rep{i}_" plus a suffix, such as "Rep1__Hz",
                        // are configured only for indices that have no property containing
                        // "Rep{i}_" yet.
                        for (int i = 0; i < _FilterType; i++)
                        {
                            string xx = "Rep" + i.ToString(CultureInfo.CurrentCulture) + "_";
                            AddCoefficientParameters("Rep" + i.ToString(CultureInfo.CurrentCulture));
                            if (!PluginProperties.Any(t => t.Name.Contains(xx)))

                                ConfigurePins(xx);
                        }
                    }
                    else if (_FilterType < formerState)
                    {
                        // Deleted properties from all removed stages are collected into one batch
                        // and announced once. For example, going from 5 to 3 calls RemoveStage(5)
                        // and RemoveStage(4), which drop Rep4 and Rep3 and leave Rep0 to Rep2.
                        PluginPropertyChangedEventArgs eventArgs = new PluginPropertyChangedEventArgs();
                        for (int i = formerState; i > _FilterType; i--)
                            RemoveStage(i, eventArgs);
                        NotifyPropertyChanged(eventArgs);
                    }
                    else
                    {
                        // With no change in count, only stages that lack any module parameter
                        // containing "Rep{i}_" get coefficients. When the constructor's Db value
                        // of 1 arrives here, the old and new values are both 1, so this branch
                        // creates Rep0's set.
                        for (int i = 0; i < _FilterType; i++)
                        {
                            string xx2 = "Rep" + i.ToString(CultureInfo.CurrentCulture) + "_";
                            if (!_moduleParameters.Any(p => p.Name.Contains(xx2)))
                                AddCoefficientParameters("Rep" + i.ToString(CultureInfo.CurrentCulture));
                        }
                    }
                }
                else if (x.Name.Contains("_Phase") && !x.Name.Contains("_Phase_Max") && !x.Name.Contains("_Phase_Min") || x.Name.Contains("_Hz") && !x.Name.Contains("_Hz_Max") && !x.Name.Contains("_Hz_Min") || x.Name.Contains("_Q") && !x.Name.Contains("_Q_Max") && !x.Name.Contains("_Q_Min") || x.Name.Contains("_Gain") && !x.Name.Contains("_Gain_Max") && !x.Name.Contains("_Gain_Min") || x.Name.Contains("_Db") && !x.Name.Contains("_Db_Max") && !x.Name.Contains("_Db_Min"))
                {

                    // The test above pairs each suffix with its own exclusions, because && binds
                    // tighter than ||. A value property takes its bounds from the "_Max" and
                    // "_Min" properties in the same batch; FirstOrDefault gives null if they are
                    // absent. For example, "Rep1__Hz" reads "Rep1__Hz_Max" (96000) and
                    // "Rep1__Hz_Min" (0).
                    var max = Convert.ToDouble(args.NewProperties.FirstOrDefault(t => t.Name == x.Name + "_Max").Value, CultureInfo.CurrentCulture);
                    var min = Convert.ToDouble(args.NewProperties.FirstOrDefault(t => t.Name == x.Name + "_Min").Value, CultureInfo.CurrentCulture);
                    // AddNumericParam receives max before min in this argument order.
                    AddNumericParam(x.Name, true, max, min, Convert.ToDouble(x.Value, CultureInfo.CurrentCulture));
                }
                else if (x.Name.Contains("_Slope"))
                {
                    // Slope values are indexes into FilterTypes and are stored with both bounds at
                    // zero.
                    AddNumericParam(x.Name, true, 0, 0, Convert.ToInt32(x.Value, CultureInfo.CurrentCulture));
                }
                else if (x.Name.Contains("_Inverted") || x.Name.Contains("_Chosen"))
                {
                    AddBooleanParam(x.Name, true, Convert.ToBoolean(x.Value, CultureInfo.CurrentCulture));
                }
            }
            // Once the whole batch is handled, the compute event and transfer-function calculation
            // run with all parameters.
            UpdateParametersAndCalculateTF(_abstractedParameters, _moduleParameters);
        }

        /// <summary>
        /// Applies changed property values: count changes resize stages or pins, and any other
        /// change recomputes only the affected stage.
        /// </summary>
        private void UpdateExisting(PluginPropertyChangedEventArgs args)
        {
            foreach (var x in args.UpdatedProperties)
            {
                // This test matches by prefix, while AddParameters matches ChannelsCount by exact
                // name.
                if (x.Name.StartsWith(PluginDefaults.ChannelsCount, StringComparison.InvariantCultureIgnoreCase))
                {
                    _StagesCount = Convert.ToInt32(x.Value, CultureInfo.CurrentCulture);
                    PinChangedEventArgs eventArgs = UpdatePins();
                    NotifyPinChange(eventArgs);
                }
                if (x.Name.Equals(PluginDefaults.Db, StringComparison.InvariantCultureIgnoreCase))
                {
                    int variable = _FilterType;
                    _FilterType = Convert.ToInt32(x.Value, CultureInfo.CurrentCulture);
                    // Any index without a module parameter containing "Rep{i}" gets a coefficient
                    // set, whether the count went up or down.
                    for (int i = 0; i < _FilterType; i++)
                    {
                        string xx = "Rep" + i.ToString(CultureInfo.CurrentCulture);
                        if (!_moduleParameters.Any(p => p.Name.Contains(xx)))
                            AddCoefficientParameters(xx);
                    }
                    // Only the new indices get setting properties. For example, going from 2 to 4
                    // configures "Rep2_" and "Rep3_".
                    if (variable < _FilterType)
                    {
                        for (int i = variable; i < _FilterType; i++)
                        {
                            ConfigurePins("Rep" + i.ToString(CultureInfo.CurrentCulture) + "_");
                        }
                    }
                    else if (variable > _FilterType)
                    {
                        // Shrinking works as in AddParameters: one deletion batch covering stages
                        // old-1 down to the new count.
                        PluginPropertyChangedEventArgs eventArgs = new PluginPropertyChangedEventArgs();
                        for (int i = variable; i > _FilterType; i--)
                            RemoveStage(i, eventArgs);
                        NotifyPropertyChanged(eventArgs);
                    }
                }
            }
            // Every module parameter is cast to NumericParameter and stamped with this module's
            // Uid.
            _moduleParameters.ForEach(t => (t as NumericParameter).ModuleId = Uid);
            // Exact-name test: a batch that contains a count change skips the per-stage recompute
            // below.
            if (!args.UpdatedProperties.Any(x => x.Name == PluginDefaults.ChannelsCount || x.Name == PluginDefaults.Db))
            {
                UpdateAbstractParameters(args.UpdatedProperties);
                // Only the first updated property whose name contains "Rep" selects the stage that
                // is recomputed.
                var update = args.UpdatedProperties.FirstOrDefault(a => a.Name.Contains("Rep"));
                if (update != null)
                {
                    // The stage prefix is the text before the first underscore; for example,
                    // "Rep2__Hz" gives "Rep2", which then selects that stage's entries in both
                    // parameter lists.
                    var name = update.Name.Split('_')[0];
                    var abstractedParams = _abstractedParameters.Where(x => x.Name.Contains(name)).ToList();
                    var moduleParams = _moduleParameters.Where(x => x.Name.Contains(name)).ToList();
                    // The first two abstracted parameters are always appended by position, and Db
                    // is added only if not already present; ElementAt throws if fewer than two
                    // exist.
                    abstractedParams.Add(_abstractedParameters.ElementAt(0));
                    abstractedParams.Add(_abstractedParameters.ElementAt(1));
                    if (!abstractedParams.Any(a => a.Name == PluginDefaults.Db))
                    {
                        abstractedParams.Add(_abstractedParameters.SingleOrDefault(x => x.Name == PluginDefaults.Db));
                    }
                    // The events and the transfer-function calculation receive only this stage's
                    // subset plus the appended parameters.
                    this.UpdateParametersAndCalculateTF(abstractedParams, moduleParams);
                }
            }
        }
        #endregion private methods

        /// <summary>
        /// Creates one stage's five coefficient parameters in a five-slot block starting at 5 times
        /// the stage index; only the order inside the block depends on the module Name.
        /// </summary>
        private void AddCoefficientParameters(string stage)
        {
            // The stage index is parsed from the text after "Rep" in the segment before the first
            // underscore; callers pass names built as "Rep" plus an index.
            int stageIndex = Convert.ToInt32(stage.Split('_')[0].Substring(3), CultureInfo.CurrentCulture);
            // Direct order puts B0, B1, B2, A1, A2 at +0 to +4; otherwise the order is B2, B1, B0,
            // A2, A1. For example, stage 2 in direct order uses offsets 10 to 14.
            bool directOrder = Name.Contains(SwappedOrderModel) || Name.Contains(DirectOrderModel);

            // B0 starts at 1, and the other four coefficients start at 0.
            NumericParameter b0 = new NumericParameter
            {
                Name = stage + "_B0",
                ModuleId = Uid,
                Value = 1,
                Offset = (uint)(directOrder ? 5 * stageIndex : 5 * stageIndex + 2),
                Mode = EPackageMode.MemWrite,
                Group = CoefficientsGroup
            };
            NumericParameter b1 = new NumericParameter
            {
                Name = stage + "_B1",
                ModuleId = Uid,
                Value = 0,
                Offset = (uint)(5 * stageIndex + 1),
                Mode = EPackageMode.MemWrite,
                Group = CoefficientsGroup
            };
            NumericParameter b2 = new NumericParameter
            {
                Name = stage + "_B2",
                ModuleId = Uid,
                Value = 0,
                Offset = (uint)(directOrder ? 5 * stageIndex + 2 : 5 * stageIndex),
                Mode = EPackageMode.MemWrite,
                Group = CoefficientsGroup
            };
            NumericParameter a1 = new NumericParameter
            {
                Name = stage + "_A1",
                ModuleId = Uid,
                Value = 0,
                Offset = (uint)(directOrder ? 5 * stageIndex + 3 : 5 * stageIndex + 4),
                Mode = EPackageMode.MemWrite,
                Group = CoefficientsGroup
            };
            NumericParameter a2 = new NumericParameter
            {
                Name = stage + "_A2",
                ModuleId = Uid,
                Value = 0,
                Offset = (uint)(directOrder ? 5 * stageIndex + 4 : 5 * stageIndex + 3),
                Mode = EPackageMode.MemWrite,
                Group = CoefficientsGroup
            };

            _moduleParameters.Add(b0);
            _moduleParameters.Add(b1);
            _moduleParameters.Add(b2);
            _moduleParameters.Add(a1);
            _moduleParameters.Add(a2);

            // For SwappedOrderModel names, B2 and A1 exchange their direct slots, giving B0 +0, B1
            // +1, A1 +2, B2 +3, A2 +4. Single throws if a stage's names were added twice.
            if (Name.Contains(SwappedOrderModel))
            {
                (_moduleParameters.Single(t => t.Name == stage + "_B2") as NumericParameter).Offset = (uint)(5 * stageIndex + 3);
                (_moduleParameters.Single(t => t.Name == stage + "_A1") as NumericParameter).Offset = (uint)(5 * stageIndex + 2);
            }
        }

        /// <summary>
        /// Builds a batch of new plugin properties: Db and ChannelsCount for identifier "1", and
        /// for every identifier 18 settings named identifier plus suffix, each value paired with
        /// its _Min and _Max where it has a range.
        /// </summary>
        private void ConfigurePins(string uniqueIdentifier)
        {
            var variable = new PluginPropertyChangedEventArgs();

            if (uniqueIdentifier == "1")
            {
                // The choices offered run from 1 to FilterMaxStages, and the current stage count
                // is the starting value.
                variable.NewProperties.Add(new PluginProperty
                {
                    Name = PluginDefaults.Db,
                    Value = _FilterType,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    Description = "Change the amount of filter stages",
                    ItemSource = GenerateUIntCollection(1, PluginDefaults.FilterMaxStages)
                });

                // The choices offered run from 1 to FilterMaxChannels, starting from the current
                // pin-pair count.
                variable.NewProperties.Add(new PluginProperty
                {
                    Name = PluginDefaults.ChannelsCount,
                    Value = _StagesCount,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    Description = "Change the amount of filter channels",
                    ItemSource = GenerateUIntCollection(1, PluginDefaults.FilterMaxChannels)
                });
            }

            // Each value property is sent with its _Min and _Max, which AddParameters looks up in
            // this same batch to set the parameter's range.
            variable.NewProperties.Add(AddPluginProperty(uniqueIdentifier + "_Phase", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            variable.NewProperties.Add(AddPluginProperty(uniqueIdentifier + "_Phase_Min", -30, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            variable.NewProperties.Add(AddPluginProperty(uniqueIdentifier + "_Phase_Max", 30, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            variable.NewProperties.Add(AddPluginProperty(uniqueIdentifier + "_Hz", 1000, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            variable.NewProperties.Add(AddPluginProperty(uniqueIdentifier + "_Hz_Min", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            variable.NewProperties.Add(AddPluginProperty(uniqueIdentifier + "_Hz_Max", 96000, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            variable.NewProperties.Add(AddPluginProperty(uniqueIdentifier + "_Q", 1.41, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            variable.NewProperties.Add(AddPluginProperty(uniqueIdentifier + "_Q_Min", 0.1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            variable.NewProperties.Add(AddPluginProperty(uniqueIdentifier + "_Q_Max", 20, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            variable.NewProperties.Add(AddPluginProperty(uniqueIdentifier + "_Gain", 1.41, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            variable.NewProperties.Add(AddPluginProperty(uniqueIdentifier + "_Gain_Min", 0.1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            variable.NewProperties.Add(AddPluginProperty(uniqueIdentifier + "_Gain_Max", 11, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            variable.NewProperties.Add(AddPluginProperty(uniqueIdentifier + "_Db", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            variable.NewProperties.Add(AddPluginProperty(uniqueIdentifier + "_Db_Min", -15, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            variable.NewProperties.Add(AddPluginProperty(uniqueIdentifier + "_Db_Max", 15, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // The default slope is the index of "Lowpass 36dB/oct", which is 2.
            variable.NewProperties.Add(AddPluginProperty(uniqueIdentifier + "_Slope", FilterTypes.IndexOf("Lowpass 36dB/oct"), EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            variable.NewProperties.Add(AddPluginProperty(uniqueIdentifier + "_Inverted", true, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            variable.NewProperties.Add(AddPluginProperty(uniqueIdentifier + "_Chosen", false, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // Configure runs before NotifyPropertyChanged, so the batch is processed here before
            // it is broadcast.
            Configure(this, variable);
            NotifyPropertyChanged(variable);
        }

        /// <summary>
        /// i counts stages from 1, so the stage with index i-1 is removed.
        /// </summary>
        private void RemoveStage(int i, PluginPropertyChangedEventArgs eventArgs)
        {
            var idx = i - 1;
            // The trailing underscore keeps "Rep1_" from matching Rep10's names, and it matches
            // both coefficient names like "Rep1_B0" and setting names like "Rep1__Hz".
            List<PluginProperty> allDependentProperties = _pluginProperties.Where(x => x.Name.Contains("Rep" + idx + '_')).ToList();
            if (allDependentProperties != null && allDependentProperties.Any())
                allDependentProperties.ForEach(t => eventArgs.DeletedProperties.Add(t));
            IfParametersExists(idx);
        }

        private void IfParametersExists(int i)
        {
            // Removes from both parameter lists every entry whose name contains "Rep{i}_".
            bool isAbs = _abstractedParameters.Any(x => x.Name.Contains("Rep" + i + '_'));
            bool isMod = _moduleParameters.Any(x => x.Name.Contains("Rep" + i + '_'));
            if (isAbs)
            {
                _abstractedParameters.RemoveAll(x => x.Name.Contains("Rep" + i + '_'));
            }
            if (isMod)
            {
                _moduleParameters.RemoveAll(x => x.Name.Contains("Rep" + i + '_'));
            }
        }

        /// <summary>
        /// Order matters: the compute event with the given subsets comes first, then the tune event
        /// with the module parameters, then the transfer-function calculation.
        /// </summary>
        private void UpdateParametersAndCalculateTF(List<IParameter> abstracts, List<IParameter> module)
        {
            ComputeEventArgs eventArgs = new ComputeEventArgs(abstracts, module, ComputeReference);
            NotifyComputeEvent(eventArgs);
            NotifyTuneEvent(module);

            // CalculateTF is skipped while no pins exist.
            if (_pinDefinitions.Any())
            {
                CalculateTF();
            }
        }

        /// <summary>
        /// Lays out _StagesCount pin pairs: target pins go on the left (x 0) and the others on the
        /// right (x 1), missing pairs are added and surplus pins are listed for deletion. The
        /// caller raises NotifyPinChange with the result.
        /// </summary>
        private PinChangedEventArgs UpdatePins()
        {
            PinChangedEventArgs pinChangedEventArgs = new PinChangedEventArgs();

            // Despite the names, outputPins counts IsTarget pins (the In pins placed at x 0), and
            // inputPins counts the rest.
            int outputPins = 0;
            int inputPins = 0;

            foreach (var item in _pinDefinitions)
            {
                if (item.IsTarget)
                    outputPins++;
                else
                    inputPins++;
            }

            // Reposition remaining input and output pins in the center of their respective sides
            double inputOffset = 1.0 / (_StagesCount + 1);
            // Pins are spaced evenly between the ends. For example, _StagesCount 3 gives an offset
            // of 0.25 and heights of 0.25, 0.5 and 0.75.
            double outputOffset = 1.0 / (_StagesCount + 1);
            int pinsListIndex = -1;

            // At most _StagesCount target pins are moved, and each search resumes after the last
            // pin found, so every pin is visited once.
            for (int i = 0; i < Math.Min(_StagesCount, outputPins); i++) // Reposition existing input pins
            {
                for (int j = pinsListIndex + 1; j < _pinDefinitions.Count; j++) // look for an input pin to reposition
                {
                    if (_pinDefinitions[j].IsTarget) // search for input pin
                    {
                        pinsListIndex = j; // store index of existing pin
                        break;
                    }
                }

                // change the position of the input pin
                _pinDefinitions[pinsListIndex].RelativePosition = new Position(0, (i + 1) * inputOffset);
                pinChangedEventArgs.UpdatedPins.Add(_pinDefinitions[pinsListIndex]);
            }

            // The search index is reset so the scan for non-target pins starts from the top of the
            // list.
            pinsListIndex = -1;

            for (int i = 0; i < Math.Min(_StagesCount, inputPins); i++) // Reposition existing output pins
            {
                for (int j = pinsListIndex + 1; j < _pinDefinitions.Count; j++) // look for an output pin to reposition
                {
                    if (!_pinDefinitions[j].IsTarget) // search for an output pin
                    {
                        pinsListIndex = j; // store index of existing pin
                        break;
                    }
                }

                // change the position of the output pin
                _pinDefinitions[pinsListIndex].RelativePosition = new Position(1, (i + 1) * outputOffset);
                pinChangedEventArgs.UpdatedPins.Add(_pinDefinitions[pinsListIndex]);
            }

            // add new input and output pins if needed
            if (outputPins == inputPins)
            {
                // New pairs are added only when both counts match, and numbering continues from
                // the current count; for example, 1 pair with _StagesCount 3 adds In1/Out1 and
                // In2/Out2, each In listed right before its Out.
                for (int index = outputPins; index < _StagesCount; index++)
                {
                    pinChangedEventArgs.NewPins.Add(new PinDefinition
                    {
                        Name = "In" + index.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (index + 1) * inputOffset),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

                    pinChangedEventArgs.NewPins.Add(new PinDefinition
                    {
                        Name = "Out" + index.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, (index + 1) * outputOffset),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            // remove input pins if needed
            var pinsCount = _pinDefinitions.Count;
            // Surplus target pins are found by scanning backwards from the last one found, so the
            // most recent are marked first; they are only listed in DeletedPins. For example, 4
            // target pins with _StagesCount 2 marks the last two.
            while (outputPins > _StagesCount)
            {
                for (int i = pinsCount - 1; i >= 0; i--) // go backwards to delete the last added pins first
                {
                    if (_pinDefinitions[i].IsTarget) // search for input pin
                    {
                        pinsCount = i; // update pins list upper limit
                        break;
                    }
                }
                pinChangedEventArgs.DeletedPins.Add(_pinDefinitions[pinsCount]);
                outputPins--;
            }

            // remove output pins if needed
            pinsCount = _pinDefinitions.Count;
            // Surplus non-target pins are marked the same way, again starting from the end of the
            // list.
            while (inputPins > _StagesCount)
            {
                for (int i = pinsCount - 1; i >= 0; i--) // go backwards to delete the last added pins first
                {
                    if (!_pinDefinitions[i].IsTarget) // search for output pin
                    {
                        pinsCount = i; // update pins list upper limit
                        break;
                    }
                }
                pinChangedEventArgs.DeletedPins.Add(_pinDefinitions[pinsCount]);
                inputPins--;
            }
            // The pin changes are processed here before the args are returned for the caller to
            // broadcast.
            Configure(this, pinChangedEventArgs);
            return pinChangedEventArgs;
        }
    }
}
