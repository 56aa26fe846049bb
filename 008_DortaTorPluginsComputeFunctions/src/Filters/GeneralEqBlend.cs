/*
 * Turns named abstract equaliser settings into second-order coefficients (B0, B1, B2, A1, A2) and
 * writes them onto module parameters, for two filters per section. Compute either treats the whole
 * parameter set as one section or, when there are more than five module parameters, splits both
 * collections by a "Section N" name prefix and handles each section in turn. For each section,
 * ParameterUdate first scans the abstract parameters and caches their values in private fields.
 * CalculateFilters then reads those fields, picks a FilterMath formula by the chosen filter type,
 * and writes the results onto the matching module parameters. The cached fields live on the
 * instance, so ParameterUdate must run before CalculateFilters, and any field a section does not
 * set keeps the value left by the previous section or call.
 */
#region Library directives

using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;

#endregion

namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    /// <summary>
    /// A BaseCompute plugin whose settings are plain instance fields refilled on each Compute call,
    /// so concurrent Compute calls on one instance would overwrite each other's cached settings.
    /// </summary>
    public class GeneralEqBlend : BaseCompute
    {
        #region Private fields

        //General Settings
        private int sampleRate;
        /// <summary>
        /// Read from the parameter whose name contains "Max Boost, dB"; CalculateFilters divides it
        /// by 2π to get the pk value used for a provisional B0.
        /// </summary>
        private double fMax;
        /// <summary>
        /// Read from the "Max Q" abstract parameter and copied unchanged onto every module
        /// parameter whose name contains "Max Q".
        /// </summary>
        private double qMax;
        /// <summary>
        /// Set from "Dyn.Enable: PEQ"; when false, the first filter is written as a pass-through
        /// (B0 = 1, the other coefficients 0) instead of being computed.
        /// </summary>
        private bool dynamicPEQCtrl;
        /// <summary>
        /// Set from "Dyn.Enable: LS/HS"; plays the same role for the second filter, the one whose
        /// parameter names carry the "_2" suffix.
        /// </summary>
        private bool dynamicLSCtrl;
        /// <summary>
        /// Holds the AllowedValues of the "Supported Sample Rates" list parameter.
        /// </summary>
        private IReadOnlyCollection<string> allowedSampleRates;
        /// <summary>
        /// Set from "LP Dyn.Enable: 1st Order"; when true, the first filter's B0, B1 and B2 are
        /// written negated.
        /// </summary>
        private bool lpDynamicalToggle_2;
        /// <summary>
        /// Set from "HP Dyn.Enable: 1st Order"; when true, the second filter's B0_2, B1_2 and B2_2
        /// are written negated.
        /// </summary>
        private bool hpDynamicalToggle_2;

        //FilterTypes
        private int sgType0;
        /// <summary>
        /// Integer read from a "Convolution:" parameter; like sgType0 for the first filter, it is
        /// turned into an EFilterTypes name that selects the second filter's formula.
        /// </summary>
        private int selectedConvolutionType;

        //First filter
        private double bassBoostKnobBoost;
        /// <summary>
        /// Filled from "Bass Boost:" names that lack "Frequency"; every formula branch in
        /// selectedEQType receives it.
        /// </summary>
        private double bassBoostKnobQuality;
        /// <summary>
        /// Filled from "Bass Boost:" names containing "Frequency"; used by the first filter's
        /// ToneControl and FirstOrder formulas.
        /// </summary>
        private double peakGain;
        /// <summary>
        /// From "Q, LS, Band"; passed to the first filter's Peaking, Parametric, general
        /// low/high-pass, Notch and AllPass formulas.
        /// </summary>
        private double lsQualityZero;
        /// <summary>
        /// From a name containing "HSFreq, LS, Band"; passed to every first-filter formula except
        /// ToneControl and FirstOrder.
        /// </summary>
        private double lsFrequencyZero;
        /// <summary>
        /// From "Convolution, Band One" names containing "Gain"; used only as the second argument
        /// of the first filter's ToneControl formula.
        /// </summary>
        private double peakFStop;
        /// <summary>
        /// From "Convolution, Band One" names containing "Slope"; used only by the first filter's
        /// ToneControl formula.
        /// </summary>
        private double peakQ;
        /// <summary>
        /// From "Boost, LS, Band"; used only by the first filter's LowShelf and HighShelf formulas.
        /// </summary>
        private double lsGainZero;
        /// <summary>
        /// From "Chebyshev Ripple One"; used by both first-filter Chebyshev formulas.
        /// </summary>
        private double lpChebyshevRipple;
        /// <summary>
        /// From "Q, PEQ, Bank One"; used only by the first filter's band-stop and band-pass
        /// formulas.
        /// </summary>
        private double bpsQ;
        /// <summary>
        /// From "LPF, Quality"; used only by the first filter's FirstOrder formula, as is lpFreq
        /// below.
        /// </summary>
        private double lpQuality;
        private double lpFreq;
        /// <summary>
        /// This flag and pseudoOutput_1 come from the "Band Pass Mode, LPF" and "Pseudo Output,
        /// LPF" boolean parameters and go only to the first FirstOrder formula.
        /// </summary>
        private bool bandPassMode_1;
        private bool pseudoOutput_1;
        /// <summary>
        /// Set by setPeqToggle from "Bypass Toggle  PEQ"; passed as the second argument of the
        /// first filter's FirstOrder formula.
        /// </summary>
        private EFirstOrderFilterType trebleBoostType;
        /// <summary>
        /// Set by setLsHsToggle from "Bypass Toggle, LS &amp; HS"; passed as the fourth argument of
        /// the first filter's FirstOrder formula.
        /// </summary>
        private EFirstOrderFilterType bassBoostType;

        //Second filter
        private double trebleBoostKnobBoost;
        /// <summary>
        /// Second-filter counterpart of bassBoostKnobQuality: filled from "Treble Boost:" names
        /// without "Frequency" and passed to every branch of selectedEQType_2.
        /// </summary>
        private double trebleBoostKnobQuality;
        /// <summary>
        /// From "Treble Boost:" names containing "Frequency"; used by the second filter's
        /// ToneControl and FirstOrder formulas.
        /// </summary>
        private double peqGainZero;
        /// <summary>
        /// From "Q, HS, Band " (the trailing space is part of the match); the second filter's
        /// counterpart of lsQualityZero.
        /// </summary>
        private double hsQuality_1;
        /// <summary>
        /// From "LSFreq, HS, Band "; the frequency argument for every second-filter formula except
        /// ToneControl and FirstOrder.
        /// </summary>
        private double hsFreq_1;
        /// <summary>
        /// From "Convolution, Band Two" names containing "Gain"; used only by the second filter's
        /// ToneControl formula.
        /// </summary>
        private double peqFrequencyOne;
        /// <summary>
        /// From "Convolution, Band Two" names containing "Slope"; used only by the second filter's
        /// ToneControl formula.
        /// </summary>
        private double peqQualityOne;
        /// <summary>
        /// From "Boost, HS, Band "; used only by the second filter's LowShelf and HighShelf
        /// formulas.
        /// </summary>
        private double hsGain_1;
        /// <summary>
        /// From "Chebyshev Ripple Two"; used by both second-filter Chebyshev formulas.
        /// </summary>
        private double hpChebyshevRipple;
        /// <summary>
        /// From "Q, PEQ, Bank Two"; used only by the second filter's band-stop and band-pass
        /// formulas.
        /// </summary>
        private double hsBandQuality_1;
        /// <summary>
        /// From "HPF, Quality", with lsFreq_1 from "HPF, Frequency"; both go only to the second
        /// filter's FirstOrder formula.
        /// </summary>
        private double lsQualtiy_1;
        private double lsFreq_1;
        /// <summary>
        /// This flag and pseudoOutput_2 come from the "Band Pass Mode, HPF" and "Pseudo Output,
        /// HPF" boolean parameters.
        /// </summary>
        private bool bandPassMode_2;
        private bool pseudoOutput_2;
        /// <summary>
        /// Set by setPeqNotchOneToggle; the second argument of the second filter's FirstOrder
        /// formula.
        /// </summary>
        private EFirstOrderFilterType lsFilterType;
        /// <summary>
        /// Set by setPeqNotchTwoToggle; the fourth argument of the second filter's FirstOrder
        /// formula.
        /// </summary>
        private EFirstOrderFilterType lsFilter_2_type;
        #endregion

        #region Private Helper methods

        /// <summary>
        /// Writes the first filter's coefficients, then the second's ("_2" names), using the fields
        /// ParameterUdate filled. Matching is by substring, so names such as "B0_2" are also hit by
        /// the first block; the second block runs afterwards, so its values are what "_2"
        /// parameters end up with.
        /// </summary>
        private void CalculateFilters(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // With the first filter's dynamic flag off, the first filter becomes a pass-through:
            // B0 = 1, and B1, B2, A1 and A2 are 0.
            if (!dynamicPEQCtrl)
            {
                foreach (IParameter x in moduleParameters)
                {
                    NumericParameter param = x as NumericParameter;

                    if (param.Name.Contains("B0"))
                        param.Value = 1;

                    else if (param.Name.Contains("B1") || param.Name.Contains("B2") || param.Name.Contains("A1") || param.Name.Contains("A2"))
                        param.Value = 0;

                }
            }
            else
            {
                // Enum.GetName returns null for an integer with no EFilterTypes member; calling
                // Contains on that null throws inside the try, so the catch zeroes the parameters.
                string sgString = Enum.GetName(typeof(EFilterTypes), sgType0);

                try
                {
                    FilterCoefficients coeffs;
                    // Type "None" takes raw coefficients straight from the abstract parameters,
                    // excluding "_2" names. Single throws when no name or more than one matches,
                    // which also ends in the catch.
                    if (sgString.Contains("None"))
                    {
                        coeffs = new FilterCoefficients()
                        {
                            B0 = (abstractedParameters.Single(x => x.Name.Contains("B0") && !x.Name.Contains("B0_2")) as NumericParameter).Value,
                            B1 = (abstractedParameters.Single(x => x.Name.Contains("B1") && !x.Name.Contains("B1_2")) as NumericParameter).Value,
                            B2 = (abstractedParameters.Single(x => x.Name.Contains("B2") && !x.Name.Contains("B2_2")) as NumericParameter).Value,
                            A1 = (abstractedParameters.Single(x => x.Name.Contains("A1") && !x.Name.Contains("A1_2")) as NumericParameter).Value,
                            A2 = (abstractedParameters.Single(x => x.Name.Contains("A2") && !x.Name.Contains("A2_2")) as NumericParameter).Value
                        };
                    }
                    else
                        coeffs = selectedEQType(sgString);


                    // Copies the chosen coefficients onto the module parameters by name; A1 and A2
                    // are always stored with their sign flipped.
                    foreach (IParameter x in moduleParameters)
                    {
                        NumericParameter param = x as NumericParameter;

                        // Parameters that are not NumericParameter are skipped.
                        if (param != null)
                        {
                            if (param.Name.Contains("B0"))
                            {
                                // pk = fMax / 2π. For example, fMax = 6283.19 gives pk ≈ 1000, and
                                // at 48000 Hz B0 = exp(-1/48,000,000) ≈ 0.99999998. Any name that
                                // reaches this line also contains "B0", so the block below
                                // replaces this value.
                                double pk = fMax / (2 * Math.PI);

                                param.Value = Math.Exp(-(1 / (pk * sampleRate)));
                            }
                            else if (param.Name.Contains("Max Q"))
                                param.Value = qMax;
                            else if (param.Name.Contains("A1"))
                                param.Value = coeffs.A1 * -1;
                            else if (param.Name.Contains("A2"))
                                param.Value = coeffs.A2 * -1;


                            // dynamicPEQCtrl is already true in this branch, so only the
                            // first-order LP flag decides whether B0, B1 and B2 are negated.
                            if (lpDynamicalToggle_2 && dynamicPEQCtrl)
                            {
                                if (param.Name.Contains("B0"))
                                    param.Value = coeffs.B0 * -1;
                                else if (param.Name.Contains("B1"))
                                    param.Value = coeffs.B1 * -1;
                                else if (param.Name.Contains("B2"))
                                    param.Value = coeffs.B2 * -1;
                            }
                            else
                            {
                                if (param.Name.Contains("B0"))
                                    param.Value = coeffs.B0;
                                else if (param.Name.Contains("B1"))
                                    param.Value = coeffs.B1;
                                else if (param.Name.Contains("B2"))
                                    param.Value = coeffs.B2;
                            }
                        }
                    }
                }
                catch
                {
                    // A failure anywhere above (lookup, enum name or FilterMath) sets every
                    // numeric parameter in the collection to zero, "Max Q" included.
                    foreach (IParameter x in moduleParameters)
                    {
                        (x as NumericParameter).Value = 0;
                    }
                }
            }
            // Same handling for the second filter, restricted to "_2" names. Because it runs last,
            // its writes override the first block's writes to those names.
            if (!dynamicLSCtrl)
            {
                foreach (IParameter x in moduleParameters)
                {
                    NumericParameter param = x as NumericParameter;

                    if (param.Name.Contains("B0_2"))
                        param.Value = 1;

                    else if (param.Name.Contains("B1_2") || param.Name.Contains("B2_2") || param.Name.Contains("A1_2") || param.Name.Contains("A2_2"))
                        param.Value = 0;

                }
            }
            else
            {
                // Works like the first filter's lookup: a null name throws inside the try and the
                // parameters are zeroed.
                string sgString = Enum.GetName(typeof(EFilterTypes), selectedConvolutionType);

                try
                {
                    FilterCoefficients coeffs;
                    // In "None" mode the raw second-filter coefficients are read from the abstract
                    // "_2" parameters; Single throws unless exactly one name matches each.
                    if (sgString.Contains("None"))
                    {
                        coeffs = new FilterCoefficients()
                        {
                            B0 = (abstractedParameters.Single(x => x.Name.Contains("B0_2")) as NumericParameter).Value,
                            B1 = (abstractedParameters.Single(x => x.Name.Contains("B1_2")) as NumericParameter).Value,
                            B2 = (abstractedParameters.Single(x => x.Name.Contains("B2_2")) as NumericParameter).Value,
                            A1 = (abstractedParameters.Single(x => x.Name.Contains("A1_2")) as NumericParameter).Value,
                            A2 = (abstractedParameters.Single(x => x.Name.Contains("A2_2")) as NumericParameter).Value
                        };
                    }
                    else
                        coeffs = selectedEQType_2(sgString);


                    // Separate ifs are used here rather than else-ifs. Only "_2" names are
                    // touched, so first-filter values written above stay as they are.
                    foreach (IParameter x in moduleParameters)
                    {
                        NumericParameter param = x as NumericParameter;

                        if (param != null)
                        {
                            // A1_2 and A2_2 are negated in both modes, as in the first filter.
                            if (param.Name.Contains("A1_2"))
                                param.Value = coeffs.A1 * -1;
                            if (param.Name.Contains("A2_2"))
                                param.Value = coeffs.A2 * -1;

                            // dynamicLSCtrl is true in this branch, so hpDynamicalToggle_2 alone
                            // decides whether B0_2, B1_2 and B2_2 are negated.
                            if (hpDynamicalToggle_2 && dynamicLSCtrl)
                            {
                                if (param.Name.Contains("B0_2"))
                                    param.Value = coeffs.B0 * -1;
                                if (param.Name.Contains("B1_2"))
                                    param.Value = coeffs.B1 * -1;
                                if (param.Name.Contains("B2_2"))
                                    param.Value = coeffs.B2 * -1;
                            }
                            else
                            {
                                if (param.Name.Contains("B0_2"))
                                    param.Value = coeffs.B0;
                                if (param.Name.Contains("B1_2"))
                                    param.Value = coeffs.B1;
                                if (param.Name.Contains("B2_2"))
                                    param.Value = coeffs.B2;
                            }
                        }
                    }
                }
                catch
                {
                    // This catch zeroes every numeric parameter in the collection, including the
                    // first filter's values already written above.
                    foreach (IParameter x in moduleParameters)
                    {
                        (x as NumericParameter).Value = 0;
                    }
                }
            }
        }
        /// <summary>
        /// Routes each abstract parameter into a field through an ordered else-if chain of
        /// substring tests, so a name lands in the first branch whose text it contains.
        /// Unrecognised names are ignored, and fields that no name hits keep their earlier values.
        /// </summary>
        private void ParameterUdate(IReadOnlyCollection<IParameter> abstractedParameters)
        {
            foreach (IParameter x in abstractedParameters)
            {
                // Exact, case-insensitive match; Convert.ToInt32 rounds, so 44100.4 becomes 44100.
                if (x.Name.Equals("Sample Rate", StringComparison.InvariantCultureIgnoreCase))
                {
                    sampleRate = Convert.ToInt32((x as NumericParameter).Value);
                }
                else if (x.Name.Equals("Supported Sample Rates", StringComparison.InvariantCultureIgnoreCase))
                {
                    // This lookup uses exact, case-sensitive equality, unlike the case-insensitive
                    // test above, and First throws when no name matches exactly.
                    this.allowedSampleRates = (abstractedParameters.First(p => p.Name == "Supported Sample Rates") as ListParameter).AllowedValues;
                }
                else if (x.Name.Contains("Max Boost, dB"))
                {
                    // First returns the earliest match, so several "Max Boost, dB" names all store
                    // the value of the first one.
                    fMax = (abstractedParameters.First(p => p.Name.Contains("Max Boost, dB")) as NumericParameter).Value;
                }
                else if (x.Name.Contains("Max Q"))
                {
                    // Same earliest-match rule for "Max Q".
                    qMax = (abstractedParameters.First(p => p.Name.Contains("Max Q")) as NumericParameter).Value;
                }
                else if (x.Name != "Supported Sample Rates" && (x.Name.Contains("Sound Generator 0:")))
                    sgType0 = Convert.ToInt32((x as NumericParameter).Value);

                else if (x.Name != "Supported Sample Rates" && (x.Name.Contains("Convolution:")))
                    selectedConvolutionType = Convert.ToInt32((x as NumericParameter).Value);

                else if (x.Name.Contains("Convolution, Band One"))
                {
                    // Band One mapping: names with "Gain" go to peakFStop, names with "Slope" go
                    // to peakQ, and any other name goes to bassBoostKnobBoost.
                    double value = (x as NumericParameter).Value;

                    if (x.Name.Contains("Gain"))
                    {
                        peakFStop = value;
                    }
                    else if (x.Name.Contains("Slope"))
                    {
                        peakQ = value;
                    }
                    else
                    {
                        bassBoostKnobBoost = value;
                    }
                }

                else if (x.Name.Contains("Convolution, Band Two"))
                {
                    // Band Two mapping: "Gain" goes to peqFrequencyOne, "Slope" to peqQualityOne,
                    // and anything else to trebleBoostKnobBoost.
                    double value = (x as NumericParameter).Value;

                    if (x.Name.Contains("Gain"))
                    {
                        peqFrequencyOne = value;
                    }
                    else if (x.Name.Contains("Slope"))
                    {
                        peqQualityOne = value;
                    }
                    else
                    {
                        trebleBoostKnobBoost = value;
                    }
                }

                else if (x.Name.Contains("Bass Boost:"))
                {
                    // A "Frequency" name fills peakGain; every other "Bass Boost:" name fills
                    // bassBoostKnobQuality.
                    if (x.Name.Contains("Frequency"))
                    {
                        peakGain = (x as NumericParameter).Value;
                    }
                    else
                    {
                        bassBoostKnobQuality = (x as NumericParameter).Value;
                    }
                }
                else if (x.Name.Contains("Treble Boost:"))
                {
                    // A "Frequency" name fills peqGainZero; every other "Treble Boost:" name fills
                    // trebleBoostKnobQuality.
                    if (x.Name.Contains("Frequency"))
                    {
                        peqGainZero = (x as NumericParameter).Value;
                    }
                    else
                    {
                        trebleBoostKnobQuality = (x as NumericParameter).Value;
                    }
                }
                else if (x.Name.Contains("Q, LS, Band"))
                {
                    // Contains is an ordinal, case-sensitive test, so "HSFreq, LS, Band" does not
                    // match here: its "q" is lowercase.
                    lsQualityZero = (x as NumericParameter).Value;
                }
                else if (x.Name.Contains("Q, HS, Band "))
                {
                    // The pattern ends with a space, so the name needs a space after "Band" to
                    // match.
                    hsQuality_1 = (x as NumericParameter).Value;
                }
                else if (x.Name.Contains("Boost, LS, Band"))
                {
                    // Gain for the first filter's shelf formulas.
                    lsGainZero = (x as NumericParameter).Value;
                }
                else if (x.Name.Contains("Boost, HS, Band "))
                {
                    // Gain for the second filter's shelf formulas; the trailing space in the
                    // pattern is required.
                    hsGain_1 = (x as NumericParameter).Value;
                }
                else if (x.Name.Contains("Q, PEQ, Bank One"))
                {
                    // Bandwidth value for the first filter's band-stop and band-pass formulas.
                    bpsQ = (x as NumericParameter).Value;
                }
                else if (x.Name.Contains("Q, PEQ, Bank Two"))
                {
                    // Bandwidth value for the second filter's band-stop and band-pass formulas.
                    hsBandQuality_1 = (x as NumericParameter).Value;
                }
                else if (x.Name.Contains("Chebyshev Ripple One"))
                {
                    // Ripple for the first filter's Chebyshev formulas.
                    lpChebyshevRipple = (x as NumericParameter).Value;
                }
                else if (x.Name.Contains("Chebyshev Ripple Two"))
                {
                    // Ripple for the second filter's Chebyshev formulas.
                    hpChebyshevRipple = (x as NumericParameter).Value;
                }

                // First Order, LP/HP
                else if (x.Name.Contains("LPF, Quality") || x.Name.Contains("LPF, Frequency") || x.Name.Contains("HSFreq, LS, Band"))
                {
                    // This group also carries the first filter's general frequency, taken from
                    // "HSFreq, LS, Band".
                    double value = (x as NumericParameter).Value;

                    if (x.Name.Contains("LPF, Quality"))
                    {
                        lpQuality = value;
                    }
                    else if (x.Name.Contains("LPF, Frequency"))
                    {
                        lpFreq = value;
                    }
                    else
                    {
                        lsFrequencyZero = value;
                    }
                }
                else if (x.Name.Contains("HPF, Quality") || x.Name.Contains("HPF, Frequency") || x.Name.Contains("LSFreq, HS, Band "))
                {
                    // HPF group: "HPF, Quality" goes to lsQualtiy_1, "HPF, Frequency" to lsFreq_1,
                    // and "LSFreq, HS, Band " to hsFreq_1.
                    double value = (x as NumericParameter).Value;

                    if (x.Name.Contains("HPF, Quality"))
                    {
                        lsQualtiy_1 = value;
                    }
                    else if (x.Name.Contains("HPF, Frequency"))
                    {
                        lsFreq_1 = value;
                    }
                    else
                    {
                        hsFreq_1 = value;
                    }

                }
                else if (x.Name.Contains("Band Pass Mode, LPF") || x.Name.Contains("Pseudo Output, LPF"))
                {
                    // These flags are BooleanParameter values, not numeric ones.
                    bool value = (x as BooleanParameter).Value;

                    if (x.Name.Contains("Band Pass"))
                    {
                        bandPassMode_1 = value;
                    }
                    else if (x.Name.Contains("Pseudo"))
                    {
                        pseudoOutput_1 = value;
                    }
                }
                else if (x.Name.Contains("Band Pass Mode, HPF") || x.Name.Contains("Pseudo Output, HPF"))
                {
                    // The same boolean handling applies to the second filter's FirstOrder flags.
                    bool value = (x as BooleanParameter).Value;

                    if (x.Name.Contains("Band Pass"))
                    {
                        bandPassMode_2 = value;
                    }
                    else if (x.Name.Contains("Pseudo"))
                    {
                        pseudoOutput_2 = value;
                    }
                }


                else if (x.Name.Contains("Bypass Toggle  PEQ") || x.Name.Contains("Bypass Toggle, LS & HS"))
                {
                    // "Bypass Toggle  PEQ" has two spaces; a name with a single space there does
                    // not match this branch.
                    double value = (x as NumericParameter).Value;

                    if (x.Name.Contains("PEQ"))
                    {
                        setPeqToggle(value);
                    }
                    else if (x.Name.Contains("LS & HS"))
                    {
                        setLsHsToggle(value);
                    }
                }

                else if (x.Name.Contains("PEQ Band Bypass, Band One") || x.Name.Contains("PEQ Band Bypass, Band Two"))
                {
                    // Band One sets lsFilterType and Band Two sets lsFilter_2_type, both through
                    // the rounding setters below.
                    double value = (x as NumericParameter).Value;

                    if (x.Name.Contains("Band One"))
                    {
                        setPeqNotchOneToggle(value);
                    }
                    else if (x.Name.Contains("Band Two"))
                    {
                        setPeqNotchTwoToggle(value);
                    }
                }

                else if (x.Name.Contains("Dyn.Enable: PEQ"))
                    dynamicPEQCtrl = (x as BooleanParameter).Value;

                else if (x.Name.Contains("Dyn.Enable: LS/HS"))
                    dynamicLSCtrl = (x as BooleanParameter).Value;

                else if (x.Name.Contains("LP Dyn.Enable: 1st Order"))
                    lpDynamicalToggle_2 = (x as BooleanParameter).Value;

                else if (x.Name.Contains("HP Dyn.Enable: 1st Order"))
                    hpDynamicalToggle_2 = (x as BooleanParameter).Value;


            }
        }
        /// <summary>
        /// Convert.ToInt32 rounds to the nearest integer with ties to even, so 0.4 and 0.5 give 0
        /// (Lowpass), 1.4 gives 1 (Highpass), and 1.5, 2 or -1 give Allpass.
        /// </summary>
        private void setPeqToggle(double value)
        {
            value = Convert.ToInt32(value);

            if (value == 0)
                trebleBoostType = EFirstOrderFilterType.Lowpass;
            else if (value == 1)
                trebleBoostType = EFirstOrderFilterType.Highpass;
            else
                trebleBoostType = EFirstOrderFilterType.Allpass;
        }
        /// <summary>
        /// Same 0/1/other mapping as setPeqToggle, stored in bassBoostType.
        /// </summary>
        private void setLsHsToggle(double value)
        {
            value = Convert.ToInt32(value);

            if (value == 0)
                bassBoostType = EFirstOrderFilterType.Lowpass;
            else if (value == 1)
                bassBoostType = EFirstOrderFilterType.Highpass;
            else
                bassBoostType = EFirstOrderFilterType.Allpass;
        }
        /// <summary>
        /// Same mapping, stored in lsFilterType for the second filter's FirstOrder formula.
        /// </summary>
        private void setPeqNotchOneToggle(double value)
        {
            value = Convert.ToInt32(value);

            if (value == 0)
                lsFilterType = EFirstOrderFilterType.Lowpass;
            else if (value == 1)
                lsFilterType = EFirstOrderFilterType.Highpass;
            else
                lsFilterType = EFirstOrderFilterType.Allpass;
        }
        /// <summary>
        /// Same mapping, stored in lsFilter_2_type for the second filter's FirstOrder formula.
        /// </summary>
        private void setPeqNotchTwoToggle(double value)
        {
            value = Convert.ToInt32(value);

            if (value == 0)
                lsFilter_2_type = EFirstOrderFilterType.Lowpass;
            else if (value == 1)
                lsFilter_2_type = EFirstOrderFilterType.Highpass;
            else
                lsFilter_2_type = EFirstOrderFilterType.Allpass;
        }
        /// <summary>
        /// Compares the type name case-insensitively with each EFilterTypes member name and calls
        /// the matching FilterMath formula with the first filter's fields. A name with no branch
        /// returns the coefficients constructed on the first line.
        /// </summary>
        private FilterCoefficients selectedEQType(string type)
        {
            FilterCoefficients coeffs = new FilterCoefficients();

            if (type.Equals(EFilterTypes.LowShelf.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.LowShelf(bassBoostKnobBoost, bassBoostKnobQuality, lsGainZero, lsFrequencyZero, sampleRate);


            }
            else if (type.Equals(EFilterTypes.HighShelf.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.HighShelf(bassBoostKnobBoost, bassBoostKnobQuality, lsGainZero, lsFrequencyZero, sampleRate);
            }
            else if (type.Equals(EFilterTypes.Peaking.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.Peaking(bassBoostKnobBoost, bassBoostKnobQuality, lsQualityZero, lsFrequencyZero, sampleRate);
            }
            else if (type.Equals(EFilterTypes.Parametric.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.PeakingFilter(bassBoostKnobQuality, lsQualityZero, lsFrequencyZero, sampleRate);
            }
            else if (type.Equals(EFilterTypes.GeneralLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.GeneralLowPass(bassBoostKnobQuality, lsQualityZero, lsFrequencyZero, sampleRate);
            }
            else if (type.Equals(EFilterTypes.GeneralHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.GeneralHighPass(bassBoostKnobQuality, lsQualityZero, lsFrequencyZero, sampleRate);
            }
            else if (type.Equals(EFilterTypes.GeneralBandStop.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.GeneralBandStop(bassBoostKnobQuality, bpsQ, lsFrequencyZero, sampleRate);
            }
            else if (type.Equals(EFilterTypes.GeneralBandPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.GeneralBandPass(bassBoostKnobQuality, bpsQ, lsFrequencyZero, sampleRate);
            }
            else if (type.Equals(EFilterTypes.Notch.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.NotchFilter(bassBoostKnobQuality, lsQualityZero, lsFrequencyZero, sampleRate);
            }
            else if (type.Equals(EFilterTypes.AllPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.AllPass(bassBoostKnobQuality, lsQualityZero, lsFrequencyZero, sampleRate);
            }
            else if (type.Equals(EFilterTypes.ButterworthLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.ButterWorthLowPass(bassBoostKnobQuality, lsFrequencyZero, sampleRate);

            }
            else if (type.Equals(EFilterTypes.ButterworthHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.ButterWorthHighPass(bassBoostKnobQuality, lsFrequencyZero, sampleRate);

            }
            else if (type.Equals(EFilterTypes.BesselLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.BesselLowPass(bassBoostKnobQuality, lsFrequencyZero, sampleRate);

            }
            else if (type.Equals(EFilterTypes.BesselHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.BesselHighPass(bassBoostKnobQuality, lsFrequencyZero, sampleRate);

            }
            else if (type.Equals(EFilterTypes.ChebyshevLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.ChebyshevLowPass(bassBoostKnobQuality, lsFrequencyZero, lpChebyshevRipple, sampleRate);

            }
            else if (type.Equals(EFilterTypes.ChebyshevHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.ChebyshevHighPass(bassBoostKnobQuality, lsFrequencyZero, lpChebyshevRipple, sampleRate);
            }
            else if (type.Equals(EFilterTypes.ToneControl.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                // ToneControl takes the "Convolution, Band One" gain and slope values together
                // with the "Bass Boost:" frequency value.
                coeffs = FilterMath.TrebleBass(bassBoostKnobQuality, peakFStop, peakGain, peakQ, sampleRate);


            }
            else if (type.Equals(EFilterTypes.FirstOrder.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                // FirstOrder combines the two toggle-derived filter types with the LPF quality,
                // LPF frequency and the LPF mode flags.
                coeffs = FilterMath.FirstOrderFilters(bassBoostKnobQuality, trebleBoostType, peakGain, bassBoostType, lpQuality, lpFreq, bandPassMode_1, pseudoOutput_1, sampleRate);
            }

            // Exceptions from FilterMath are not caught here; they reach the try in
            // CalculateFilters.
            return coeffs;
        }
        /// <summary>
        /// Mirror of selectedEQType for the second filter. The arguments differ only where noted:
        /// the ripple comes from hpChebyshevRipple and the band-stop/band-pass width from
        /// hsBandQuality_1.
        /// </summary>
        private FilterCoefficients selectedEQType_2(string type)
        {
            FilterCoefficients coeffs = new FilterCoefficients();

            if (type.Equals(EFilterTypes.LowShelf.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.LowShelf(trebleBoostKnobBoost, trebleBoostKnobQuality, hsGain_1, hsFreq_1, sampleRate);
            }
            else if (type.Equals(EFilterTypes.HighShelf.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.HighShelf(trebleBoostKnobBoost, trebleBoostKnobQuality, hsGain_1, hsFreq_1, sampleRate);
            }
            else if (type.Equals(EFilterTypes.Peaking.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.Peaking(trebleBoostKnobBoost, trebleBoostKnobQuality, hsQuality_1, hsFreq_1, sampleRate);
            }
            else if (type.Equals(EFilterTypes.Parametric.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.PeakingFilter(trebleBoostKnobQuality, hsQuality_1, hsFreq_1, sampleRate);
            }
            else if (type.Equals(EFilterTypes.GeneralLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.GeneralLowPass(trebleBoostKnobQuality, hsQuality_1, hsFreq_1, sampleRate);
            }
            else if (type.Equals(EFilterTypes.GeneralHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.GeneralHighPass(trebleBoostKnobQuality, hsQuality_1, hsFreq_1, sampleRate);
            }
            else if (type.Equals(EFilterTypes.GeneralBandStop.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.GeneralBandStop(trebleBoostKnobQuality, hsBandQuality_1, hsFreq_1, sampleRate);
            }
            else if (type.Equals(EFilterTypes.GeneralBandPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.GeneralBandPass(trebleBoostKnobQuality, hsBandQuality_1, hsFreq_1, sampleRate);
            }
            else if (type.Equals(EFilterTypes.Notch.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.NotchFilter(trebleBoostKnobQuality, hsQuality_1, hsFreq_1, sampleRate);
            }
            else if (type.Equals(EFilterTypes.AllPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.AllPass(trebleBoostKnobQuality, hsQuality_1, hsFreq_1, sampleRate);
            }
            else if (type.Equals(EFilterTypes.ButterworthLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.ButterWorthLowPass(trebleBoostKnobQuality, hsFreq_1, sampleRate);

            }
            else if (type.Equals(EFilterTypes.ButterworthHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.ButterWorthHighPass(trebleBoostKnobQuality, hsFreq_1, sampleRate);

            }
            else if (type.Equals(EFilterTypes.BesselLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.BesselLowPass(trebleBoostKnobQuality, hsFreq_1, sampleRate);

            }
            else if (type.Equals(EFilterTypes.BesselHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.BesselHighPass(trebleBoostKnobQuality, hsFreq_1, sampleRate);

            }
            else if (type.Equals(EFilterTypes.ChebyshevLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.ChebyshevLowPass(trebleBoostKnobQuality, hsFreq_1, hpChebyshevRipple, sampleRate);

            }
            else if (type.Equals(EFilterTypes.ChebyshevHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.ChebyshevHighPass(trebleBoostKnobQuality, hsFreq_1, hpChebyshevRipple, sampleRate);
            }
            else if (type.Equals(EFilterTypes.ToneControl.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                // ToneControl for the second filter uses the "Convolution, Band Two" and "Treble
                // Boost:" values.
                coeffs = FilterMath.TrebleBass(trebleBoostKnobQuality, peqFrequencyOne, peqGainZero, peqQualityOne, sampleRate);


            }
            else if (type.Equals(EFilterTypes.FirstOrder.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                // FirstOrder for the second filter uses the band-bypass types and the HPF quality,
                // frequency and flags.
                coeffs = FilterMath.FirstOrderFilters(trebleBoostKnobQuality, lsFilterType, peqGainZero, lsFilter_2_type, lsQualtiy_1, lsFreq_1, bandPassMode_2, pseudoOutput_2, sampleRate);
            }

            // As in selectedEQType, an unlisted type name returns the freshly constructed
            // coefficients.
            return coeffs;
        }
        #endregion

        #region Public Override Methods

        /// <summary>
        /// Returns the fully qualified type name as a fixed string.
        /// </summary>
        public override string Name
        {
            get
            {
                return "DortaTor.Plugins.ComputeFunctions.Filters.GeneralEqBlend";
            }
        }
        /// <summary>
        /// A new Version object is created on each read.
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Nothing is set here; every field gets its value from ParameterUdate.
        /// </summary>
        public GeneralEqBlend() : base()
        {

        }
        /// <summary>
        /// Does nothing when moduleParameters is null or empty.
        /// </summary>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            if (moduleParameters != null && moduleParameters.Any())
            {
                // More than five module parameters is taken to mean a sectioned layout.
                if (moduleParameters.Count > 5)
                {
                    // First throws if "Number of Sections" is missing; Convert.ToInt32 rounds, so
                    // 2.6 gives 3 sections.
                    int numberOfSections = Convert.ToInt32((abstractedParameters.First(x => x.Name == "Number of Sections") as NumericParameter).Value);

                    List<IParameter> modifiedAbstractedParams = null;
                    List<IParameter> modifiedModuleParams = null;
                    string sectionIndicator = string.Empty;

                    // Sections are numbered from 0, so 3 sections use the prefixes "Section 0",
                    // "Section 1" and "Section 2".
                    for (int i = 0; i < numberOfSections; i++)
                    {

                        // Fresh lists per section, so one section's parameters never leak into the
                        // next.
                        modifiedAbstractedParams = new List<IParameter>();
                        modifiedModuleParams = new List<IParameter>();
                        sectionIndicator = "Section " + i.ToString(System.Globalization.CultureInfo.CurrentCulture);


                        // Prefix match with no further digit, so "Section 1" does not match names
                        // starting with "Section 10".
                        modifiedAbstractedParams = abstractedParameters.Where(x => x.Name.StartsWith(sectionIndicator, StringComparison.CurrentCultureIgnoreCase) && (x.Name.Length == sectionIndicator.Length || !char.IsDigit(x.Name[sectionIndicator.Length]))).ToList();
                        // Sample-rate parameters sit outside any section and are appended to each
                        // section's list; First throws if either is absent.
                        modifiedAbstractedParams.Add(abstractedParameters.First(x => x.Name == "Sample Rate"));
                        modifiedAbstractedParams.Add(abstractedParameters.First(x => x.Name == "Supported Sample Rates"));
                        // Must run before CalculateFilters so the fields hold this section's
                        // values; settings a section lacks keep the previous section's values.
                        ParameterUdate(modifiedAbstractedParams);

                        // The module parameters are filtered with the same prefix-and-digit rule
                        // as the abstract ones.
                        modifiedModuleParams = moduleParameters.Where(x => x.Name.StartsWith(sectionIndicator, StringComparison.CurrentCultureIgnoreCase) && (x.Name.Length == sectionIndicator.Length || !char.IsDigit(x.Name[sectionIndicator.Length]))).ToList();

                        // Writes only into this section's module parameters, including zeroing
                        // them if a lookup fails.
                        CalculateFilters(modifiedAbstractedParams, modifiedModuleParams);

                    }
                }
                else
                {
                    // With one to five module parameters, the full collections are used as a
                    // single, unsectioned filter pair.
                    ParameterUdate(abstractedParameters);
                    CalculateFilters(abstractedParameters, moduleParameters);
                }
            }
        }
        #endregion
    }
}
