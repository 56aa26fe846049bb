/*
 * Defines an abstract biquad-equalizer module whose channel count and stage count change at run
 * time through two plugin properties. Property batches arrive through Configure: new properties
 * are turned into parameters by ConfigureNewProperties, which may also resize the stages or the
 * pins, while updated properties go to Configure_Properties, which resizes or recomputes just the
 * touched stage. Each stage owns five coefficient parameters in _moduleParameters, laid out as
 * five memory words per stage, plus a set of per-stage plugin properties built by
 * AddPluginProperties, which feeds its own batch back into Configure. ComputeAndTune raises the
 * compute and tune notifications and then, when pins exist, rebuilds each output pin's transfer
 * function from its input and the first RepCount stages. The fields _numStages and _numChannels
 * hold the current sizes and are compared with incoming values to decide what to add or remove.
 */
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Channels;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions;

namespace DortaTor.Plugins.Algorithms.Filters
{
    /// <summary>
    /// Base class for medium size equalizers supporting number of channels and number of bands at runtime
    /// Devived class needs to provide constants values that corresponds to number of contained stages and number of supported channels
    /// </summary>
    [ModuleId("A10009")]
    public abstract class MediumSizeEqAlgorithm : BaseAlgorithm
    {
        #region fields

        /// <summary>
        /// Number of channels supported by this equalizer
        /// </summary>
        private int _numChannels;

        /// <summary>
        /// Number of biquads supported by this equalizer
        /// </summary>
        private int _numStages;

        /// <summary>
        /// This indicates if we are generating SigmaStudio +/-
        /// </summary>
        protected bool isSigma300;

        /// <summary>
        /// List of filter types
        /// </summary>
        private List<string> _filterTypes;

        /// <summary>
        /// Final list of allowed precision
        /// </summary>
        private readonly Collection<string> _precisionTypesCollection;

        /// <summary>
        /// Gets value indicating maximum number of stages supported by this equalizer
        /// </summary>
        public abstract int MaxStages { get; }

        /// <summary>
        /// Gets value indicating maximum number of channels supported by this equalizer
        /// </summary>
        public abstract int MaxChannels { get; }
        #endregion

        #region Constructor
        /// <summary>
        /// Starts with one channel and one stage, fixes the filter-type and precision lists, then
        /// creates the stage-0 properties. AddPluginProperties calls the virtual Configure, so any
        /// derived override of Configure runs here, before the derived constructor body.
        /// </summary>
        public MediumSizeEqAlgorithm()
            : base()
        {
            // Both counts must be set before AddPluginProperties runs, because the stage-count and
            // channel-count properties copy these values and ConfigureNewProperties compares
            // incoming counts against them; with 1 and 1 the first pass finds the stage count
            // unchanged.
            _numChannels = 1;
            _numStages = 1;

            // Order matters: index 0, the all-pass entry, becomes the default FILTERTYPE selection
            // in ConfigureNewProperties and is the value IndexOf returns for each stage's
            // NUMBER_OF_STAGES property, so this list must exist before AddPluginProperties is
            // called.
            _filterTypes = new List<string>
                            {
                                Resources.FilterTypeAllpass,
                                Resources.FilterTypePeaking,
                                Resources.FilterTypeShelf
                            };

            _precisionTypesCollection = new Collection<string>
                                            {
                                                Resources._28_Precision,
                                                Resources._32_Precision,
                                            };
            // The inherited precision list is emptied and refilled, so these two entries replace
            // whatever the base class put there.
            _precisionTypes.Clear();
            _precisionTypes.AddRange(this._precisionTypesCollection);
            // Creates the stage-count, channel-count and stage-0 properties and pushes them
            // through Configure, which is where parameters, stage-0 coefficients and pins are
            // produced from them.
            AddPluginProperties("Stage0");
        }
        #endregion

        #region module properties
        /// <summary>
        /// Gets the panel 1 type
        /// </summary>
        public override EShapeCategory ShapeCategory
        {
            get { return EShapeCategory.Processing; }
        }

        /// <summary>
        /// Gets repetition count
        /// </summary>
        public override int RepCount
        {
            get
            {
                // Returns 0 until the stage-count property exists. Otherwise FirstOrDefault cannot
                // be null, because Any has just matched, and the value is parsed with the
                // invariant culture. This count bounds the stage loop in CalculateTF.
                if (!_pluginProperties.Any(p => p.Name == ModuleProperties.SIGMA_NUM_STAGES))
                {
                    return 0;
                }
                else
                {
                    return Convert.ToInt32(_pluginProperties.FirstOrDefault(p => p.Name == ModuleProperties.SIGMA_NUM_STAGES).Value, CultureInfo.InvariantCulture);
                }
            }
        }

        /// <summary>
        /// Gets second repetition count
        /// </summary>
        public override int RepCount2
        {
            get
            {
                // Same pattern for the channel-count property: 0 until the property has been
                // created.
                if (!_pluginProperties.Any(p => p.Name == ModuleProperties.SIGMA_NUM_CHANNELS))
                {
                    return 0;
                }
                else
                {
                    return Convert.ToInt32(_pluginProperties.FirstOrDefault(p => p.Name == ModuleProperties.SIGMA_NUM_CHANNELS).Value, CultureInfo.InvariantCulture);
                }
            }
        }

