/*
 * Sets up a multi-stage second-order IIR filter block with slew settings. It publishes plugin
 * properties, turns them into abstracted and module parameters, has those parameters computed, and
 * keeps pins and pin transfer functions in step. The constructor publishes the top-level
 * properties through AddPluginProperties, which loops back into Configure. Configure sends new
 * properties to initCompute and updated ones to setPluginProperties. The fields fnt and chRepeat
 * drive UpdatePins and decide which "coef_BiQuad<i>_" property groups exist. Every parameter
 * recompute goes through InitModuleParameters, which raises the compute and tune events and then
 * redoes CalculateTF.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Channels;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Collections.ObjectModel;

namespace DortaTor.Plugins.Algorithms.Filters
{
    /// <summary>
    /// Generalized second order IIR filter block with slew.
    /// </summary>
    public abstract class GenSecondOrderSWSlewExt : BaseAlgorithm
    {
        #region private fields

        /// <summary>
        /// Local copy of the "fnt" property. UpdatePins keeps this many audio input/output pin
        /// pairs. It starts at 1 and is overwritten whenever an "fnt" property arrives as new or
        /// updated.
        /// </summary>
        private int fnt;
        /// <summary>
        /// Local copy of the "chRepeat" property. UpdatePins keeps this many control pins, and the
        /// property-change handlers compare it with its previous value to add or remove
        /// "coef_BiQuad&lt;i&gt;_" property groups.
        /// </summary>
        private int chRepeat;
        /// <summary>
        /// When true, SaveBiQuadGainParam gives each global-gain module parameter the TargetDefined
        /// data format; no code here sets it.
        /// </summary>
        protected bool isSigma300;

        #endregion

		#region protected Fields
        /// <summary>
        /// List of available filter Types
        /// </summary>
        protected static List<string> AllFilterTypes
        {
            // Builds a new list on each read, in the order Enum.GetNames returns. It feeds the
            // "filterType" list parameter and supplies the index of "Filter_IIR" used as the
            // biquadType default.
            get
            {
                return System.Enum.GetNames(typeof(EFilterTypes)).ToList();
            }
        }

        /// <summary>
        /// List of available filter Types
        /// </summary>
        protected static List<string> FilterTypes
        {
            // Builds a new list on each read; its first name is the default for the "BiQuadType"
            // list parameter.
            get
            {
                return System.Enum.GetNames(typeof(EGeneralSecondOrderFilterTypes)).ToList();
            }
        }

        /// <summary>
        /// List of available precision types
        /// </summary>
        protected static List<string> PrecisionTypesSupported
        {
            // Builds a new list on each read, so callers cannot change the supported set. "S1.23"
            // comes first and is therefore the default for "precisionEnabled".
            get
            {
                return new List<string>() { "S1.23", "S1.15"};
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public GenSecondOrderSWSlewExt()
        {
            // Both counts must be set before AddPluginProperties below, because their current
            // values are copied into the "fnt" and "chRepeat" properties it creates.
            fnt = 1;
            chRepeat = 1;

            // Replaces the inherited precision list with exactly the two supported formats.
            _precisionTypes.Clear();
            _precisionTypes.AddRange(PrecisionTypesSupported);

            // "bitDepth" is the one prefix that also makes AddPluginProperties emit chRepeat, fnt
            // and precisionEnabled. The per-stage properties created in the same call carry
            // "bitDepth" as their name prefix, for example "bitDepthGain".
            AddPluginProperties("bitDepth");

        }
        #endregion

        #region Overrides

        /// <summary>
        /// Shape Category
        /// </summary>
        public override EShapeCategory ShapeCategory
        {
            // Places the block in the processing shape category.
            get
            {
                return EShapeCategory.Processing;
            }
        }

        /// <summary>
        /// No of channels
        /// </summary>
        public override int RepCount
        {
            // Reads the stored "chRepeat" property rather than the field. It returns 0 until that
            // property exists, in which case CalculateTF multiplies in no stages.
            get
            {
                if (!_pluginProperties.Any(t => t.Name == "chRepeat")) { return 0; }
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "chRepeat").Value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Number of biQuad stages
        /// </summary>
        public override int RepCount2
        {
            // Reads the stored "fnt" property rather than the field, and returns 0 until that
            // property exists.
            get
            {
                if (!_pluginProperties.Any(t => t.Name == "fnt")) { return 0; }
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "fnt").Value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Get the any reference to the algorithm
        /// </summary>
        public override string ComputeReference
        {
            // This string is passed in ComputeEventArgs by InitModuleParameters to name the
            // compute routine.
            get
            {
                return "OSC_2nd_Order_Slew";
            }
        }

        /// <summary>
        /// Compute transfer function
        /// </summary>
        protected override void CalculateTF()
        {
            // Collects every output pin whose transfer function is replaced, so that one event
            // reports them all.
            var tfArgs = new TransferFunctionEventArgs(Uid);

            // Holds the running product: it starts as an input pin's response and is multiplied by
            // each stage's response in turn.
            ComplexArray x = null;
            ComplexArray d2 = null;
            ComplexArray d1 = null;
            ComplexArray biQuadTransFunc = null;

            // Update target pin transfer function
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                // Only audio input pins that already carry a transfer function take part; control
                // pins and unset inputs are skipped.
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType != EDataType.Control && _pinDefinitions[i].TransferFunction != null)
                {
                    x = _pinDefinitions[i].TransferFunction;
                    // The delay arrays and the stage helper are built once, from the first
                    // qualifying input, and reused for every later input pin.
                    if (d1 == null || d2 == null || biQuadTransFunc == null)
                    {
                        d1 = new ComplexArray(x, -1);
                        d2 = new ComplexArray(x, -2);
                        biQuadTransFunc = new ComplexArray(x);
                    }

                    // Calculate biQuad Transfer Function
                    for (int stage = 0; stage < RepCount; stage++)
                    {
                        // Get Coefficients
                        string paramNameBase = "coef_BiQuad" + stage.ToString(CultureInfo.CurrentCulture);
                        // Coefficients are looked up as "coef_BiQuad<stage>_b0_1.23" and so on. b0
                        // and b1 are negated, while b2, a1 and a2 are used as stored. If a name is
                        // missing, FirstOrDefault yields null and reading .Value throws
                        // NullReferenceException.
                        double b0 = -1 * (_moduleParameters.FirstOrDefault(t => t.Name.Equals(paramNameBase + "_b0_1.23")) as NumericParameter).Value;
                        double b1 = -1 * (_moduleParameters.FirstOrDefault(t => t.Name.Equals(paramNameBase + "_b1_1.23")) as NumericParameter).Value;
                        double b2 = (_moduleParameters.FirstOrDefault(t => t.Name.Equals(paramNameBase + "_b2_1.23")) as NumericParameter).Value;
                        double a1 = (_moduleParameters.FirstOrDefault(t => t.Name.Equals(paramNameBase + "_a1_1.23")) as NumericParameter).Value;
                        double a2 = (_moduleParameters.FirstOrDefault(t => t.Name.Equals(paramNameBase + "_a2_1.23")) as NumericParameter).Value;

                        // Update transfer function
                        x = x * biQuadTransFunc.Polinomial(b0, b1, b2, a1, a2, d1, d2);
                    }

                    // The output pin is taken to be the entry directly after the input in
                    // _pinDefinitions. With RepCount 2, this pin receives input × H0 × H1.
                    _pinDefinitions[i + 1].TransferFunction = x;
                    tfArgs.Pins.Add(_pinDefinitions[i + 1]);
                }
            }

            // Notify the Transfer Function Event for the pin
            NotifyTransferFunctionEvent(tfArgs);
        }

        /// <summary>
        /// Gets Documentation
        /// </summary>
        public override string Documentation { get { return ""; } }

        /// <summary>
        /// Get Header informaton for the plugin
        /// </summary>
        public override string Caption { get { return "Ext. 2nd Order IIR Hex"; } }

        /// <summary>
        /// Gets tree hierarchy
        /// </summary>
        public override string TreeHierarchy { get { return "Filters"; } }

        /// <summary>
        /// Placeholder for the UI References. This will be later extended to have more granular selection
        /// </summary>
        public override string DefaultExpandedUiReference { get { return string.Empty; } }

        /// <summary>
        /// Returns the default Ui Refernce for this plugin
        /// </summary>
        public override string UiReference { get { return "IIRfilter_VisioUI"; } }

        /// <summary>
        /// Gets description of this block
        /// </summary>
        public override string Description { get { return ""; } }

        /// <summary>
        /// Alternate names supported for this algorithm
        /// </summary>
        public override IReadOnlyCollection<string> AlternateNames
        {
            get
            {
                return new Collection<string>()
                {
                    "Filter_IIR",
                    "IIR_Filter",
                    "2nd_Order_IIR",
                    "SecondOrder_IIR",
                    "generalSecondOrder",
                    "Filter_SecondOrder",
                    "iir",
                    "SecondOrderIIR",
                    "Filter_2ndOrder_Generalized",
                    "generalised2ndOrder_IIR",
                    "Gen_2ndOrder_IIR",
                    "Filter_2ndOrder_IIR",
                    "IIR_2ndOrder_Filter",
                    "General_2ndOrder_IIR",
                    "Filter_2ndOrder_IIR_Generalized",
                    "OSC_2ndOrder_IIR_Generalized",
                    "Ext_2nd_Order_IIR",
                    "Ext_2nd_Order_IIR_Slew"
                };
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Callback for the Configure Plugin Properties
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The inherited handling runs first. New properties owned by this block then go to
            // initCompute, before any updated ones are handled.
            base.Configure(sender, args);

            //Check if any of the new properties are valid.  This would happen if we have saved the alogorithm
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                // Initialize the module parameter list
                initCompute(sender, args);
            }

            // Runs independently of the check above, so one event carrying both new and updated
            // properties of this block passes through both handlers.
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                // Update the algorithm parameters
                setPluginProperties(args);
            }
        }

        /// <summary>
        /// Callback to clear they properties
        /// </summary>
        public override void ClearProperties()
        {
            // Empties both parameter lists as well. The next initCompute then finds no
            // "filterType", "BiQuadType" or "fnt" entry and re-adds all three.
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Get the algorithm Precision Type
        /// </summary>
        /// <returns></returns>
        protected string GetAlgmPrecisionType()
        {
            // Looks up "precisionEnabled" ignoring case and returns its value as text, such as
            // "S1.23". Single throws if the property is absent or present more than once.
            return Convert.ToString(PluginProperties.Single(x=>x.Name.Equals("precisionEnabled", StringComparison.InvariantCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
        }
        #endregion

        #region Local Functions

        /// <summary>
        /// Initiaizes the module parameter list of the frame module.
        /// </summary>
        private void initCompute(object sender, PluginPropertyChangedEventArgs args)
        {
            PinChangedEventArgs pinArgs = new PinChangedEventArgs();

            // Filter Type
            if (!_abstractedParameters.Any(x => x.Name == "filterType")) AddListParam("filterType", true, AllFilterTypes, new List<string>() { AllFilterTypes.ElementAt(1) });

            // BiQuad Type
            if (!_abstractedParameters.Any(x => x.Name == "BiQuadType")) AddListParam("BiQuadType", true, FilterTypes, new List<string>() { FilterTypes.ElementAt(0) });

            // BiQuad Stages
            if (!_abstractedParameters.Any(x => x.Name == "fnt")) AddNumericParam("fnt", true, 0, 0, Convert.ToUInt32(_pluginProperties.FirstOrDefault(t => t.Name.Contains("fnt")).Value, CultureInfo.CurrentCulture));

            // Each new property is routed by name, and the first matching branch wins. Because
            // Contains is case-sensitive, "BQsPosRailLvl" reaches the boolean branch, which is
            // tested before the ranged branch that checks for "PosRailLvl".
            foreach (var t in args.NewProperties)
            {
                // number of BiQuad stages
                if (t.Name.Equals("fnt", StringComparison.CurrentCultureIgnoreCase))
                {
                    // A new stage count re-lays the pins at once and announces the pin change.
                    fnt = Convert.ToInt32(t.Value, CultureInfo.InvariantCulture);
                    PinChangedEventArgs pinsArgs = UpdatePins();
                    NotifyPinChange(pinsArgs);
                }
                // number of Channels
                else if (t.Name.Equals("chRepeat", StringComparison.InvariantCultureIgnoreCase))
                {
                    // The old count is kept to decide below whether property groups must be added
                    // or removed.
                    int prevChCount = chRepeat;
                    chRepeat = Convert.ToInt32(t.Value, CultureInfo.CurrentCulture);

                    // Pins are re-laid before any properties are touched, so the control pin count
                    // already matches the new channel count.
                    PinChangedEventArgs pinsArgs = UpdatePins();
                    NotifyPinChange(pinsArgs);

                    // Records the channel count as an abstracted parameter; setPluginProperties
                    // later adds this "chRepeat" entry to each stage compute.
                    AddNumericParam(t.Name, true, 0, 0, (uint)chRepeat);

                    // if the channel count grew, create the properties of the missing stages
                    if (chRepeat > prevChCount)
                    {
                        // Walks every index from 0 and creates only groups whose prefix is
                        // missing, so existing groups keep their values. Going from 1 to 3, group
                        // 0 is kept and groups 1 and 2 are created.
                        for (int i = 0; i < chRepeat; i++)
                        {
                            // The trailing underscore keeps "coef_BiQuad1_" from also matching
                            // names that begin "coef_BiQuad10_".
                            var coefGroup1 = "coef_BiQuad" + i.ToString(CultureInfo.CurrentCulture) + "_";

                            if (!PluginProperties.Any(x => x.Name.Contains(coefGroup1)))
                            {
                                // AddPluginProperties calls Configure, so the new group runs
                                // through a nested initCompute before this loop moves on.
                                AddPluginProperties(coefGroup1);
                            }
                        }
                    }
                    // if the channel count shrank then remove the previous created params and properties
                    else if (chRepeat < prevChCount)
                    {
                        // Notify Property change if some Properties were deleted
                        PluginPropertyChangedEventArgs protertyArgs = new PluginPropertyChangedEventArgs();
                        // RemoveBiQuadParamsProperties subtracts one from its argument. Going from
                        // 4 to 2, this loop passes 4 and 3, which removes groups 3 and 2.
                        for (int i = prevChCount; i > chRepeat; i--)
                        {
                            RemoveBiQuadParamsProperties(i, protertyArgs);
                        }

                        // Sends a single notification that lists every property deleted across all
                        // removed groups.
                        this.NotifyPropertyChanged(protertyArgs);
                    }
                }
                else if (t.Name.Contains("biquadType"))
                {
                    // The value is an index into AllFilterTypes, stored as a numeric parameter.
                    AddNumericParam(t.Name, true, 0, 0, Convert.ToInt32(t.Value, CultureInfo.CurrentCulture));
                }
                else if (t.Name.Contains("BM_1.15") || t.Name.Contains("NegClip_1.23"))
                {
                    //Add Boolean params
                    AddBooleanParam(t.Name, true, Convert.ToBoolean(t.Value, CultureInfo.CurrentCulture));
                }
                else if (t.Name.Contains("BQsPosRailLvl") || t.Name.Contains("playMode") ||
                    t.Name.Contains("epsFilterEnable") || t.Name.Contains("enable"))
                {
                    //Add Boolean params
                    AddBooleanParam(t.Name, true, Convert.ToBoolean(t.Value, CultureInfo.CurrentCulture));
                }
                else if (t.Name.Contains("EPS_FilterType") || t.Name.Contains("EPS_OSCFilterType"))
                {
                    // The enum default is stored as its integer value.
                    AddNumericParam(t.Name, true, 0, 0, Convert.ToInt32(t.Value, CultureInfo.CurrentCulture));
                }
                else if (t.Name.Contains("gBM") || t.Name.Contains("gLvl") || t.Name.Contains("gsigma300A") ||
                    t.Name.Contains("gsigma300B") || t.Name.Contains("gAmp"))
                {
                    // Properties that have the same maxand min
                    AddNumericParam(t.Name, true, -100, 100, Convert.ToInt32(t.Value, CultureInfo.CurrentCulture));
                    // The name is added twice, with the flag true and then false, both with the
                    // fixed range -100..100. The next call fetches the module parameter by this
                    // exact name with First, which throws if no entry with that name exists.
                    AddNumericParam(t.Name, false, -100, 100, Convert.ToInt32(t.Value, CultureInfo.CurrentCulture));

                    // Assigns the register offset, read mode and "GlobalGain" group to the module
                    // parameter just created.
                    SaveBiQuadGainParam(t.Name);
                }
                else if (t.Name.Contains("Gain") && !t.Name.Contains("Gain_max") && !t.Name.Contains("Gain_min") &&
                    !t.Name.Contains("OSC_Gain_min") && !t.Name.Contains("OSC_Gain_max") &&
                    !t.Name.Contains("Osc_Gain_min") && !t.Name.Contains("Osc_Gain_max") ||
                    t.Name.Contains("SlewRate") && !t.Name.Contains("SlewRate_max") && !t.Name.Contains("SlewRate_min") &&
                    !t.Name.Contains("BQsSlewRate_min") && !t.Name.Contains("BQsSlewRate_max") ||
                    t.Name.Contains("FrameRate") && !t.Name.Contains("FrameRate_max") && !t.Name.Contains("FrameRate_min") ||
                    t.Name.Contains("ChargeTime") && !t.Name.Contains("ChargeTime_max") && !t.Name.Contains("ChargeTime_min") ||
                    t.Name.Contains("SoundDur") && !t.Name.Contains("SoundDur_max") && !t.Name.Contains("SoundDur_min") ||
                    t.Name.Contains("FullScaleLvl") && !t.Name.Contains("FullScaleLvl_max") && !t.Name.Contains("FullScaleLvl_min") ||
                    t.Name.Contains("PosRailLvl") && !t.Name.Contains("PosRailLvl_max") && !t.Name.Contains("PosRailLvl_min"))
                {
                    // Get the limits of the ranges
                    var minProperty = System.Convert.ToDouble(args.NewProperties.FirstOrDefault(x => x.Name == t.Name + "_min").Value, CultureInfo.CurrentCulture);
                    // The && operators bind tighter than ||, so each line of the condition is one
                    // name family with its limits excluded. Limits come from the sibling
                    // "<name>_min" and "<name>_max" properties in the same event. For
                    // "bitDepthSlewRate" they are 0 and 96000, and "BQsSlewRate" uses its own
                    // BQsSlewRate limits. A missing sibling makes FirstOrDefault return null, and
                    // reading .Value then throws.
                    var maxProperty = System.Convert.ToDouble(args.NewProperties.FirstOrDefault(x => x.Name == t.Name + "_max").Value, CultureInfo.CurrentCulture);

                    // Add parameters with ranges
                    AddNumericParam(t.Name, true, minProperty, maxProperty, Convert.ToDouble(t.Value, CultureInfo.CurrentCulture));
                }
            }

            // Compute the parameters
            InitModuleParameters(_abstractedParameters, _moduleParameters);
        }

        /// <summary>
        /// Sets the PluginProperties of the frame module.
        /// </summary>
        /// <param name="args">Updated property.</param>
        private void setPluginProperties(PluginPropertyChangedEventArgs args)
        {
            // The two checks below are separate ifs, not else-if, so each updated property is
            // tested against both.
            foreach (var t in args.UpdatedProperties)
            {
                // number of BiQuad Filter stages
                if (t.Name.StartsWith("fnt", StringComparison.InvariantCultureIgnoreCase))
                {
                    // StartsWith with IgnoreCase matches any updated name that begins with "fnt"
                    // in any letter case.
                    fnt = Convert.ToInt32(t.Value, CultureInfo.InvariantCulture);

                    //Notify pins change
                    PinChangedEventArgs pinsArgs = UpdatePins();
                    NotifyPinChange(pinsArgs);
                }
                // number of Channels
                if (t.Name.Equals("chRepeat", StringComparison.InvariantCultureIgnoreCase))
                {
                    // The old count decides below whether groups are added or removed.
                    int prevChCount = chRepeat;
                    chRepeat = Convert.ToInt32(t.Value, CultureInfo.CurrentCulture);

                    PinChangedEventArgs pinsArgs = UpdatePins();
                    NotifyPinChange(pinsArgs);

                    // Unlike initCompute, only the indices between the old and new counts are
                    // created. Going from 2 to 4 adds groups 2 and 3.
                    if (prevChCount < chRepeat)
                    {
                        //Update bq stages
                        for (int i = prevChCount; i < chRepeat; i++)
                        {
                            AddPluginProperties("coef_BiQuad" + i.ToString(CultureInfo.CurrentCulture) + "_");
                        }
                    }
                    else if (prevChCount > chRepeat)
                    {
                        // Notify Property change if some Properties were deleted
                        PluginPropertyChangedEventArgs argsProperty = new PluginPropertyChangedEventArgs();
                        // Same descending walk as in initCompute. Going from 3 to 1 removes groups
                        // 2 and 1.
                        for (int i = prevChCount; i > chRepeat; i--)
                        {
                            RemoveBiQuadParamsProperties(i, argsProperty);
                        }

                        // Sends one notification for every deleted property.
                        this.NotifyPropertyChanged(argsProperty);
                    }
                }
            }
            // Stamps this block's Uid onto every module parameter. This runs even when a count
            // changed and no recompute follows.
            _moduleParameters.ForEach(t => (t as DortaTor.TypeDefinitions.Parameters.NumericParameter).ModuleId = this.Uid);

            // The parameters are only recomputed here when neither the stage count nor the channel count was updated
            if (!args.UpdatedProperties.Any(t => (t.Name == "fnt" || t.Name == "chRepeat")))
            {
                // Compute new values
                UpdateAbstractParameters(args.UpdatedProperties);

                // biquad stage property
                PluginProperty typeProperty = args.UpdatedProperties.FirstOrDefault(x => x.Name.Contains("coef_BiQuad"));

                // Only the first updated "coef_BiQuad" property picks the subset to recompute.
                // Updates of other properties still pass through UpdateAbstractParameters above.
                if (typeProperty != null)
                {
                    // Takes the text before the first underscore; for "coef_BiQuad2_Gain" that is
                    // "coef". The filters below then keep every parameter whose name contains
                    // "coef".
                    string m = typeProperty.Name.Split('_')[0];

                    // Get the params refering to the stage
                    List<IParameter> param = _abstractedParameters.Where(x => x.Name.Contains(m)).ToList();
                    List<IParameter> modParams = _moduleParameters.Where(x => x.Name.Contains(m)).ToList();

                    // These fixed positions rely on initCompute adding filterType, BiQuadType and
                    // fnt first, in that order, into an empty list.
                    param.Add(_abstractedParameters.ElementAt(0));  // For - filterType
                    param.Add(_abstractedParameters.ElementAt(1));  // For - BiQuadType
                    param.Add(_abstractedParameters.ElementAt(2));  // For - fnt

                    // The channel count is needed by the compute
                    if(!param.Any(x=>x.Name == "chRepeat"))
                    {
                        // If no abstracted parameter contains "chRepeat", FirstOrDefault adds null
                        // to the list.
                        param.Add(_abstractedParameters.FirstOrDefault(x => x.Name.Contains("chRepeat")));
                    }

                    // Compute parameters
                    InitModuleParameters(param, modParams);
                }
            }
        }

        /// <summary>
        /// Save the biquad global gain params
        /// </summary>
        /// <param name="property"></param>
        private void SaveBiQuadGainParam(string property)
        {
            // Splits the name on underscores to find the stage token.
            var coefGroup = property.Split('_');
            // The stage number is read from the second underscore-separated token after its
            // "BiQuad" prefix; for "coef_BiQuad3_gBM" that token is "BiQuad3", giving 3. Names
            // without a stage token use stage 0.
            int stageNum = coefGroup.Length > 1 && coefGroup[1].StartsWith("BiQuad", StringComparison.Ordinal)
                ? Convert.ToInt32(coefGroup[1].Substring("BiQuad".Length), CultureInfo.InvariantCulture) : 0;

            // First throws InvalidOperationException when no module parameter has this exact name.
            NumericParameter modulePrm = _moduleParameters.First(x => x.Name == property) as NumericParameter;
            if (modulePrm.Name.Contains("gBM"))
            {
                // Each stage owns a block of five offsets, and the block's own Name picks the
                // layout. Without "Multirate", stage 1 places gsigma300A at 5, gLvl at 6, gBM at
                // 7, gAmp at 8 and gsigma300B at 9. With "Multirate", gBM is 5 and gLvl is 6.
                modulePrm.Offset = (uint)(Name.Contains("Multirate") || Name.Contains("MultirateSigma300") ? 5 * stageNum : (5 * stageNum) + 2);
                modulePrm.Mode = EPackageMode.ReadRequest;
                modulePrm.Group = "GlobalGain";
            }
            else if (modulePrm.Name.Contains("gLvl"))
            {
                // Both branches yield the same offset, 5·stage + 1.
                modulePrm.Offset = (uint)(Name.Contains("Multirate") || Name.Contains("MultirateSigma300") ? (5 * stageNum) + 1 : (5 * stageNum) + 1);
                modulePrm.Mode = EPackageMode.ReadRequest;
                modulePrm.Group = "GlobalGain";
            }
            else if (modulePrm.Name.Contains("gsigma300A"))
            {
                modulePrm.Offset = (uint)(Name.Contains("Multirate") || Name.Contains("MultirateSigma300") ? (5 * stageNum) + 2 : 5 * stageNum);
                modulePrm.Mode = EPackageMode.ReadRequest;
                modulePrm.Group = "GlobalGain";
            }
            else if (modulePrm.Name.Contains("gsigma300B"))
            {
                modulePrm.Offset = (uint)(Name.Contains("Multirate") || Name.Contains("MultirateSigma300") ? (5 * stageNum) + 3 : (5 * stageNum) + 4);
                modulePrm.Mode = EPackageMode.ReadRequest;
                modulePrm.Group = "GlobalGain";
            }
            else if (modulePrm.Name.Contains("gAmp"))
            {
                modulePrm.Offset = (uint)(Name.Contains("Multirate") || Name.Contains("MultirateSigma300") ? (5 * stageNum) + 4 : (5 * stageNum) + 3);
                modulePrm.Mode = EPackageMode.ReadRequest;
                modulePrm.Group = "GlobalGain";
            }

            // For "Multirate" names, the A and B offsets set above are replaced. At stage 1,
            // gsigma300B becomes 7 and gsigma300A becomes 8, and gAmp stays at 9.
            if (Name.Contains("Multirate"))
            {
                if (modulePrm.Name.Contains("gsigma300A"))
                {
                    modulePrm.Offset = (uint)((5 * stageNum) + 3);
                }

                if (modulePrm.Name.Contains("gsigma300B"))
                {
                    modulePrm.Offset = (uint)((5 * stageNum) + 2);
                }
            }

            if (isSigma300)
            {
                // The format override is applied after the offset, regardless of which gain name
                // matched.
                modulePrm.DataFormat = EDataFormat.TargetDefined;
            }
        }

        /// <summary>
        /// Remove the module params and properties associated with the biquad stages
        /// </summary>
        /// <param name="prevChCount"></param>
        /// <param name="propertyArgs"></param>
        private void RemoveBiQuadParamsProperties(int prevChCount, PluginPropertyChangedEventArgs propertyArgs)
        {
            // The argument is a count, so the group index is one less. Passing 3 targets
            // "coef_BiQuad2_".
            int stages = prevChCount - 1;

            //Get current biquad paramters in collection
            var biquadProperty = _pluginProperties.Where(x => x.Name.Contains("coef_BiQuad" + stages + "_")).ToList();

            // Add properties to be removed
            if (biquadProperty != null && biquadProperty.Any())
            {
                // The matching properties are only listed for deletion in the caller's event; they
                // are not removed from _pluginProperties here.
                biquadProperty.ForEach(x => propertyArgs.DeletedProperties.Add(x));
            }

            // Drops the same group's abstracted and module parameters.
            RemoveBiQuadModuleParam(stages);
        }


        /// <summary>
        /// Remove the module params associated with the biquad stages
        /// </summary>
        /// <param name="stages"></param>
        private void RemoveBiQuadModuleParam(int stages)
        {
            // The trailing underscore limits matches to exactly this stage index.
            var bqAvailable = _abstractedParameters.Any(x => x.Name.Contains("coef_BiQuad" + stages + "_"));
            var bqModuleAvailable = _moduleParameters.Any(x => x.Name.Contains("coef_BiQuad" + stages + "_"));

            if (bqAvailable)
            {
                _abstractedParameters.RemoveAll(x => x.Name.Contains("coef_BiQuad" + stages + "_"));
            }

            if (bqModuleAvailable)
            {
                _moduleParameters.RemoveAll(x => x.Name.Contains("coef_BiQuad" + stages + "_"));
            }
        }

        /// <summary>
        /// Compute the parameters of the Filter Block
        /// </summary>
        private void InitModuleParameters(List<IParameter> abstractParams, List<IParameter> mpars)
        {
            // Handlers of the compute event receive both lists and the compute reference; the tune
            // event then receives the module list.
            ComputeEventArgs args = new ComputeEventArgs(abstractParams, mpars, this.ComputeReference);
            NotifyComputeEvent(args);

            NotifyTuneEvent(mpars);

            //Update the pin transfer function
            if (_pinDefinitions.Any())
            {
                // Transfer functions are recomputed only once pins exist, since CalculateTF reads
                // and writes pin definitions.
                CalculateTF();
            }
        }

        /// <summary>
        /// Update the pin definitions
        /// </summary>
        protected virtual PinChangedEventArgs UpdatePins()
        {
            int existingInPins = _pinDefinitions.Count(t => t.IsTarget && t.DataType != EDataType.Control);        // This should the no of channels needed
            int existingOutPins = _pinDefinitions.Count(t => !t.IsTarget);
            int existCtrlPins = _pinDefinitions.Count(t => t.IsTarget && t.DataType == EDataType.Control);     // This should be equal to biquadStages

            // The layout needs chRepeat control pins and fnt input/output pairs.
            int reqNoOfCtrlPorts = chRepeat;
            int reqNumOfPorts = fnt;

            // Control and input pins share the left edge, spaced evenly; outputs are spaced on
            // their own. With chRepeat 1 and fnt 2, yPos is 1/4, so CTRL0 sits at 0.25, IN0 at 0.5
            // and IN1 at 0.75. yPosOut is 1/3, so OUT0 sits at 0.333 and OUT1 at 0.667.
            double yPos = 1.0 / (reqNoOfCtrlPorts + reqNumOfPorts + 1);
            double yPosOut = 1.0 / (reqNumOfPorts + 1);

            PinChangedEventArgs args = new PinChangedEventArgs();

            // The counters k, p and n count control, input and output pins in list order. Existing
            // pins beyond the required number are still repositioned but go to DeletedPins.
            int k = 0, n = 0, p = 0;
            for (var i = 0; i < _pinDefinitions.Count; i++)
            {
                var item = _pinDefinitions[i];
                if (item.IsTarget && item.DataType == EDataType.Control)
                {
                    // k is incremented before the comparison, so with chRepeat 2 the third control
                    // pin and any after it are deleted.
                    item.RelativePosition = new Position(0, (k++ + 1) * yPos);
                    if (k > reqNoOfCtrlPorts)
                    {
                        args.DeletedPins.Add(item);
                    }
                    else
                    {
                        args.UpdatedPins.Add(item);
                    }
                }
                else if (item.IsTarget)
                {
                    item.RelativePosition = new Position(0, (reqNoOfCtrlPorts + p++ + 1) * yPos);
                    if (p > reqNumOfPorts)
                    {
                        args.DeletedPins.Add(item);
                    }
                    else
                    {
                        args.UpdatedPins.Add(item);
                    }
                }
                else
                {
                    item.RelativePosition = new Position(1, (n++ + 1) * yPosOut);
                    if (n > reqNumOfPorts)
                    {
                        args.DeletedPins.Add(item);
                    }
                    else
                    {
                        args.UpdatedPins.Add(item);
                    }
                }
            }
            // Adds only the missing control pins, numbering them from the current count; each new
            // pin gets a freshly registered audio channel name.
            for (int i = k; i < reqNoOfCtrlPorts; i++)
            {
                args.NewPins.Add(new PinDefinition
                {
                    Name = "CTRL" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, (i + 1) * yPos),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel),
                });
                existCtrlPins++;
            }
            // Starts from n, the number of existing output pins, and adds one input and one output
            // for each index up to fnt.
            for (int i = n; i < reqNumOfPorts; i++)
            {
                args.NewPins.Add(new PinDefinition
                {
                    Name = "IN" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, (reqNoOfCtrlPorts + i + 1) * yPos),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel),
                });

                existingInPins++;

                args.NewPins.Add(new PinDefinition
                {
                    Name = "OUT" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1, (i + 1) * yPosOut),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel),
                });

                existingOutPins++;
            }

            // Apply the pin changes
            this.Configure(this, args);

            // The changes have already been applied through Configure; callers then pass the same
            // args to NotifyPinChange.
            return args;
        }

        /// <summary>
        /// Creates the plugin properties of a biquad stage
        /// </summary>
        /// <param name="Property">Prefix of the property names</param>
        private void AddPluginProperties(string Property)
        {
            // Hold the proeprties into the paramter temporarily to be sent to the pkugin
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // Only this prefix adds the top-level count and precision properties; every call adds
            // the per-stage group.
            if (Property == "bitDepth")
            {
                // The chRepeat choices run from 1 to FilterMaxStages, and the fnt choices below
                // run from 1 to FilterMaxChannels.
                args.NewProperties.Add(new PluginProperty()
                {
                    Name = "chRepeat",
                    Value = chRepeat,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.None,
                    Description = "Number of Channels",
                    ItemSource = BaseAlgorithm.GenerateUIntCollection(1, PluginDefaults.FilterMaxStages),
                });

                args.NewProperties.Add(new PluginProperty()
                {
                    Name = "fnt",
                    Value = fnt,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.None,
                    Description = "Number of BiQuad Stages",
                    ItemSource = BaseAlgorithm.GenerateUIntCollection(1, PluginDefaults.FilterMaxChannels),
                });

                // The default precision is the first supported entry, "S1.23".
                args.NewProperties.Add(new PluginProperty()
                {
                    Name = "precisionEnabled",
                    Value = PrecisionTypesSupported.ElementAt(0),
                    PropertyUsage = EPropertyUsage.None,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    Description = "Precision enabled",
                    ItemSource = PrecisionTypesSupported.ToList<object>(),
                });
            }

            // Gain properties
            args.NewProperties.Add(AddPluginProperty(Property + "Gain", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // initCompute reads the "_min" and "_max" siblings as limits, so every ranged property
            // needs both. Gain defaults to 0 within -10..10.
            args.NewProperties.Add(AddPluginProperty(Property + "Gain_min", -10, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(Property + "Gain_max", 10, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // "OSC_Gain" and "Osc_Gain" differ only in case. Contains is case-sensitive, so each
            // has its own limit pair.
            args.NewProperties.Add(AddPluginProperty(Property + "OSC_Gain", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(Property + "OSC_Gain_min", -10, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(Property + "OSC_Gain_max", 10, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(Property + "Osc_Gain", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(Property + "Osc_Gain_min", -10, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(Property + "Osc_Gain_max", 10, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // Slew rate properties
            args.NewProperties.Add(AddPluginProperty(Property + "playMode", true, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // The slew rate defaults to 1000 within 0..96000.
            args.NewProperties.Add(AddPluginProperty(Property + "SlewRate", 1000, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(Property + "SlewRate_min", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(Property + "SlewRate_max", 96000, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // "BQsSlewRate" contains "SlewRate", so initCompute handles it in the same ranged
            // branch with its own limits.
            args.NewProperties.Add(AddPluginProperty(Property + "BQsSlewRate", 1000, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(Property + "BQsSlewRate_min", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(Property + "BQsSlewRate_max", 96000, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // FullScaleLvl
            args.NewProperties.Add(AddPluginProperty(Property + "FullScaleLvl", 1.41, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // FullScaleLvl defaults to 1.41 within 0..16.
            args.NewProperties.Add(AddPluginProperty(Property + "FullScaleLvl_min", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(Property + "FullScaleLvl_max", 16, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // FrameRate
            args.NewProperties.Add(AddPluginProperty(Property + "FrameRate", 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(Property + "FrameRate_min", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(Property + "FrameRate_max", 2, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // SoundDur
            args.NewProperties.Add(AddPluginProperty(Property + "SoundDur", 1.41, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // SoundDur defaults to 1.41 within 0.1..11.
            args.NewProperties.Add(AddPluginProperty(Property + "SoundDur_min", 0.1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(Property + "SoundDur_max", 11, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // ChargeTime
            args.NewProperties.Add(AddPluginProperty(Property + "ChargeTime", 0.1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // ChargeTime defaults to its lower limit of 0.1, with a maximum of 10.
            args.NewProperties.Add(AddPluginProperty(Property + "ChargeTime_min", 0.1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(Property + "ChargeTime_max", 10, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // PosRailLvl
            args.NewProperties.Add(AddPluginProperty(Property + "PosRailLvl", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // PosRailLvl defaults to 0 within -15..15.
            args.NewProperties.Add(AddPluginProperty(Property + "PosRailLvl_min", -15, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(Property + "PosRailLvl_max", 15, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // Filter type and negative clip property
            args.NewProperties.Add(AddPluginProperty(Property + "biquadType", AllFilterTypes.IndexOf("Filter_IIR"), EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // BM_1.15 and NegClip_1.23 become boolean parameters in initCompute.
            args.NewProperties.Add(AddPluginProperty(Property + "BM_1.15", true, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(Property + "NegClip_1.23", false, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // This name contains "PosRailLvl" but becomes a boolean, because initCompute tests it
            // before the ranged branch.
            args.NewProperties.Add(AddPluginProperty(Property + "BQsPosRailLvl", false, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // EPS levels
            args.NewProperties.Add(AddPluginProperty(Property + "EPS_NegRailLvl", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(Property + "EPS_NegRailLvl_min", -15, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(Property + "EPS_NegRailLvl_max", 15, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // "EPS_FullScaleLvl" contains "FullScaleLvl", so initCompute gives it the -15..15
            // limits from these siblings.
            args.NewProperties.Add(AddPluginProperty(Property + "EPS_FullScaleLvl", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(Property + "EPS_FullScaleLvl_min", -15, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(Property + "EPS_FullScaleLvl_max", 15, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // Enable properties
            args.NewProperties.Add(AddPluginProperty(Property + "epsFilterEnable", true, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // "enable" is matched in initCompute's boolean branch; "epsFilterEnable" has a capital
            // E and is listed there separately.
            args.NewProperties.Add(AddPluginProperty(Property + "enable", true, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // First order filter types
            args.NewProperties.Add(AddPluginProperty(Property + "EPS_FilterType", EFirstOrderFilterType.Lowpass, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // Both first-order types default to Lowpass and are stored as integer parameters.
            args.NewProperties.Add(AddPluginProperty(Property + "EPS_OSCFilterType", EFirstOrderFilterType.Lowpass, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // Global Gain Properties
            args.NewProperties.Add(AddPluginProperty(Property + "gBM", 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // The global gains have no limit siblings, because initCompute uses a fixed -100..100
            // range for them. gBM defaults to 1 and the others to 0.
            args.NewProperties.Add(AddPluginProperty(Property + "gLvl", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(Property + "gsigma300A", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(Property + "gsigma300B", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty(Property + "gAmp", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // Apply and notify on property changes
            this.Configure(this, args);
            // Configure runs first, so the parameters already exist before listeners learn of the
            // new properties.
            this.NotifyPropertyChanged(args);
        }

        #endregion
    }
}
