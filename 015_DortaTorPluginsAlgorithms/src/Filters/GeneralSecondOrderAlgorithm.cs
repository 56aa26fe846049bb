/*
 * Maintains a chain of second-order filter stages across a variable number of audio channels, and
 * keeps the plugin properties, the two parameter lists, the pins and the computed transfer
 * function consistent with each other. Property changes come in through Configure, which routes
 * batches of new properties to HelperHandleNewProperties and batches of changed properties to
 * HelperHandlerUpdatedProperties. A change to NumberOfStages creates or deletes whole per-stage
 * property sets. A change to NumberOfChannels rebuilds the pin layout through UpdatePins. The
 * handlers finish in UpdateAbstractParameters, which raises compute and tune events and then
 * recomputes each output pin's response from its input's response and one factor per stage.
 * CreateNewPluginProperties itself calls Configure, so adding a stage re-enters the new-property
 * handler for that stage's properties.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters
{
    /// <summary>
    /// Abstract base for the general second-order filter modules; concrete subclasses supply
    /// MaxStages and MaxChannels, and everything else about stages, pins and properties is handled
    /// here.
    /// </summary>
    [ModuleId("A10008")]
    public abstract class GeneralSecondOrderAlgorithm : BaseAlgorithm
    {
        protected bool isSigma300;
        /// <summary>
        /// Channel count most recently applied; UpdatePins compares it with the pins that already
        /// exist to decide which input/output pairs to move, add or delete.
        /// </summary>
        protected int _numChannels;
        /// <summary>
        /// Stage count most recently applied; both handlers save the old value before overwriting
        /// it, so they can tell which stage indices to create or delete.
        /// </summary>
        protected int _numStages;

        /// <summary>
        /// Each access builds a fresh list of EFilterTypes names. The stored filter values are
        /// positions in this list, for example the default Filter entry and the per-stage
        /// param_filter default.
        /// </summary>
        protected static List<string> AllFilterTypes => Enum.GetNames(typeof(EFilterTypes)).ToList();
        protected static List<string> FilterTypes => Enum.GetNames(typeof(EGeneralSecondOrderFilterTypes)).ToList();
        protected static List<string> PrecisionTypesSupported => Enum.GetNames(typeof(EPrecisionType)).ToList();
        public abstract int MaxStages { get; }
        public abstract int MaxChannels { get; }
        /// <summary>
        /// Sets one channel and one stage before building stage 0, because stage 0's property set
        /// carries NumberOfStages and NumberOfChannels initialised from these two fields. It also
        /// replaces the inherited precision choices with every EPrecisionType name.
        /// </summary>
        public GeneralSecondOrderAlgorithm()
        {
            _numChannels = 1;
            _numStages = 1;
            _precisionTypes.Clear();
            _precisionTypes.AddRange(PrecisionTypesSupported);
            CreateFirstStageProperties();
        }

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Reads the stage count back from the NumberOfStages property, not from _numStages, and
        /// returns 0 when that property is absent; CalculateTF uses it as the number of stage
        /// factors.
        /// </summary>
        public override int RepCount => _pluginProperties.Any(t => t.Name == "NumberOfStages")
            ? Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "NumberOfStages").Value, CultureInfo.InvariantCulture) : 0;

        /// <summary>
        /// Same lookup for NumberOfChannels, returning 0 until that property exists.
        /// </summary>
        public override int RepCount2 => _pluginProperties.Any(t => t.Name == "NumberOfChannels")
            ? Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "NumberOfChannels").Value, CultureInfo.InvariantCulture) : 0;

        /// <summary>
        /// Passed as the reference of every ComputeEventArgs built in UpdateAbstractParameters.
        /// </summary>
        public override string ComputeReference => "SigmaStudioCPP.SigmaStudioModules.BIQUAD_VARIABLE_ALG0_STAGE{0}_2CH_?SLW";
        /// <summary>
        /// For each input pin that has a response, multiplies that response by one factor per
        /// stage, stores the result on the pin that follows it, and reports all changed output pins
        /// in one event.
        /// </summary>
        protected override void CalculateTF()
        {
            TransferFunctionEventArgs args = new TransferFunctionEventArgs(Uid);
            ComplexArray currentTf = null;
            ComplexArray s_1 = null, s_2 = null, s = null;
            for (var i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    if (_pinDefinitions[i].TransferFunction != null)
                    {
                        // currentTf is reassigned for every input pin, so stage factors never
                        // carry over from one channel to the next.
                        currentTf = _pinDefinitions[i].TransferFunction;
                    }
                    if (_pinDefinitions[i].TransferFunction != null)
                    {
                        // The three helper arrays are built from the first pin that has a response
                        // and are reused for every later pin, which assumes all pins share the
                        // same frequency points.
                        if (s_1 == null || s_2 == null || s == null)
                        {
                            //
                            // calc reusable declarations OUTSIDE of loop
                            // for optimum performance
                            //
                            s_1 = new ComplexArray(currentTf, -1.0);
                            s_2 = new ComplexArray(currentTf, -2.0);
                            s = new ComplexArray(currentTf);
                        }

                        // With RepCount 3 the output becomes input × F0 × F1 × F2. With RepCount 0
                        // the input response passes through unchanged.
                        for (var j = 0; j < RepCount; j++)
                        {
                            var algName = "Stage" + j.ToString(CultureInfo.CurrentCulture);
                            // Every stage below RepCount must have these five entries in
                            // _moduleParameters as NumericParameter, otherwise the dereference
                            // throws. b0 and b1 are negated before they go into the polynomial.
                            var b0 = -1.0 * (_moduleParameters.FirstOrDefault(t => t.Name == $"{algName}_param_b0") as NumericParameter).Value;
                            var b1 = -1.0 * (_moduleParameters.FirstOrDefault(t => t.Name == $"{algName}_param_b1") as NumericParameter).Value;
                            var b2 = (_moduleParameters.FirstOrDefault(t => t.Name == $"{algName}_param_b2") as NumericParameter).Value;
                            var a1 = (_moduleParameters.FirstOrDefault(t => t.Name == $"{algName}_param_a1") as NumericParameter).Value;
                            var a2 = (_moduleParameters.FirstOrDefault(t => t.Name == $"{algName}_param_a2") as NumericParameter).Value;

                            currentTf *= s.Polinomial(b0, b1, b2, a1, a2, s_1, s_2);
                        }

                        // Relies on the pin layout UpdatePins creates, where each input pin is
                        // immediately followed by its output pin, so index i + 1 is the output of
                        // input i.
                        _pinDefinitions[i + 1].TransferFunction = currentTf;
                        args.Pins.Add(_pinDefinitions[i + 1]);
                    }
                }
            }

            NotifyTransferFunctionEvent(args);
        }

        public override string Documentation => "_General_Second_Order_Filters";
        
        public override string Caption => "General 2nd Order";

        public override string TreeHierarchy => "BlockDiagramCompNode/_Single_Biquad";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string UiReference => "SigmaStudioCPP.SigmaStudioModules.UserControls.BIQUAD_VARIABLE_2CH.BIQUAD_2C_COMBINE.BIQUAD_2C_COMBINE.xaml";

        public override string Description => "Biquadratic high, low, bandpass, notch, shelving, parametric, allpass, and any filter created with a combination of 4 coefficients";

        public override IReadOnlyCollection<string> AlternateNames => new Collection<string>()
        {
            "Generic",
            "Filters 1st & 2nd Order, Generic",
            "Filters First and Second",
            "Filters First and Second KESTREL",
            "Filters First and Second Generic",
            "Filters First and Second Generic KESTREL",
            "Filters First and Second Generic KESTREL II",
            "Filters First and Second Generic KESTREL III",
            "Biquad", "BIQUAD",
            "Biquad 1st & 2nd Order",
            "Biquad 1st & 2nd Order Generic",
            "Biquad First and Second",
            "Biquad First and Second Generic",
            "Biquad First and Second Generic KESTREL",
            "Biquad First and Second Generic KESTREL II",
            "Biquad First and Second Generic KESTREL III",
            "BiquadFirstAndSecondGenericKestrelIII"
        };
          

        /// <summary>
        /// Lets the base class copy the updated properties first, then handles only the properties
        /// owned by this module, new ones before updated ones.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            //
            // copy updated properties on this plugin 
            //
            base.Configure(sender, args);

            // Properties owned by other modules can come in the same batch; they are left to the
            // base class.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                HelperHandleNewProperties(sender, args);
            }

            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                HelperHandlerUpdatedProperties(args);
            }
        }


        /// <summary>
        /// Also empties both parameter lists, so the next new-property batch rebuilds Filter,
        /// Subfilter and MaximumDelay from scratch.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Uses Single, so it throws unless exactly one property is named algorithm_precision
        /// (case-insensitive).
        /// </summary>
        protected string GetAlgmPrecisionType()
        {
            return Convert.ToString(PluginProperties.Single(x => x.Name.Equals("algorithm_precision", StringComparison.InvariantCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Turns each newly added property into one or more parameters, based on substrings of its
        /// name, and applies stage or channel count changes as they arrive. It ends with one
        /// compute/tune/transfer-function pass over everything.
        /// </summary>
        protected virtual void HelperHandleNewProperties(object sender, PluginPropertyChangedEventArgs args)
        {
            // This initial value is only a placeholder; the NumberOfChannels branch replaces it
            // with the result of UpdatePins.
            PinChangedEventArgs pinChangedEventArgs = new PinChangedEventArgs();

            //
            // add filter type param and delay param
            //
            if (!_abstractedParameters.Any(x => x.Name == "Filter"))
            {
                // Filter, Subfilter and MaximumDelay are added only when absent, and before the
                // property loop, so they come before any stage parameter.
                // HelperHandlerUpdatedProperties later takes the first three abstracted parameters
                // by position. The default Filter is the second EFilterTypes name.
                AddListParam("Filter", true, AllFilterTypes, new List<string>() { AllFilterTypes.ElementAt(1) });
            }

            if (!_abstractedParameters.Any(x => x.Name == "Subfilter"))
            {
                // The default Subfilter is the first EGeneralSecondOrderFilterTypes name.
                AddListParam("Subfilter", true, FilterTypes, new List<string>() { FilterTypes.ElementAt(0) });
            }

            if (!_abstractedParameters.Any(x => x.Name == "MaximumDelay"))
            {
                // MaximumDelay takes its value from the first plugin property whose name contains
                // "MaximumDelay", 0 while there is none.
                AddNumericParam("MaximumDelay", true, 0, 0, Convert.ToUInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains("MaximumDelay"))?.Value, CultureInfo.CurrentCulture));
            }

            foreach (var item in args.NewProperties)
            {
                // A new channel count relayouts the pins right away. UpdatePins has already
                // applied the change to this module through Configure; NotifyPinChange then passes
                // the same args outward.
                if (item.Name.Equals("NumberOfChannels", StringComparison.CurrentCultureIgnoreCase))
                {
                    _numChannels = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);
                    pinChangedEventArgs = UpdatePins();
                    NotifyPinChange(pinChangedEventArgs);
                }
                else if (item.Name.Equals("NumberOfStages", StringComparison.InvariantCultureIgnoreCase))
                {
                    // b keeps the previous stage count so the code can tell whether stages were
                    // added or removed.
                    var b = _numStages;
                    _numStages = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);

                    AddNumericParam(item.Name, true, 0, 0, _numStages);

                    // Growing checks every index from 0 up, not just the new ones. For example,
                    // going from 1 to 3 stages finds Stage0 present and creates Stage1 and Stage2.
                    // Each creation runs Configure again for that stage's batch.
                    if (_numStages > b)
                    {
                        for (var i = 0; i < _numStages; i++)
                        {
                            var StagePrefix = $"Stage{i}_param_";
                            // The presence test is a substring match on the stage prefix over all
                            // plugin properties.
                            if (!PluginProperties.Any(x => x.Name.Contains(StagePrefix)))
                            {
                                CreateNewPluginProperties(StagePrefix);
                            }
                        }
                    }
                    else if (_numStages < b)
                    {
                        // Shrinking from 3 to 1 calls DeletePluginProperties with 3 and then 2,
                        // which removes Stage2 and Stage1. The deletions are collected into one
                        // args object and reported in a single notification.
                        var args2 = new PluginPropertyChangedEventArgs();
                        for (var i = b; i > _numStages; i--)
                        {
                            DeletePluginProperties(i, args2);
                        }
                        NotifyPropertyChanged(args2);
                    }
                }
                else if (item.Name.Contains("param_filter"))
                {
                    // The filter choice is stored as an integer index into the filter type names.
                    AddNumericParam(item.Name, true, 0, 0, Convert.ToInt32(item.Value, CultureInfo.CurrentCulture));
                }
                else if (item.Name.Contains("_on") || item.Name.Contains("_mute"))
                {
                    // Switch-like per-stage flags become boolean parameters.
                    AddBooleanParam(item.Name, true, Convert.ToBoolean(item.Value, CultureInfo.CurrentCulture));
                }
                else if (item.Name.Contains("param_flags_const") || item.Name.Contains("param_nolimits") || item.Name.Contains("param_is_variable") || item.Name.Contains("param_flags_clip"))
                {
                    AddBooleanParam(item.Name, true, Convert.ToBoolean(item.Value, CultureInfo.CurrentCulture));
                }
                else if (item.Name.Contains("_filter_type") || item.Name.Contains("_cell_type_1"))
                {
                    // The type codes used for file exchange are stored as plain integers.
                    AddNumericParam(item.Name, true, 0, 0, Convert.ToInt32(item.Value, CultureInfo.CurrentCulture));
                }
                else if (item.Name.Contains("address") || item.Name.Contains("safeload") || item.Name.Contains("ram_block") || item.Name.Contains("reg_base_addr") || item.Name.Contains("MULT_DM"))
                {
                    // Address-like properties are registered twice, once with each flag value and
                    // with the fixed limits -100 and 100. DeleteLegacyParameters then looks the
                    // name up in _moduleParameters with First, so it depends on one of these two
                    // calls having put it there.
                    AddNumericParam(item.Name, true, -100, 100, Convert.ToInt32(item.Value, CultureInfo.CurrentCulture));
                    AddNumericParam(item.Name, false, -100, 100, Convert.ToInt32(item.Value, CultureInfo.CurrentCulture));
                    DeleteLegacyParameters(item.Name);
                }
                else if ((item.Name.Contains("param_b0") && !item.Name.Contains("param_b0_range") && !item.Name.Contains("param_b0_offset") && !item.Name.Contains("param_b1_offset") && !item.Name.Contains("param_b1_range") && !item.Name.Contains("param_b2_offset") && !item.Name.Contains("param_b2_range"))
                    || (item.Name.Contains("param_a0") && !item.Name.Contains("param_a0_range") && !item.Name.Contains("param_a0_offset") && !item.Name.Contains("param_a1_offset") && !item.Name.Contains("param_a1_range"))
                    || (item.Name.Contains("param_gain") && !item.Name.Contains("param_gain_range") && !item.Name.Contains("param_gain_offset"))
                    || (item.Name.Contains("param_bandwidth") && !item.Name.Contains("param_bandwidth_range") && !item.Name.Contains("param_bandwidth_offset"))
                    || (item.Name.Contains("param_q") && !item.Name.Contains("param_q_range") && !item.Name.Contains("param_q_offset"))
                    || (item.Name.Contains("param_a2") && !item.Name.Contains("param_a2_range") && !item.Name.Contains("param_a2_offset"))
                    || (item.Name.Contains("param_boost") && !item.Name.Contains("param_boost_range") && !item.Name.Contains("param_boost_offset")))
                {
                    // This branch takes base names containing param_b0, param_a0, param_gain,
                    // param_bandwidth, param_q, param_a2 or param_boost, but not their _offset or
                    // _range companions. The offset and range are read from companions in this
                    // same batch; if a companion is missing from the batch, FirstOrDefault returns
                    // null and the .Value access throws.
                    var offs = Convert.ToDouble(args.NewProperties.FirstOrDefault(t => t.Name == item.Name + "_offset").Value, CultureInfo.CurrentCulture);
                    var range = Convert.ToDouble(args.NewProperties.FirstOrDefault(t => t.Name == item.Name + "_range").Value, CultureInfo.CurrentCulture);
                    AddNumericParam(item.Name, true, offs, range, Convert.ToDouble(item.Value, CultureInfo.CurrentCulture));
                }
            }

            // Runs once after the whole batch, with the full lists, rather than once per property.
            UpdateAbstractParameters(_abstractedParameters, _moduleParameters);
        }

        /// <summary>
        /// Applies changes to existing properties. Count changes take effect as with new
        /// properties, while other edits trigger a compute pass narrowed to the stage they belong
        /// to.
        /// </summary>
        protected virtual void HelperHandlerUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (var item in args.UpdatedProperties)
            {
                // Uses a StartsWith match here, whereas the check further down tests the exact
                // name NumberOfChannels.
                if (item.Name.StartsWith("NumberOfChannels", StringComparison.InvariantCultureIgnoreCase))
                {
                    _numChannels = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);
                    var pinChangedEventArgs = UpdatePins();
                    NotifyPinChange(pinChangedEventArgs);
                }

                if (item.Name.Equals("NumberOfStages", StringComparison.InvariantCultureIgnoreCase))
                {
                    var b = _numStages;
                    _numStages = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);

                    // Unlike the new-property path, this path only creates the indices that are
                    // actually new: going from 2 to 4 stages creates Stage2 and Stage3.
                    if (b < _numStages)
                    {
                        for (int i = b; i < _numStages; i++)
                        {
                            CreateNewPluginProperties($"Stage{i}_param_");
                        }
                    }
                    else if (b > _numStages)
                    {
                        // Deletes from the highest stage downward; going from 4 to 2 removes
                        // Stage3, then Stage2.
                        var args2 = new PluginPropertyChangedEventArgs();
                        for (var i = b; i > _numStages; i--)
                        {
                            DeletePluginProperties(i, args2);
                        }
                        NotifyPropertyChanged(args2);
                    }
                }
            }
            // Tags every module parameter with this module's Uid; each entry must be a
            // NumericParameter or the cast yields null and the assignment throws.
            _moduleParameters.ForEach(i => (i as NumericParameter).ModuleId = Uid);

            // When the batch changed a count, the compute pass is skipped here, since stage
            // creation and deletion already run their own passes.
            if (!args.UpdatedProperties.Any(x => x.Name == "NumberOfChannels" || x.Name == "NumberOfStages"))
            {
                UpdateAbstractParameters(args.UpdatedProperties);

                // Only the first updated property whose name contains Stage decides which stage is
                // recomputed.
                var filter = args.UpdatedProperties.FirstOrDefault(x => x.Name.Contains("Stage"));
                if (filter != null)
                {
                    // For a name such as Stage2_param_q, splitting on underscores gives Stage2,
                    // which is used to select that stage's abstracted and module parameters.
                    var stageName = filter.Name.Split('_')[0];
                    var paramList = _abstractedParameters.Where(x => x.Name.Contains(stageName)).ToList();
                    var paramList2 = _moduleParameters.Where(x => x.Name.Contains(stageName)).ToList();
                    // Adds the first three abstracted parameters, which HelperHandleNewProperties
                    // puts in before any stage parameter (Filter, Subfilter, MaximumDelay). At
                    // least three must exist or ElementAt throws.
                    paramList.Add(_abstractedParameters.ElementAt(0));
                    paramList.Add(_abstractedParameters.ElementAt(1));
                    paramList.Add(_abstractedParameters.ElementAt(2));
                    // NumberOfStages is added if the stage filter did not already include it, so
                    // the compute event always sees the stage count.
                    if (!paramList.Any(x => x.Name == "NumberOfStages"))
                    {
                        paramList.Add(_abstractedParameters.FirstOrDefault(x => x.Name.Contains("NumberOfStages")));
                    }
                    UpdateAbstractParameters(paramList, paramList2);
                }
            }
        }

        /// <summary>
        /// Gives an address-like module parameter its place in a five-slot block per stage, marks
        /// it for memory writes, and puts it in the hidden group. The slot order depends on whether
        /// the module name contains 6 Channel or TDM.
        /// </summary>
        private void DeleteLegacyParameters(string i)
        {
            var param = _moduleParameters.First(x => x.Name == i) as NumericParameter;
            // Takes the text after the five-character Stage prefix, so Stage12_address gives stage
            // 12. The name must start this way, or the parse fails.
            var currentStage = Convert.ToInt32(param.Name.Split('_')[0].Substring(5), CultureInfo.CurrentCulture);
            if (param.Name.Contains("address"))
            {
                // With stage 2 and neither marker in the name, the slots are address 12, safeload
                // 11, ram_block 10, reg_base_addr 14 and MULT_DM 13. With TDM in the name they are
                // address 10, safeload 11, ram_block 12, reg_base_addr 13 and MULT_DM 14.
                param.Offset = (uint)(this.Name.Contains("6 Channel") || this.Name.Contains("TDM") ? 5 * currentStage : (5 * currentStage) + 2);
                param.Mode = EPackageMode.MemWrite;
                param.Group = "Hidden control keys";
            }
            else if (param.Name.Contains("safeload"))
            {
                param.Offset = (uint)(this.Name.Contains("6 Channel") || this.Name.Contains("TDM") ? (5 * currentStage) + 1 : (5 * currentStage) + 1);
                param.Mode = EPackageMode.MemWrite;
                param.Group = "Hidden control keys";
            }
            else if (param.Name.Contains("ram_block"))
            {
                param.Offset = (uint)(this.Name.Contains("6 Channel") || this.Name.Contains("TDM") ? (5 * currentStage) + 2 : 5 * currentStage);
                param.Mode = EPackageMode.MemWrite;
                param.Group = "Hidden control keys";
            }
            else if (param.Name.Contains("reg_base_addr"))
            {
                param.Offset = (uint)(this.Name.Contains("6 Channel") || this.Name.Contains("TDM") ? (5 * currentStage) + 3 : (5 * currentStage) + 4);
                param.Mode = EPackageMode.MemWrite;
                param.Group = "Hidden control keys";
            }
            else if (param.Name.Contains("MULT_DM"))
            {
                param.Offset = (uint)(this.Name.Contains("6 Channel") || this.Name.Contains("TDM") ? (5 * currentStage) + 4 : (5 * currentStage) + 3);
                param.Mode = EPackageMode.MemWrite;
                param.Group = "Hidden control keys";
            }

            // Runs after the mapping above and replaces two of its slots for 6 Channel modules,
            // giving stage n the order address 5n, safeload 5n+1, reg_base_addr 5n+2, ram_block
            // 5n+3, MULT_DM 5n+4.
            if (Name.Contains("6 Channel"))
            {
                if (param.Name.Contains("ram_block"))
                {
                    param.Offset = (uint)((5 * currentStage) + 3);
                }
                if (param.Name.Contains("reg_base_addr"))
                {
                    param.Offset = (uint)((5 * currentStage) + 2);
                }
            }
        }

        /// <summary>
        /// Sends the given parameter subsets out as a compute event tagged with ComputeReference,
        /// then as a tune event. After that it refreshes the transfer functions, but only once pins
        /// exist, since CalculateTF reads them by index.
        /// </summary>
        private void UpdateAbstractParameters(List<IParameter> prefixs, List<IParameter> parameters)
        {
            var eventArgs = new ComputeEventArgs(prefixs, parameters, ComputeReference);

            NotifyComputeEvent(eventArgs);
            NotifyTuneEvent(parameters);
            if (_pinDefinitions.Any())
            {
                CalculateTF();
            }
        }

        /// <summary>
        /// Brings the pins in line with _numChannels: it spreads the surviving inputs down the left
        /// edge and the outputs down the right edge, adds matched pairs for new channels, and
        /// deletes surplus pins from the end. The changes are applied locally through Configure,
        /// and the args are returned so the caller can send them out.
        /// </summary>
        protected PinChangedEventArgs UpdatePins()
        {
            PinChangedEventArgs args = new PinChangedEventArgs();
            var currentRepNum = 0;
            var currentRepNum2 = 0;

            //
            // determine current number of i/o or pin defs
            //
            foreach (var item in _pinDefinitions)
            {
                // Any pin that is not a target counts as an output.
                if (item.IsTarget)
                {
                    currentRepNum += 1;
                }
                else
                {
                    currentRepNum2 += 1;
                }
            }

            // Pins are spaced evenly with a step of 1/(n+1); for 2 channels the step is 1/3, which
            // puts the pins at heights 1/3 and 2/3.
            var incomingStep = 1.0 / (_numChannels + 1.0);
            var outgoingStep = 1.0 / (_numChannels + 1.0);

            //
            // update incoming pins (channels)
            //
            var idx = -1;
            // Only the first min(channels, existing) inputs are moved. Each pass resumes the
            // forward search just after the previous match, so the k-th input pin gets the k-th
            // slot.
            for (var i = 0; i < Math.Min(_numChannels, currentRepNum); i++)
            {
                for (var j = idx + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        idx = j;
                        break;
                    }
                }

                _pinDefinitions[idx].RelativePosition = new Position(0, (i + 1) * incomingStep);
                args.UpdatedPins.Add(_pinDefinitions[idx]);
            }

            //
            // update outgoing pins
            //
            idx = -1;
            for (var i = 0; i < Math.Min(_numChannels, currentRepNum2); i++)
            {
                for (var j = idx + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        idx = j;
                        break;
                    }
                }

                _pinDefinitions[idx].RelativePosition = new Position(1, (i + 1) * outgoingStep);
                args.UpdatedPins.Add(_pinDefinitions[idx]);
            }

            //
            // add new pins, only if currentRepNum = currentRepNum2
            //
            if (currentRepNum == currentRepNum2)
            {
                // New pins are added only when inputs and outputs already balance. Each new
                // channel gets an input and then an output with the same index name, which keeps
                // the pin-after-input layout that CalculateTF relies on.
                for (var i = currentRepNum; i < _numChannels; i++)
                {
                    args.NewPins.Add(new PinDefinition()
                    {
                        Name = $"{i}",
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * incomingStep),
                        ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                        type = typeof(IChannel)
                    });

                    args.NewPins.Add(new PinDefinition()
                    {
                        Name = $"{i}",
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, (i + 1) * outgoingStep),
                        ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                        type = typeof(IChannel)
                    });

                }
            }

            //
            // delete incoming pins, disable is not sufficient
            // we want to clean up the filter when channels
            // are reduced
            //
            idx = _pinDefinitions.Count;
            // Searches backward from the end, each time starting just before the last match. With
            // 3 inputs and 1 channel, this picks the last two input pins.
            for (var i = currentRepNum; i > _numChannels; i--)
            {
                for (var j = idx - 1; j >= 0; j--)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        idx = j; break;
                    }
                }
                args.DeletedPins.Add(_pinDefinitions[idx]);
            }

            //
            // delete outgoing pins, disable is not sufficient
            // we want to clean up the filter when channels
            // are reduced
            //
            idx = _pinDefinitions.Count;
            // The same backward walk is applied to output pins, so surplus channels lose both of
            // their pins.
            for (var i = currentRepNum2; i > _numChannels; i--)
            {
                for (var j = idx - 1; j >= 0; j--)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        idx = j; break;
                    }
                }
                args.DeletedPins.Add(_pinDefinitions[idx]);
            }

            // Applies the pin changes to this module before the args are returned to the caller.
            Configure(this, args);

            return args;
        }

        /// <summary>
        /// Builds the full default property set for one stage prefix, applies it through Configure,
        /// and then publishes it. When the prefix is stage 0, the set also includes the stage and
        /// channel count properties.
        /// </summary>
        protected virtual void CreateNewPluginProperties(string StagePrefix)
        {
            var args = new PluginPropertyChangedEventArgs();
            // Only stage 0 carries the two count properties, so creating any later stage never
            // re-enters the count-change branches.
            if (StagePrefix == "Stage0_param_")
            {
                args.NewProperties.Add(new PluginProperty()
                {
                    Name = "NumberOfStages",
                    Value = _numStages,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.None,
                    Description = "Indicates of sub-filters to cascade together",
                    ItemSource = GenerateUIntCollection(1, PluginDefaults.FilterMaxStages)
                });

                // Starts at the current _numChannels, which is 1 when called from the constructor.
                // Handling it as a new property then runs UpdatePins, which adds the first
                // input/output pair when no pins exist.
                args.NewProperties.Add(new PluginProperty()
                {
                    Name = "NumberOfChannels",
                    Value = _numChannels,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.None,
                    Description = "Indicates of sub-filters to cascade together",
                    ItemSource = GenerateUIntCollection(1, PluginDefaults.FilterMaxChannels)
                });
            }

            // Most coefficients come as a value with an _offset and _range companion; the
            // new-property handler passes these as the parameter's offset and range.
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_b0", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_b0_offset", -10, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_b0_range", 10, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_b1", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_b1_offset", -10, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_b1_range", 10, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_b2", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_b2_offset", -10, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_b2_range", 10, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_nolimits", true, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_a0", 1000, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_a0_offset", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_a0_range", 96000, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_a1", 1000, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_a1_offset", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_a1_range", 96000, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_a2", 1.41, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_a2_offset", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_a2_range", 16, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_gain", 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_gain_offset", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_gain_range", 2, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_q", 1.41, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_q_offset", 0.1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_q_range", 11, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_bandwidth", 0.1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_bandwidth_offset", 0.1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_bandwidth_range", 10, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_boost", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_boost_offset", -15, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_boost_range", 15, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // Defaults to the position of Generic among the filter type names; List.IndexOf gives
            // -1 if that name is missing.
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_filter", AllFilterTypes.IndexOf("Generic"), EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "_on", true, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "_mute", false, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_flags_const", false, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_low_level", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_low_level_offset", -15, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_low_level_range", 15, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_high_level", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_high_level_offset", -15, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_high_level_range", 15, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_is_variable", true, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "param_flags_clip", true, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            //
            // file bridge specific properties
            //
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "_filter_type", EFirstOrderFilterType.Lowpass, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "_cell_type_1", EFirstOrderFilterType.Lowpass, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // These five address-like properties go through the address branch of the new-property
            // handler, which calls DeleteLegacyParameters to place them in the stage's slot block.
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "address", 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "safeload", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "ram_block", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "reg_base_addr", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(StagePrefix + "MULT_DM", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // Configure comes first, so this module's parameters exist before other listeners see
            // the new properties.
            Configure(this, args);
            NotifyPropertyChanged(args);
        }

        /// <summary>
        /// i is a one-based stage count: passing 3 removes Stage2. The removed stage's properties
        /// are appended to args for the caller to report, and its parameters are dropped right
        /// away.
        /// </summary>
        protected void DeletePluginProperties(int i, PluginPropertyChangedEventArgs args)
        {
            var oldProperties = _pluginProperties.Where(x => x.Name.Contains("Stage" + (i - 1) + "_param_")).ToList();
            if (oldProperties != null && oldProperties.Any())
            {
                oldProperties.ForEach(x => args.DeletedProperties.Add(x));
            }
            RemoveAlgorithmParameters(i - 1);
        }

        /// <summary>
        /// Removes every abstracted and module parameter whose name contains StageN_param_ for the
        /// given zero-based stage.
        /// </summary>
        private void RemoveAlgorithmParameters(int i)
        {
            var stageExists = _abstractedParameters.Any(x => x.Name.Contains("Stage" + i + "_param_"));
            var moduleExists = _moduleParameters.Any(x => x.Name.Contains("Stage" + i + "_param_"));

            if (stageExists)
            {
                _abstractedParameters.RemoveAll(x => x.Name.Contains("Stage" + i + "_param_"));
            }

            if (moduleExists)
            {
                _moduleParameters.RemoveAll(x => x.Name.Contains("Stage" + i + "_param_"));
            }

        }

        /// <summary>
        /// Creates stage 0, whose property set also carries the stage and channel counts.
        /// </summary>
        private void CreateFirstStageProperties()
        {
            CreateNewPluginProperties("Stage0_param_");
        }
    }
}