        /// <summary>
        /// Gets equalizer reference
        /// </summary>
        public override string ComputeReference
        {
            get
            {
                // This reference is passed into the ComputeEventArgs built by ComputeAndTune.
                return Resources.MediumEqReference;
            }
        }
        #endregion

        /// <summary>
        /// Calculates the transfer function
        /// </summary>
        protected override void CalculateTF()
        {
            // Walks the pin list. For each input pin with a transfer function, it multiplies that
            // function by the response of the first RepCount stages and stores the product on the
            // next pin in the list. ChangePins creates that next pin as the input's output
            // partner. The changed output pins are gathered in args and reported in one
            // notification at the end.
            var args = new TransferFunctionEventArgs(Uid);
            ComplexArray initial = null;
            ComplexArray cache = null;
            ComplexArray output = null;
            ComplexArray bP = null;

            for (int j = 0; j < _pinDefinitions.Count; j++)
            {
                if (_pinDefinitions[j].IsTarget)
                {
                    if (_pinDefinitions[j].TransferFunction != null)
                    {
                        initial = _pinDefinitions[j].TransferFunction;
                    }

                    if (_pinDefinitions[j].TransferFunction != null)
                    {
                        // The three work arrays are built once, from the first input transfer
                        // function met, and are then reused for every later pin and stage.
                        if (cache == null || output == null || bP == null)
                        {
                            cache = new ComplexArray(initial, -1);
                            output = new ComplexArray(initial, -2);
                            bP = new ComplexArray(initial);
                        }

                        // Each stage reads its coefficients by name: "Stage", then the index, then
                        // the coefficient suffix. If one is missing, the as-cast yields null and
                        // the Value access throws, so coefficient sets must exist for every stage
                        // below RepCount.
                        for (int i = 0; i < RepCount; i++)
                        {
                            string stage = "Stage" + i.ToString(CultureInfo.CurrentCulture);
                            // b1 and b2 are passed with their stored sign flipped, while b0, a1
                            // and a2 are passed as stored.
                            double b1 = (-1) * (_moduleParameters.FirstOrDefault(t => t.Name == stage + Resources.B1Param) as NumericParameter).Value;
                            double b2 = (-1) * (_moduleParameters.FirstOrDefault(t => t.Name == stage + Resources.B2Param) as NumericParameter).Value;
                            double b0 = (_moduleParameters.FirstOrDefault(t => t.Name == stage + Resources.B0Param) as NumericParameter).Value;
                            double a1 = (_moduleParameters.FirstOrDefault(t => t.Name == stage + Resources.A1Param) as NumericParameter).Value;
                            double a2 = (_moduleParameters.FirstOrDefault(t => t.Name == stage + Resources.A2Param) as NumericParameter).Value;
                            // Stage responses accumulate by multiplication. With RepCount 3 the
                            // output is the input times the responses of stages 0, 1 and 2; with
                            // RepCount 0 the input function goes to the output pin unchanged.
                            initial *= bP.Polinomial(b1, b2, b0, a1, a2, cache, output);
                        }

                        // The output is assumed to sit at index j+1, directly after its input,
                        // which is the order in which ChangePins lists each new pair. An input
                        // without a transfer function leaves its partner untouched.
                        _pinDefinitions[j + 1].TransferFunction = initial;
                        args.Pins.Add(_pinDefinitions[j + 1]);
                    }
                }
            }

            // One notification covers all pins; when no input has a transfer function, args
            // carries no pins but is still sent.
            NotifyTransferFunctionEvent(args);
        }

        #region Properties - Module infos
        /// <summary>
        /// Gets the resource that contains the module caption
        /// </summary>
        public override string Caption
        {
            get
            {
                return Resources.EqAlgorithmCaption;
            }
        }

        /// <summary>
        /// Gets the resource that contains the tree hierarchy
        /// </summary>
        public override string TreeHierarchy
        {
            get
            {
                return Resources.Filters;
            }
        }

        /// <summary>
        /// Gets the reference to the default user interface element in expanded representation
        /// </summary>
        public override string DefaultExpandedUiReference
        {
            get
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Gets the resource that contains the module documentation
        /// </summary>
        public override string Documentation
        {
            get
            {
                return Resources.EqAlgorithmDoc;
            }
        }

        /// <summary>
        /// Gets the resource that contains the module user interface
        /// </summary>
        public override string UiReference
        {
            get
            {
                return Resources.MediumEqUiReference;
            }
        }

        /// <summary>
        /// Gets the resource that contains the module description
        /// </summary>
        public override string Description
        {
            get
            {
                return Resources.EqAlgorithmDesc;
            }
        }

        /// <summary>
        /// Gets the alternative names of this module
        /// </summary>
        public override IReadOnlyCollection<string> AlternateNames
        {
            get
            {
                // A fresh collection is built on each read, so changing one result through a cast
                // does not affect later reads.
                var altNames = new Collection<string>
                {
                    Resources.EqAlternateName1,
                    Resources.EqAlternateName2,
                    Resources.EqAlternateName3,
                    Resources.EqAlternateName4
                };

                return altNames;
            }
        }
        #endregion

        #region Configure

        /// <summary>
        /// Configuration logic
        /// </summary>
        /// <param name="sender">sender of configure event</param>
        /// <param name="args">property change event arguments</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base class handles the batch first. After that, only properties whose OwnerUid
            // equals this module's Uid are acted on, and new ones are handled before updated ones,
            // so a batch carrying both creates parameters before it applies updates.
            base.Configure(sender, args);
            if (args.NewProperties.Any(p => p.OwnerUid == Uid)) ConfigureNewProperties(sender, args);
            if (args.UpdatedProperties.Any(p => p.OwnerUid == Uid)) Configure_Properties(args);
        }

