/*
 * Builds tunable parameters and a frequency-domain transfer function for a plugin made of a chain
 * of stages, where each stage holds two coefficient blocks mixed by a linear gain. The constructor
 * creates the pins and calls AddStages. The property batch from AddStages re-enters Configure and
 * HandleNewProperties, which turn properties into abstracted and module parameters with fixed
 * offsets. Later edits arrive through HandleUpdatedProperties, which adds or removes whole stages
 * and republishes parameters. ProcessListChanged is the common exit: it raises compute and tune
 * events and then runs CalculateTF, which multiplies each target pin's transfer function by one
 * second-order factor per stage and gives the product to the following source pin.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Channels;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.Filters
{
    /// <summary>
    /// Derived classes supply only MaxStages and MaxChannels. All stage bookkeeping works on the
    /// parameter, property and pin lists inherited from BaseAlgorithm.
    /// </summary>
    public abstract class RMSBlendEqAlgorithm : BaseAlgorithm
    {
        // Names this block reads (missing from the file).
        private const string BlockParam = "BlockParam";
        /// <summary>
        /// The value of this plugin property is the channel count. RepCount2 and both property
        /// handlers parse it as an integer.
        /// </summary>
        private const string ChannelsProperty = "ChannelsProperty";
        /// <summary>
        /// GetAlgmPrecisionType looks this up ignoring case and requires exactly one matching
        /// property.
        /// </summary>
        private const string PrecisionProperty = "PrecisionProperty";
        /// <summary>
        /// This text also serves as a search key: HandleNewProperties takes the first plugin
        /// property whose name contains it as the initial value of the numeric parameter with the
        /// same name.
        /// </summary>
        private const string RmsLevelParam = "SampleRate";
        /// <summary>
        /// Names the list parameter that offers FilterTypes, with the first entry as its default.
        /// </summary>
        private const string StageParam = "StageParam";
        /// <summary>
        /// Names the property holding the stage count. RepCount reads it, and both property
        /// handlers compare its new value with _previousStages to add or remove stages.
        /// </summary>
        private const string StagesProperty = "StagesProperty";

        #region private variables

        /// <summary>
        /// Holds the last channel count applied. It starts at 1, so AddStages publishes 1 as the
        /// default Channels value.
        /// </summary>
        private int _previousNumberChannels = 1;
        /// <summary>
        /// Holds the last stage count applied. Both handlers copy it to a temporary before
        /// overwriting it, then add or remove the stages between the old and new counts.
        /// </summary>
        private int _previousStages = 1;
        private ArrayList _ratio = new ArrayList();
        /// <summary>
        /// Per-stage copy of each stage's RMS level parameter, filled in CalculateTF. A stage
        /// without that parameter keeps its earlier value, or 0.0 when the entry is first added.
        /// </summary>
        private ArrayList _rmsLevel = new ArrayList();

        #endregion

        /// <summary>
        /// Five-entry table registered as a numeric array parameter at offset 5. Its Length is also
        /// added to every stage coefficient offset in ConfigureStageParameter, so changing its size
        /// moves all stage parameters.
        /// </summary>
        protected double[] LogTable = { 0.08685889599999999, 0.10857362, 0.14476482666666665, 0.21714724, 0.43429448 };
        
        /// <summary>
        /// Returns the max stages supported by the algorithm.
        /// </summary>
        public abstract int MaxStages { get; }

        /// <summary>
        /// Returns the max channels supported by the algorithm.
        /// </summary>
        public abstract int MaxChannels { get; }

        /// <summary>
        /// Returns the collection of all the filter types supported by the algorithm.
        /// </summary>
        protected static List<string> AllFilterTypes => Enum.GetNames(typeof(EFilterTypes)).ToList();

        /// <summary>
        /// Returns the collection of filter types supported by the algorithm excluding the all pass filter.
        /// </summary>
        protected static List<string> FilterTypes => Enum.GetNames(typeof(EGeneralSecondOrderFilterTypes)).ToList();

        /// <summary>
        /// Offers a single precision type. A new list is built on each access, and the constructor
        /// replaces the inherited list with it.
        /// </summary>
        protected static List<string> PrecisionTypesSupported => new List<string> { EPrecisionType.ExtendedPrecision.ToString() };

        #region ctors

        /// <summary>
        /// The order of steps matters. Precision types come first, then the pins are registered
        /// through base.Configure, and only then does AddStages run. Its Configure call can reach
        /// ProcessListChanged and CalculateTF, which walk the pin list.
        /// </summary>
        public RMSBlendEqAlgorithm()
        {
            _precisionTypes.Clear();
            _precisionTypes.AddRange(PrecisionTypesSupported);
            // source and target pins creation.
            var pinsChangedArgs = new PinChangedEventArgs();

            // Input target pin at the left edge. CalculateTF reads its transfer function when one
            // is set and passes the result to the next source pin after it, which is Output.
            pinsChangedArgs.NewPins.Add(new PinDefinition
            {
                Name = Strings.Input,
                PinType = EPinType.Analog,
                DataType = EDataType.Complex,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.00, 0.25),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            // Second target pin, which also maps to Output. When both targets carry transfer
            // functions, Output ends with this pin's product because it is processed last.
            pinsChangedArgs.NewPins.Add(new PinDefinition
            {
                Name = Strings.External_TF,
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.00, 0.66),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // The only source pin. Every target pin listed before it resolves to it in
            // CalculateTF, so it must stay after the targets in this list.
            pinsChangedArgs.NewPins.Add(new PinDefinition
            {
                Name = Strings.Output,
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1.00, 0.50),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // Registers the three pins with the base before any plugin property exists.
            base.Configure(this, pinsChangedArgs);
            // Creates the global properties plus both blocks of the default stage, and through
            // Configure their parameters.
            AddStages(Strings.DefaultStage);
        }

        #endregion

        #region Basic plugin properties

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override int RepCount
        {
            get
            {
                if (!_pluginProperties.Any(t => t.Name == StagesProperty)) return 0;
                // FirstOrDefault cannot return null here because the Any check guarantees a match.
                // The value is parsed with the invariant culture: a stored value of 3 gives
                // RepCount 3, and no Stages property gives 0.
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == StagesProperty).Value, CultureInfo.InvariantCulture);
            }
        }

        public override int RepCount2
        {
            get
            {
                if (!_pluginProperties.Any(t => t.Name == ChannelsProperty)) return 0;
                // Same pattern as RepCount, applied to the channel count.
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == ChannelsProperty).Value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Reference passed with every compute event that ProcessListChanged raises.
        /// </summary>
        public override string ComputeReference => Strings.ComputeRef;

        #endregion

        #region Transfer Function Calculation

        /// <summary>
        /// Works in three passes. First it refreshes the per-stage RMS levels, then it derives the
        /// per-stage ratios. Last, for each target pin, it multiplies the pin's transfer function
        /// by one second-order factor per stage and publishes the result on the next source pin.
        /// One event listing every output pin touched is raised at the end.
        /// </summary>
        protected override void CalculateTF()
        {
            var transferFunctionEventArgs = new TransferFunctionEventArgs(Uid);
            double ratio;
            double ratio_comp;
            double blend;
            double blend_comp;
            int stages = 0;
            IParameter chParam = null;
            // With no module parameters, stages stays 0. All stage loops below are then skipped,
            // and output pins receive the target transfer functions unchanged.
            if (_moduleParameters.Any())
            {
                // Last with a predicate throws InvalidOperationException when nothing matches, so
                // once any module parameter exists, at least one name must contain the stage
                // prefix. The last match is read as the highest stage index, which requires stage
                // parameters to be appended in ascending order.
                chParam = _moduleParameters.Last(x => x.Name.Contains(Strings.Stage));
            }
            if (chParam != null)
            {
                // The stage count is the index parsed from the name plus 1. The text before the
                // first underscore loses its first five characters and the rest is parsed: five
                // characters followed by 2 give index 2 and stages = 3. Non-digits there throw
                // FormatException.
                stages = Convert.ToInt32(chParam.Name.Split('_')[0].Substring(5), CultureInfo.CurrentCulture) + 1;
            }
            ComplexArray tfArray = null, z_sj_vector, z_si_vector, out_vector;
            if (_moduleParameters != null && _moduleParameters.Any())
            {
                for (int stage = 0; stage < stages; stage++)
                {
                    var currentStage = Strings.Stage + stage;
                    // Grows both lists so that index stage is valid. Entries are only ever
                    // appended, never trimmed when the stage count shrinks.
                    if (_ratio.Count < stage + 1)
                    {
                        _ratio.Add(0.0);
                    }
                    if (_rmsLevel.Count < stage + 1)
                    {
                        _rmsLevel.Add(0.0);
                    }
                    // Resetting to 0 on each call keeps the ratio below independent of earlier
                    // calls.
                    _ratio[stage] = 0;
                    var param = (_moduleParameters.FirstOrDefault(t => t.Name == currentStage + Strings.RmsLevel) as NumericParameter);
                    if (param != null)
                    {
                        // The earlier level is kept when the parameter is absent or not a
                        // NumericParameter.
                        _rmsLevel[stage] = param.Value;
                    }
                }
            }
            if (_moduleParameters != null && _moduleParameters.Any())
            {
                for (int stage = 0; stage < stages; stage++)
                {
                    var currentStage = Strings.Stage + stage;
                    var param = (_moduleParameters.FirstOrDefault(t => t.Name == currentStage + Strings.Ratio) as NumericParameter);
                    
                    if (param != null)
                    {
                        ratio = param.Value;
                        ratio_comp = 1 - ratio;
                        // Because _ratio was reset to 0 above, this reduces to rmsLevel * (1 -
                        // ratio). For example, rmsLevel 0.5 and ratio 0.2 give 0 * 0.2 + 0.5 * 0.8
                        // = 0.4. A stage without a ratio parameter keeps 0.
                        _ratio[stage] = Convert.ToDouble(_ratio[stage], CultureInfo.InvariantCulture) * ratio + Convert.ToDouble(_rmsLevel[stage], CultureInfo.InvariantCulture) * ratio_comp;
                    }
               }
            }
            // The three helper vectors were declared without values. Assigning null lets the null
            // check inside the pin loop compile and marks them as not yet built.
            tfArray = null;
            z_sj_vector = null;
            z_si_vector = null;
            out_vector = null;

            // Pins are visited in list order. Each target pin with a transfer function is chained
            // through all stages, starting from its own transfer function.
            for (int pinCount = 0; pinCount < _pinDefinitions.Count; pinCount++)
            {
                if (_pinDefinitions[pinCount].IsTarget)
                {
                    if (_pinDefinitions[pinCount].TransferFunction != null)
                    {
                        tfArray = _pinDefinitions[pinCount].TransferFunction;
                    }
                    if (_pinDefinitions[pinCount].TransferFunction != null)
                    {
                        // The helper vectors are built once, from the first target pin that has a
                        // transfer function, and reused for later pins. They are constructed with
                        // -1.0 and -2.0 and passed to Polinomial along with the coefficients.
                        if (z_sj_vector == null || z_si_vector == null || out_vector == null)
                        {
                            z_sj_vector = new ComplexArray(tfArray, -1.0);
                            z_si_vector = new ComplexArray(tfArray, -2.0);
                            out_vector = new ComplexArray(tfArray);
                        }

                        for (int stage = 0; stage < stages; stage++)
                        {
                            // The blend weight comes from the global RmsGainLinear plugin property
                            // and is the same for every stage and pin. SingleOrDefault throws if
                            // more than one property has that name.
                            blend = Convert.ToDouble(_pluginProperties.SingleOrDefault(t => t.Name == Strings.RmsGainLinear).Value, CultureInfo.InvariantCulture);
                            blend_comp = 1 - blend;

                            // Coefficient names are the stage prefix, the index, a block marker
                            // and a coefficient suffix. Each lookup expects a NumericParameter to
                            // exist, or the .Value access throws.
                            var firstBlock = Strings.Stage + stage.ToString(CultureInfo.CurrentCulture) + Strings.FirstBlockCoefs;
                            var firstA1 = (_moduleParameters.FirstOrDefault(t => t.Name == firstBlock + Strings.CoefA1) as NumericParameter).Value;
                            var firstA2 = (_moduleParameters.FirstOrDefault(t => t.Name == firstBlock + Strings.CoefA2) as NumericParameter).Value;
                            var firstB0 = (_moduleParameters.FirstOrDefault(t => t.Name == firstBlock + Strings.CoefB0) as NumericParameter).Value;
                            var firstB1 = (_moduleParameters.FirstOrDefault(t => t.Name == firstBlock + Strings.CoefB1) as NumericParameter).Value;
                            var firstB2 = (_moduleParameters.FirstOrDefault(t => t.Name == firstBlock + Strings.CoefB2) as NumericParameter).Value;

                            var secondBlock = Strings.Stage + stage.ToString(CultureInfo.CurrentCulture) + Strings.SecondBlockCoefs;
                            var secondA1 = (_moduleParameters.FirstOrDefault(t => t.Name == secondBlock + Strings.CoefA1) as NumericParameter).Value;
                            var secondA2 = (_moduleParameters.FirstOrDefault(t => t.Name == secondBlock + Strings.CoefA2) as NumericParameter).Value;
                            var secondB0 = (_moduleParameters.FirstOrDefault(t => t.Name == secondBlock + Strings.CoefB0) as NumericParameter).Value;
                            var secondB1 = (_moduleParameters.FirstOrDefault(t => t.Name == secondBlock + Strings.CoefB1) as NumericParameter).Value;
                            var secondB2 = (_moduleParameters.FirstOrDefault(t => t.Name == secondBlock + Strings.CoefB2) as NumericParameter).Value;

                            // Linear interpolation between the two blocks: blend 1 uses the first
                            // block only and 0 the second. For example, blend 0.25 with firstA1
                            // 0.8 and secondA1 0.4 gives 0.8 * 0.25 + 0.4 * 0.75 = 0.5.
                            var a1 = firstA1 * blend + secondA1 * blend_comp;
                            var a2 = firstA2 * blend + secondA2 * blend_comp;
                            var b0 = firstB0 * blend + secondB0 * blend_comp;
                            var b1 = firstB1 * blend + secondB1 * blend_comp;
                            var b2 = firstB2 * blend + secondB2 * blend_comp;

                            // The feedback coefficients a1 and a2 are negated before Polinomial.
                            // The product accumulates, so with N stages tfArray becomes the pin's
                            // transfer function times N factors.
                            tfArray *= out_vector.Polinomial(-1.0 * a1, -1.0 * a2, b0, b1, b2, z_sj_vector, z_si_vector);
                        }

                        // Apply all filters to the plant eventually
                        var outputPin = _pinDefinitions.Skip(pinCount + 1).First(p => p.IsSource);
                        // The output is the first source pin after the current target; First
                        // throws if none follows, which the constructor's pin order rules out. A
                        // later target pin that maps to the same source overwrites this
                        // assignment.
                        outputPin.TransferFunction = tfArray;

                        // The same output pin is added once for each target pin that had a
                        // transfer function.
                        transferFunctionEventArgs.Pins.Add(outputPin);
                    }
                }
            }
            // The event is raised even when no pin produced a result, in which case its pin list
            // is empty.
            NotifyTransferFunctionEvent(transferFunctionEventArgs);
        }

      #endregion

        #region UI Properties

        /// <summary>
        /// Returns the path of the documentation file associated with the algorithm.
        /// </summary>
        public override string Documentation { get; } = Strings.DocPath;

        public override string Caption { get; } = Strings.Caption;

        public override string TreeHierarchy { get; } = Strings.TreeHierarchy;

        public override string DefaultExpandedUiReference => string.Empty;

        public override string UiReference => Strings.UiRef;

        public override string Description => Strings.Description;

        /// <summary>
        /// A new collection is created on every access.
        /// </summary>
        public override IReadOnlyCollection<string> AlternateNames => new Collection<string>
        {
            "Chebyshev","Chebyshev filter","Chebyshev Resonator","Chebyshev resonator","Elliptic filter","Pop Reduction","Pop filter","Attenuation filter",
            "Butterworth filter","deesser","Pop Reduction filter","Low pass filter","LPF1","HPF1","High pass filter"
        };

        /// <summary>
        /// Base handling runs first. A batch is routed only if at least one of its properties is
        /// owned by this plugin's Uid, and new properties are handled before updated ones. Inside a
        /// routed batch, every property is processed, including those with other owners.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            if (args.NewProperties.Any(t => t.OwnerUid == Uid)) { HandleNewProperties(sender, args); }
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid)) { HandleUpdatedProperties(args); }
        }

        public override void ClearProperties()
        {
            // Besides the base cleanup, this empties both parameter lists. The next
            // HandleNewProperties call then re-creates the block, stage and RMS level parameters.
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }
        protected string GetAlgmPrecisionType()
        {
            // Single throws unless exactly one plugin property matches the name, ignoring case.
            return Convert.ToString(PluginProperties.Single(x => x.Name.Equals(PrecisionProperty, StringComparison.InvariantCultureIgnoreCase)).Value,
                CultureInfo.CurrentCulture);
        }

        #endregion
        #region private methods

        /// <summary>
        /// Applies to the case where plugin is configured for the first time i.e 
        /// when it is dragged in the system diagram.
        /// </summary>
        /// <param name="sender"/>
        /// <param name="args"/>
        private void HandleNewProperties(object sender, PluginPropertyChangedEventArgs args)
        {
            // These guards keep the three shared parameters from being duplicated by repeated
            // batches, such as the one AddStages sends for each new stage. BlockParam defaults to
            // the second name of AllFilterTypes.
            if (!_abstractedParameters.Any(x => x.Name == BlockParam))
            {
                AddListParam(BlockParam, true, AllFilterTypes, new List<string>
                {
                    AllFilterTypes.ElementAt(1)
                });
            }
            if (!_abstractedParameters.Any(x => x.Name == StageParam))
            {
                AddListParam(StageParam, true, FilterTypes, new List<string>
                {
                    FilterTypes.ElementAt(0)
                });
            }
            // The initial value is the first plugin property whose name contains this text,
            // converted to UInt32. If none exists, .Value on null throws, and a negative value
            // throws OverflowException.
            if (!_abstractedParameters.Any(x => x.Name == RmsLevelParam))
            {
                AddNumericParam(RmsLevelParam, true, 0, 0, Convert.ToUInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains(RmsLevelParam)).Value, CultureInfo.CurrentCulture));
            }
            // Branches are tested in order, so a name that matches an earlier branch never reaches
            // a later one. Names that match no branch are ignored.
            foreach (var property in args.NewProperties)
            {
                if (property.Name.Equals(ChannelsProperty, StringComparison.CurrentCultureIgnoreCase))
                {
                    // The count is stored before UpdateChannels runs, and the resulting pin
                    // changes are announced immediately.
                    _previousNumberChannels = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    var pinsChangedEventArgs = UpdateChannels(
                        args,
                        (uint)_previousNumberChannels
                        , true
                        , true);
                    NotifyPinChange(pinsChangedEventArgs);
                }
                else if (property.Name.Equals(StagesProperty, StringComparison.InvariantCultureIgnoreCase))
                {
                    // Keeps the old count to decide between adding and removing stages.
                    var tempStages = _previousStages;
                    _previousStages = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    // Also registers the stage count as a numeric parameter named after the
                    // property.
                    AddNumericParam(property.Name, true, 0, 0, _previousStages); 
                    if (_previousStages > tempStages)
                    {
                        // Scans every index from 0 and adds only stages with no existing property
                        // containing their prefix, so stages already created are skipped.
                        // AddStages re-enters Configure and this method for the new stage's
                        // properties.
                        for (int i = 0; i < _previousStages; i++)
                        {
                            var stage = Strings.Stage + i.ToString(CultureInfo.CurrentCulture) + Strings.DelimiterUnderscore;
                            if (!PluginProperties.Any(x => x.Name.Contains(stage)))
                            {
                                AddStages(stage);
                            }
                        }
                    }
                    //Remove stages
                    else if (_previousStages < tempStages)
                    {
                        var args1 = new PluginPropertyChangedEventArgs();
                        // Removes the highest stages first. s is a 1-based count, so going from 4
                        // to 2 removes stage indexes 3 and 2. Deletions are collected in args1 and
                        // announced once.
                        for (int s = tempStages; s > _previousStages; s--)
                        {
                            RemoveStageProperties(s, args1);
                        }
                        NotifyPropertyChanged(args1);
                    }
                }
                else if (property.Name.Contains(Strings.LpfCutOff) && !property.Name.Contains(Strings.ToleranceDb) && !property.Name.Contains(Strings.ToleranceHz))
                {
                    // The cutoff is registered under its name plus DelimiterPlus, once with the
                    // flag true and once with false. When a later batch brings the same name, only
                    // the matching abstracted value is overwritten.
                    if (!_moduleParameters.Any(t => t.Name == property.Name + Strings.DelimiterPlus))
                    {
                        AddNumericParam(property.Name + Strings.DelimiterPlus, true, 0.01, 1, Convert.ToDouble(property.Value, CultureInfo.CurrentCulture));
                        AddNumericParam(property.Name + Strings.DelimiterPlus, false, 0.01, 1, Convert.ToDouble(property.Value, CultureInfo.CurrentCulture));
                        var stageNum = Convert.ToInt32(property.Name.Split('_')[0].Substring(5), CultureInfo.CurrentCulture);
                        var moduleParam = _moduleParameters.First(t => t.Name == (property.Name + Strings.DelimiterPlus)) as NumericParameter;
                        if (moduleParam.Name.Contains(property.Name + Strings.DelimiterPlus))
                        {
                            // The cutoff takes shared slot 0. The other shared slots are center
                            // frequency 1, Q 2, amplitude 3, RmsScale 4 and the table at 5.
                            moduleParam.Offset = 0;
                        }
                        
                    }
                    else if (_abstractedParameters.Any(t => t.Name.Contains(property.Name)))
                    {
                        (_abstractedParameters.SingleOrDefault(t => t.Name.Contains(property.Name)) as NumericParameter).Value = Convert.ToDouble(property.Value, CultureInfo.InvariantCulture);
                    }
                }
                else if (property.Name.Contains(Strings.PeqAmplitude) && !property.Name.Contains(Strings.ToleranceDb) && !property.Name.Contains(Strings.ToleranceHz))
                {
                    if (!_moduleParameters.Any(t => t.Name == property.Name))
                    {
                        AddNumericParam(property.Name, true, 0.01, 1, Convert.ToDouble(property.Value, CultureInfo.CurrentCulture));
                        AddNumericParam(property.Name, false, 0.01, 1, Convert.ToDouble(property.Value, CultureInfo.CurrentCulture));
                        var stageParam = _moduleParameters.First(t => t.Name == property.Name) as NumericParameter;
                        if (stageParam.Name.Contains(property.Name))
                        {
                            stageParam.Offset = 3;
                        }
                    }

                    // The table is added the first time any amplitude property arrives and is
                    // shared by all stages.
                    if (!_moduleParameters.Any(x => x.Name == Strings.TableParam))
                    {
                        AddNumericArrayParam(Strings.TableParam, false, LogTable);
                        var tableParam = _moduleParameters.First(x => x.Name == Strings.TableParam) as NumericArrayParameter;
                        if (tableParam.Name.Contains(Strings.TableParam))
                        {
                            tableParam.Offset = 5;
                        }
                    }
                }
                else if (property.Name.Contains(Strings.PeqCenterFreq) && !property.Name.Contains(Strings.ToleranceDb) && !property.Name.Contains(Strings.ToleranceHz))
                {
                    if (!_moduleParameters.Any(t => t.Name == property.Name))
                    {
                        AddNumericParam(property.Name, true, 0.01, 1, Convert.ToDouble(property.Value, CultureInfo.CurrentCulture));
                        AddNumericParam(property.Name, false, 0.01, 1, Convert.ToDouble(property.Value, CultureInfo.CurrentCulture));
                        var stageParam = _moduleParameters.First(t => t.Name == property.Name) as NumericParameter;
                        if (stageParam.Name.Contains(property.Name))
                        {
                            stageParam.Offset = 1;
                        }
                    }
                }
                else if (property.Name.Contains(Strings.PeqQFactor) && !property.Name.Contains(Strings.ToleranceDb) && !property.Name.Contains(Strings.ToleranceHz))
                {
                    if (!_moduleParameters.Any(t => t.Name == property.Name))
                    {
                        AddNumericParam(property.Name, true, 0.01, 1, Convert.ToDouble(property.Value, CultureInfo.CurrentCulture));
                        AddNumericParam(property.Name, false, 0.01, 1, Convert.ToDouble(property.Value, CultureInfo.CurrentCulture));
                        var stageParam = _moduleParameters.First(t => t.Name == property.Name) as NumericParameter;
                        if (stageParam.Name.Contains(property.Name))
                        {
                            stageParam.Offset = 2;
                        }
                    }
                    // RmsScale, registered only with the flag false and a value of 1, is created
                    // together with the first Q factor.
                    if (!_moduleParameters.Any(t => t.Name == Strings.RmsScale))
                    {
                        AddNumericParam(Strings.RmsScale, false, 0.01, 1, 1);
                        var moduleParam = _moduleParameters.First(t => t.Name == Strings.RmsScale) as NumericParameter;
                        if (moduleParam.Name.Contains(Strings.RmsScale))
                        {
                            moduleParam.Offset = 4;
                        }
                    }
                }
                else if (property.Name.Contains(Strings.FilterType))
                {
                    // Filter type, bypass, reset and order properties become parameters with the
                    // flag true only. No offset or group is set for them here.
                    AddNumericParam(property.Name, true, 0, 0, Convert.ToInt32(property.Value, CultureInfo.CurrentCulture));
                }
                else if (property.Name.Contains(Strings.LpfBypass) || property.Name.Contains(Strings.HpfBypass))
                {
                    AddBooleanParam(property.Name, true, Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture));
                }
                else if (property.Name.Contains(Strings.LpfReset) || property.Name.Contains(Strings.HpfReset))
                {
                    AddBooleanParam(property.Name, true, Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture));
                }
                else if (property.Name.Contains(Strings.LpfOrder) || property.Name.Contains(Strings.HpfOrder))
                {
                    AddNumericParam(property.Name, true, 0, 0, Convert.ToInt32(property.Value, CultureInfo.CurrentCulture));
                }
                else if (property.Name.Contains(Strings.Metrics) || property.Name.Contains(Strings.OutScale) || property.Name.Contains(Strings.Rms) || property.Name.Contains(Strings.Scale) || property.Name.Contains(Strings.Limit))
                {
                    // Coefficient-related values get the range -100 to 100 and are registered with
                    // both flag values. They then receive their block offset and group.
                    AddNumericParam(property.Name, true, -100, 100, Convert.ToDouble(property.Value, CultureInfo.CurrentCulture));
                    AddNumericParam(property.Name, false, -100, 100, Convert.ToDouble(property.Value, CultureInfo.CurrentCulture));
                    ConfigureStageParameter(property.Name);
                }
                else if ((property.Name.Contains(Strings.BlockParam) && !property.Name.Contains(Strings.BlockMin) && !property.Name.Contains(Strings.BlockMax)
                        && !property.Name.Contains(Strings.QuadParamMin) && !property.Name.Contains(Strings.QuadParamParam)
                        && !property.Name.Contains(Strings.QuadParamMaskMin) && !property.Name.Contains(Strings.QuadParamMaskParam))
                    || (property.Name.Contains(Strings.QuadParamMask2Max) && !property.Name.Contains(Strings.QuadParamMask2Param) && !property.Name.Contains(Strings.QuadParamMask2Min)
                        && !property.Name.Contains(Strings.QuadPMaskSwitchMin) && !property.Name.Contains(Strings.QuadPMaskSwitchParam))
                    || (property.Name.Contains(Strings.BlendOrder) && !property.Name.Contains(Strings.BlendOrderMax) && !property.Name.Contains(Strings.BlendOrderMin))
                    || (property.Name.Contains(Strings.AttackTime) && !property.Name.Contains(Strings.AttackTimeMax) && !property.Name.Contains(Strings.AttackTimeMin))
                    || (property.Name.Contains(Strings.MaxGainBlendDec) && !property.Name.Contains(Strings.MaxGainBlendDecMax) && !property.Name.Contains(Strings.MaxGainBlendDecMin))
                    || (property.Name.Contains(Strings.MaxGainBlendInc) && !property.Name.Contains(Strings.MaxGainBlendIncMax) && !property.Name.Contains(Strings.MaxGainBlendIncMin))
                    || (property.Name.Contains(Strings.MaxGainBlendEQ) && !property.Name.Contains(Strings.MaxGainBlendEQMax) && !property.Name.Contains(Strings.MaxGainBlendEQMin))
                    || (property.Name.Contains(Strings.PeqCenterFreq) && !property.Name.Contains(Strings.PeqCenterFreqMax) && !property.Name.Contains(Strings.PeqCenterFreqMin))
                    || (property.Name.Contains(Strings.PeqQFactor) && !property.Name.Contains(Strings.PeqQFactorMax) && !property.Name.Contains(Strings.PeqQFactorMin)))
                {
                    // The limits come from sibling properties named property.Name + Strings.Min
                    // and property.Name + Strings.Max in the same batch. If either is absent,
                    // FirstOrDefault returns null and .Value throws.
                    var min = Convert.ToDouble(args.NewProperties.FirstOrDefault(t => t.Name == property.Name + Strings.Min).Value, CultureInfo.CurrentCulture);
                    var max = Convert.ToDouble(args.NewProperties.FirstOrDefault(t => t.Name == property.Name + Strings.Max).Value, CultureInfo.CurrentCulture);
                    AddNumericParam(property.Name, true, min, max, Convert.ToDouble(property.Value, CultureInfo.CurrentCulture));
                }
            }
           // Publishes the full parameter lists once, after the whole batch has been applied.
           ProcessListChanged(_abstractedParameters, _moduleParameters);
        }
        /// <summary>
        /// Applies to the case where plugin property is changed.
        /// </summary>
        /// <param name="args"></param>
        private void HandleUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (var property in args.UpdatedProperties)
            {
                // This uses StartsWith, where HandleNewProperties uses Equals, so any updated name
                // that begins with the channels property name triggers a channel update.
                if (property.Name.StartsWith(ChannelsProperty, StringComparison.InvariantCultureIgnoreCase))
                {
                    _previousNumberChannels = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    var pinsChangedEventArgs = UpdateChannels(
                        args,
                        (uint)_previousNumberChannels, true, true);
                    NotifyPinChange(pinsChangedEventArgs);
                }

                if (property.Name.Equals(StagesProperty, StringComparison.InvariantCultureIgnoreCase))
                {
                    
                    var tempStages = _previousStages;
                    _previousStages = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);

                    // Mirrors the new count into the abstracted stages parameter. SingleOrDefault
                    // throws if more than one abstracted name contains the property name.
                    if (_abstractedParameters.Any(t => t.Name.Contains(property.Name)))
                    {
                        (_abstractedParameters.SingleOrDefault(t => t.Name.Contains(property.Name)) as NumericParameter).Value = _previousStages;
                    }

                    if (tempStages < _previousStages)
                    {
                        // Adds exactly the new indexes: going from 2 to 4 adds stage indexes 2 and
                        // 3. Unlike HandleNewProperties, this makes no existence check.
                        for (int i = tempStages; i < _previousStages; i++)
                        {
                            AddStages(Strings.Stage + i.ToString(CultureInfo.CurrentCulture) + Strings.DelimiterUnderscore);
                        }
                    }
                    else if (tempStages > _previousStages)
                    {
                        var args1 = new PluginPropertyChangedEventArgs();
                        // Same descending removal as in HandleNewProperties, with the deletions
                        // announced once.
                        for (int i = tempStages; i > _previousStages; i--)
                        {
                            RemoveStageProperties(i, args1);
                        }
                        NotifyPropertyChanged(args1);
                    }
                }
            }
           // Stamps this plugin's Uid on every module parameter, including any just created
           // through AddStages.
           _moduleParameters.ForEach(HookUid);
            // This test uses exact names, so an update matched above only through StartsWith still
            // continues into this block.
            if (!args.UpdatedProperties.Any(t => t.Name == ChannelsProperty || t.Name == StagesProperty))
            {
                // When an Iir_Type property changed, cutoff values in the same batch are copied
                // straight into the abstracted parameters before the general update calls.
                if (args.UpdatedProperties.Any(property => property.Name.Contains(Strings.Iir_Type)))
                {
                    if (_abstractedParameters.Any(x => x.Name.Contains(Strings.Iir_Type)))
                    {
                        foreach (var property in args.UpdatedProperties
                            .Where(t => t.Name.Contains(Strings.LpfCutOff)).ToList())
                        {
                            if (!property.Name.Contains(Strings.ToleranceDb) && !property.Name.Contains(Strings.ToleranceHz))
                            {
                                (_abstractedParameters.SingleOrDefault(x => x.Name.Contains(property.Name)) as NumericParameter).Value =
                                    Convert.ToDouble(property.Value, CultureInfo.InvariantCulture);
                            }
                        }
                    }
                }
                // The base updates run before the code decides what to republish.
                UpdatePluginProperties(args.UpdatedProperties);
                UpdateAbstractParameters(args.UpdatedProperties);
                // Only the first updated property whose name contains the stage prefix decides
                // which stage is republished.
                var stageProperty = args.UpdatedProperties.FirstOrDefault(x => x.Name.Contains(Strings.Stage));

                //If a stage property is updated
                if (stageProperty != null)
                {
                    // The text before the first underscore identifies the stage, and both lists
                    // are filtered by it as a substring.
                    var uid = stageProperty.Name.Split('_')[0];
                    var temporaryList = _abstractedParameters.Where(t => t.Name.Contains(uid)).ToList();
                    var temporaryList1 = _moduleParameters.Where(t => t.Name.Contains(uid)).ToList();
                    // The first three abstracted parameters and the stages parameter are added so
                    // the partial compute event still carries these shared entries. ElementAt
                    // throws when fewer than three exist, and an absent stages parameter adds a
                    // null entry.
                    temporaryList.Add(_abstractedParameters.ElementAt(0));
                    temporaryList.Add(_abstractedParameters.ElementAt(1));
                    temporaryList.Add(_abstractedParameters.ElementAt(2));
                    temporaryList.Add(_abstractedParameters.SingleOrDefault(t => t.Name == StagesProperty));
                    ProcessListChanged(temporaryList, temporaryList1);
                }
                else
                {
                    // Without a stage property, the full lists are republished only while the
                    // toggle is true. Single requires exactly one property whose name contains the
                    // toggle name.
                    if (Convert.ToBoolean(_pluginProperties.Single(t => t.Name.Contains(Strings.ToggleProperty)).Value, CultureInfo.InvariantCulture))
                    {
                        ProcessListChanged(_abstractedParameters, _moduleParameters);
                    }
                }
            }
        }

        /// <summary>
        /// Gives a coefficient parameter a memory-write slot and a group taken from its stage
        /// prefix and block. The offset is 10 * stage + base + LogTable.Length, with bases 5 to 9
        /// for the first block and 10 to 14 for the second. For example, stage 1 with
        /// SecondBlockParam4 gives 10 + 14 + 5 = 29. With five table entries, stage 0 spans 10 to
        /// 19 and stage 1 spans 20 to 29.
        /// </summary>
        private void ConfigureStageParameter(string property)
        {
            var param = property;
            // The stage index is parsed as in CalculateTF. First throws unless a module parameter
            // with exactly this name exists, which the AddNumericParam calls made just before this
            // method provide.
            int stageNum = Convert.ToInt32(param.Split('_')[0].Substring(5), CultureInfo.CurrentCulture);
            var moduleParam = _moduleParameters.First(t => t.Name == param) as NumericParameter;
            // Within the first block, Param3, Param2, Param1, Param5 and Param4 take ascending
            // offsets 5 to 9 plus the shift, rather than following their numbering.
            if (moduleParam.Name.Contains(Strings.FirstBlockParam1))
            {
                moduleParam.Offset = (uint)((10 * stageNum) + 7 + LogTable.Length);
                moduleParam.Mode = EPackageMode.MemWrite;
                moduleParam.Group = param.Split('_')[0] + Strings.FirstBlockGroup;
            }
            else if (moduleParam.Name.Contains(Strings.FirstBlockParam2))
            {
                moduleParam.Offset = (uint)((10 * stageNum) + 6 + LogTable.Length);
                moduleParam.Mode = EPackageMode.MemWrite;
                moduleParam.Group = param.Split('_')[0] + Strings.FirstBlockGroup;
            }
            else if (moduleParam.Name.Contains(Strings.FirstBlockParam3))
            {
                moduleParam.Offset = (uint)((10 * stageNum) + 5 + LogTable.Length);
                moduleParam.Mode = EPackageMode.MemWrite;
                moduleParam.Group = param.Split('_')[0] + Strings.FirstBlockGroup;
            }
            else if (moduleParam.Name.Contains(Strings.FirstBlockParam4))
            {
                moduleParam.Offset = (uint)((10 * stageNum) + 9 + LogTable.Length);
                moduleParam.Mode = EPackageMode.MemWrite;
                moduleParam.Group = param.Split('_')[0] + Strings.FirstBlockGroup;
            }
            else if (moduleParam.Name.Contains(Strings.FirstBlockParam5))
            {
                moduleParam.Offset = (uint)((10 * stageNum) + 8 + LogTable.Length);
                moduleParam.Mode = EPackageMode.MemWrite;
                moduleParam.Group = param.Split('_')[0] + Strings.FirstBlockGroup;
            }
            // This is a separate if chain, not else-if. A name that matches both a first-block and
            // a second-block marker ends with the second-block slot and group.
            if (moduleParam.Name.Contains(Strings.SecondBlockParam1))
            {
                moduleParam.Offset = (uint)((10 * stageNum) + 12 + LogTable.Length);
                moduleParam.Mode = EPackageMode.MemWrite;
                moduleParam.Group = param.Split('_')[0] + Strings.SecondBlockGroup;
            }
            else if (moduleParam.Name.Contains(Strings.SecondBlockParam2))
            {
                moduleParam.Offset = (uint)((10 * stageNum) + 11 + LogTable.Length);
                moduleParam.Mode = EPackageMode.MemWrite;
                moduleParam.Group = param.Split('_')[0] + Strings.SecondBlockGroup;
            }
            else if (moduleParam.Name.Contains(Strings.SecondBlockParam3))
            {
                moduleParam.Offset = (uint)((10 * stageNum) + 10 + LogTable.Length);
                moduleParam.Mode = EPackageMode.MemWrite;
                moduleParam.Group = param.Split('_')[0] + Strings.SecondBlockGroup;
            }
            else if (moduleParam.Name.Contains(Strings.SecondBlockParam4))
            {
                moduleParam.Offset = (uint)((10 * stageNum) + 14 + LogTable.Length);
                moduleParam.Mode = EPackageMode.MemWrite;
                moduleParam.Group = param.Split('_')[0] + Strings.SecondBlockGroup;
            }
            else if (moduleParam.Name.Contains(Strings.SecondBlockParam5))
            {
                moduleParam.Offset = (uint)((10 * stageNum) + 13 + LogTable.Length);
                moduleParam.Mode = EPackageMode.MemWrite;
                moduleParam.Group = param.Split('_')[0] + Strings.SecondBlockGroup;
            }
        }

        /// <summary>
        /// Raises the compute event with both lists, then the tune event with the module list, then
        /// recalculates the transfer function. The recalculation is skipped until pins exist.
        /// </summary>
        private void ProcessListChanged(List<IParameter> abstractedParameters, List<IParameter> moduleParameters)
        {
            var extra = new ComputeEventArgs(abstractedParameters, moduleParameters, ComputeReference);
            NotifyComputeEvent(extra);
            NotifyTuneEvent(moduleParameters);
            if (_pinDefinitions.Any())
            {
                CalculateTF();
            }
        }

        #region propertyProcessing

        /// <summary>
        /// Builds one property batch for a stage. For Strings.DefaultStage it also adds the global
        /// properties, then it adds the same set twice, prefixed with the first and second block
        /// markers. The batch is fed to Configure, which turns it into parameters, and only then
        /// announced.
        /// </summary>
        private void AddStages(string stage)
        {
            var args = new PluginPropertyChangedEventArgs();

            #region staging
            // Only the default stage gets the count, cutoff, peaking, RMS window and global
            // properties. Stages added later receive only the two blocks' properties.
            if (stage == Strings.DefaultStage)
            {
                // ItemSource offers stage counts from 1 to PluginDefaults.FilterMaxStages.
                args.NewProperties.Add(new PluginProperty()
                {
                    Name = StagesProperty,
                    Value = _previousStages,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    Description = Strings.StagesDescription,
                    ItemSource = GenerateUIntCollection(1, PluginDefaults.FilterMaxStages)
                });

                args.NewProperties.Add(new PluginProperty()
                {
                    Name = ChannelsProperty,
                    Value = _previousNumberChannels,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    Description = Strings.ChannelsDescription,
                    ItemSource = GenerateUIntCollection(1, PluginDefaults.FilterMaxChannels)
                });

                args.NewProperties.Add(base.AddPluginProperty(
                    (stage + Strings.LpfCutOff), 0.01, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

                args.NewProperties.Add(base.AddPluginProperty(
                    (stage + Strings.LpfCutOffMin), 0.01, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

                args.NewProperties.Add(base.AddPluginProperty(
                    (stage + Strings.LpfCutOffMax), 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

                args.NewProperties.Add(base.AddPluginProperty(
                    (stage + Strings.PeqCenterFreq), 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

                args.NewProperties.Add(base.AddPluginProperty(
                    (stage + Strings.PeqCenterFreqMin), -90, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

                args.NewProperties.Add(base.AddPluginProperty(
                    (stage + Strings.PeqCenterFreqMax), 24, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

                args.NewProperties.Add(base.AddPluginProperty(
                    (stage + Strings.PeqQFactor), 0.0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

                args.NewProperties.Add(base.AddPluginProperty(
                    (stage + Strings.PeqQFactorMin), -90, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

                args.NewProperties.Add(base.AddPluginProperty(
                    (stage + Strings.PeqQFactorMax), 24, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

                args.NewProperties.Add(base.AddPluginProperty(
                    (stage + Strings.PeqAmplitude), 0.001, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

                args.NewProperties.Add(base.AddPluginProperty(
                    (stage + Strings.PeqAmplitudeMin), 0.001, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

                args.NewProperties.Add(base.AddPluginProperty(
                    (stage + Strings.RmsWindow), 6, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

                // This global, unprefixed property is what CalculateTF reads as the blend weight.
                // It starts at 0, which selects the second block's coefficients.
                args.NewProperties.Add(base.AddPluginProperty(
                  Strings.RmsGainLinear, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

                args.NewProperties.Add(base.AddPluginProperty(
                  Strings.WetDry, 0.0001, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

                args.NewProperties.Add(base.AddPluginProperty(
                  Strings.OutputGainlinear, 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

                // Defaults to false, so HandleUpdatedProperties does not republish the full lists
                // for non-stage updates until the toggle is switched on.
                args.NewProperties.Add(new PluginProperty()
                {
                    Name = Strings.ToggleProperty,
                    Value = false,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    Description = Strings.ToggleDescription
                });
            }
            #endregion

            string stage2;
            // k = 0 produces the first block and k = 1 the second. The two passes differ only in
            // the name marker.
            for (int k = 0; k < 2; k++)
            {
                stage2 = stage;

                if (k == 0)
                {
                    stage2 = stage2 + Strings.FirstBlock;
                }
                else if (k == 1)
                {
                    stage2 = stage2 + Strings.SecondBlock;
                }

                // Filter Block Param
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.BlockParam, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                // Most value properties here are followed by limit properties. HandleNewProperties
                // looks up a value's limits as its name plus Strings.Min and Strings.Max.
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.BlockMax, -10, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.BlockMin, 10, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

                // Quadrature Param Spec
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.QuadParamMax, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.QuadParamMin, -10, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.QuadParamParam, 10, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

                // Quadrature Param Mask 1
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.QuadParamMaskMax, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.QuadParamMaskMin, -10, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.QuadParamMaskParam, 10, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

                // Quadrature Param Mask 2
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.QuadParamMask2Max, 1000, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.QuadParamMask2Min, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.QuadParamMask2Param, 96000, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

                // Quadrature Param Mask Switch 
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.QuadPMaskSwitchMax, 1000, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.QuadPMaskSwitchMin, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.QuadPMaskSwitchParam, 96000, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

                // Gain blend increase
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.MaxGainBlendInc, 1.41, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.MaxGainBlendIncMin, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.MaxGainBlendIncMax, 16, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

                // Blend order
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.BlendOrder, 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.BlendOrderMin, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.BlendOrderMax, 2, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

                // Gain blend decrease
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.MaxGainBlendDec, 1.41, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.MaxGainBlendDecMin, 0.1, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.MaxGainBlendDecMax, 11, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

                // Attack time
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.AttackTime, 0.1, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.AttackTimeMin, 0.1, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.AttackTimeMax, 10, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

                // Gain blend EQ
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.MaxGainBlendEQ, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.MaxGainBlendEQMin, -15, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.MaxGainBlendEQMax, 15, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

                // Filter type and bypass
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.FilterType, AllFilterTypes.IndexOf("Chebyshev"), EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.LpfBypass, true, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.HpfBypass, false, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

                // Gain boost
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.GainBoost, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.GainBoostMin, -15, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.GainBoostMax, 15, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

                // Gain cut
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.GainCut, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.GainCutMin, -15, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.GainCutMax, 15, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

                // Reset and order
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.LpfReset, true, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.HpfReset, true, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                // Enum values are stored as property values, and HandleNewProperties converts them
                // with Convert.ToInt32.
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.LpfOrder, EFirstOrderFilterType.Highpass, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.HpfOrder, EFirstOrderFilterType.Lowpass, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

                // Coefficient parameters
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.Metrics, 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                // These coefficient properties take the HandleNewProperties branch that assigns
                // block offsets and groups through ConfigureStageParameter.
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.OutScale, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.Rms, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.Scale, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(base.AddPluginProperty(
                    stage2 + Strings.Limit, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            }
            // Configure runs HandleNewProperties on this batch before listeners hear about the new
            // properties.
            Configure(this, args);
            NotifyPropertyChanged(args);
        }

        private void RemoveStageProperties(int s, PluginPropertyChangedEventArgs args)
        {
            // s is a 1-based count, so the prefix uses index s - 1: s = 3 removes the properties
            // and parameters of stage index 2.
            var stage = Strings.Stage + (s - 1).ToString(CultureInfo.CurrentCulture) + Strings.DelimiterUnderscore;
            List<PluginProperty> pluginPropertyList;
            pluginPropertyList = _pluginProperties.Where(x => x.Name.Contains(stage)).ToList();
            if (pluginPropertyList != null && pluginPropertyList.Any())
            {
                // Deleted properties are only recorded in args here; the caller announces them.
                pluginPropertyList.ForEach(x => args.DeletedProperties.Add(x));
            }
            // Parameters are removed from both lists immediately, before any notification is sent.
            RemoveStage(s);
        }

        private void RemoveStage(int s)
        {
            var stage = Strings.Stage + (s - 1).ToString(CultureInfo.CurrentCulture) + Strings.DelimiterUnderscore;
            var abstractContains = _abstractedParameters.Any(x => x.Name.Contains(stage));
            var moduleContains = _moduleParameters.Any(x => x.Name.Contains(stage));
            if (abstractContains)
            {
                _abstractedParameters.RemoveAll(x => x.Name.Contains(stage));
            }
            if (moduleContains)
            {
                _moduleParameters.RemoveAll(x => x.Name.Contains(stage));
            }
        }

        /// <summary>
        /// Called through ForEach after updates, so that every module parameter is bound to this
        /// plugin.
        /// </summary>
        private void HookUid(IParameter parameter)
        {
            parameter.ModuleId = Uid;
        }

        #endregion propertyProcessing

        #endregion private methods
    }
}
