/*
 * Builds a plugin for a multi-stage, two-bank second-order equalizer with one audio input and one
 * audio output. Property batches arrive through Configure: new properties go to
 * OnInstanceParameter, which turns them into parameters with twelve register offsets per stage,
 * and updated properties go to OnModuleParameter, which grows or shrinks stages and syncs values.
 * Both paths end in ReconfigureParameters, which raises compute and tune events and then calls
 * CalculateTF. CalculateTF blends each stage's left and right coefficient sets by a per-stage
 * weight and multiplies the stages onto the input transfer function. State shared through the base
 * class includes _pluginProperties, _abstractedParameters, _moduleParameters and _pinDefinitions,
 * with stage names built as S1.<index>_.
 */
using System;
using System.Collections;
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
    /// <inheritdoc />
    /// <summary>
    /// General Second-Order Equalizer
    /// </summary>
    public abstract class GeneralEqBlendAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Channel count last applied. It starts at 1 and seeds the Channels property, then follows
        /// every Channels value that either handler converts.
        /// </summary>
        private int _channels;
        /// <summary>
        /// Stage count last applied, starting at 1. Both handlers read it as the old count before
        /// overwriting it, and the difference decides whether stage properties are created or
        /// deleted.
        /// </summary>
        private int _stages;
        private readonly ArrayList _coeffAlphaDb = new ArrayList();
        /// <summary>
        /// Per-stage values read from each stage's _CoeffAlphaDb module parameter and sized
        /// alongside _coeffAlphaDb. An entry keeps its old value when that parameter is missing.
        /// </summary>
        private readonly ArrayList _gainDb = new ArrayList();
        /// <summary>
        /// Stage and channel limits that each concrete subclass must supply.
        /// </summary>
        public abstract int MaxStages { get; }
        public abstract int MaxChannels { get; }

        /// <summary>
        /// Names of every EFilterTypes member in declaration order, built as a new list on each
        /// read. OnInstanceParameter uses the second entry as the Device_Type default, so the enum
        /// needs at least two members.
        /// </summary>
        protected static List<string> AllFilterTypes => Enum.GetNames(typeof(EFilterTypes)).ToList();

        /// <summary>
        /// Names of the EGeneralSecondOrderFilterTypes members, built anew on each read. The first
        /// entry is the Filter_Type default, so the enum must not be empty.
        /// </summary>
        protected static List<string> FilterTypes => Enum.GetNames(typeof(EGeneralSecondOrderFilterTypes)).ToList();

        /// <summary>
        /// Only single precision is offered. The constructor copies this list into _precisionTypes.
        /// </summary>
        protected static List<string> PrecisionTypesSupported => new List<string> { EPrecisionType.SinglePrecision.ToString() };

        /// <summary>
        /// The counts are set first because CreatePluginProperties, called at the end, copies
        /// _stages and _channels into the Stages and Channels properties it builds.
        /// </summary>
        public GeneralEqBlendAlgorithm()
        {
            //default channels
            _channels = 1;

            //default stages
            _stages = 1;

            //configure precision types
            _precisionTypes.Clear();
            // Replaces any inherited precision list rather than appending to it.
            _precisionTypes.AddRange(PrecisionTypesSupported);

            //configure pins
            PinChangedEventArgs pcea = new PinChangedEventArgs();

            // One audio input on the left edge at mid height. CalculateTF treats each target pin
            // as an input whose next list entry is its output, so INPUT must be added before
            // OUTPUT.
            pcea.NewPins.Add(new PinDefinition
            {
                Name = "INPUT",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.0, 0.5),
                ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                type = typeof(IChannel)
            });

            // Output pin on the right edge. It receives the transfer function that CalculateTF
            // computes from INPUT.
            pcea.NewPins.Add(new PinDefinition
            {
                Name = "OUTPUT",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1.0, 0.5),
                ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                type = typeof(IChannel)
            });

            // Applies both pin definitions at once through the pin overload of Configure, before
            // any properties exist.
            Configure(this, pcea);

            // Passing the ComputeReference string makes CreatePluginProperties also add the Stages
            // and Channels properties, alongside per-bank entries prefixed with that same string.
            CreatePluginProperties("Plugin.EQ.PluginPropertyUsageChanged");
        }

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Stage count parsed from the Stages plugin property with invariant culture. It is 0 while
        /// that property is absent.
        /// </summary>
        public override int RepCount => _pluginProperties.Any(x => x.Name == "Stages")
             ? Convert.ToInt32(_pluginProperties.FirstOrDefault(x => x.Name == "Stages")?.Value, CultureInfo.InvariantCulture)
             : 0;

        /// <summary>
        /// Channel count parsed the same way from the Channels property. It is 0 when that property
        /// is absent.
        /// </summary>
        public override int RepCount2 => _pluginProperties.Any(x => x.Name == "Channels")
            ? Convert.ToInt32(_pluginProperties.FirstOrDefault(x => x.Name == "Channels")?.Value, CultureInfo.InvariantCulture)
            : 0;

        /// <summary>
        /// Tag sent with every compute event. CreatePluginProperties compares against it to decide
        /// whether to add the Stages and Channels properties.
        /// </summary>
        public override string ComputeReference => "Plugin.EQ.PluginPropertyUsageChanged";

        /// <summary>
        /// Derives the stage count from module parameter names and blends per-stage values into
        /// _coeffAlphaDb. Then, for each input pin that has a transfer function, it multiplies in
        /// one blended biquad term per stage and stores the product on the next pin. Every changed
        /// output pin is reported in a single event at the end. When no input has a transfer
        /// function, the event carries no pins.
        /// </summary>
        protected override void CalculateTF()
        {
            // Collects the changed output pins and is raised once after the pin loop.
            TransferFunctionEventArgs tfeavent = new TransferFunctionEventArgs(Uid);

            double coeffAlpha;
            double coeffAlphaDb;

            // Stays 0 when no parameter name contains S1., which skips every stage loop below.
            int fsModule = 0;
            IParameter temp2 = null;

            if (_moduleParameters.Any())
            {
                // The last matching parameter is taken as holding the highest stage index.
                // LastOrDefault gives null when nothing matches.
                temp2 = _moduleParameters.LastOrDefault(x => x.Name.Contains("S1."));
            }

            if (temp2 != null)
            {
                // The text before the first underscore, minus its first five characters, is parsed
                // as the highest stage index, and adding 1 turns it into a count. For example,
                // index 2 gives fsModule 3, so the loops visit stages 0, 1 and 2. The remaining
                // text must be an integer or Convert throws.
                fsModule = Convert.ToInt32(temp2.Name
                        .Split('_')[0]
                        .Substring(5),
                    CultureInfo.CurrentCulture) + 1;
            }

            ComplexArray numerator = null;
            ComplexArray denominator = null;

            ComplexArray ca3 = null;

            // First pass: makes both lists at least fsModule long by appending 0.0 for new stages,
            // and resets each stage's blended value to 0.
            if (_moduleParameters != null && _moduleParameters.Any())
            {
                for (int i = 0; i < fsModule; i++)
                {
                    string uid = "S1." + i.ToString(CultureInfo.CurrentCulture);

                    if (_coeffAlphaDb.Count < i + 1)
                    {
                        _coeffAlphaDb.Add(0.0);
                    }

                    if (_gainDb.Count < i + 1)
                    {
                        _gainDb.Add(0.0);
                    }

                    // Zeroing first means the blend below yields only the gain share, because the
                    // old value times alpha drops out.
                    _coeffAlphaDb[i] = 0;

                    // The is-pattern skips stages whose parameter is absent or not numeric,
                    // leaving the previous _gainDb entry in place.
                    if (_moduleParameters.FirstOrDefault(t => t.Name == uid + "_CoeffAlphaDb") is NumericParameter coeffParam)
                    {
                        _gainDb[i] = coeffParam.Value;
                    }
                }
            }

            // Second pass: blends the zeroed value with the gain, using the stage's _CoeffAlpha
            // weight.
            if (_moduleParameters != null && _moduleParameters.Any())
            {
                for (int i = 0; i < fsModule; i++)
                {
                    string uid = "S1." + i.ToString(CultureInfo.CurrentCulture);

                    // Stages without a numeric _CoeffAlpha parameter keep the zero set in the
                    // first pass.
                    if (_moduleParameters.FirstOrDefault(t => t.Name == uid + "_CoeffAlpha") is NumericParameter coeffParam)
                    {
                        coeffAlpha = coeffParam.Value;
                        // Weight of the gain term. Alpha and its complement always sum to 1.
                        coeffAlphaDb = 1 - coeffAlpha;

                        // With the entry already zeroed, the result is gain × (1 − alpha). For
                        // gain 6 and alpha 0.25 that is 0 × 0.25 + 6 × 0.75 = 4.5.
                        _coeffAlphaDb[i] = Convert.ToDouble(_coeffAlphaDb[i],
                                                   CultureInfo.InvariantCulture) * coeffAlpha +
                                               Convert.ToDouble(_gainDb[i],
                                                   CultureInfo.InvariantCulture) * coeffAlphaDb;
                    }
                }
            }

            ComplexArray tf = null; // stores the transfer function between output and input

            // All three start unset. They are built once from the first input pin met and reused
            // for later pins.
            numerator = null;
            denominator = null;
            ca3 = null;

            // loop through the pins and compute a transfer function from an in pin to the following out pin
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                // Only input pins start a computation; output pins are written through index i +
                // 1.
                if (_pinDefinitions[i].IsTarget)
                {
                    if (_pinDefinitions[i].TransferFunction != null)
                    {
                        // Seeds the product with the incoming transfer function, so the stage
                        // terms multiply onto what arrives at the input.
                        tf = _pinDefinitions[i].TransferFunction;
                    }

                    if (_pinDefinitions[i].TransferFunction != null)
                    {
                        // Built from the first transfer function seen and reused for every later
                        // input pin and stage.
                        if (numerator == null || denominator == null || ca3 == null)
                        {
                            numerator = new ComplexArray(tf, -1.0);
                            denominator = new ComplexArray(tf, -2.0);
                            ca3 = new ComplexArray(tf);
                        }

                        // get the polynomial transfer function values
                        for (int j = 0; j < fsModule; j++)
                        {
                            // Per-stage weight between the two banks, read from the _CoeffAlphaDb
                            // module parameter. Every stage below fsModule needs this parameter
                            // and the ten coefficient parameters below as NumericParameters. A
                            // missing one makes the cast null and reading Value throws; duplicates
                            // make SingleOrDefault throw.
                            double coeffAlpha1 = (_moduleParameters.SingleOrDefault(t => t.Name == "S1." + j.ToString(CultureInfo.CurrentCulture) +
                                                                                            "_CoeffAlphaDb") as NumericParameter).Value;
                            double coeffAlphaDb1 = 1 - coeffAlpha1;

                            // Left-bank coefficients come from parameters named with the stage
                            // prefix plus _LeftChannel_ and then b0, a1, b1, a2 or b2, read in
                            // that order.
                            string leftName = "S1." + j.ToString(CultureInfo.CurrentCulture) + "_LeftChannel";

                            double b0a1 = (_moduleParameters.FirstOrDefault(t => t.Name == leftName + "_b0") as NumericParameter).Value;

                            double a1a1 = (_moduleParameters.FirstOrDefault(t => t.Name == leftName + "_a1") as NumericParameter).Value;

                            double b0a2 = (_moduleParameters.FirstOrDefault(t => t.Name == leftName + "_b1") as NumericParameter).Value;

                            double a1a2 = (_moduleParameters.FirstOrDefault(t => t.Name == leftName + "_a2") as NumericParameter).Value;

                            double b2a2 = (_moduleParameters.FirstOrDefault(t => t.Name == leftName + "_b2") as NumericParameter).Value;

                            // The right bank follows the same naming, with _RightChannel.
                            string rightName = "S1." + j.ToString(CultureInfo.CurrentCulture) + "_RightChannel";

                            double b0d1 = (_moduleParameters.FirstOrDefault(t => t.Name == rightName + "_b0") as NumericParameter).Value;

                            double a1d1 = (_moduleParameters.FirstOrDefault(t => t.Name == rightName + "_a1") as NumericParameter).Value;

                            double b0d2 = (_moduleParameters.FirstOrDefault(t => t.Name == rightName + "_b1") as NumericParameter).Value;

                            double a1d2 = (_moduleParameters.FirstOrDefault(t => t.Name == rightName + "_a2") as NumericParameter).Value;

                            double b2d2 = (_moduleParameters.FirstOrDefault(t => t.Name == rightName + "_b2") as NumericParameter).Value;

                            // Each coefficient is a linear cross-fade: left × alpha + right × (1 −
                            // alpha). With alpha 0.25, left b0 1.0 and right b0 0.5, b0 = 0.25 +
                            // 0.375 = 0.625. Alpha 1 gives the left bank alone and alpha 0 the
                            // right bank alone.
                            double b0 = b0a1 * coeffAlpha1 + b0d1 * coeffAlphaDb1;
                            double a1 = a1a1 * coeffAlpha1 + a1d1 * coeffAlphaDb1;
                            double b1 = b0a2 * coeffAlpha1 + b0d2 * coeffAlphaDb1;
                            double a2 = a1a2 * coeffAlpha1 + a1d2 * coeffAlphaDb1;
                            double b2 = b2a2 * coeffAlpha1 + b2d2 * coeffAlphaDb1;

                            // b0 and a1 are passed negated and the other three as blended.
                            // Multiplying each stage's term into tf cascades the stages, so
                            // fsModule stages give fsModule factors.
                            tf *= ca3.Polinomial(-1.0 * b0, -1.0 * a1, b1, a2, b2, numerator, denominator);
                        }

                        // Relies on the output pin directly following its input in
                        // _pinDefinitions, as the constructor adds them. A target pin at the end
                        // of the list would index past the end.
                        _pinDefinitions[i + 1].TransferFunction = tf;

                        // Reports the output pin so listeners pick up its new transfer function.
                        tfeavent.Pins.Add(_pinDefinitions[i + 1]);
                    }
                }
            }

            // Raised even when no pin changed.
            NotifyTransferFunctionEvent(tfeavent);
        }

        public override string Documentation => "General Dual Biquad Tunable Equalizer";

        public override string Caption => "General Dual Biquad Tunable Equalizer";

        public override string TreeHierarchy => "Level;Equalizers";

        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        /// Editor type name and its assembly, separated by a comma.
        /// </summary>
        public override string UiReference => "PluginUI.Filters.Equalizers.GeneralEqBlendUI.GeneralEqBlendUI,PluginUI.Filters";

        public override string Description => @"This is a 3-band differential gain blending, general second-order biquad equalizer which has a default cross-over frequency of 1kHz and default transition frequency of 50Hz. The range for cross-over and transition frequency is from 20Hz up to 20kHz with a step size of 1Hz.