        /// <summary>
        /// Clears the properties and all parameters of this module
        /// </summary>
        public override void ClearProperties()
        {
            // Besides the base cleanup, both parameter lists are emptied, so the absence checks at
            // the start of ConfigureNewProperties pass again and FILTERTYPE and GAIN are recreated
            // on the next batch.
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Gets the selected precision type of the algorithm
        /// </summary>
        /// <returns>precision type</returns>
        protected string GetAlgmPrecisionType()
        {
            // Single throws unless exactly one property matches PRECISION, compared
            // case-insensitively; the value is returned as a string.
            return Convert.ToString(PluginProperties.Single(x => x.Name.Equals(ModuleProperties.PRECISION, StringComparison.InvariantCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// initial configuration
        /// </summary>
        /// <param name="sender">sender instance</param>
        /// <param name="args">property update event arguments</param>
        private void ConfigureNewProperties(object sender, PluginPropertyChangedEventArgs args)
        {
            // First makes sure the module-wide filter-type and gain parameters exist. Then it
            // turns each new property into a parameter, a pin change or a stage change according
            // to its name, and finally computes and tunes with the full parameter lists. Growing
            // the stage count calls AddPluginProperties, which re-enters Configure and so this
            // method, before the outer loop moves on.
            if (!_abstractedParameters.Any(x => x.Name == ModuleProperties.FILTERTYPE))
            {
                AddListParam(ModuleProperties.FILTERTYPE, true, _filterTypes, new List<string>() { _filterTypes.ElementAt(0) });
            }
            if (!_abstractedParameters.Any(x => x.Name == ModuleProperties.GAIN))
            {
                // Gain starts at the value of the first plugin property whose name contains GAIN,
                // converted to an unsigned integer; its limits are 0 and 0.
                this.AddNumericParam(ModuleProperties.GAIN, true, 0, 0, Convert.ToUInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains(ModuleProperties.GAIN)).Value, CultureInfo.CurrentCulture));
            }

            // Names that match no branch below create no parameter.
            foreach (PluginProperty item in args.NewProperties)
            {
                // ChangePins repositions the existing pins in place and returns the pins to add
                // and delete, which are then announced through NotifyPinChange.
                if (item.Name.Equals(ModuleProperties.SIGMA_NUM_CHANNELS, StringComparison.CurrentCultureIgnoreCase))
                {
                    this._numChannels = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);
                    PinChangedEventArgs pins = this.ChangePins();
                    base.NotifyPinChange(pins);
                }
                else if (item.Name.Equals(ModuleProperties.SIGMA_NUM_STAGES, StringComparison.InvariantCultureIgnoreCase))
                {
                    // prevStages keeps the old count so the branches below can tell growth,
                    // shrinkage and no change apart. The new count is also registered as a numeric
                    // parameter with limits 0 and 0.
                    int prevStages = this._numStages;
                    this._numStages = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);
                    base.AddNumericParam(item.Name, true, 0, 0, this._numStages);

                    if (this._numStages > prevStages)
                    {
                        // When the stage count grows, this loop walks every stage from 0, not just
                        // the new ones. It skips properties and coefficient parameters that already
                        // exist.
                        for (int stage = 0; stage < this._numStages; stage++)
                        {
                            var stageName = "Stage" + stage.ToString(CultureInfo.CurrentCulture) + Resources.PropertyPrefix;
                            if (!base.PluginProperties.Any(p => p.Name.Contains(stageName)))
                            {
                                // AddPluginProperties re-enters Configure with the new stage's
                                // properties, so that stage's numeric and boolean parameters exist
                                // before this loop reaches the next stage.
                                this.AddPluginProperties(stageName);
                            }
                            var stageParamName = "Stage" + stage.ToString(CultureInfo.CurrentCulture);
                            // The B0 parameter stands for the whole coefficient set: if it exists,
                            // the stage is taken to have all five.
                            if (!this._moduleParameters.Any(t => t.Name == stageParamName + Resources.B0Param))
                            {
                                this.AddParametersForStage(stageParamName);
                            }
                        }
                    }
                    else if (this._numStages < prevStages)
                    {
                        // Stages are removed from the highest down. Going from 4 to 2 calls
                        // RemoveStageProps with 4 and then 3, which drop stages 3 and 2, and the
                        // collected deletions go out in one notification.
                        PluginPropertyChangedEventArgs stagePropsToRemove = new PluginPropertyChangedEventArgs();
                        for (int i = prevStages; i > this._numStages; i--)
                        {
                            this.RemoveStageProps(i, stagePropsToRemove);
                        }
                        this.NotifyPropertyChanged(stagePropsToRemove);

                        // After removal, each surviving stage is checked for its coefficient set
                        // and given one if it is missing.
                        for (int stage = 0; stage < this._numStages; stage++)
                        {
                            var stageParamName = "Stage" + stage.ToString(CultureInfo.CurrentCulture);
                            if (!this._moduleParameters.Any(t => t.Name == stageParamName + Resources.B0Param))
                            {
                                this.AddParametersForStage(stageParamName);
                            }
                        }
                    }
                    else
                    {
                        // With an unchanged count, only missing coefficient sets are added. This
                        // is the branch the constructor's first batch takes, since the count is 1
                        // both before and after.
                        for (int stage = 0; stage < this._numStages; stage++)
                        {
                            var stageName = "Stage" + stage.ToString(CultureInfo.CurrentCulture) + Resources.PropertyPrefix;
                            if (!this._moduleParameters.Any(t => t.Name.Contains(stageName)))
                            {
                                this.AddParametersForStage("Stage" + stage.ToString(CultureInfo.CurrentCulture));
                            }
                        }
                    }
                }
                else if (item.Name.Contains(Resources.StageFcName) && !item.Name.Contains(ModuleProperties.MAXIMUM_GAIN) && !item.Name.Contains(ModuleProperties.MINIMUM_GAIN) ||
                         item.Name.Contains(ModuleProperties.STEPSIZE) && !item.Name.Contains(ModuleProperties.MAXIMUM_STEPSIZE) && !item.Name.Contains(ModuleProperties.MINIMUM_STEPSIZE) && !item.Name.Contains(ModuleProperties.ZOOMY) ||
                         item.Name.Contains(ModuleProperties.DEFAULT) && !item.Name.Contains(ModuleProperties.MAXIMUM_BW) && !item.Name.Contains(ModuleProperties.MINIMUM_BW) ||
                         item.Name.Contains(ModuleProperties.MIN_FILTERTYPE) && !item.Name.Contains(ModuleProperties.MAXIMUM_Q) && !item.Name.Contains(ModuleProperties.MINIMUM_Q) ||
                         item.Name.Contains(ModuleProperties.MINIMUM_GAIN_LIMIT) && !item.Name.Contains(ModuleProperties.MAXIMUM_GAIN_THRESHOLD) && !item.Name.Contains(ModuleProperties.MINIMUM_GAIN_THRESHOLD)
                         )
                {
                    // The condition above picks the main property of each per-stage group. Because
                    // && binds tighter than ||, each line is one alternative, and it excludes that
                    // group's limit properties. The limits are read from the properties named
                    // item.Name plus MinSuffix and MaxSuffix. These must arrive in the same batch;
                    // otherwise FirstOrDefault yields null and the Value access throws.
                    var minLimit = Convert.ToDouble(args.NewProperties.FirstOrDefault(s => s.Name == (item.Name + Resources.MinSuffix)).Value, CultureInfo.CurrentCulture);
                    var maxLimit = Convert.ToDouble(args.NewProperties.FirstOrDefault(s => s.Name == (item.Name + Resources.MaxSuffix)).Value, CultureInfo.CurrentCulture);
                    AddNumericParam(item.Name, true, minLimit, maxLimit, Convert.ToDouble(item.Value, CultureInfo.CurrentCulture));
                }
                else if (item.Name.Contains(ModuleProperties.NUMBER_OF_STAGES))
                {
                    // A stage's NUMBER_OF_STAGES property, whose default from AddPluginProperties
                    // is the all-pass index 0, becomes an integer parameter with limits 0 and 0.
                    AddNumericParam(item.Name, true, 0, 0, Convert.ToInt32(item.Value, CultureInfo.CurrentCulture));
                }
                else if (item.Name.Contains(ModuleProperties.TUNE) || item.Name.Contains(ModuleProperties.NORMALIZE) || item.Name.Contains(ModuleProperties.ZOOMY))
                {
                    // A name containing both STEPSIZE and ZOOMY is kept out of the numeric branch
                    // above and is handled here as a boolean.
                    AddBooleanParam(item.Name, true, Convert.ToBoolean(item.Value, CultureInfo.CurrentCulture));
                }
            }

            // Compute and tune run once over the full parameter lists, after the whole batch,
            // including any nested batches, has been turned into parameters.
            this.ComputeAndTune(_abstractedParameters, _moduleParameters);
        }

        /// <summary>
        /// second round of configuration triggered by property updates
        /// </summary>
        /// <param name="args">property update event arguments</param>
        private void Configure_Properties(PluginPropertyChangedEventArgs args)
        {
            // Handles value changes. A change to the channel or stage count resizes the pins or
            // stages; any other stage change recomputes only the touched stage together with the
            // module-wide parameters.
            foreach (var item in args.UpdatedProperties)
            {
                // StartsWith here, unlike the Equals test in ConfigureNewProperties, also accepts
                // names that merely begin with the channel-count property name.
                if (item.Name.StartsWith(ModuleProperties.SIGMA_NUM_CHANNELS, StringComparison.InvariantCultureIgnoreCase))
                {
                    this._numChannels = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);
                    PinChangedEventArgs pins = this.ChangePins();
                    base.NotifyPinChange(pins);
                }

                if (item.Name.Equals(ModuleProperties.SIGMA_NUM_STAGES, StringComparison.InvariantCultureIgnoreCase))
                {
                    int prevStages = this._numStages;
                    this._numStages = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);

                    // Missing coefficient sets are added first, for every stage below the new
                    // count, before any properties are created or removed.
                    for (int stage = 0; stage < this._numStages; stage++)
                    {
                        var stageName = "Stage" + stage.ToString(CultureInfo.CurrentCulture);
                        if (!this._moduleParameters.Any(t => t.Name.Contains(stageName)))
                        {
                            this.AddParametersForStage(stageName);
                        }
                    }

                    // Only the new stage indexes get property sets: going from 2 to 5 adds sets
                    // for stages 2, 3 and 4, each name ending in PropertyPrefix, and each call
                    // re-enters Configure.
                    if (prevStages < this._numStages)
                    {
                        for (int j = prevStages; j < this._numStages; j++)
                        {
                            this.AddPluginProperties("Stage" + j.ToString(CultureInfo.CurrentCulture) + Resources.PropertyPrefix);
                        }
                    }
                    else if (prevStages > this._numStages)
                    {
                        // Shrinking mirrors ConfigureNewProperties: stages from prevStages-1 down
                        // to the new count are removed and announced in one batch.
                        PluginPropertyChangedEventArgs stagePropsToRemove = new PluginPropertyChangedEventArgs();
                        for (int i = prevStages; i > this._numStages; i--)
                        {
                            this.RemoveStageProps(i, stagePropsToRemove);
                        }
                        this.NotifyPropertyChanged(stagePropsToRemove);
                    }
                }
            }
            // Every module parameter is stamped with this module's Uid; the cast assumes every
            // entry is a NumericParameter.
            _moduleParameters.ForEach(x => (x as NumericParameter).ModuleId = Uid);

