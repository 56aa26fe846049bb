/*
 * Computes biquad coefficient values for a filter module from higher-level design parameters.
 * Compute splits the input by second-order section when the module has more than five parameters;
 * otherwise it treats the input as one set. For each set, ComputeCommon first copies named design
 * values into fields. ComputeCommonModule then turns those fields into B0, B1, B2, A1 and A2
 * values and writes them onto the module parameters. It fills two stages: a first filter on names
 * containing _B0 to _A2, and a second on names containing LowPass_Fcn_, each pass-through, copied
 * raw or designed through FilterMath. Fields persist across sections and calls, so a value a
 * section does not supply keeps its last value.
 */
using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    /// <summary>
    /// Holds the design values of both stages as fields. ComputeCommon writes them, and
    /// ComputeCommonModule and the two coefficient getters read them, so the output of a call can
    /// depend on values left by an earlier section or call.
    /// </summary>
    public class GeneralEqSingleBlendExt : BaseCompute
    {
        /// <summary>
        /// Identifier string reported through the BaseCompute Name override; it equals the
        /// namespace plus the class name.
        /// </summary>
        public override string Name => "DortaTor.Plugins.ComputeFunctions.Filters.GeneralEqSingleBlendExt";
        public override Version VersionNumber => new Version(1, 0, 0, 0);
        /// <summary>
        /// Decimation factor passed to every FilterMath call of both stages and used in the _NormFc
        /// exponent; it stays 0 until a Decimation parameter is read.
        /// </summary>
        private int Decimation;
        /// <summary>
        /// Value of the abstracted _NormFc parameter from the latest call that had one; Compute
        /// divides it by 2π before use.
        /// </summary>
        private double InputSampleRate;
        /// <summary>
        /// When true and the first stage is designed, its B coefficients are written negated.
        /// </summary>
        private bool FlipSign;
        /// <summary>
        /// Set from IsBlendFilterPresent_Fcn_0; false makes the first stage pass-through, with B0 =
        /// 1 and the other four 0.
        /// </summary>
        private bool IsBlendFilterPresent;
        /// <summary>
        /// Numeric value of the Filter_Selection parameter, mapped to an EFilterTypes name to
        /// choose the first stage's design.
        /// </summary>
        private int FilterIndex;
        /// <summary>
        /// Allowed values of the Filter_Type list parameter, refreshed by ComputeCommon each time
        /// Filter_Type is seen.
        /// </summary>
        private IReadOnlyCollection<string> FilterTypes;
        /// <summary>
        /// The first-stage design values from here down to hpf are filled by ComputeCommon by name
        /// and read by GetFilterCoefficients. GainPhysicalDB takes any ParametricGain_Fcn name
        /// other than those containing _0 or _1.
        /// </summary>
        private double GainPhysicalDB;
        private double Fc;
        private double SecondOrderQ;
        private double BandWidth;
        private double SampleRate;
        private double Fshelf;
        private double Fpole;
        private double Q;
        private double StopBandRipple;
        private double SecondOrderFc;
        private double Fall;
        private double Fzero;
        private bool IsNormalized;
        private bool FirstOrderFlipSign;
        /// <summary>
        /// First-order type codes for the first stage, set by SetFirstOrderLowPassFilter and
        /// SetFirstOrderHighPassFilter and passed to FilterMath.FirstOrderFilters.
        /// </summary>
        private EFirstOrderFilterType lpf;
        private EFirstOrderFilterType hpf;
        /// <summary>
        /// From here on, fields with a 2 suffix hold the second stage's values and are read by
        /// GetFilterCoefficients2; FlipSign2 negates that stage's B coefficients.
        /// </summary>
        private bool FlipSign2;
        /// <summary>
        /// Set from IsBlendFilterPresent_Fcn_1; false makes the LowPass_Fcn_ coefficients
        /// pass-through.
        /// </summary>
        private bool Is6dBPerOct;
        /// <summary>
        /// Numeric value of the _Fcn_Select parameter, mapped to an EFilterTypes name to choose the
        /// second stage's design.
        /// </summary>
        private int FilterIndex2;
        private double GainPhysicalDB2;
        private double Fc2;
        private double SecondOrderQ2;
        private double BandWidth2;
        private double SampleRate2;
        private double Fshelf2;
        private double Fpole2;
        private double Q2;
        private double StopBandRipple2;
        private double SecondOrderFc2;
        private double Fall2;
        private double Fzero2;
        private bool IsNormalized2;
        private bool FirstOrderFlipSign2;
        private EFirstOrderFilterType lpf2;
        private EFirstOrderFilterType hpf2;

        /// <summary>Compute For the complete set.
        ///</summary>
        ///<param name="abstractedParameters">Contains the parameters we will use for the computation.</param>
        ///<param name="moduleParameters">Are the parameters we will compute, validate or store the complete filter.</param>

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // A null or empty module collection returns without touching any field or parameter.
            if (moduleParameters != null && moduleParameters.Any())
            {
                // More than five module parameters means several sections, each with its own
                // coefficient set. Five or fewer are handled as one set by the two direct calls at
                // the end.
                if (moduleParameters.Count > 5)
                {
                    string filterName = string.Empty;
                    // First throws when no Number_of_Second_Order_Sections parameter exists. A
                    // count of 0 runs no section but still takes the return below.
                    int moduleSections = Convert.ToInt32((abstractedParameters.First(x => x.Name == "Number_of_Second_Order_Sections") as NumericParameter).Value);

                    // Decimation is read here, before the loop, because the _NormFc step below
                    // needs it; ComputeCommon reads it again for each section.
                    if (abstractedParameters.Any(t => t.Name.Equals("Decimation", StringComparison.InvariantCultureIgnoreCase)))
                    {
                        // Single throws if more than one name equals Decimation when case is
                        // ignored.
                        Decimation = Convert.ToInt32((abstractedParameters.Single(t => t.Name.Equals("Decimation", StringComparison.InvariantCultureIgnoreCase)) as NumericParameter).Value);
                    }

                    // _NormFc is written only when both collections carry such a name.
                    if (moduleParameters.Any(t => t.Name.Contains("_NormFc")))
                    {
                        if (abstractedParameters.Any(t => t.Name.Contains("_NormFc")))
                        {
                            // Single requires exactly one abstracted name containing _NormFc.
                            InputSampleRate = (abstractedParameters.Single(t => t.Name.Contains("_NormFc")) as NumericParameter).Value;
                            // Example: a value of 6283.19 gives fsnormal 1000, and with Decimation
                            // 2 the module value is exp(-1/2000) ≈ 0.9995. If Decimation is still
                            // 0, the exponent is minus infinity and the value written is 0.
                            double fsnormal = InputSampleRate / (2.0 * Math.PI);

                            (moduleParameters.Single(t => t.Name.Contains("_NormFc")) as NumericParameter).Value = Math.Exp(-1 / (fsnormal * Decimation));
                        }
                    }

                    // The lists are rebuilt for every section, so one section's filtered
                    // parameters never carry into the next.
                    List<IParameter> abstractListParameters = null;
                    List<IParameter> moduleListParameters = null;

                    for (int i = 0; i < moduleSections; i++)
                    {
                        abstractListParameters = new List<IParameter>();
                        moduleListParameters = new List<IParameter>();
                        // Section names run from SECOND_ORDER_SECTION0 up to the section count
                        // minus one.
                        filterName = $"SECOND_ORDER_SECTION{i}";
                        // The section prefix is matched with StartsWith and no further digit, so
                        // SECOND_ORDER_SECTION1 does not pick up SECOND_ORDER_SECTION10.
                        abstractListParameters = abstractedParameters.Where(x => x.Name.StartsWith(filterName, StringComparison.CurrentCultureIgnoreCase) && (x.Name.Length == filterName.Length || !char.IsDigit(x.Name[filterName.Length]))).ToList();
                        // Decimation and Filter_Type carry no section prefix, so they are appended
                        // to every section's list; First throws if either is missing.
                        abstractListParameters.Add(abstractedParameters.First(x => x.Name == "Decimation"));
                        abstractListParameters.Add(abstractedParameters.First(x => x.Name == "Filter_Type"));

                        // Fields must be set from this section before its module values are
                        // computed; any value the section lacks stays as the previous section left
                        // it.
                        ComputeCommon(abstractListParameters);

                        // Module parameters are filtered with the same prefix rule. The section's
                        // abstracted list is passed along so that NoFilterType copies raw
                        // coefficients from the same section.
                        moduleListParameters = moduleParameters.Where(x => x.Name.StartsWith(filterName, StringComparison.CurrentCultureIgnoreCase) && (x.Name.Length == filterName.Length || !char.IsDigit(x.Name[filterName.Length]))).ToList();
                        ComputeCommonModule(abstractListParameters, moduleListParameters);
                    }

                    // Returning here keeps the multi-section path from also running the single-set
                    // computation on the whole collection.
                    return;
                }

                // Single-set path: all parameters are passed unfiltered, so names are matched
                // across the whole collection.
                ComputeCommon(abstractedParameters);
                ComputeCommonModule(abstractedParameters, moduleParameters);
            }
        }


        /// <summary>Compute For the module specific parameters.
        ///</summary>
        ///<param name="abstractedParameters">Contains the parameters we will use for the computation.</param>
        ///<param name="moduleParameters">Are the parameters we will compute, validate or store.</param>
        private void ComputeCommonModule(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // First stage. Its tests use substrings such as _B0, which also match LowPass_Fcn_B0,
            // so this half writes those entries too. The second half below always runs afterwards
            // and overwrites them, so the two halves must stay in this order.
            if (!IsBlendFilterPresent)
            {
                foreach (IParameter p in moduleParameters)
                {
                    NumericParameter pNumeric = p as NumericParameter;

                    if (pNumeric.Name.Contains("_B0"))
                    {
                        pNumeric.Value = 1;
                    }
                    else if (pNumeric.Name.Contains("_B1") || pNumeric.Name.Contains("_B2") || pNumeric.Name.Contains("_A1") || pNumeric.Name.Contains("_A2"))
                    {
                        pNumeric.Value = 0;
                    }
                }
            }
            else
            {
                // Enum.GetName returns null for an index with no EFilterTypes member.
                // filter.Contains then throws, and control lands in the catch below.
                string filter = Enum.GetName(typeof(EFilterTypes), FilterIndex);
                try
                {
                    FilterCoefficients filterCoeffs;
                    // NoFilterType copies coefficients straight from the abstracted parameters.
                    // LowPass_Fcn_ names are excluded so each Single sees only the first stage's
                    // value; zero or several matches throw into the catch.
                    if (filter.Contains("NoFilterType"))
                    {
                        filterCoeffs = new FilterCoefficients { B0 = (abstractedParameters.Single(x => x.Name.Contains("_B0") && !x.Name.Contains("LowPass_Fcn_")) as NumericParameter).Value, B1 = (abstractedParameters.Single(x => x.Name.Contains("_B1") && !x.Name.Contains("LowPass_Fcn_")) as NumericParameter).Value, B2 = (abstractedParameters.Single(x => x.Name.Contains("_B2") && !x.Name.Contains("LowPass_Fcn_")) as NumericParameter).Value, A1 = (abstractedParameters.Single(x => x.Name.Contains("_A1") && !x.Name.Contains("LowPass_Fcn_")) as NumericParameter).Value, A2 = (abstractedParameters.Single(x => x.Name.Contains("_A2") && !x.Name.Contains("LowPass_Fcn_")) as NumericParameter).Value };
                    }
                    else
                    {
                        // Any other type name is designed from the first-stage fields.
                        filterCoeffs = GetFilterCoefficients(filter);
                    }

                    // Module parameters that are not NumericParameter are skipped in this loop.
                    foreach (IParameter p in moduleParameters)
                    {
                        NumericParameter pNumeric = p as NumericParameter;

                        if (pNumeric != null)
                        {
                            // A1 and A2 are stored negated, so a designed A1 of -1.8 is written as
                            // 1.8; FlipSign never touches them.
                            if (pNumeric.Name.Contains("_A1"))
                            {
                                pNumeric.Value = -1.0 * filterCoeffs.A1;
                            }
                            else if (pNumeric.Name.Contains("_A2"))
                            {
                                pNumeric.Value = -1.0 * filterCoeffs.A2;
                            }

                            // FlipSign negates only B0, B1 and B2. This scales the whole response
                            // by -1 while the poles stay the same.
                            if (FlipSign && IsBlendFilterPresent)
                            {
                                if (pNumeric.Name.Contains("_B0"))
                                {
                                    pNumeric.Value = -1 * filterCoeffs.B0;
                                }
                                else if (pNumeric.Name.Contains("_B1"))
                                {
                                    pNumeric.Value = -1 * filterCoeffs.B1;
                                }
                                else if (pNumeric.Name.Contains("_B2"))
                                {
                                    pNumeric.Value = -1 * filterCoeffs.B2;
                                }
                            }

                            else
                            {
                                if (pNumeric.Name.Contains("_B0"))
                                {
                                    pNumeric.Value = filterCoeffs.B0;
                                }
                                else if (pNumeric.Name.Contains("_B1"))
                                {
                                    pNumeric.Value = filterCoeffs.B1;
                                }
                                else if (pNumeric.Name.Contains("_B2"))
                                {
                                    pNumeric.Value = filterCoeffs.B2;
                                }
                            }
                        }
                    }
                }
                catch
                {
                    //garbage avoidance
                    foreach(NumericParameter p in moduleParameters)
                    {
                        // Zeroing also covers the LowPass_Fcn_ entries; the second half runs
                        // regardless and may write them again.
                        p.Value = 0;
                    }
                }
            }

            // Second stage, on LowPass_Fcn_ names only. It has the same three outcomes as the
            // first: pass-through, a raw copy for NoFilterType, or a design from the fields with a
            // 2 suffix.
            if (!Is6dBPerOct)
            {
                foreach (IParameter p in moduleParameters)
                {
                    NumericParameter pNumeric = p as NumericParameter;

                    if (pNumeric.Name.Contains("LowPass_Fcn_B0"))
                    {
                        pNumeric.Value = 1;
                    }
                    else if (pNumeric.Name.Contains("LowPass_Fcn_B1") || pNumeric.Name.Contains("LowPass_Fcn_B2") || pNumeric.Name.Contains("LowPass_Fcn_A1") || pNumeric.Name.Contains("LowPass_Fcn_A2"))
                    {
                        pNumeric.Value = 0;
                    }
                }
            }
            else
            {
                // FilterIndex2 is mapped the same way as FilterIndex, and an undefined index again
                // ends in the catch.
                string filter = Enum.GetName(typeof(EFilterTypes), FilterIndex2);

                try
                {
                    FilterCoefficients filterCoeffs;
                    if (filter.Contains("NoFilterType"))
                    {
                        // Raw copy for the second stage; only names containing LowPass_Fcn_ are
                        // searched, so each Single must find exactly one match.
                        filterCoeffs = new FilterCoefficients { B0 = (abstractedParameters.Single(x => x.Name.Contains("LowPass_Fcn_B0")) as NumericParameter).Value, B1 = (abstractedParameters.Single(x => x.Name.Contains("LowPass_Fcn_B1")) as NumericParameter).Value, B2 = (abstractedParameters.Single(x => x.Name.Contains("LowPass_Fcn_B2")) as NumericParameter).Value, A1 = (abstractedParameters.Single(x => x.Name.Contains("LowPass_Fcn_A1")) as NumericParameter).Value, A2 = (abstractedParameters.Single(x => x.Name.Contains("LowPass_Fcn_A2")) as NumericParameter).Value };
                    }
                    else
                    {
                        // Designed from the second-stage fields, sharing Decimation with the first
                        // stage.
                        filterCoeffs = GetFilterCoefficients2(filter);
                    }

                    foreach (IParameter p in moduleParameters)
                    {
                        NumericParameter pNumeric = p as NumericParameter;

                        if (pNumeric != null)
                        {
                            // Same negation as the first stage: A1 and A2 are stored with the
                            // opposite sign.
                            if (pNumeric.Name.Contains("LowPass_Fcn_A1"))
                            {
                                pNumeric.Value = -1.0 * filterCoeffs.A1;
                            }

                            if (pNumeric.Name.Contains("LowPass_Fcn_A2"))
                            {
                                pNumeric.Value = -1.0 * filterCoeffs.A2;
                            }

                            // FlipSign2 negates only the second stage's B coefficients.
                            if (FlipSign2 && Is6dBPerOct)
                            {
                                if (pNumeric.Name.Contains("LowPass_Fcn_B0"))
                                {
                                    pNumeric.Value = -1 * filterCoeffs.B0;
                                }

                                if (pNumeric.Name.Contains("LowPass_Fcn_B1"))
                                {
                                    pNumeric.Value = -1 * filterCoeffs.B1;
                                }

                                if (pNumeric.Name.Contains("LowPass_Fcn_B2"))
                                {
                                    pNumeric.Value = -1 * filterCoeffs.B2;
                                }
                            }
                            else
                            {
                                if (pNumeric.Name.Contains("LowPass_Fcn_B0"))
                                {
                                    pNumeric.Value = filterCoeffs.B0;
                                }

                                if (pNumeric.Name.Contains("LowPass_Fcn_B1"))
                                {
                                    pNumeric.Value = filterCoeffs.B1;
                                }

                                if (pNumeric.Name.Contains("LowPass_Fcn_B2"))
                                {
                                    pNumeric.Value = filterCoeffs.B2;
                                }
                            }
                        }
                    }
                }
                catch
                {
                    // A failure here zeroes every module parameter, including the first-stage
                    // values written above, so the whole set falls back to zeros.
                    foreach (NumericParameter p in moduleParameters)
                    {
                        p.Value = 0;
                    }
                }
            }
        }

        /// <summary>Compute For the abstracted specific parameters.
        ///</summary>
        ///<param name="parameters">Contains the parameters we will use for the computation.</param>
        private void ComputeCommon(IReadOnlyCollection<IParameter> parameters)
        {
            // Each parameter goes to the first branch whose name test it passes, so the order of
            // the tests decides overlaps. A new name that contains a substring tested earlier must
            // be placed before that test.
            foreach (IParameter p in parameters)
            {
                if (p.Name.Equals("Decimation", StringComparison.InvariantCultureIgnoreCase))
                {
                    Decimation = Convert.ToInt32((p as NumericParameter).Value);
                }
                else if (p.Name.Equals("Filter_Type", StringComparison.InvariantCultureIgnoreCase))
                {
                    // This reads through parameters.First rather than p, so the first Filter_Type
                    // entry in the collection wins when there are several.
                    FilterTypes = (parameters.First(x => x.Name == "Filter_Type") as ListParameter).AllowedValues;
                }
                else if (p.Name != "Filter_Type" && p.Name.Contains("Filter_Selection"))
                {
                    // Convert.ToInt32 rounds to even, so a value of 2.5 selects index 2.
                    FilterIndex = Convert.ToInt32((p as NumericParameter).Value);
                }
                else if (p.Name != "Filter_Type" && p.Name.Contains("_Fcn_Select"))
                {
                    FilterIndex2 = Convert.ToInt32((p as NumericParameter).Value);
                }
                else if (p.Name.Contains("ParametricGain_Fcn"))
                {
                    // The _0 and _1 tests are plain Contains checks, so a name such as
                    // ParametricGain_Fcn_10 matches _1 and goes to Fpole.
                    double value = (p as NumericParameter).Value;

                    if (p.Name.Contains("ParametricGain_Fcn_0"))
                    {
                        Fshelf = value;
                    }
                    else if (p.Name.Contains("ParametricGain_Fcn_1"))
                    {
                        Fpole = value;
                    }
                    else
                    {
                        GainPhysicalDB = value;
                    }
                }
                else if (p.Name.Contains("ParametricFc_Fcn"))
                {
                    // Same split for the second stage: _0 goes to Fshelf2, _1 to Fpole2, and any
                    // other ParametricFc_Fcn name to GainPhysicalDB2.
                    double value = (p as NumericParameter).Value;
                    if (p.Name.Contains("ParametricFc_Fcn_0"))
                    {
                        Fshelf2 = value;
                    }
                    else if (p.Name.Contains("ParametricFc_Fcn_1"))
                    {
                        Fpole2 = value;
                    }
                    else
                    {
                        GainPhysicalDB2 = value;
                    }
                }
                else if (p.Name.Contains("ParametricQ_Fcn"))
                {
                    // ParametricQ_Fcn_0 sets SecondOrderQ; every other ParametricQ_Fcn name sets
                    // Fc.
                    if (p.Name.Contains("ParametricQ_Fcn_0"))
                    {
                        SecondOrderQ = (p as NumericParameter).Value;
                    }
                    else
                    {
                        Fc = (p as NumericParameter).Value;
                    }
                }
                else if (p.Name.Contains("DesignParametricSecondOrderQ_Fcn"))
                {
                    // DesignParametricSecondOrderQ_Fcn names never reach the branch above, because
                    // they do not contain ParametricQ_Fcn.
                    if (p.Name.Contains("DesignParametricSecondOrderQ_Fcn_0"))
                    {
                        SecondOrderQ2 = (p as NumericParameter).Value;
                    }
                    else
                    {
                        Fc2 = (p as NumericParameter).Value;
                    }
                }
                else if (p.Name.Contains("ParametricBW_Fcn"))
                {
                    BandWidth = (p as NumericParameter).Value;
                }
                else if (p.Name.Contains("ParametricBW2_Fcn"))
                {
                    // ParametricBW2_Fcn does not contain ParametricBW_Fcn, so the two bandwidths
                    // never take each other's values.
                    BandWidth2 = (p as NumericParameter).Value;
                }
                else if (p.Name.Contains("ShelfQ_Fcn_0"))
                {
                    Q = (p as NumericParameter).Value;
                }
                else if (p.Name.Contains("ShelfQ_Fcn_1"))
                {
                    Q2 = (p as NumericParameter).Value;
                }
                else if (p.Name.Contains("SecondOrderFc_Fcn_0"))
                {
                    SecondOrderFc = (p as NumericParameter).Value;
                }
                else if (p.Name.Contains("SecondOrderFc_Fcn_1"))
                {
                    SecondOrderFc2 = (p as NumericParameter).Value;
                }
                else if (p.Name.Contains("StopbandRipple_Fcn_0"))
                {
                    StopBandRipple = (p as NumericParameter).Value;
                }
                else if (p.Name.Contains("StopbandRipple_Fcn_1"))
                {
                    StopBandRipple2 = (p as NumericParameter).Value;
                }
                else if (p.Name.Contains("lpf_a0_Fcn") || p.Name.Contains("lpf_a1_Fcn") || p.Name.Contains("lpf_b0_Fcn"))
                {
                    // SampleRate, used by most first-stage designs, comes only from an lpf_b0_Fcn
                    // name; lpf_a0 and lpf_a1 feed Fall and Fzero.
                    double value = (p as NumericParameter).Value;

                    if (p.Name.Contains("lpf_a0_Fcn"))
                    {
                        Fall = value;
                    }
                    else if (p.Name.Contains("lpf_a1_Fcn"))
                    {
                        Fzero = value;
                    }
                    else
                    {
                        SampleRate = value;
                    }
                }
                else if (p.Name.Contains("hpf_a0_Fcn") || p.Name.Contains("hpf_a1_Fcn") || p.Name.Contains("hpf_b0_Fcn"))
                {
                    // Same mapping for the hpf names, feeding the second stage; SampleRate2 comes
                    // only from an hpf_b0_Fcn name.
                    double value = (p as NumericParameter).Value;
                    if (p.Name.Contains("hpf_a0_Fcn"))
                    {
                        Fall2 = value;
                    }
                    else if (p.Name.Contains("hpf_a1_Fcn"))
                    {
                        Fzero2 = value;
                    }
                    else
                    {
                        SampleRate2 = value;
                    }
                }
                else if (p.Name.Contains("lpf_norm_Fcn_0") || p.Name.Contains("hpf_flip_sign_Fcn_0"))
                {
                    // Here the _0 suffix marks the first stage, both for the lpf normalization
                    // flag and for the hpf sign flag.
                    bool value = (p as BooleanParameter).Value;

                    if (p.Name.Contains("norm_Fcn_0"))
                    {
                        IsNormalized = value;
                    }
                    else if (p.Name.Contains("flip_sign_Fcn_0"))
                    {
                        FirstOrderFlipSign = value;
                    }
                }
                else if (p.Name.Contains("lpf_norm_Fcn_1") || p.Name.Contains("hpf_flip_sign_Fcn_1"))
                {
                    bool value = (p as BooleanParameter).Value;

                    if (p.Name.Contains("norm_Fcn_1"))
                    {
                        IsNormalized2 = value;
                    }
                    else if (p.Name.Contains("flip_sign_Fcn_1"))
                    {
                        FirstOrderFlipSign2 = value;
                    }
                }
                else if (p.Name.Contains("lpf_Fcn_0") || p.Name.Contains("hpf_Fcn_0"))
                {
                    // The lpf and hpf type codes both go through setters that round the number and
                    // map it to an EFirstOrderFilterType.
                    double value = (p as NumericParameter).Value;

                    if (p.Name.Contains("lpf_Fcn"))
                    {
                        SetFirstOrderLowPassFilter(value);
                    }
                    else if (p.Name.Contains("hpf_Fcn"))
                    {
                        SetFirstOrderHighPassFilter(value);
                    }
                }
                else if (p.Name.Contains("hpf_Fcn_1") || p.Name.Contains("lpf_Fcn_1"))
                {
                    // The _1 variants set lpf2 and hpf2; testing for lpf_ and hpf_ suffices
                    // because this branch already matched on _Fcn_1.
                    double value = (p as NumericParameter).Value;

                    if (p.Name.Contains("lpf_"))
                    {
                        SetFirstOrderLowPassFilter2(value);
                    }
                    else if (p.Name.Contains("hpf_"))
                    {
                        SetFirstOrderHighPassFilter2(value);
                    }
                }
                else if (p.Name.Contains("IsBlendFilterPresent_Fcn_0"))
                {
                    // The _0 flag gates the first stage. The _1 flag, stored as Is6dBPerOct, gates
                    // the LowPass_Fcn_ stage.
                    IsBlendFilterPresent = (p as BooleanParameter).Value;
                }
                else if (p.Name.Contains("IsBlendFilterPresent_Fcn_1"))
                {
                    Is6dBPerOct = (p as BooleanParameter).Value;
                }
                else if (p.Name.Contains("FlipSign_Fcn_0"))
                {
                    // Matching is case-sensitive, so the hpf_flip_sign names caught above never
                    // match these FlipSign tests.
                    FlipSign = (p as BooleanParameter).Value;
                }
                else if (p.Name.Contains("FlipSign_Fcn_1"))
                {
                    FlipSign2 = (p as BooleanParameter).Value;
                }
            }
        }

        /// <summary>Type mismatch in notebook have to recast.
        ///</summary>
        ///<param name="s">New double.</param>
        private void SetFirstOrderLowPassFilter(double s)
        {
            // Convert.ToInt32 rounds to even, so 0.5 becomes 0 and 1.5 becomes 2. Any value other
            // than 0 or 1, including negatives, selects Allpass.
            s = Convert.ToInt32(s);
            if (s == 0)
            {
                // All four setters share the mapping of code 0 to Highpass and code 1 to Lowpass.
                lpf = EFirstOrderFilterType.Highpass;
            }
            else if (s == 1)
            {
                lpf = EFirstOrderFilterType.Lowpass;
            }
            else
            {
                lpf = EFirstOrderFilterType.Allpass;
            }
        }

        /// <summary>Type mismatch in notebook have to recast.
        ///</summary>
        ///<param name="s">New double.</param>
        private void SetFirstOrderHighPassFilter(double s)
        {
            // Same rounding and mapping as SetFirstOrderLowPassFilter, stored in hpf for the first
            // stage.
            s = Convert.ToInt32(s);
            if (s == 0)
            {
                hpf = EFirstOrderFilterType.Highpass;
            }
            else if (s == 1)
            {
                hpf = EFirstOrderFilterType.Lowpass;
            }
            else
            {
                hpf = EFirstOrderFilterType.Allpass;
            }
        }

        /// <summary>Type mismatch in notebook have to recast.
        ///</summary>
        ///<param name="s">New double.</param>
        private void SetFirstOrderLowPassFilter2(double s)
        {
            // Same rounding and mapping, stored in lpf2 for the second stage.
            s = Convert.ToInt32(s);
            if (s == 0)
            {
                lpf2 = EFirstOrderFilterType.Highpass;
            }
            else if (s == 1)
            {
                lpf2 = EFirstOrderFilterType.Lowpass;
            }
            else
            {
                lpf2 = EFirstOrderFilterType.Allpass;
            }
        }

        /// <summary>Type mismatch in notebook have to recast.
        ///</summary>
        ///<param name="s">New double.</param>
        private void SetFirstOrderHighPassFilter2(double s)
        {
            // Same rounding and mapping, stored in hpf2 for the second stage.
            s = Convert.ToInt32(s);
            if (s == 0)
            {
                hpf2 = EFirstOrderFilterType.Highpass;
            }
            else if (s == 1)
            {
                hpf2 = EFirstOrderFilterType.Lowpass;
            }
            else
            {
                hpf2 = EFirstOrderFilterType.Allpass;
            }
        }

        /// <summary>Computes the coefficients of the first filter.
        ///</summary>
        ///<param name="s">Filter Type.</param>
        private FilterCoefficients GetFilterCoefficients(string s)
        {
            // Returned unchanged when s names no handled type, so an unmatched name yields a
            // freshly constructed FilterCoefficients.
            FilterCoefficients filterCoeffs = new FilterCoefficients();

            // Names compare against EFilterTypes member names with case ignored. NoFilterType is
            // not listed because ComputeCommonModule handles it before calling here.
            if (s.Equals(EFilterTypes.LowShelf.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                // The shelves use Q, Peaking and the general and notch filters use BandWidth, the
                // band filters use SecondOrderFc, and the Chebyshev pair adds StopBandRipple.
                filterCoeffs = FilterMath.LowShelf(GainPhysicalDB, Fc, Q, SampleRate, Decimation);
            }
            else if (s.Equals(EFilterTypes.HighShelf.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoeffs = FilterMath.HighShelf(GainPhysicalDB, Fc, Q, SampleRate, Decimation);
            }
            else if (s.Equals(EFilterTypes.Peaking.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoeffs = FilterMath.Peaking(GainPhysicalDB, Fc, BandWidth, SampleRate, Decimation);
            }
            else if (s.Equals(EFilterTypes.Parametric.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoeffs = FilterMath.PeakingFilter(Fc, BandWidth, SampleRate, Decimation);
            }
            else if (s.Equals(EFilterTypes.GeneralLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoeffs = FilterMath.GeneralLowPass(Fc, BandWidth, SampleRate, Decimation);
            }
            else if (s.Equals(EFilterTypes.GeneralHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoeffs = FilterMath.GeneralHighPass(Fc, BandWidth, SampleRate, Decimation);
            }
            else if (s.Equals(EFilterTypes.GeneralBandStop.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoeffs = FilterMath.GeneralBandStop(Fc, SecondOrderFc, SampleRate, Decimation);
            }
            else if (s.Equals(EFilterTypes.GeneralBandPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoeffs = FilterMath.GeneralBandPass(Fc, SecondOrderFc, SampleRate, Decimation);
            }
            else if (s.Equals(EFilterTypes.Notch.ToString(), StringComparison.InvariantCultureIgnoreCase))  
            {
                filterCoeffs = FilterMath.NotchFilter(Fc, BandWidth, SampleRate, Decimation);
            }
            else if (s.Equals(EFilterTypes.AllPass.ToString(), StringComparison.InvariantCultureIgnoreCase)) 
            {
                filterCoeffs = FilterMath.AllPass(Fc, BandWidth, SampleRate, Decimation);
            }
            else if (s.Equals(EFilterTypes.ButterworthLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoeffs = FilterMath.ButterWorthLowPass(Fc, SampleRate, Decimation);
            }
            else if (s.Equals(EFilterTypes.ButterworthHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoeffs = FilterMath.ButterWorthHighPass(Fc, SampleRate, Decimation);
            }
            else if (s.Equals(EFilterTypes.BesselLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoeffs = FilterMath.BesselLowPass(Fc, SampleRate, Decimation);
            }
            else if (s.Equals(EFilterTypes.BesselHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoeffs = FilterMath.BesselHighPass(Fc, SampleRate, Decimation);
            }
            else if (s.Equals(EFilterTypes.ChebyshevLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoeffs = FilterMath.ChebyshevLowPass(Fc, SampleRate, StopBandRipple, Decimation);
            }
            else if (s.Equals(EFilterTypes.ChebyshevHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoeffs = FilterMath.ChebyshevHighPass(Fc, SampleRate, StopBandRipple, Decimation);
            }
            else if (s.Equals(EFilterTypes.ToneControl.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                // ToneControl takes no SampleRate; it is built from Fc, Fshelf, SecondOrderQ,
                // Fpole and Decimation.
                filterCoeffs = FilterMath.TrebleBass(Fc, Fshelf, SecondOrderQ, Fpole, Decimation);
            }
            else if (s.Equals(EFilterTypes.FirstOrder.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                // The first-order design also takes no SampleRate, and SecondOrderQ is passed to
                // it alongside the lpf and hpf codes.
                filterCoeffs = FilterMath.FirstOrderFilters(Fc, lpf, SecondOrderQ, hpf, Fall, Fzero, IsNormalized, FirstOrderFlipSign, Decimation);
            }

            // ComputeCommonModule negates A1 and A2, and the B terms when FlipSign is set, before
            // writing these values.
            return filterCoeffs;
        }

        /// <summary>Computes the coefficients of the second filter.
        ///</summary>
        ///<param name="s">Filter Type.</param>
        private FilterCoefficients GetFilterCoefficients2(string s)
        {
            // Mirror of GetFilterCoefficients using the fields with a 2 suffix, so the two stages
            // can differ in every value except Decimation.
            FilterCoefficients filterCoeffs = new FilterCoefficients();

            if (s.Equals(EFilterTypes.LowShelf.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoeffs = FilterMath.LowShelf(GainPhysicalDB2, Fc2, Q2, SampleRate2, Decimation);
            }
            else if (s.Equals(EFilterTypes.HighShelf.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoeffs = FilterMath.HighShelf(GainPhysicalDB2, Fc2, Q2, SampleRate2, Decimation);
            }
            else if (s.Equals(EFilterTypes.Peaking.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {

                filterCoeffs = FilterMath.Peaking(GainPhysicalDB2, Fc2, BandWidth2, SampleRate2, Decimation);
            }
            else if (s.Equals(EFilterTypes.Parametric.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoeffs = FilterMath.PeakingFilter(Fc2, BandWidth2, SampleRate2, Decimation);
            }
            else if (s.Equals(EFilterTypes.GeneralLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoeffs = FilterMath.GeneralLowPass(Fc2, BandWidth2, SampleRate2, Decimation);
            }
            else if (s.Equals(EFilterTypes.GeneralHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoeffs = FilterMath.GeneralHighPass(Fc2, BandWidth2, SampleRate2, Decimation);
            }
            else if (s.Equals(EFilterTypes.GeneralBandStop.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoeffs = FilterMath.GeneralBandStop(Fc2, SecondOrderFc2, SampleRate2, Decimation);
            }
            else if (s.Equals(EFilterTypes.GeneralBandPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoeffs = FilterMath.GeneralBandPass(Fc2, SecondOrderFc2, SampleRate2, Decimation);
            }
            else if (s.Equals(EFilterTypes.Notch.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoeffs = FilterMath.NotchFilter(Fc2, BandWidth2, SampleRate2, Decimation);
            }
            else if (s.Equals(EFilterTypes.AllPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoeffs = FilterMath.AllPass(Fc2, BandWidth2, SampleRate2, Decimation);
            }
            else if (s.Equals(EFilterTypes.ButterworthLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoeffs = FilterMath.ButterWorthLowPass(Fc2, SampleRate2, Decimation);
            }
            else if (s.Equals(EFilterTypes.ButterworthHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoeffs = FilterMath.ButterWorthHighPass(Fc2, SampleRate2, Decimation);
            }
            else if (s.Equals(EFilterTypes.BesselLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoeffs = FilterMath.BesselLowPass(Fc2, SampleRate2, Decimation);
            }
            else if (s.Equals(EFilterTypes.BesselHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoeffs = FilterMath.BesselHighPass(Fc2, SampleRate2, Decimation);
            }
            else if (s.Equals(EFilterTypes.ChebyshevLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoeffs = FilterMath.ChebyshevLowPass(Fc2, SampleRate2, StopBandRipple2, Decimation);
            }
            else if (s.Equals(EFilterTypes.ChebyshevHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoeffs = FilterMath.ChebyshevHighPass(Fc2, SampleRate2, StopBandRipple2, Decimation);
            }
            else if (s.Equals(EFilterTypes.ToneControl.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoeffs = FilterMath.TrebleBass(Fc2, Fshelf2, SecondOrderQ2, Fpole2, Decimation);
            }
            else if (s.Equals(EFilterTypes.FirstOrder.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                // lpf2, hpf2, Fall2, Fzero2 and the two flags come from the _Fcn_1 and hpf_ names
                // read in ComputeCommon.
                filterCoeffs = FilterMath.FirstOrderFilters(Fc2, lpf2, SecondOrderQ2, hpf2, Fall2, Fzero2, IsNormalized2, FirstOrderFlipSign2, Decimation);  
            }

            return filterCoeffs;
        }
    }
}
