/*
 * Defines an abstract audio filter plugin in which each filter stage carries a Low and a High set
 * of biquad settings and coefficients, and a single Blend value mixes the two sets into one
 * response per stage. Property batches enter through Configure: DoCreateOrUpdateProperties turns
 * new plugin properties into abstracted and module parameters, DoUpdateProperties applies later
 * edits, and both add or remove FLn_ stage sets when FilterStages changes. UpdateModuleParameters
 * then raises compute and tune events and, once pins exist, CalculateTF multiplies each incoming
 * transfer function by every blended stage and hands the product on. The fields _numChannels and
 * _filterStages hold the last applied counts, so stage changes are worked out as differences from
 * them. AddStageProperties feeds its batch back through Configure, so creating a stage reruns the
 * whole pipeline inside whatever call started it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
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
    /// <see cref="GeneralEqSingleBlendExtAlgorithm"/> derives from <see cref="BaseAlgorithm"/> and
    /// has <see cref="EShapeCategory.Custom"/>.
    /// </summary>
    public abstract class GeneralEqSingleBlendExtAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Last channel count read from a FilterChannels property; it starts at 1 and is what
        /// UpdateChannels receives, cast to uint.
        /// </summary>
        private int _numChannels;
        
        /// <summary>
        /// Number of stages currently built. The creation and update paths compare a new
        /// FilterStages value against it to decide which FLn_ prefixes to add or remove, so the old
        /// value must be saved before this field is overwritten.
        /// </summary>
        private int _filterStages;


        /// <summary>
        /// Absolute maximum number of stages supported, def from ts to give upper limit
        /// </summary>
        public abstract int MaxStages { get; }

        /// <summary>
        /// Absolute maximum number of filter channels supported, def from ts to give upper limit
        /// </summary>
        public abstract int MaxChannels { get; }

        /// <summary>
        /// Filter types supported by the core module.
        /// </summary>
        protected static List<string> AllFilterTypes => Enum.GetNames(typeof(EFilterTypes)).ToList();

        /// <summary>
        /// Filter types supported by the core module.
        /// </summary>
        protected static List<string> FilterTypes => Enum.GetNames(typeof(EGeneralSecondOrderFilterTypes)).ToList();

        /// <summary>
        /// The precision types supported by the algorithm
        /// </summary>
        protected static List<string> PrecisionTypesSupported => new List<string>{EPrecisionType.SinglePrecision.ToString()};

        /// <summary>
        /// Constructor.
        /// </summary>
        public GeneralEqSingleBlendExtAlgorithm()
        {
            // Both counts start at 1 before AddStageProperties runs, because the FL0_ batch
            // publishes them as the initial FilterStages and FilterChannels values.
            _numChannels = 1;
            _filterStages = 1;
            // Replaces any precision entries already in the list with PrecisionTypesSupported, so
            // single precision is the only one offered.
            _precisionTypes.Clear();
            _precisionTypes.AddRange(PrecisionTypesSupported);
            // Three audio pins are declared: two targets on the left edge (x = 0) and one source
            // on the right edge (x = 1). CalculateTF walks _pinDefinitions in order and writes
            // each result to the entry after a target, so inserting or reordering pins changes
            // which pin receives a transfer function.
            var info = new PinChangedEventArgs();

            // Main input, a quarter of the way down the left edge.
            info.NewPins.Add(new PinDefinition
            {
                Name = "AudioThru",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.25),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // Second input, for the external blend signal, about two thirds of the way down. It is
            // also a target, so CalculateTF treats it the same way as the main input.
            info.NewPins.Add(new PinDefinition
            {
                Name = "AudioExtBlend",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.66),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            
            // The only source pin, centred on the right edge.
            info.NewPins.Add(new PinDefinition
            {
                Name = "AudioOut",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            Configure(this, info);
            
            // Builds stage 0 together with the module-wide properties (FilterStages,
            // FilterChannels, Cutoff, Lower, Upper, Blend and Enable). This runs a full Configure
            // pass, so the stage's parameters exist by the time the constructor returns.
            AddStageProperties("FL0_");
        }

        /// <summary>
        /// The category of this shape. This differs from the ModuleType given
        /// by the Module_Type property of this <see cref="BaseAlgorithm"/> class in that the
        /// moduleType is what the module considers itself to be, from the viewer's perspective, i.e. its function
        /// with respect to the entity outside of its black box. The shape category is an indication of the sheaf
        /// that this module should be categorized as, i.e. what shape its graphical representation shoud take. These
        /// could differ for a number of reasons, for instance, graphical/user interaction limitations due to the number
        /// of inputs/outputs of the module.
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// The number of repeating pins and modules
        /// </summary>
        public override int RepCount => _pluginProperties.Any(t => t.Name == "FilterStages")
            ? Convert.ToInt32(_pluginProperties
                .FirstOrDefault(t => t.Name == "FilterStages")
                .Value, CultureInfo.InvariantCulture)
            : 0;

        /// <summary>
        /// The number of repeating modules
        /// </summary>
        public override int RepCount2 => _pluginProperties.Any(t => t.Name == "FilterChannels")
            ? Convert.ToInt32(_pluginProperties
                .FirstOrDefault(t => t.Name == "FilterChannels")
                .Value, CultureInfo.InvariantCulture)
            : 0;

        /// <summary>
        /// The base reference for this algorithm, used during computation
        /// </summary>
        public override string ComputeReference => "ComputeRef";

        /// <summary>
        /// Calculate TF
        /// </summary>
        protected override void CalculateTF()
        {
            // A transfer function is computed only when the Enable property is true. Enable is
            // created as false, so nothing is emitted until it is switched on.
            var isEnabled = false;
            if (_pluginProperties != null)
            {
                // Matches any property whose name contains Enable. Single requires exactly one
                // such property.
                if (_pluginProperties.Any(t => t.Name.Contains("Enable")))
                {
                    isEnabled = Convert.ToBoolean(_pluginProperties.Single(t => t.Name.Contains("Enable"))?.Value,
                        CultureInfo.InvariantCulture);
                }
            }

            // A disabled module raises no transfer function event at all.
            if (!isEnabled)
                return;
            
            // Collects every output pin updated below so that a single event reports all of them.
            var args = new TransferFunctionEventArgs(Uid);
            
            // orderCnt is the number of stages to cascade. It comes from parameter names, not from
            // _filterStages.
            int orderCnt = 0;
            double tau, oneMinusTau;
            
            // get number of stages from the last stage parameter
            IParameter isBlendParams = null;
            // The last module parameter whose name contains FL is taken to belong to the highest
            // stage. That holds while stage parameters are appended in ascending stage order.
            if (_moduleParameters.Any())
            {
                isBlendParams = _moduleParameters.Last(x => x.Name.Contains("FL"));
            }

            if (isBlendParams != null)
            {
                // The stage number is the text between FL and the first underscore, plus one.
                // FL3_High_A2 gives FL3, then 3, so orderCnt = 4.
                orderCnt = Convert.ToInt32(isBlendParams.Name.Split('_')[0].Substring(2), CultureInfo.CurrentCulture) + 1;
            }
            
            // Biquad call variables
            ComplexArray polesI = null;
            // Shifted helper arrays are built once, at the first input that carries a transfer
            // function, and are reused for every later input and stage.
            ComplexArray polesNeg1 = null;
            ComplexArray polesNeg2 = null;
            ComplexArray polesPos0 = null;
            // get TF from upstream pins
            for (var inIndex = 0; inIndex < _pinDefinitions.Count; inIndex++)
            {
                // Only target (input) pins feed the cascade; the source pin is skipped.
                if (!_pinDefinitions[inIndex].IsTarget) continue;
                // polesI starts as the incoming response and accumulates the product of every
                // stage below.
                if (!(_pinDefinitions[inIndex].TransferFunction is null))
                {
                    // save off frequency vector and initial tf
                    polesI = _pinDefinitions[inIndex].TransferFunction;
                }
                
                // Inputs with no transfer function contribute nothing and produce no output
                // update.
                if (_pinDefinitions[inIndex].TransferFunction is null) continue;
                // The helpers are null only before the first input with a transfer function has
                // been seen, so this block runs at most once per call.
                if (polesNeg1 is null || polesNeg2 is null || polesPos0 is null)
                {
                    // Setup array's to pass to Biquad.
                    polesNeg1 = new ComplexArray(polesI, -1);
                    polesNeg2 = new ComplexArray(polesI, -2);
                    polesPos0 = new ComplexArray(polesI);
                }
                // Each pass multiplies one stage's blended biquad into polesI, cascading orderCnt
                // stages.
                for (var i = 0; i < orderCnt; i++)
                {
                    // get tau from blend param
                    var blendParam = _pluginProperties.SingleOrDefault(t => t.Name == "Blend").Value;
                    // tau is read again for every stage, so all stages use the same Blend value.
                    // tau = 1 selects only the Low set, tau = 0 only the High set, and Blend's
                    // initial value of 0 therefore starts fully on the High set.
                    tau = Convert.ToDouble(blendParam, CultureInfo.InvariantCulture);
                    // The two weights sum to 1, so for tau between 0 and 1 each blended
                    // coefficient lies between its Low and High values.
                    oneMinusTau = 1 - tau;

                    // The stage index forms the FLn prefix used to build that stage's coefficient
                    // names, for example FL2_Low_B0.
                    var stage = i.ToString(CultureInfo.CurrentCulture);
                    // An anonymous type groups the five Low coefficient names. It is reassigned
                    // below with the same member names and types, which C# allows, to hold the
                    // High names.
                    var c_coeff = new
                    {
                        b0 = "FL" + stage + "_Low_B0",
                        b1 = "FL" + stage + "_Low_B1",
                        b2 = "FL" + stage + "_Low_B2",
                        a1 = "FL" + stage + "_Low_A1",
                        a2 = "FL" + stage + "_Low_A2"
                    };
                    
                    // Each lookup expects the coefficient to exist as a NumericParameter in
                    // _moduleParameters. These are created by the B0/B1/B2/A1/A2 branch of
                    // DoCreateOrUpdateProperties.
                    var params_c0 = (_moduleParameters
                        .FirstOrDefault(t => t.Name == c_coeff.b0) as NumericParameter).Value;
                    var params_cN0 = (_moduleParameters
                        .FirstOrDefault(t => t.Name == c_coeff.b1) as NumericParameter).Value;
                    var params_cN1 = (_moduleParameters
                        .FirstOrDefault(t => t.Name == c_coeff.b2) as NumericParameter).Value;
                    var params_aN0 = (_moduleParameters
                        .FirstOrDefault(t => t.Name == c_coeff.a1) as NumericParameter).Value;
                    var params_aN1 = (_moduleParameters
                        .FirstOrDefault(t => t.Name == c_coeff.a2) as NumericParameter).Value;

                    // The same five names for the High set of this stage.
                    c_coeff = new
                    {
                        b0 = "FL" + stage + "_High_B0",
                        b1 = "FL" + stage + "_High_B1",
                        b2 = "FL" + stage + "_High_B2",
                        a1 = "FL" + stage + "_High_A1",
                        a2 = "FL" + stage + "_High_A2"
                    };
                    var params_c0_2 = (_moduleParameters
                        .FirstOrDefault(t => t.Name == c_coeff.b0) as NumericParameter).Value;
                    var params_cN0_2 = (_moduleParameters
                        .FirstOrDefault(t => t.Name == c_coeff.b1) as NumericParameter).Value;
                    var params_cN1_2 = (_moduleParameters
                        .FirstOrDefault(t => t.Name == c_coeff.b2) as NumericParameter).Value;
                    var params_aN0_2 = (_moduleParameters
                        .FirstOrDefault(t => t.Name == c_coeff.a1) as NumericParameter).Value;
                    var params_aN1_2 = (_moduleParameters
                        .FirstOrDefault(t => t.Name == c_coeff.a2) as NumericParameter).Value;

                    // Blend low and high coefficient sets weighted by tau
                    var b0 = (params_c0 * tau) + (params_c0_2 * oneMinusTau);
                    // Worked example: tau = 0.25, Low B1 = 0.4 and High B1 = 0.8 give 0.25*0.4 +
                    // 0.75*0.8 = 0.1 + 0.6 = 0.7. Each coefficient is blended on its own; the two
                    // filter responses are not mixed.
                    var b1 = (params_cN0 * tau) + (params_cN0_2 * oneMinusTau);
                    var b2 = (params_cN1 * tau) + (params_cN1_2 * oneMinusTau);
                    var a1 = (params_aN0 * tau) + (params_aN0_2 * oneMinusTau);
                    var a2 = (params_aN1 * tau) + (params_aN1_2 * oneMinusTau);
                    
                    // b0 and b1 are passed negated and b2, a1 and a2 as they are. The product
                    // replaces polesI, so after the loop it holds the input response multiplied by
                    // all orderCnt stages.
                    polesI *= polesPos0.Polinomial(-1 * b0, -1 * b1, b2, a1,
                        a2, polesNeg1, polesNeg2);
                }
                
                // Output TF to next algorithm
                _pinDefinitions[inIndex + 1].TransferFunction = polesI;
                // The result is written to the pin that follows the current target in
                // _pinDefinitions, and that pin is added to the event.
                args.Pins.Add(_pinDefinitions[inIndex + 1]);
            }
            // Raised even when no input had a transfer function; the event then carries an empty
            // pin list.
            NotifyTransferFunctionEvent(args);
        }

        /// <summary>
        /// Detailed module documentation (print-ready)
        /// </summary>
        public override string Documentation =>
            @"The GeneralEqSingleBlendExtAlgorithm module is a peaking EQ with sweeping blending ability promoted as an easy use module.  
This module exposes the external blend control port for user control of blending between a low and high cutoff filter    
The General EQ module utilises the same biquad filter as the Chebyshev modules. The module works in fixed point mode 
utilising 5.28 data and coefficient format. It can be configured to have up to 512 channels and up to 512 filter stages and has a 
fixed 512 frame buffer. The architecture is parallel in channels, i.e. all channels are processed first through the first filter 
stage before the second filter stage, etc.

The module supports the creation of first order high pass and first order low pass filters and supports different combinations of all pass 
and slanted versions of these. The module also supports the creation of Linkwitz-Riley filters with Butterworth Q at a fixed 24dB/Oct cutoff.

GeneralEqSingleBlendExtAlgorithm is the base abstract class of its extended derivatives. GeneralEqSingleBlendExtAlgorithm themselves are LS, RS, 
APF pole filters and high/low shelf filters. 

The module also supports enabling/disabling of the filter.
Cutoff frequencies are able to be independently set for both high-pass and low-pass blend cutoff frequencies. 

This module has the appearence of one block of parametric EQ, but utilises multiple stages of EQ with a specific interface pin for blend function 
from 0 to 1 denoting position of the sweep normalised to 1 i.e. 500hz to freqhibrand where 0=500Hz, 0.5=1000Hz and 1=Freqhibrand.  
This blending function will be the same for all filter stages throughout each channel i.e. the same as a set of banked filter modules 
where the cutoff frequency change is triggering only one location in memory.
eg. If Cutoff is set at 300Hz (low) to 1000Hz (high), this represents 300-1000Hz filter sweep.
";

        /// <summary>
        /// Caption - one liner to describe what this module does best
        /// </summary>
        public override string Caption => "Full Band, up to 512 stages, 1 filter control, no blend control";

        /// <summary>
        /// File directory to be placed underneath the three main hierarchies
        /// File structure will be shape/type/this
        /// </summary>
        public override string TreeHierarchy => "Filters";

        /// <summary>
        /// When blending this is as most expanded the Ui will be rendered.
        /// </summary>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        /// Ui reference so that a custom or leader module UI can be rendered
        /// </summary>
        public override string UiReference => "GeneralEqSingleBlendExt";

        /// <summary>
        /// Description of what this module does - private
        /// </summary>
        public override string Description => "GeneralEqSingleBlendExt is a common module containing " +
                                     "all filter properties including a dropdown for specifying filter type, accompanied by the properties " +
                                     "above. It also has the ability to enable or disable the filter. " +
                                     "This version has feedback in the UI to the user about processor loading and data memory requirements" +
                                     " for each channel based on the selection made for number of channels " +
                                     "(up to a maximum of 512) and number of filter stages (up to 512). This module also " +
                                     "has the ability to load user specific configuration settings from the development graph tool and " +
                                     "exposes the ability to select different Low-pass/High-pass blend cutoff frequencies " +
                                     "as external ports for dynamic access";

        /// <summary>
        /// Alternate names
        /// Alternate names user's may use to describe same module
        /// </summary>
        public override IReadOnlyCollection<string> AlternateNames => new Collection<string>
        {
            "EQ",
            "Bell",
            "Peaking",
            "Solo Biquad",
            "Max Biquads",
            "Biquads",
            "Projects",
            "IIR",
            "Corrections",
            "Infinite Impulse Response",
            "Treble",
            "Bass",
            "Narrow Band Filters",
            "Decimation",
            "Blend"
        };
        
        /// <summary>
        /// Configure - initial creation module, start constructing the management of module properties and graph pins.
        /// </summary>
        /// <param name="sender"><see cref="object"/></param>
        /// <param name="args"><see cref="PluginPropertyChangedEventArgs"/></param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base handles the batch first. This override then reacts only to properties owned
            // by this module; properties of other modules are ignored here.
            base.Configure(sender, args);
            // Create custom properties
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                // New properties create parameters and may add or remove stages.
                DoCreateOrUpdateProperties(sender, args);
            }
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                // Edits to existing properties are handled separately. A batch can carry both
                // lists, in which case new properties are processed first.
                DoUpdateProperties(args);
            }
        }

        /// <summary>
        /// Clear existing module and plugin paramaters
        /// </summary>
        public override void ClearProperties()
        {
            // Base state is cleared first and then both parameter lists, so the next Configure
            // starts without old FLn_ parameters.
            base.ClearProperties();
            // _numChannels and _filterStages are not touched here and keep their last values.
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Get precision type from plugin properties
        /// </summary>
        /// <returns></returns>
        protected string GetAlgmPrecisionType()
        {
            // Exactly one property named ALGMPRECISIONTYPE, matched case-insensitively, must
            // exist. Its value is returned as text.
            return Convert.ToString(PluginProperties.Single(x => x.Name.Equals("ALGMPRECISIONTYPE", StringComparison.InvariantCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
        }
        /// <summary>
        /// Create Properties, on creation, update graph pins and any reliant properties.
        /// </summary>
        /// <param name="sender"><see cref="object"/></param>
        /// <param name="args"><see cref="PluginPropertyChangedEventArgs"/></param>
        private void DoCreateOrUpdateProperties(object sender, PluginPropertyChangedEventArgs args)
        {
            // The three module-wide parameters are created only on a pass where they are still
            // missing. Later passes, such as those started by AddStageProperties, skip them.
            if (!_abstractedParameters.Any(x => x.Name == "FilterType"))
            {
                // Lists every EFilterTypes name, with the second name preselected.
                AddListParam("FilterType", true, AllFilterTypes, new List<string>
                {
                    AllFilterTypes.ElementAt(1)
                });
            }
            
            if (!_abstractedParameters.Any((x => x.Name == "FilterRed")))
            {
                // Lists every EGeneralSecondOrderFilterTypes name, with the first name
                // preselected.
                AddListParam("FilterRed", true, FilterTypes, new List<string>
                {
                    FilterTypes.ElementAt(0)
                });
            }
            if (!_abstractedParameters.Any(x => x.Name == "ALGMMAXCHANNELS"))
            {
                // The value comes from the ALGMMAXCHANNELS plugin property, 0 while there is none.
                AddNumericParam("ALGMMAXCHANNELS", true, 0, 0,
                    Convert.ToUInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains("ALGMMAXCHANNELS"))?.Value,
                        CultureInfo.CurrentCulture));
            }

            // Properties are dispatched by substring of their name, and the first matching branch
            // wins. Names that match no branch, such as Enable, Blend, Lower, Upper, Boost or
            // Trim, create no parameter here.
            foreach (var pluginProperty in args.NewProperties)
            {
                // Case-insensitive match. UpdateChannels receives the new count, and the pin
                // change it returns is broadcast.
                if (pluginProperty.Name.Equals("FilterChannels", StringComparison.CurrentCultureIgnoreCase))
                {
                    _numChannels = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);
                    var l_PinChangeAudio = UpdateChannels(args, (uint)_numChannels, true, true);
                    NotifyPinChange(l_PinChangeAudio);
                }
                else if (pluginProperty.Name.Equals("FilterStages", StringComparison.InvariantCultureIgnoreCase))
                {
                    // oldVal must be captured before _filterStages is overwritten, because the
                    // comparison below decides between adding and removing stages.
                    var oldVal = _filterStages;
                    _filterStages = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);
                    // Records the stage count itself as a parameter. On the first pass, FL0_ sends
                    // FilterStages equal to _filterStages, so no stage is added or removed.
                    AddNumericParam(pluginProperty.Name, true, 0, 0, _filterStages);
                    if (_filterStages > oldVal)
                    {
                        // Walks every stage from 0 and creates only the prefixes that have no
                        // property yet, so existing stages are left alone. Going from 2 to 4
                        // creates FL2_ and FL3_.
                        for (var i = 0; i < _filterStages; i++)
                        {
                            var str = "FL" + i.ToString(CultureInfo.CurrentCulture) + "_";
                            // The prefix keeps its trailing underscore, so FL1_ does not match
                            // properties of FL10_ or FL11_.
                            if (!PluginProperties.Any(x => x.Name.Contains(str)))
                            {
                                // Each call runs its own nested Configure pass while this loop is
                                // still iterating the outer batch.
                                AddStageProperties(str);
                            }
                        }
                    }
                    else if (_filterStages < oldVal)
                    {
                        // All deletions are gathered into one batch and announced once, after the
                        // loop.
                        PluginPropertyChangedEventArgs deleteProperties = new PluginPropertyChangedEventArgs();
                        // Counts down from the old value. Going from 4 to 2 removes FL3_ and then
                        // FL2_, because DoRemoveStageProperties subtracts one.
                        for (var i = oldVal; i > _filterStages; i--)
                        {
                            DoRemoveStageProperties(i, deleteProperties);
                        }
                        NotifyPropertyChanged(deleteProperties);
                    }
                }
                else if (pluginProperty.Name.Contains("Cutoff") && !pluginProperty.Name.Contains("_off") &&
                         !pluginProperty.Name.Contains("_on"))
                {
                    if (!_moduleParameters.Any(t => t.Name == pluginProperty.Name))
                    {
                        // Two parameters named with an _p suffix, range 0.01 to 1, are created
                        // from the Cutoff value, one with true and one with false. The lookup
                        // below expects the false one in _moduleParameters.
                        AddNumericParam(pluginProperty.Name + "_p", true, 0.01, 1,
                            Convert.ToDouble(pluginProperty.Value, CultureInfo.CurrentCulture));
                        AddNumericParam(pluginProperty.Name + "_p", false, 0.01, 1,
                            Convert.ToDouble(pluginProperty.Value, CultureInfo.CurrentCulture));
                        NumericParameter m_parameter =
                            _moduleParameters.First(x => x.Name == pluginProperty.Name + "_p") as NumericParameter;
                        // The module copy gets Offset 0. This is below every coefficient offset
                        // set by UpdateCoefficientOffsets, which start at 1.
                        if (m_parameter.Name.Contains(pluginProperty.Name + "_p"))
                        {
                            m_parameter.Offset = 0;
                        }
                    }
                    else if (_abstractedParameters.Any(t => t.Name.Contains(pluginProperty.Name)))
                    {
                        (_abstractedParameters.SingleOrDefault(t => t.Name.Contains(pluginProperty.Name)) as NumericParameter).Value =
                            Convert.ToDouble(pluginProperty.Value, CultureInfo.InvariantCulture);
                    }
                }
                else if (pluginProperty.Name.Contains("EBT"))
                {
                    // Filter type index for one coefficient set, as an integer with no range.
                    AddNumericParam(pluginProperty.Name, true, 0, 0, Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture));
                }
                else if (pluginProperty.Name.Contains("ExtraFilterInfo") || pluginProperty.Name.Contains("ExtraFilterFlag"))
                {
                    // Boolean flags become boolean parameters.
                    AddBooleanParam(pluginProperty.Name,true,Convert.ToBoolean(pluginProperty.Value,CultureInfo.CurrentCulture));
                }
                else if (pluginProperty.Name.Contains("ProcType") || pluginProperty.Name.Contains("ProcMode"))
                {
                    AddBooleanParam(pluginProperty.Name,true,Convert.ToBoolean(pluginProperty.Value,CultureInfo.CurrentCulture));
                }
                else if (pluginProperty.Name.Contains("FilterModule") || pluginProperty.Name.Contains("FilterSubModule"))
                {
                    // FilterModule and FilterSubModule hold enum values, which Convert.ToInt32
                    // turns into their underlying integers.
                    AddNumericParam(pluginProperty.Name,true, 0, 0, Convert.ToInt32(pluginProperty.Value,CultureInfo.CurrentCulture));
                }
                else if (pluginProperty.Name.Contains("B0") || pluginProperty.Name.Contains("B1") ||
                         pluginProperty.Name.Contains("B2") || pluginProperty.Name.Contains("A1") ||
                         pluginProperty.Name.Contains("A2"))
                {
                    // Coefficients get the range -100 to 100 and are added twice, once with true
                    // and once with false. UpdateCoefficientOffsets then looks the name up in
                    // _moduleParameters to set its package placement.
                    AddNumericParam(pluginProperty.Name, true, -100, 100, Convert.ToDouble(pluginProperty.Value, CultureInfo.CurrentCulture));
                    AddNumericParam(pluginProperty.Name, false, -100, 100, Convert.ToDouble(pluginProperty.Value, CultureInfo.CurrentCulture));
                    UpdateCoefficientOffsets(pluginProperty.Name);
                }
                else if ((pluginProperty.Name.Contains("Gain") && !pluginProperty.Name.Contains("Gain_max") && !pluginProperty.Name.Contains("Gain_min")
                          && !pluginProperty.Name.Contains("Gain_off_min") && !pluginProperty.Name.Contains("Gain_off_max")
                          && !pluginProperty.Name.Contains("Gain_on_min") && !pluginProperty.Name.Contains("Gain_on_max"))
                    || (pluginProperty.Name.Contains("Freq") && !pluginProperty.Name.Contains("Freq_max") && !pluginProperty.Name.Contains("Freq_min")
                        && !pluginProperty.Name.Contains("Freq_off_min") && !pluginProperty.Name.Contains("Freq_off_max"))
                    || (pluginProperty.Name.Contains("Slope") && !pluginProperty.Name.Contains("Slope_max") && !pluginProperty.Name.Contains("Slope_min"))
                    || (pluginProperty.Name.Contains("Ratio") && !pluginProperty.Name.Contains("Ratio_max") && !pluginProperty.Name.Contains("Ratio_min"))
                    || (pluginProperty.Name.Contains("Width") && !pluginProperty.Name.Contains("Width_max") && !pluginProperty.Name.Contains("Width_min"))
                    || (pluginProperty.Name.Contains("Q") && !pluginProperty.Name.Contains("Q_max") && !pluginProperty.Name.Contains("Q_min"))
                    || (pluginProperty.Name.Contains("Level") && !pluginProperty.Name.Contains("Level_max") && !pluginProperty.Name.Contains("Level_min")))
                {
                    // Bounds are taken from the same batch, from the properties named <name>_min
                    // and <name>_max; for FL0_Low_Gain they are -10 and 10. The bounds must
                    // therefore arrive with their value, and the _min/_max names are themselves
                    // excluded from this branch.
                    var lower = Convert.ToDouble(args.NewProperties.FirstOrDefault(t => t.Name == $"{pluginProperty.Name}_min").Value, CultureInfo.CurrentCulture);
                    var upper = Convert.ToDouble(args.NewProperties.FirstOrDefault(t => t.Name == $"{pluginProperty.Name}_max").Value, CultureInfo.CurrentCulture);
                    AddNumericParam(pluginProperty.Name, true, lower, upper, Convert.ToDouble(pluginProperty.Value, CultureInfo.CurrentCulture));
                }
            }
            // After the whole batch, one compute and tune pass runs over all parameters. Any
            // nested AddStageProperties calls have already run passes of their own.
            UpdateModuleParameters(_abstractedParameters, _moduleParameters);
        }

        /// <summary>
        /// Updated properties based on plugin changes triggered from ui.
        /// </summary>
        /// <param name="args"><see cref="PluginPropertyChangedEventArgs"/></param>
        private void DoUpdateProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (var pluginProperty in args.UpdatedProperties)
            {
                // StartsWith is used here, unlike the Equals used on creation, so any property
                // whose name begins with FilterChannels triggers a channel update.
                if (pluginProperty.Name.StartsWith("FilterChannels", StringComparison.InvariantCultureIgnoreCase))
                {
                    _numChannels = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);
                    var l_pinChangedAudio = UpdateChannels(args, (uint)_numChannels, true, true);
                    NotifyPinChange(l_pinChangedAudio);
                }
                // This is not an else, so a batch can update channels and stages in the same
                // iteration.
                if (pluginProperty.Name.Equals("FilterStages", StringComparison.InvariantCultureIgnoreCase))
                {
                    var oldVal = _filterStages;
                    // The existing FilterStages parameter takes the new value first; the stage
                    // sets are grown or shrunk after that.
                    if (_abstractedParameters.Any(t => t.Name.Contains(pluginProperty.Name)))
                    {
                        (_abstractedParameters.SingleOrDefault(t => t.Name.Contains(pluginProperty.Name)) as NumericParameter).Value =
                            Convert.ToInt32(pluginProperty.Value, CultureInfo.InvariantCulture);
                    }
                    _filterStages = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);
                    if (oldVal < _filterStages)
                    {
                        // Unlike the creation path, only prefixes from the old count upward are
                        // created. Going from 2 to 5 adds FL2_, FL3_ and FL4_.
                        for (var i = oldVal; i < _filterStages; i++)
                        {
                            AddStageProperties("FL" + i.ToString(CultureInfo.CurrentCulture) + "_");
                        }
                    }
                    else if (oldVal > _filterStages)
                    {
                        PluginPropertyChangedEventArgs _deleteProperties = new PluginPropertyChangedEventArgs();
                        // Same countdown as on creation: going from 5 to 3 removes FL4_ and then
                        // FL3_.
                        for (var i = oldVal; i > _filterStages; i--)
                        {
                            DoRemoveStageProperties(i, _deleteProperties);
                        }
                        NotifyPropertyChanged(_deleteProperties);
                    }
                }
            }

            // Every module parameter is stamped with this module's Uid, and each one is cast to
            // NumericParameter.
            _moduleParameters.ForEach(parameter => (parameter as NumericParameter).ModuleId = Uid);

            // A batch containing a property named exactly FilterChannels or FilterStages stops
            // here and skips the value updates and the recompute below.
            if (args.UpdatedProperties.Any(x => x.Name == "FilterChannels" || x.Name == "FilterStages"))
                return;

            // When a Sweep property changed and a Sweep parameter exists, the abstracted Cutoff
            // parameters take the updated Cutoff values, excluding the _off and _on variants.
            if (args.UpdatedProperties.Any(t => t.Name.Contains("Sweep")))
            {
                if (_abstractedParameters.Any(t => t.Name.Contains("Sweep")))
                {
                    foreach (var cutoffProperty in args.UpdatedProperties.Where(t => t.Name.Contains("Cutoff")).ToList())
                    {
                        if (!cutoffProperty.Name.Contains("_off") && !cutoffProperty.Name.Contains("_on"))
                        {
                            (_abstractedParameters.SingleOrDefault(t => t.Name.Contains(cutoffProperty.Name)) as NumericParameter).Value =
                                Convert.ToDouble(cutoffProperty.Value, CultureInfo.InvariantCulture);
                        }
                    }
                }
            }

            // Plugin properties and abstracted parameters take the new values before any
            // recompute.
            UpdatePluginProperties(args.UpdatedProperties);
            UpdateAbstractParameters(args.UpdatedProperties);

            // The first updated property with FL in its name selects one stage. A batch that
            // touches several stages recomputes only the parameters of that first stage.
            var fs = args.UpdatedProperties.FirstOrDefault(t => t.Name.Contains("FL"));
            if (fs != null)
            { 
                // Only update the parameters of the stage that changed
                string rad = (fs.Name.Split('_')[0]);
                // The stage prefix, for example FL2 from FL2_Low_Q, selects that stage's
                // parameters from both lists.
                var @ablend = _abstractedParameters.Where(t => t.Name.Contains(rad)).ToList();
                var @mblend = _moduleParameters.Where(t => t.Name.Contains(rad)).ToList();

                // The first three abstracted parameters are appended to the stage set. When the
                // list starts empty, these are the ones DoCreateOrUpdateProperties creates first:
                // FilterType, FilterRed and ALGMMAXCHANNELS.
                @ablend.Add(_abstractedParameters.ElementAt(0));
                @ablend.Add(_abstractedParameters.ElementAt(1));
                @ablend.Add(_abstractedParameters.ElementAt(2));
                // FilterStages is added as well, so the compute event sees the current stage
                // count.
                @ablend.Add(_abstractedParameters.SingleOrDefault(t => t.Name == "FilterStages"));
                
                UpdateModuleParameters(@ablend, @mblend);
                // This stage path recomputes whatever the Enable value is; only the full path
                // below checks Enable.
                return;
            }
            
            // Edits that name no stage, such as Blend or Enable itself, recompute all parameters,
            // but only while Enable is true.
            if (Convert.ToBoolean(_pluginProperties.Single(t => t.Name.Contains("Enable")).Value
                    , CultureInfo.InvariantCulture))
            {
                UpdateModuleParameters(_abstractedParameters, _moduleParameters);
            }
        }

        /// <summary>
        /// Set the package offset, mode and group of a biquad coefficient parameter
        /// </summary>
        /// <param name="name">Coefficient parameter name</param>
        private void UpdateCoefficientOffsets(string name)
        {
            // Stage number from the prefix: FL2_Low_B1 gives 2.
            var stage = Convert.ToInt32(name.Split('_')[0].Substring(2), CultureInfo.CurrentCulture);
            var parameter = _moduleParameters.First(x => x.Name == name) as NumericParameter;
            // Low and High coefficients of a stage go into separate groups named after its prefix,
            // for example FL2_LowCoefficients and FL2_HighCoefficients.
            var lowGroup = name.Split('_')[0] + "_LowCoefficients";
            var highGroup = name.Split('_')[0] + "_HighCoefficients";

            // Each stage owns offsets 10*stage+1 to 10*stage+10. Low B0, B1, B2, A1 and A2 take +1
            // to +5, and High B0, B1, B2, A1 and A2 take +6 to +10. FL2_Low_B1 gets 22 and
            // FL2_High_A2 gets 30, while stage 3 starts at 31, so stages never share an offset.
            if (parameter.Name.Contains("Low_B2"))
            {
                SetCoefficientPackage(parameter, 10 * stage + 3, lowGroup);
            }
            else if (parameter.Name.Contains("Low_B1"))
            {
                SetCoefficientPackage(parameter, 10 * stage + 2, lowGroup);
            }
            else if (parameter.Name.Contains("Low_B0"))
            {
                SetCoefficientPackage(parameter, 10 * stage + 1, lowGroup);
            }
            else if (parameter.Name.Contains("Low_A2"))
            {
                SetCoefficientPackage(parameter, 10 * stage + 5, lowGroup);
            }
            else if (parameter.Name.Contains("Low_A1"))
            {
                SetCoefficientPackage(parameter, 10 * stage + 4, lowGroup);
            }

            // A separate chain is used because a coefficient name from AddStageProperties carries
            // either Low_ or High_. At most one branch of the two chains sets the package.
            if (parameter.Name.Contains("High_B2"))
            {
                SetCoefficientPackage(parameter, 10 * stage + 8, highGroup);
            }
            else if (parameter.Name.Contains("High_B1"))
            {
                SetCoefficientPackage(parameter, 10 * stage + 7, highGroup);
            }
            else if (parameter.Name.Contains("High_B0"))
            {
                SetCoefficientPackage(parameter, 10 * stage + 6, highGroup);
            }
            else if (parameter.Name.Contains("High_A2"))
            {
                SetCoefficientPackage(parameter, 10 * stage + 10, highGroup);
            }
            else if (parameter.Name.Contains("High_A1"))
            {
                SetCoefficientPackage(parameter, 10 * stage + 9, highGroup);
            }
        }

        /// <summary>
        /// Apply package settings to a coefficient parameter
        /// </summary>
        /// <param name="parameter">Coefficient parameter</param>
        /// <param name="offset">Offset in the package</param>
        /// <param name="group">Package group</param>
        private static void SetCoefficientPackage(NumericParameter parameter, int offset, string group)
        {
            // Stored as uint; the values produced above are at least 1.
            parameter.Offset = (uint)offset;
            // Marks the coefficient as a memory write in the package, placed in the group passed
            // in.
            parameter.Mode = EPackageMode.MemWrite;
            parameter.Group = group;
        }

        /// <summary>
        /// Remove Stage Properties
        /// </summary>
        /// <param name="stage">Stage Index</param>
        /// <param name="deleteProperties"><see cref="PluginPropertyChangedEventArgs"/></param>
        private void DoRemoveStageProperties(int stage, PluginPropertyChangedEventArgs deleteProperties)
        {
            // stage is a 1-based count, so removing stage 3 deletes the FL2_ prefix.
            string str = "FL" + (stage - 1) + "_";
            // Only properties are queued for deletion here; parameters are removed right away by
            // RemoveStageParameters.
            var l_toRemove = _pluginProperties.Where(t => t.Name.Contains(str)).ToList();
            if (l_toRemove != null && l_toRemove.Any())
                l_toRemove.ForEach(t => deleteProperties.DeletedProperties.Add(t));
            // Parameter removal uses the same 0-based index as the prefix above.
            RemoveStageParameters(stage - 1);
        }

        /// <summary>
        /// Remove the abstracted and module parameters of a stage
        /// </summary>
        /// <param name="stage">Stage Index</param>
        private void RemoveStageParameters(int stage)
        {
            // The trailing underscore keeps FL1_ from matching parameters of FL10_ and above.
            var str = "FL" + stage.ToString(CultureInfo.CurrentCulture) + "_";
            var hasAbstracted = _abstractedParameters.Any(x => x.Name.Contains(str));
            var hasModule = _moduleParameters.Any(x => x.Name.Contains(str));
            // The Any checks only decide whether the RemoveAll scans run; a RemoveAll with no
            // match removes nothing.
            if (hasAbstracted)
            {
                _abstractedParameters.RemoveAll(x => x.Name.Contains(str));
            }
            if (hasModule)
            {
                _moduleParameters.RemoveAll(x => x.Name.Contains(str));
            }
        }
        
        /// <summary>
        /// Update Module Parameters
        /// pinID = (module unique id), 
        /// tuneID = (pinnumber - total#pins%2(dual/mono)) -
        /// (floor(pinnumber - total#pins%2(dual/mono)/total#tuneparams) * total#tuneparams)
        /// moduleID = stageID
        /// paramID = tuneID 
        /// </summary>
        /// <param name="abstractedParameters">Abstracted Parameters</param>
        /// <param name="moduleParameters">Module Parameters</param>
        private void UpdateModuleParameters(
            List<IParameter> abstractedParameters, List<IParameter> moduleParameters)
        {
            // The compute event carries both lists and ComputeReference. The tune event after it
            // carries only the module parameters.
            var args = new ComputeEventArgs(abstractedParameters, moduleParameters, ComputeReference);
            NotifyComputeEvent(args);
            NotifyTuneEvent(moduleParameters);
            // CalculateTF runs only once pins exist, and even then it returns early unless Enable
            // is true.
            if (_pinDefinitions.Any()) CalculateTF();
        }

        /// <summary>
        /// Create the properties of a filter stage, both low and high coefficient sets.
        /// The first stage also creates the module wide properties.
        /// </summary>
        /// <param name="str">Stage prefix</param>
        private void AddStageProperties(string str)
        {
            // One batch holds every property of the stage, so each _min/_max bound arrives
            // together with its value, as DoCreateOrUpdateProperties requires.
            var args = new PluginPropertyChangedEventArgs();

            // Only stage 0 carries the module-wide properties, so they are created a single time.
            if (str == "FL0_")
            {
                // The initial FilterStages value is the current _filterStages, which is 1 from the
                // constructor. The choices run from 1 to PluginDefaults.FilterMaxStages.
                args.NewProperties.Add(new PluginProperty()
                {
                    Name = "FilterStages",
                    Value = _filterStages,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    Description = "Describes the number of stages for this individual filter",
                    ItemSource = GenerateUIntCollection(1, PluginDefaults.FilterMaxStages),
                });

                // The initial FilterChannels value is _numChannels. The choices run from 1 to
                // PluginDefaults.FilterMaxChannels.
                args.NewProperties.Add(new PluginProperty()
                {
                    Name = "FilterChannels",
                    Value = _numChannels,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    Description = "Describes how the filter is configured",
                    ItemSource = GenerateUIntCollection(1, PluginDefaults.FilterMaxChannels),
                });

                // Cutoff, Lower and Upper exist only under the FL0_ prefix. Cutoff is the one that
                // becomes the FL0_Cutoff_p parameters with the 0.01 to 1 range.
                args.NewProperties.Add(AddPluginProperty(str + "Cutoff", 0.01, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Lower", 0.01, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Upper", 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                // Blend is module-wide rather than per stage, which is why CalculateTF applies a
                // single tau to every stage.
                args.NewProperties.Add(AddPluginProperty("Blend", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty("Blend_min", 0.0001, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty("Blend_max", 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                // Set Enable to false so ui can build correctly
                args.NewProperties.Add(new PluginProperty
                {
                    Name = "Enable",
                    Value = false,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    Description = "Enables or disables the filter."
                });
            }

            // Add properties for the low and high coefficient sets
            var stagePrefix = str;
            // Two passes build the same property list, first under FLn_Low_ and then under
            // FLn_High_. str is reset from stagePrefix on each pass so the suffixes do not pile
            // up.
            for (var z = 0; z < 2; z++)
            {
                str = stagePrefix;
                if (z == 0)
                {
                    str += "Low_";
                }
                else if (z == 1)
                {
                    str += "High_";
                }

                // Each value that has bounds is followed by its _min and _max, for example
                // FL0_Low_Gain at 0 with -10 and 10.
                args.NewProperties.Add(AddPluginProperty(str + "Gain", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Gain_min", -10, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Gain_max", 10, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Gain_off", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Gain_off_min", -10, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Gain_off_max", 10, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Gain_on", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Gain_on_min", -10, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Gain_on_max", 10, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Freq", 1000, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Freq_min", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Freq_max", 96000, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Freq_off", 1000, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Freq_off_min", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Freq_off_max", 96000, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Q", 1.41, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Q_min", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Q_max", 16, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Slope", 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Slope_min", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Slope_max", 2, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Width", 1.41, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Width_min", 0.1, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Width_max", 11, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Ratio", 0.1, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Ratio_min", 0.1, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Ratio_max", 10, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Level", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Level_min", -15, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Level_max", 15, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                // EBT starts at the position of EQ among the EFilterTypes names.
                args.NewProperties.Add(AddPluginProperty(str + "EBT", AllFilterTypes.IndexOf("EQ"), EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "ExtraFilterInfo", true, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "ExtraFilterFlag", false, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Boost", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Boost_min", -15, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Boost_max", 15, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Trim", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Trim_min", -15, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "Trim_max", 15, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "ProcType", true, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "ProcMode", true, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "FilterModule", EFirstOrderFilterType.Highpass, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "FilterSubModule", EFirstOrderFilterType.Lowpass, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                // Coefficients start as B0 = 1 with the other four at 0, which in the usual biquad
                // form is a pass-through.
                args.NewProperties.Add(AddPluginProperty(str + "B0", 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "B1", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "B2", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "A1", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
                args.NewProperties.Add(AddPluginProperty(str + "A2", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            }
            // Configure first turns the batch into parameters, which may change the stage count;
            // the batch is then announced to listeners.
            Configure(this, args);
            NotifyPropertyChanged(args);
        }
    }
}