            // recompute only when neither the channels nor the stages have been updated
            if (!args.UpdatedProperties.Any(p => p.Name == ModuleProperties.SIGMA_NUM_CHANNELS || p.Name == ModuleProperties.SIGMA_NUM_STAGES))
            {
                // The abstracted parameters take the updated values first, so the compute below
                // sees them.
                this.UpdateAbstractParameters(args.UpdatedProperties);
                // Only the first updated property whose name contains "Stage" is used, and the
                // text before its first '_' is taken as the stage name; a batch touching two
                // stages therefore recomputes just one of them.
                var props = args.UpdatedProperties.FirstOrDefault(x => x.Name.Contains("Stage"));
                if (props != null)
                {
                    var stageName = props.Name.Split('_')[0];
                    // IsStageName keeps a short stage name such as Stage1 from also selecting
                    // Stage10 and higher.
                    var abstractedParams = _abstractedParameters.Where(x => IsStageName(x.Name, stageName)).ToList();
                    var moduleParams = _moduleParameters.Where(x => IsStageName(x.Name, stageName)).ToList();

                    // The first two abstracted parameters are appended as module-wide inputs.
                    // ConfigureNewProperties creates FILTERTYPE and then GAIN when they are
                    // missing. ElementAt throws if fewer than two exist.
                    abstractedParams.Add(_abstractedParameters.ElementAt(0));
                    abstractedParams.Add(_abstractedParameters.ElementAt(1));

                    // The stage-count parameter is appended only when it is not already in the
                    // list. SingleOrDefault appends null if it does not exist at all.
                    if (!abstractedParams.Any(t => t.Name == ModuleProperties.SIGMA_NUM_STAGES))
                    {
                        abstractedParams.Add(_abstractedParameters.SingleOrDefault(t => t.Name == ModuleProperties.SIGMA_NUM_STAGES));
                    }

                    this.ComputeAndTune(abstractedParams, moduleParams);
                }
            }
        }