The equalizer uses two banks and users can configure it manually by specifying the filter type and parameter values for individual second order filters contained in both the banks. The primary steering parameter controls the cross-fading between the two filter banks while the secondary steering parameter can be used to specify multiple stages for more steep roll-off. It is always recommended for the user to use fadein/fadeout while transition from using one set of coefficients to another.";

        /// <inheritdoc />
        public override IReadOnlyCollection<string> AlternateNames => new Collection<string>
        {
            "ADAU1452.Processing.Filters.GeneralEqBlend",
            "SigmaStudio.Frameworks.GeneralEqBlend",
            "ADAU1761.Processing.Filters.GeneralEqBlend",
            "ADAU1452.Processing.Filters.EQ.GeneralEqBlend",
            "SigmaStudio.Frameworks.3Bq.GeneralEqBlend",
            "ADAU1761.Processing.Filters.EQ.GeneralEqBlend",
            "ADAU1452.Processing.Filters.GenericEqBlend",
            "ADAU1761.Processing.Filters.GenericEqBlend",
            "ADAU1452.Processing.Filters.EQ.GenericEqBlend",
            "ADAU1761.Processing.Filters.EQ.GenericEqBlend"
        };

        /// <summary>
        /// The base applies the batch first, then it is routed: new properties owned by this
        /// instance go to OnInstanceParameter and updated ones to OnModuleParameter. A batch
        /// containing both runs both, new ones first. Properties whose OwnerUid differs are not
        /// routed here.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            if (args.NewProperties.Any(x => x.OwnerUid == Uid))
            {
                OnInstanceParameter(sender, args);
            }

            if (args.UpdatedProperties.Any(x => x.OwnerUid == Uid))
            {
                OnModuleParameter(args);
            }
        }

        /// <summary>
        /// Clears both parameter lists after the base clears its own state, so later batches add
        /// parameters anew.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();

            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Reads the PrecisionMode property, matched without regard to case. Single throws when
        /// there is none or more than one.
        /// </summary>
        protected string GetAlgmPrecisionType() => Convert.ToString(PluginProperties.Single(x => x.Name.Equals("PrecisionMode", StringComparison.InvariantCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);

        /// <summary>
        /// Turns a batch of new properties into parameters. Three instance-level parameters are
        /// ensured first. Then each property is routed by name, and the first branch whose test
        /// matches wins, so order matters: an _EqLstFilterInUse name is handled by the
        /// _LstFilterInUse branch. Names matching no branch, such as _Gain, _EqMode or
        /// _Dw_Left_Gain entries, add nothing. The full parameter lists are republished at the end.
        /// </summary>
        private void OnInstanceParameter(object sender, PluginPropertyChangedEventArgs e)
        {
            PinChangedEventArgs pcea = new PinChangedEventArgs();

            // Each of these three is added only once, however many batches arrive.
            if (!_abstractedParameters.Any(x => x.Name == "Device_Type"))
            {
                // Device_Type defaults to the second EFilterTypes name.
                AddListParam("Device_Type", true, AllFilterTypes, new List<string> { AllFilterTypes[1] });
            }

            if (!_abstractedParameters.Any(x => x.Name == "Filter_Type"))
            {
                AddListParam("Filter_Type", true, FilterTypes, new List<string> { FilterTypes[0] });
            }

            if (!_abstractedParameters.Any(x => x.Name == "Stages"))
            {
                // The upper bound is taken from the first plugin property whose name contains
                // Stages. That property must exist by this point or reading Value throws.
                AddNumericParam("Stages", true, 0.0, 0.0, Convert.ToUInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains("Stages")).Value, CultureInfo.CurrentCulture));
            }

            foreach (PluginProperty property in e.NewProperties)
            {
                // Channels is matched as a whole name, ignoring case. The new count goes to
                // UpdateChannels and the resulting pin change is published.
                if (property.Name.Equals("Channels", StringComparison.CurrentCultureIgnoreCase))
                {
                    _channels = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);

                    PinChangedEventArgs pcea1 = UpdateChannels(e, (uint)_channels, true, true);

                    NotifyPinChange(pcea1);
                }
                else if (property.Name.Equals("Stages", StringComparison.InvariantCultureIgnoreCase))
                {
                    // The old count is kept to detect growth. Shrinking is not handled on this
                    // path.
                    int oldStage = _stages;

                    _stages = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);

                    if (!_abstractedParameters.Any(x => x.Name == "Stages"))
                    {
                        AddNumericParam(property.Name, true, 0.0, 0.0, _stages);
                    }

                    if (_stages > oldStage)
                    {
                        // Walks every index from 0, not only the new ones, and creates a stage's
                        // properties only if no property name contains its prefix yet, so existing
                        // stages are kept. Going from 1 to 3 stages creates the S1.1_ and S1.2_
                        // groups if they are missing.
                        for (int i = 0; i < _stages; i++)
                        {
                            string prop = "S1." + i.ToString(CultureInfo.CurrentCulture) + "_";

                            if (!PluginProperties.Any(x => x.Name.Contains(prop)))
                            {
                                // CreatePluginProperties calls Configure again, which can re-enter
                                // this method for the new stage's batch before this loop
                                // continues.
                                CreatePluginProperties(prop);
                            }
                        }
                    }
                }
                else if (property.Name.Contains("_CoeffAlpha") && !property.Name.Contains("Ch_Dummy_Delay") && !property.Name.Contains("_Routing_Mux"))
                {
                    // A CoeffAlpha property becomes a parameter named with _Device appended,
                    // ranging from 0.01 to 1, only the first time it is seen. Later arrivals
                    // update the matching abstracted parameter instead.
                    if (!_moduleParameters.Any(t => t.Name == property.Name + "_Device"))
                    {
                        AddNumericParam(property.Name + "_Device", true,
                            0.01, 1, Convert.ToDouble(property.Value, CultureInfo.CurrentCulture));

                        // The same name is added again with the flag false. The lookup below then
                        // searches _moduleParameters for it.
                        AddNumericParam(property.Name + "_Device", false,
                            0.01, 1, Convert.ToDouble(property.Value, CultureInfo.CurrentCulture));

                        // Stage index: the text before the first underscore with its first five
                        // characters dropped. The rest must parse as an integer.
                        int stage = Convert.ToInt32(property.Name.Split('_')[0].Substring(5),
                            CultureInfo.CurrentCulture);
                        // First throws if no module parameter with the exact _Device name was
                        // added above.
                        NumericParameter np =
                            _moduleParameters.First(t => t.Name == property.Name + "_Device") as
                                NumericParameter;

                        if (np.Name.Contains(property.Name + "_Device"))
                        {
                            // Register offset = 12 * stage + 10. For example, stage 2 gives 34.
                            // The Contains check always holds for a parameter found by that exact
                            // name.
                            np.Offset = (uint)(12 * stage + 10);
                        }
                    }
                    else
                    {
                        // SingleOrDefault matches by substring and throws if several abstracted
                        // parameters contain this name. When none is found, nothing changes.
                        NumericParameter aNP =
                            _abstractedParameters.SingleOrDefault(t =>
                                t.Name.Contains(property.Name)) as NumericParameter;

                        if (aNP != null)
                        {
                            aNP.Value =
                                Convert.ToDouble(property.Value, CultureInfo.InvariantCulture);
                        }
                    }
                }
                else if (property.Name.Contains("_EqType") && !property.Name.Contains("Ch_Dummy_Delay") && !property.Name.Contains("_Routing_Mux"))
                {
                    // EqType becomes a register-write parameter at offset 12 × stage + 11, the
                    // last of the stage's twelve slots; stage 2 gives 35. Later arrivals update
                    // the abstracted parameter the same way as in the CoeffAlpha branch.
                    if (!_moduleParameters.Any(t => t.Name == property.Name))
                    {
                        AddNumericParam(property.Name,
                            true, 0.0, 1, Convert.ToInt32(property.Value, CultureInfo.CurrentCulture));

                        AddNumericParam(property.Name,
                            false, 0.0, 1, Convert.ToInt32(property.Value, CultureInfo.CurrentCulture));
                        int stage = Convert.ToInt32(property.Name.Split('_')[0].Substring(5),
                            CultureInfo.CurrentCulture);
                        NumericParameter np =
                            _moduleParameters.First(t => t.Name == property.Name) as
                                NumericParameter;

                        if (np.Name.Contains("_EqType"))
                        {
                            np.Offset = (uint)(12 * stage + 11);
                            np.Mode = EPackageMode.RegWrite;
                            np.Group = "Filter Type";
                        }
                    }
                    else
                    {
                        NumericParameter aNP =
                            _abstractedParameters.SingleOrDefault(t =>
                                t.Name.Contains(property.Name)) as NumericParameter;

                        if (aNP != null)
                        {
                            aNP.Value =
                                Convert.ToDouble(property.Value, CultureInfo.InvariantCulture);
                        }
                    }
                }
                else if (property.Name.Contains("_LstFilterInUse"))
                {
                    // Added on every arrival, without a duplicate check.
                    AddNumericParam(property.Name, true,
                        0.0, 0.0, Convert.ToInt32(property.Value, CultureInfo.CurrentCulture));
                }
                else if (property.Name.Contains("_Op_2x2_Fs1_Left_Channel") ||
                         property.Name.Contains("_Op_2x2_Fs1_Right_Channel"))
                {
                    // These flags are converted with Convert.ToBoolean and kept as boolean
                    // parameters.
                    AddBooleanParam(property.Name, true,
                        Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture));
                }
                else if (property.Name.Contains("_Constant_FL_0_Left_2x2_Fs1_RAM") ||
                         property.Name.Contains("_Constant_FL_0_Right_2x2_Fs1_RAM"))
                {
                    AddBooleanParam(property.Name, true,
                        Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture));
                }
                else if (property.Name.Contains("_Control_Constant_VarName") ||
                         property.Name.Contains("_Control_Constant_Up_Down"))
                {
                    // The enum values stored by CreatePluginProperties become their underlying
                    // integers through Convert.ToInt32.
                    AddNumericParam(property.Name, true,
                        0.0, 0.0, Convert.ToInt32(property.Value, CultureInfo.CurrentCulture));
                }
                else if (property.Name.Contains("_Control_Constant_FL_0") ||
                         property.Name.Contains("_Control_Constant_FL_1") ||
                         property.Name.Contains("_Control_Constant_FL_2") ||
                         property.Name.Contains("_Control_Constant_FR_0") ||
                         property.Name.Contains("_Control_Constant_FR_1"))
                {
                    // Range −100 to 100, added under both flag values. CreateFilterTypeParameters
                    // then assigns register details and needs a module parameter with this exact
                    // name to exist.
                    AddNumericParam(property.Name, true, -100.0, 100.0,
                        Convert.ToInt32(property.Value, CultureInfo.CurrentCulture));

                    AddNumericParam(property.Name, false, -100.0, 100.0,
                        Convert.ToInt32(property.Value, CultureInfo.CurrentCulture));

                    CreateFilterTypeParameters(property.Name);
                }
                else if ((property.Name.Contains("_Choice") &&
                          !property.Name.Contains("_Choice_Max") &&
                          !property.Name.Contains("_Choice_Min") &&
                          !property.Name.Contains("_Ch_Dummy_Delay_Left_Choice_Min") &&
                          !property.Name.Contains("_Ch_Dummy_Delay_Left_Choice_Max") &&
                          !property.Name.Contains("_Ch_Dummy_Delay_Right_Choice_Min") &&
                          !property.Name.Contains("_Ch_Dummy_Delay_Right_Choice_Max")) ||
                         (property.Name.Contains("_Dw_Ch_Dummy_Delay") &&
                          !property.Name.Contains("_Dw_Ch_Dummy_Delay_Max") &&
                          !property.Name.Contains("_Dw_Ch_Dummy_Delay_Min") &&
                          !property.Name.Contains("_Dw_Ch_Dummy_Delay_2x2_Min") &&
                          !property.Name.Contains("_Dw_Ch_Dummy_Delay_2x2_Max")) ||
                         (property.Name.Contains("_Op_2x2_Right") &&
                          !property.Name.Contains("_Op_2x2_Right_Max") &&
                          !property.Name.Contains("_Op_2x2_Right_Min")) ||
                         (property.Name.Contains("_Dw_Op_Right") &&
                          !property.Name.Contains("_Dw_Op_Right_Max") &&
                          !property.Name.Contains("_Dw_Op_Right_Min")) ||
                         (property.Name.Contains("_Dw_Op_Left") &&
                          !property.Name.Contains("_Dw_Op_Left_Max") &&
                          !property.Name.Contains("_Dw_Op_Left_Min")) ||
                         (property.Name.Contains("_Op_2x2_Left") &&
                          !property.Name.Contains("_Op_2x2_Left_Max") &&
                          !property.Name.Contains("_Op_2x2_Left_Min")) ||
                         (property.Name.Contains("_Dw_Op_Gain") &&
                          !property.Name.Contains("_Dw_Op_Gain_Max") &&
                          !property.Name.Contains("_Dw_Op_Gain_Min")))
                {
                    // Bounds come from the sibling _Min and _Max properties, which must arrive in
                    // the same batch, as CreatePluginProperties sends them. A missing sibling
                    // makes reading Value throw. For a _Dw_Op_Gain entry, the defaults give −15 to
                    // 15.
                    double min =
                        Convert.ToDouble(
                            e.NewProperties.FirstOrDefault(t => t.Name == property.Name + "_Min")
                                .Value, CultureInfo.CurrentCulture);

                    double max =
                        Convert.ToDouble(
                            e.NewProperties.FirstOrDefault(t => t.Name == property.Name + "_Max")
                                .Value, CultureInfo.CurrentCulture);

                    AddNumericParam(property.Name, true, min, max,
                        Convert.ToDouble(property.Value, CultureInfo.CurrentCulture));
                }
            }

            // Publishes every parameter once the whole batch has been processed, rather than once
            // per property.
            ReconfigureParameters(_abstractedParameters, _moduleParameters);
        }

        /// <summary>
        /// Applies updated property values. Channel and stage count changes are handled per
        /// property. Any other batch is copied into plugin properties and abstracted parameters,
        /// CoeffAlpha values are pushed to abstracted parameters, and the parameters of the first
        /// S1. stage found are republished. A batch containing Channels or Stages skips that second
        /// part entirely.
        /// </summary>
        private void OnModuleParameter(PluginPropertyChangedEventArgs e)
        {
            foreach (PluginProperty property in e.UpdatedProperties)
            {
                // Uses StartsWith, unlike the exact match applied to new properties, so any name
                // beginning with Channels, in any case, resets the count.
                if (property.Name.StartsWith("Channels", StringComparison.InvariantCultureIgnoreCase))
                {
                    _channels = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);

                    PinChangedEventArgs pcea1 = UpdateChannels(e, (uint)_channels, true, true);

                    NotifyPinChange(pcea1);
                }

                if (property.Name.Equals("Stages", StringComparison.InvariantCultureIgnoreCase))
                {
                    int oldStage = _stages;

                    // Syncs the abstracted Stages value first. SingleOrDefault throws if several
                    // abstracted names contain Stages.
                    if (_abstractedParameters.Any(x => x.Name.Contains(property.Name)))
                    {
                        (_abstractedParameters.SingleOrDefault(x => x.Name.Contains(property.Name)) as NumericParameter).Value = Convert.ToInt32(property.Value, CultureInfo.InvariantCulture);
                    }

                    _stages = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);

                    if (oldStage < _stages)
                    {
                        // Growing creates only the new indices: going from 2 to 4 stages creates
                        // the S1.2_ and S1.3_ groups.
                        for (int i = oldStage; i < _stages; i++)
                        {
                            CreatePluginProperties("S1." + i.ToString(CultureInfo.CurrentCulture) + "_");
                        }
                    }
                    else if (oldStage > _stages)
                    {
                        // Shrinking gathers all removals into one batch so listeners get a single
                        // notification.
                        PluginPropertyChangedEventArgs args =
                            new PluginPropertyChangedEventArgs();

                        // Counts down from the old count, and each call removes index i − 1. Going
                        // from 4 to 2 stages removes indices 3 and 2 and keeps 0 and 1.
                        for (int i = oldStage; i > _stages; --i)
                        {
                            DeletePluginProperties(i, args);
                        }

                        // One notification carries every deleted property.
                        NotifyPropertyChanged(args);
                    }
                }
            }

            // Stamps every module parameter with this instance's Uid, including any created by the
            // stage changes above.
            _moduleParameters.ForEach(x => x.ModuleId = Uid);

            // Only the exact names Channels and Stages block this part. A Channels-prefixed name
            // handled above does not.
            if (!e.UpdatedProperties.Any(t => t.Name == "Channels" || t.Name == "Stages"))
            {
                // Plugin properties and abstracted parameters take the new values before the stage
                // is republished.
                UpdatePluginProperties(e.UpdatedProperties);

                UpdateAbstractParameters(e.UpdatedProperties);

                // Changed CoeffAlpha values go straight to the abstracted parameter whose name
                // contains the property name, skipping delay and routing names. Each lookup needs
                // exactly one match: none leaves null and setting Value throws, while several make
                // SingleOrDefault throw.
                if (e.UpdatedProperties.Any(x => x.Name.Contains("CoeffAlpha")))
                {
                    if (_abstractedParameters.Any(x => x.Name.Contains("CoeffAlpha")))
                    {
                        foreach (PluginProperty property in e.UpdatedProperties.Where(w => w.Name.Contains("_CoeffAlpha")).ToList())
                        {
                            if (!property.Name.Contains("Ch_Dummy_Delay") && !property.Name.Contains("_Routing_Mux"))
                            {
                                (_abstractedParameters.SingleOrDefault(t => t.Name.Contains(property.Name)) as
                                    NumericParameter).Value =
                                    Convert.ToDouble(property.Value, CultureInfo.InvariantCulture);
                            }
                        }
                    }
                }

                // Only the first updated name containing S1. decides which stage is republished;
                // other stages in the same batch are not.
                PluginProperty updatedFilterType =
                    e.UpdatedProperties.FirstOrDefault(x => x.Name.Contains("S1."));

                if (updatedFilterType != null)
                {
                    // The stage prefix is the text before the first underscore, such as S1.2.
                    string stage = updatedFilterType.Name.Split('_')[0];

                    // Matching is by substring, so a prefix like S1.1 also picks up names of S1.10
                    // and later.
                    List<IParameter> paramGUI = _abstractedParameters
                        .Where(x => x.Name.Contains(stage)).ToList();

                    List<IParameter> paramAlgo = _moduleParameters
                        .Where(x => x.Name.Contains(stage)).ToList();

                    // The first three abstracted entries and the Stages entry are added as well.
                    // ElementAt throws when fewer than three exist, and an entry can appear twice
                    // if it also passed the stage filter.
                    paramGUI.Add(_abstractedParameters.ElementAt(0));
                    paramGUI.Add(_abstractedParameters.ElementAt(1));
                    paramGUI.Add(_abstractedParameters.ElementAt(2));
                    paramGUI.Add(_abstractedParameters.SingleOrDefault(x => x.Name == "Stages"));

                    ReconfigureParameters(paramGUI, paramAlgo);
                }
            }
        }

        /// <summary>
        /// Sets register details on the module parameter whose name equals t, chosen by coefficient
        /// substring. Each stage owns twelve consecutive offsets starting at 12 × stage: B0Z 0, A1P
        /// 1, B0P 2, A1Z 3, B1Z 4, B1P 5, A2P 6, B2P 7, A2Z 8, B2Z 9. Offsets 10 and 11 are set
        /// elsewhere, for CoeffAlpha and EqType. Stage 3 therefore spans 36 to 47.
        /// </summary>
        private void CreateFilterTypeParameters(string t)
        {
            // Stage index parsed as elsewhere: the text before the first underscore, minus its
            // first five characters.
            int stage = Convert.ToInt32(t.Split('_')[0].Substring(5), CultureInfo.CurrentCulture);
            // First throws when no module parameter has exactly this name.
            NumericParameter np =
                _moduleParameters
                    .First(x => x.Name ==
                                t) as NumericParameter;

            if (np.Name.Contains("_CoeffB0P_A1"))
            {
                np.Offset = (uint)(12 * stage + 2);
                np.Mode = EPackageMode.RegWrite;
                // The group label is the stage prefix plus Type, for example S1.2 Type.
                np.Group = t.Split('_')[0] + " Type";
            }
            else if (np.Name.Contains("_CoeffA1P_A1"))
            {
                np.Offset = (uint)(12 * stage + 1);
                np.Mode = EPackageMode.RegWrite;
                np.Group = t.Split('_')[0] + " Type";
            }
            else if (np.Name.Contains("_CoeffB0Z_A1"))
            {
                np.Offset = (uint)(12 * stage + 0);
                np.Mode = EPackageMode.RegWrite;
                np.Group = t.Split('_')[0] + " Type";
            }
            else if (np.Name.Contains("_CoeffB1Z_A1"))
            {
                np.Offset = (uint)(12 * stage + 4);
                np.Mode = EPackageMode.RegWrite;
                np.Group = t.Split('_')[0] + " Type";
            }
            else if (np.Name.Contains("_CoeffA1Z_A1"))
            {
                np.Offset = (uint)(12 * stage + 3);
                np.Mode = EPackageMode.RegWrite;
                np.Group = t.Split('_')[0] + " Type";
            }

            // This is a second, independent chain. A name that matched above can still match here,
            // and then these settings overwrite the earlier ones.
            if (np.Name.Contains("_CoeffB2P_A1"))
            {
                np.Offset = (uint)(12 * stage + 7);
                np.Mode = EPackageMode.RegWrite;
                np.Group = t.Split('_')[0] + " Type";
            }
            else if (np.Name.Contains("_CoeffA2P_A1"))
            {
                np.Offset = (uint)(12 * stage + 6);
                np.Mode = EPackageMode.RegWrite;
                np.Group = t.Split('_')[0] + " Type";
            }
            else if (np.Name.Contains("_CoeffB1P_A1"))
            {
                np.Offset = (uint)(12 * stage + 5);
                np.Mode = EPackageMode.RegWrite;
                np.Group = t.Split('_')[0] + " Type";
            }
            else if (np.Name.Contains("_CoeffB2Z_A1"))
            {
                np.Offset = (uint)(12 * stage + 9);
                np.Mode = EPackageMode.RegWrite;
                np.Group = t.Split('_')[0] + " Type";
            }
            else if (np.Name.Contains("_CoeffA2Z_A1"))
            {
                np.Offset = (uint)(12 * stage + 8);
                np.Mode = EPackageMode.RegWrite;
                np.Group = t.Split('_')[0] + " Type";
            }
        }

        /// <summary>
        /// Runs in this order: compute event, then tune event with the module parameters, then
        /// transfer function recomputation. The last step is skipped while no pins are defined.
        /// </summary>
        private void ReconfigureParameters(List<IParameter> guiParameters, List<IParameter> algorithmParameters)
        {
            ComputeEventArgs ceArgs = new ComputeEventArgs(guiParameters, algorithmParameters, ComputeReference);

            NotifyComputeEvent(ceArgs);

            NotifyTuneEvent(algorithmParameters);

            if (_pinDefinitions.Any())
            {
                CalculateTF();
            }
        }

        /// <summary>
        /// Builds one batch of default properties for a stage prefix. For the ComputeReference
        /// string, it first adds Stages and Channels, with choices from 1 up to the plugin-wide
        /// maximums. The batch is applied through Configure before NotifyPropertyChanged announces
        /// it.
        /// </summary>
        private void CreatePluginProperties(string filterBase)
        {
            PluginPropertyChangedEventArgs prop = new PluginPropertyChangedEventArgs();

            if (filterBase == "Plugin.EQ.PluginPropertyUsageChanged")
            {
                // Seeded from the current counts, which the constructor sets to 1.
                prop.NewProperties.Add(new PluginProperty
                {
                    Name = "Stages",
                    Value = _stages,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    Description = "GUI item - Stages",
                    ItemSource = GenerateUIntCollection(1, PluginDefaults.FilterMaxStages)
                });

                prop.NewProperties.Add(new PluginProperty
                {
                    Name = "Channels",
                    Value = _channels,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    Description = "GUI item - Channels",
                    ItemSource = GenerateUIntCollection(1, PluginDefaults.FilterMaxChannels)
                });
            }

            // Keeps the bare prefix, because filterBase gets a bank suffix partway through each
            // pass.
            string filterUid = filterBase;

            // Two passes, one per bank. The six entries up to _EqLstFilterInUse use the bare
            // prefix on both passes, so each appears twice in the batch; the rest take the bank
            // suffix.
            for (int j = 0; j < 2; j++)
            {
                filterBase = filterUid;

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_CoeffAlpha", 0.01,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Gain", 0.01,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Stage Type", 1,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_EqType", 0,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_EqMode", 0,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_EqLstFilterInUse", 1,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                if (j == 0)
                {
                    // Left-bank suffix: prefix S1.1_ gives names such as
                    // S1.1__Module_Gain_Left_Choice.
                    filterBase = filterBase + "_Module_Gain_Left";
                }
                else if (j == 1)
                {
                    // The right bank uses the same pattern from the saved prefix.
                    filterBase = filterUid + "_Module_Gain_Right";
                }

                // Each tunable value is followed by its _Min and _Max siblings.
                // OnInstanceParameter reads those siblings from this same batch to set the
                // parameter's range.
                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Choice", 0,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Choice_Min", -10,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Choice_Max", 10,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Ch_Dummy_Delay_Left_Choice", 0,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Ch_Dummy_Delay_Left_Choice_Min", -10,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Ch_Dummy_Delay_Left_Choice_Max", 10,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Ch_Dummy_Delay_Right_Choice", 0,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Ch_Dummy_Delay_Right_Choice_Min", -10,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Ch_Dummy_Delay_Right_Choice_Max", 10,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Dw_Ch_Dummy_Delay", 1000,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Dw_Ch_Dummy_Delay_Min", 0,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Dw_Ch_Dummy_Delay_Max", 96000,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Dw_Ch_Dummy_Delay_2x2", 1000,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Dw_Ch_Dummy_Delay_2x2_Min", 0,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Dw_Ch_Dummy_Delay_2x2_Max", 96000,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Op_2x2_Left", 1.41,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Op_2x2_Left_Min", 0,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Op_2x2_Left_Max", 16,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Op_2x2_Right", 1,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Op_2x2_Right_Min", 0,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Op_2x2_Right_Max", 2,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Dw_Op_Left", 1.41,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Dw_Op_Left_Min", 0.1,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Dw_Op_Left_Max", 11,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Dw_Op_Right", 0.1,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Dw_Op_Right_Min", 0.1,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Dw_Op_Right_Max", 10,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Dw_Op_Gain", 0,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Dw_Op_Gain_Min", -15,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Dw_Op_Gain_Max", 15,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_LstFilterInUse", AllFilterTypes.IndexOf("Dual Biquad"),
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                // Boolean defaults, which OnInstanceParameter turns into boolean parameters.
                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Op_2x2_Fs1_Left_Channel", true,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Op_2x2_Fs1_Right_Channel", false,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Dw_Left_Gain", 0,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Dw_Left_Gain_Min", -15,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Dw_Left_Gain_Max", 15,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Dw_Right_Gain", 0,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Dw_Right_Gain_Min", -15,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Dw_Right_Gain_Max", 15,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Constant_FL_0_Left_2x2_Fs1_RAM", true,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Constant_FL_0_Right_2x2_Fs1_RAM", true,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                // Stores an enum value rather than a number; OnInstanceParameter converts it with
                // Convert.ToInt32.
                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Control_Constant_VarName", (EFirstOrderFilterType.Lowpass),
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Control_Constant_Up_Down", (EFirstOrderFilterType.Lowpass),
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                // Five control constants with defaults 1, 0, 0, 0 and 0. OnInstanceParameter hands
                // each one to CreateFilterTypeParameters.
                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Control_Constant_FL_0", 1,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Control_Constant_FL_1", 0,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Control_Constant_FL_2", 0,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Control_Constant_FR_0", 0,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));

                prop.NewProperties.Add(AddPluginProperty(
                    filterBase + "_Control_Constant_FR_1", 0,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.None));
            }

            // Applied locally first, then the same batch is announced.
            Configure(this, prop);
            NotifyPropertyChanged(prop);
        }

        /// <summary>
        /// Takes a one-based stage position, so stage 3 removes index 2. Matching properties are
        /// only added to the caller's DeletedProperties batch, not removed here, while the index's
        /// abstracted and module parameters are removed at once.
        /// </summary>
        private void DeletePluginProperties(int stage, PluginPropertyChangedEventArgs e)
        {
            int stageNum = stage - 1;

            // The trailing underscore in the prefix keeps S1.1_ from matching S1.10_ names.
            List<PluginProperty> properties = _pluginProperties
                .Where(x => x.Name.Contains("S1." + stageNum.ToString(CultureInfo.CurrentCulture) + "_")).ToList();

            if (properties != null && properties.Any())
            {
                properties.ForEach(x => e.DeletedProperties.Add(x));
            }

            DeleteAbstractedAndModuleParameters(stageNum);
        }

        /// <summary>
        /// Removes from both lists every parameter whose name contains the index prefix with its
        /// trailing underscore. Lists with no match are left untouched.
        /// </summary>
        private void DeleteAbstractedAndModuleParameters(int stage)
        {
            bool abstractedParamsExist =
                _abstractedParameters.Any(x => x.Name.Contains("S1." + stage + "_"));

            bool moduleParamsExist =
                _moduleParameters.Any(x => x.Name.Contains("S1." + stage + "_"));

            if (abstractedParamsExist)
            {
                _abstractedParameters.RemoveAll(x => x.Name.Contains("S1." + stage + "_"));
            }

            if (moduleParamsExist)
            {
                _moduleParameters.RemoveAll(x => x.Name.Contains("S1." + stage + "_"));
            }
        }
    }
}