        /// <summary>
        /// Checks whether a name belongs to the given stage and not to a stage with a longer index
        /// </summary>
        /// <param name="name">parameter name</param>
        /// <param name="stageName">stage name</param>
        /// <returns>true when the name belongs to the stage</returns>
        private static bool IsStageName(string name, string stageName)
        {
            // With stageName "Stage1", both "Stage1" and "Stage1_x" pass, while "Stage12" fails
            // because the character after the prefix is a digit; the prefix test is ordinal.
            return name.StartsWith(stageName, StringComparison.Ordinal) &&
                   (name.Length == stageName.Length || !char.IsDigit(name[stageName.Length]));
        }

        /// <summary>
        /// Add prameters for one stage
        /// </summary>
        /// <param name="stageNmae">stage name</param>
        private void AddParametersForStage(string stageNmae)
        {
            // The index is the text after the five letters of "Stage" and before the first '_', so
            // "Stage3" gives 3. Each stage then occupies offsets 5*index up to 5*index+4.
            int stageIndex = Convert.ToInt32(stageNmae.Split('_')[0].Substring(5), CultureInfo.CurrentCulture);

            // B0 starts at 1 and the other four coefficients at 0. Offsets within a stage depend
            // on the module Name: with SWITCH_HS or ALGS_HVOL the order is B0, A1, A2, B1, B2 at
            // +0 to +4. Otherwise it is A2 +0, A1 +1, B0 +2, B2 +3, B1 +4, which for stage 2 puts
            // A2 at 10, B0 at 12 and B1 at 14.
            NumericParameter sigmaB0 = new NumericParameter()
            {
                Name = stageNmae + Resources.B0Param,
                ModuleId = this.Uid,
                Value = 1,
                Offset = (uint)(this.Name.Contains(ModuleProperties.SWITCH_HS) || this.Name.Contains(ModuleProperties.ALGS_HVOL) ? 5 * stageIndex : 5 * stageIndex + 2),
                Mode = EPackageMode.MemWrite,
                Group = Resources.PackageFilters,
            };

            // A1 sits at +1 in both layouts.
            NumericParameter sigmaA1 = new NumericParameter()
            {
                Name = stageNmae + Resources.A1Param,
                ModuleId = this.Uid,
                Value = 0,
                Offset = (uint)(this.Name.Contains(ModuleProperties.SWITCH_HS) || this.Name.Contains(ModuleProperties.ALGS_HVOL) ? 5 * stageIndex + 1 : 5 * stageIndex + 1),
                Mode = EPackageMode.MemWrite,
                Group = Resources.PackageFilters,
            };

            NumericParameter sigmaA2 = new NumericParameter()
            {
                Name = stageNmae + Resources.A2Param,
                ModuleId = this.Uid,
                Value = 0,
                Offset = (uint)(this.Name.Contains(ModuleProperties.SWITCH_HS) || this.Name.Contains(ModuleProperties.ALGS_HVOL) ? 5 * stageIndex + 2 : 5 * stageIndex),
                Mode = EPackageMode.MemWrite,
                Group = Resources.PackageFilters,
            };

            NumericParameter sigmaB1 = new NumericParameter()
            {
                Name = stageNmae + Resources.B1Param,
                ModuleId = this.Uid,
                Value = 0,
                Offset = (uint)(this.Name.Contains(ModuleProperties.SWITCH_HS) || this.Name.Contains(ModuleProperties.ALGS_HVOL) ? 5 * stageIndex + 3 : 5 * stageIndex + 4),
                Mode = EPackageMode.MemWrite,
                Group = Resources.PackageFilters,
            };

            NumericParameter sigmaB2 = new NumericParameter()
            {
                Name = stageNmae + Resources.B2Param,
                ModuleId = this.Uid,
                Value = 0,
                Offset = (uint)(this.Name.Contains(ModuleProperties.SWITCH_HS) || this.Name.Contains(ModuleProperties.ALGS_HVOL) ? 5 * stageIndex + 4 : 5 * stageIndex + 3),
                Mode = EPackageMode.MemWrite,
                Group = Resources.PackageFilters,
            };

            // The insertion order is B0, A1, A2, B1, B2, whatever the memory offsets are.
            this._moduleParameters.Add(sigmaB0);
            this._moduleParameters.Add(sigmaA1);
            this._moduleParameters.Add(sigmaA2);
            this._moduleParameters.Add(sigmaB1);
            this._moduleParameters.Add(sigmaB2);

            // SWITCH_HS then swaps A2 and B1, giving B0 +0, A1 +1, B1 +2, A2 +3, B2 +4; for stage
            // 1 this puts B1 at 7 and A2 at 8. ALGS_HVOL alone keeps the order set above.
            if (this.Name.Contains(ModuleProperties.SWITCH_HS))
            {
                (this._moduleParameters.Single(x => x.Name == sigmaA2.Name) as NumericParameter).Offset = (uint)((5 * stageIndex) + 3);
                (this._moduleParameters.Single(x => x.Name == sigmaB1.Name) as NumericParameter).Offset = (uint)((5 * stageIndex) + 2);
            }
        }

        /// <summary>
        /// Add module properties
        /// </summary>
        /// <param name="stageName">stage name</param>
        private void AddPluginProperties(string stageName)
        {
            // Builds one batch of new properties for a stage, applies it to this module through
            // Configure and only then announces it with NotifyPropertyChanged, so local parameters
            // exist before listeners learn of the properties.
            var plgPropertyChanges = new PluginPropertyChangedEventArgs();

            // Only the exact name "Stage0", as passed by the constructor, also gets the
            // stage-count and channel-count properties; the later calls in this class append
            // PropertyPrefix to the stage name.
            if (stageName == "Stage0")
            {
                // The choices for the stage count, and for the channel count below, come from
                // GenerateUIntCollection with 1 and the matching PluginDefaults maximum.
                plgPropertyChanges.NewProperties.Add(
                                    new PluginProperty()
                                    {
                                        Name = ModuleProperties.SIGMA_NUM_STAGES,
                                        Value = this._numStages,
                                        PropertyType = EPluginPropertyType.PluginSpecific,
                                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                        PropertyUsage = EPropertyUsage.UserSetting,
                                        Description = Resources.NumStagesDescription,
                                        ItemSource = BaseAlgorithm.GenerateUIntCollection(1, PluginDefaults.FilterMaxStages)
                                    });

                plgPropertyChanges.NewProperties.Add(
                                        new PluginProperty()
                                        {
                                            Name = ModuleProperties.SIGMA_NUM_CHANNELS,
                                            Value = this._numChannels,
                                            PropertyType = EPluginPropertyType.PluginSpecific,
                                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                            PropertyUsage = EPropertyUsage.UserSetting,
                                            Description = Resources.NumChannelsDescription,
                                            ItemSource = BaseAlgorithm.GenerateUIntCollection(1, PluginDefaults.FilterMaxChannels)
                                        });
            }

            // Each group is a main value followed by its limits: the StageFcName entry with
            // MINIMUM_GAIN -10 and MAXIMUM_GAIN 10, STEPSIZE 1000 with 0 and 96000, DEFAULT 1.41
            // with 0 and 16, MIN_FILTERTYPE 1 with Q limits 0 and 2, and MINIMUM_GAIN_LIMIT 0 with
            // thresholds -15 and 15. ConfigureNewProperties groups them by these names.
            plgPropertyChanges.NewProperties.Add(
                                this.AddPluginProperty(stageName + Resources.StageFcName, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            plgPropertyChanges.NewProperties.Add(
                                this.AddPluginProperty(stageName + ModuleProperties.MINIMUM_GAIN, -10, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            plgPropertyChanges.NewProperties.Add(
                                this.AddPluginProperty(stageName + ModuleProperties.MAXIMUM_GAIN, 10, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            plgPropertyChanges.NewProperties.Add(
                                this.AddPluginProperty(stageName + ModuleProperties.STEPSIZE, 1000, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            plgPropertyChanges.NewProperties.Add(
                                this.AddPluginProperty(stageName + ModuleProperties.MINIMUM_STEPSIZE, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            plgPropertyChanges.NewProperties.Add(
                                this.AddPluginProperty(stageName + ModuleProperties.MAXIMUM_STEPSIZE, 96000, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            plgPropertyChanges.NewProperties.Add(
                                this.AddPluginProperty(stageName + ModuleProperties.DEFAULT, 1.41, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            plgPropertyChanges.NewProperties.Add(
                                this.AddPluginProperty(stageName + ModuleProperties.MINIMUM_BW, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            plgPropertyChanges.NewProperties.Add(
                                this.AddPluginProperty(stageName + ModuleProperties.MAXIMUM_BW, 16, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            plgPropertyChanges.NewProperties.Add(
                                this.AddPluginProperty(stageName + ModuleProperties.MIN_FILTERTYPE, 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            plgPropertyChanges.NewProperties.Add(
                                this.AddPluginProperty(stageName + ModuleProperties.MINIMUM_Q, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            plgPropertyChanges.NewProperties.Add(
                                this.AddPluginProperty(stageName + ModuleProperties.MAXIMUM_Q, 2, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            plgPropertyChanges.NewProperties.Add(
                                this.AddPluginProperty(stageName + ModuleProperties.MINIMUM_GAIN_LIMIT, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            plgPropertyChanges.NewProperties.Add(
                                this.AddPluginProperty(stageName + ModuleProperties.MINIMUM_GAIN_THRESHOLD, -15, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            plgPropertyChanges.NewProperties.Add(
                                this.AddPluginProperty(stageName + ModuleProperties.MAXIMUM_GAIN_THRESHOLD, 15, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            // The NUMBER_OF_STAGES entry holds the all-pass index in _filterTypes, which is 0.
            plgPropertyChanges.NewProperties.Add(
                                this.AddPluginProperty(stageName + ModuleProperties.NUMBER_OF_STAGES, _filterTypes.IndexOf(Resources.FilterTypeAllpass), EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            plgPropertyChanges.NewProperties.Add(
                                this.AddPluginProperty(stageName + ModuleProperties.TUNE, true, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            plgPropertyChanges.NewProperties.Add(
                                this.AddPluginProperty(stageName + ModuleProperties.NORMALIZE, false, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            plgPropertyChanges.NewProperties.Add(
                                this.AddPluginProperty(stageName + ModuleProperties.ZOOMY, false, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

            // Configure is applied here before the announcement, which means this call can nest
            // inside an outer ConfigureNewProperties loop that is still walking its own batch.
            Configure(this, plgPropertyChanges);
            this.NotifyPropertyChanged(plgPropertyChanges);
        }

        /// <summary>
        /// Remove parameters and properties from collection based on changes in stages and channels
        /// </summary>
        /// <param name="currStage">stage identifier</param>
        /// <param name="stageProps">changes in module properties</param>
        private void RemoveStageProps(int currStage, PluginPropertyChangedEventArgs stageProps)
        {
            // Remove properties
            var currStageProps = _pluginProperties.Where(x => x.Name.Contains(Resources.PropertyStage + (currStage - 1) + Resources.PropertyPrefix)).ToList();
            // currStage is one-based: calling it with 3 collects the properties of stage 2, that
            // is, names containing PropertyStage, 2 and PropertyPrefix. The properties are only
            // listed in DeletedProperties; this method does not change _pluginProperties itself.
            if (currStageProps != null && currStageProps.Any())
            {
                currStageProps.ForEach(p => stageProps.DeletedProperties.Add(p));
            }

            // Remove Parameters for current stage
            RemoveCurrentStageFromParams(currStage - 1);
        }

        /// <summary>
        /// Remove parameters and properties from collection based on changes in stages and channels
        /// </summary>
        /// <param name="currentStage">stage identifier</param>
        private void RemoveCurrentStageFromParams(int currentStage)
        {
            // Both parameter lists are matched with the same name pattern as the stage's
            // properties; the Any checks only skip RemoveAll when nothing matches.
            bool hasAbstractedParameters = _abstractedParameters.Any(x => x.Name.Contains(Resources.PropertyStage + currentStage + Resources.PropertyPrefix));
            bool hasModuleParameters = _moduleParameters.Any(x => x.Name.Contains(Resources.PropertyStage + currentStage + Resources.PropertyPrefix));

            if (hasAbstractedParameters)
            {
                _abstractedParameters.RemoveAll(x => x.Name.Contains(Resources.PropertyStage + currentStage + Resources.PropertyPrefix));
            }
            if (hasModuleParameters)
            {
                _moduleParameters.RemoveAll(x => x.Name.Contains(Resources.PropertyStage + currentStage + Resources.PropertyPrefix));
            }
        }

        /// <summary>
        /// Triggers compute and tune event
        /// </summary>
        /// <param name="abstractedParams">Abstracted Parameters</param>
        /// <param name="moduleParams">Module Parameters</param>
        private void ComputeAndTune(List<IParameter> abstractedParams, List<IParameter> moduleParams)
        {
            // Compute is raised before tune. CalculateTF runs last and reads stage coefficients
            // from _moduleParameters, so it sees whatever values the two notifications leave
            // there. With no pins the transfer function is skipped.
            ComputeEventArgs args = new ComputeEventArgs(abstractedParams, moduleParams, this.ComputeReference);
            this.NotifyComputeEvent(args);
            this.NotifyTuneEvent(moduleParams);

            if (this._pinDefinitions.Any())
            {
                this.CalculateTF();
            }
        }

        /// <summary>
        /// Rearranges, adds and removes pins according to the number of channels
        /// </summary>
        /// <returns>pin changes</returns>
        private PinChangedEventArgs ChangePins()
        {
            // Counts the input (target) and output pins, repositions the first ones on the left
            // and right edges, lists new matched pairs when the channel count grows, and lists
            // surplus pins for deletion. _pinDefinitions is changed here only through pin
            // positions; additions and deletions are returned.
            PinChangedEventArgs pinChanges = new PinChangedEventArgs();
            int inputCount = 0;
            int outputCount = 0;

            foreach (PinDefinition pin in _pinDefinitions)
            {
                if (pin.IsTarget)
                {
                    inputCount++;
                }
                else
                {
                    outputCount++;
                }
            }

            // Pins are spread evenly: with 3 channels the spacing is 1/4, so pins sit at 0.25, 0.5
            // and 0.75 of the height.
            double inputSpacing = 1d / (_numChannels + 1d);
            double outputSpacing = 1d / (_numChannels + 1d);

            // Reposition existing input pins
            int pinIndex = -1;
            // Each pass resumes the search after the last pin found, so the k-th input in list
            // order gets the k-th slot. Pins beyond the channel count keep their position and are
            // listed for deletion further down.
            for (int channel = 0; channel < Math.Min(_numChannels, inputCount); channel++)
            {
                for (int j = pinIndex + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        pinIndex = j;
                        break;
                    }
                }
                _pinDefinitions[pinIndex].RelativePosition = new Position(0d, (channel + 1) * inputSpacing);
                pinChanges.UpdatedPins.Add(_pinDefinitions[pinIndex]);
            }

            // Reposition existing output pins
            pinIndex = -1;
            for (int channel = 0; channel < Math.Min(_numChannels, outputCount); channel++)
            {
                for (int j = pinIndex + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        pinIndex = j;
                        break;
                    }
                }
                _pinDefinitions[pinIndex].RelativePosition = new Position(1d, (channel + 1) * outputSpacing);
                pinChanges.UpdatedPins.Add(_pinDefinitions[pinIndex]);
            }

            // Add missing pin pairs
            if (inputCount == outputCount)
            {
                for (int channel = inputCount; channel < _numChannels; channel++)
                {
                    // Each new pin gets its own AudioChannel name from PluginHelper.RegisterName,
                    // and its name ends in the channel index; channel 2, for example, gets
                    // INPUT_PIN and OUTPUT_PIN each followed by 2.
                    pinChanges.NewPins.Add(new PinDefinition()
                    {
                        Name = ModuleProperties.INPUT_PIN + channel.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Audio,
                        DataType = EDataType.Audio,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0d, (channel + 1) * inputSpacing),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                    pinChanges.NewPins.Add(new PinDefinition()
                    {
                        Name = ModuleProperties.OUTPUT_PIN + channel.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Audio,
                        DataType = EDataType.Audio,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1d, (channel + 1) * outputSpacing),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            // Remove surplus input pins
            pinIndex = _pinDefinitions.Count;
            // Surplus pins are taken from the end of the list, scanning backwards: with 3 inputs
            // and 1 channel, the last two input pins are listed as deleted. inputCount serves as
            // the loop counter.
            for (; inputCount > _numChannels; inputCount--)
            {
                for (int j = pinIndex - 1; j >= 0; j--)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        pinIndex = j;
                        break;
                    }
                }
                pinChanges.DeletedPins.Add(_pinDefinitions[pinIndex]);
            }

            // Remove surplus output pins
            pinIndex = _pinDefinitions.Count;
            // The same backward scan lists surplus output pins, resuming each search just before
            // the previous match.
            for (; outputCount > _numChannels; outputCount--)
            {
                for (int j = pinIndex - 1; j >= 0; j--)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        pinIndex = j;
                        break;
                    }
                }
                pinChanges.DeletedPins.Add(_pinDefinitions[pinIndex]);
            }

            // The collected changes are passed to Configure on this module before they are
            // returned, and the caller announces them through NotifyPinChange.
            this.Configure(this, pinChanges);
            return pinChanges;
        }
        #endregion
    }
}
