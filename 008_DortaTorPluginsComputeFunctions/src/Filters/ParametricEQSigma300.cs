/*
 * Turns per-stage equalizer settings into biquad coefficients and writes them into a module's
 * parameters. Compute reads the stage count and sample rate from the abstracted parameters. For
 * each stage index it builds lookup names by appending the index to prefixes, reads the stage's
 * filter type and bypass flag, and then either calls the matching FilterMath design method or
 * writes a pass-through coefficient set. Designed coefficients pass through the GG field to a
 * block that stores them under the module's per-stage coefficient names, swapping and negating
 * terms on the way. The name prefixes live in instance fields that the constructor fills.
 */
using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    /// <summary>
    /// Plugin compute step deriving from BaseCompute; all work happens in Compute, driven by input
    /// names the constructor assigns.
    /// </summary>
    public class ParametricEQSigma300 : BaseCompute
    {
        /// <summary>
        /// Abstracted parameter holding how many stages Compute processes.
        /// </summary>
        private const string PARAM_NAME_TOTAL_ADDED_NUM = "ParamEQ_Biquad_Number";
        /// <summary>
        /// Abstracted parameter whose value is passed as the sample rate to every FilterMath design
        /// call.
        /// </summary>
        private const string PARAM_NAME_SAMPLE_RATE = "SampleRate";

        /// <summary>
        /// Module coefficient names are this prefix, the stage index and one suffix below, e.g.
        /// "ParamEQ_Biquad_Coefficient_2_B1".
        /// </summary>
        private const string PARAM_NAME_COEFFICIENT_N = "ParamEQ_Biquad_Coefficient_";
        /// <summary>
        /// The suffix letters do not match the design's letters: _A2, _A1 and _B0 receive
        /// feed-forward terms, while _B2 and _B1 receive the negated feedback terms, as the write
        /// block in Compute shows.
        /// </summary>
        private const string PARAM_NAME_COEFFICIENT_A2 = "_A2";
        private const string PARAM_NAME_COEFFICIENT_A1 = "_A1";
        private const string PARAM_NAME_COEFFICIENT_B0 = "_B0";
        private const string PARAM_NAME_COEFFICIENT_B2 = "_B2";
        private const string PARAM_NAME_COEFFICIENT_B1 = "_B1";

        /// <summary>
        /// Per-stage input name prefixes. They start empty and the constructor assigns the real
        /// text, so every name Compute looks up is built from what the constructor set.
        /// </summary>
        private string PARAM_NAME_HEAD_CENTER_FREQ_N = "";
        private string PARAM_NAME_HEAD_SECOND_FREQ_N = "";
        private string PARAM_NAME_HEAD_OUTPUT_N = "";
        private string PARAM_NAME_HEAD_SECOND_OUTPUT_N = "";
        private string PARAM_NAME_HEAD_Q_FACTOR_N = "";
        private string PARAM_NAME_HEAD_RIPPLE_N = "";
        private string PARAM_NAME_HEAD_BYPASS1_FIRST_N = "";
        private string PARAM_NAME_HEAD_BYPASS2_FIRST_N = "";
        private string PARAM_NAME_HEAD_TYPE_FIRST_N = "";
        private string PARAM_NAME_HEAD_TYPE_SECOND_N = "";
        private string PARAM_NAME_HEAD_BOOST_N = "";
        private string PARAM_NAME_HEAD_FILTER_TYPE_N = "";
        private string PARAM_NAME_HEAD_BYPASS_N = "";
        private string PARAM_NAME_HEAD_TABLE_CUSTOM_N = "";

        /// <summary>
        /// Values for the stage being processed. As instance fields, they are overwritten on each
        /// iteration and keep the last stage's values after Compute returns.
        /// </summary>
        private double _centerFreqDouble, _secondFreqDouble, _gainDouble, _secondGainDouble, _rippleDouble, _qDouble, _boostDouble, _sampleRate;
        /// <summary>
        /// _filterType selects the switch case. The two first-order selectors hold rounded type
        /// values before they are mapped to EFirstOrderFilterType.
        /// </summary>
        private int _biquadCount, _filterType, _firstOrderTypeIn, _firstOrderTypeOut;

        /// <summary>
        /// Stage bypass and the two first-order section bypass flags, each read through
        /// Convert.ToBoolean.
        /// </summary>
        private bool _firstOrderBypass1, _firstOrderBypass2, _FilterBypass;
        /// <summary>
        /// Coefficients from the latest design call; the write block reads B0, B1, B2, A1 and A2
        /// from it.
        /// </summary>
        private FilterCoefficients GG;
        /// <summary>
        /// Full lookup names for the current stage, rebuilt at the top of every iteration.
        /// </summary>
        private string _centerFreqName, _secondFreqName, _gainName, _secondGainName, _qName, _rippleName, _bypass1Name, _bypass2Name, _typeInName, _typeOutName, _boostName, _filterTypeName, _bypassName, _tableName;
        public override string Name => "Dynamic Filter_1_03 (Draft)";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// abstractedParameters supplies settings and is only read. moduleParameters is changed
        /// only through the Value of parameters it already holds, and nothing is added to or
        /// removed from it.
        /// </summary>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Convert.ToInt32 rounds the count, so 3.6 gives 4 and 2.5 gives 2 (ties go to even).
            // SingleOrDefault returns null when the name is absent, and the cast yields null for
            // another parameter type, so either case throws a NullReferenceException on .Value.
            // Duplicate names throw InvalidOperationException.
            _biquadCount = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == PARAM_NAME_TOTAL_ADDED_NUM) as NumericParameter).Value);
            // Single throws InvalidOperationException unless exactly one parameter has this name.
            _sampleRate = (abstractedParameters.Single(t => t.Name == PARAM_NAME_SAMPLE_RATE) as NumericParameter).Value;

            // Stages are indexed from 0. A count of zero or less runs no iterations and leaves
            // moduleParameters untouched.
            for (int j = 0; j < _biquadCount; j++)
            {
                // The index is formatted with the current culture and appended directly to each
                // prefix. Lookups below use exact equality, so for stage 2
                // "ParamEQ_Biquad_Frequency2" stays distinct from the second-frequency name
                // "ParamEQ_Biquad_Frequency2_2".
                _filterTypeName = PARAM_NAME_HEAD_FILTER_TYPE_N + j.ToString(CultureInfo.CurrentCulture);
                _bypassName = PARAM_NAME_HEAD_BYPASS_N + j.ToString(CultureInfo.CurrentCulture);
                _centerFreqName = PARAM_NAME_HEAD_CENTER_FREQ_N + j.ToString(CultureInfo.CurrentCulture);
                _secondFreqName = PARAM_NAME_HEAD_SECOND_FREQ_N + j.ToString(CultureInfo.CurrentCulture);
                _gainName = PARAM_NAME_HEAD_OUTPUT_N + j.ToString(CultureInfo.CurrentCulture);
                _secondGainName = PARAM_NAME_HEAD_SECOND_OUTPUT_N + j.ToString(CultureInfo.CurrentCulture);
                _boostName = PARAM_NAME_HEAD_BOOST_N + j.ToString(CultureInfo.CurrentCulture);
                _rippleName = PARAM_NAME_HEAD_RIPPLE_N + j.ToString(CultureInfo.CurrentCulture);
                _typeInName = PARAM_NAME_HEAD_TYPE_FIRST_N + j.ToString(CultureInfo.CurrentCulture);
                _typeOutName = PARAM_NAME_HEAD_TYPE_SECOND_N + j.ToString(CultureInfo.CurrentCulture);
                _bypass1Name = PARAM_NAME_HEAD_BYPASS1_FIRST_N + j.ToString(CultureInfo.CurrentCulture);
                _bypass2Name = PARAM_NAME_HEAD_BYPASS2_FIRST_N + j.ToString(CultureInfo.CurrentCulture);
                _qName = PARAM_NAME_HEAD_Q_FACTOR_N + j.ToString(CultureInfo.CurrentCulture);
                _tableName = PARAM_NAME_HEAD_TABLE_CUSTOM_N + j.ToString(CultureInfo.CurrentCulture);

                // Filter type and bypass are read for every stage, bypassed ones included, so both
                // parameters must exist for each index. The type is rounded to the nearest integer
                // before the switch.
                _filterType = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == _filterTypeName) as NumericParameter).Value);
                _FilterBypass = Convert.ToBoolean((abstractedParameters.SingleOrDefault(t => t.Name == _bypassName) as BooleanParameter).Value);

                // A bypassed stage skips design and, in the else branch, gets _B0 = 1 and the
                // other four slots 0: a single feed-forward term of 1 and no feedback, so output
                // equals input. That branch has no existence check, so all five coefficient names
                // must be present for a bypassed stage or Single throws.
                if (_FilterBypass == false)
                {
                    // Each case fetches only the inputs its FilterMath method takes, so, for
                    // example, a Butterworth stage needs no Q or boost parameter.
                    switch (_filterType)
                    {
                        // Peaking and the two shelves share the same four inputs (boost,
                        // frequency, Q, gain) and differ only in the design method called.
                        case 0://Peaking
                            _centerFreqDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _centerFreqName) as NumericParameter).Value;
                            _boostDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _boostName) as NumericParameter).Value;
                            _qDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _qName) as NumericParameter).Value;
                            _gainDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _gainName) as NumericParameter).Value;
                            GG = FilterMath.Peaking(_boostDouble, _centerFreqDouble, _qDouble, _gainDouble, _sampleRate);
                            break;
                        case 1://Low shelf
                            _centerFreqDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _centerFreqName) as NumericParameter).Value;
                            _boostDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _boostName) as NumericParameter).Value;
                            _qDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _qName) as NumericParameter).Value;
                            _gainDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _gainName) as NumericParameter).Value;
                            GG = FilterMath.LowShelf(_boostDouble, _centerFreqDouble, _qDouble, _gainDouble, _sampleRate);
                            break;
                        case 2://Hi shelf
                            _centerFreqDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _centerFreqName) as NumericParameter).Value;
                            _boostDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _boostName) as NumericParameter).Value;
                            _qDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _qName) as NumericParameter).Value;
                            _gainDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _gainName) as NumericParameter).Value;
                            GG = FilterMath.HighShelf(_boostDouble, _centerFreqDouble, _qDouble, _gainDouble, _sampleRate);
                            break;
                        // The general low- and high-pass designs take frequency, Q and gain, but
                        // no boost.
                        case 3://GLP
                            _centerFreqDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _centerFreqName) as NumericParameter).Value;
                            _qDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _qName) as NumericParameter).Value;
                            _gainDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _gainName) as NumericParameter).Value;
                            GG = FilterMath.GeneralLowPass(_centerFreqDouble, _qDouble, _gainDouble, _sampleRate);
                            break;
                        case 4://GHP
                            _centerFreqDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _centerFreqName) as NumericParameter).Value;
                            _qDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _qName) as NumericParameter).Value;
                            _gainDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _gainName) as NumericParameter).Value;
                            GG = FilterMath.GeneralHighPass(_centerFreqDouble, _qDouble, _gainDouble, _sampleRate);
                            break;
                        // Butterworth and Bessel designs take only frequency and gain, so the
                        // stage's Q, boost and ripple parameters are not read for types 5 to 8.
                        case 5://BLP
                            _centerFreqDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _centerFreqName) as NumericParameter).Value;
                            _gainDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _gainName) as NumericParameter).Value;
                            GG = FilterMath.ButterWorthLowPass(_centerFreqDouble, _gainDouble, _sampleRate);
                            break;
                        case 6://BHP
                            _centerFreqDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _centerFreqName) as NumericParameter).Value;
                            _gainDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _gainName) as NumericParameter).Value;
                            GG = FilterMath.ButterWorthHighPass(_centerFreqDouble, _gainDouble, _sampleRate);
                            break;
                        case 7://Bessel LP
                            _centerFreqDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _centerFreqName) as NumericParameter).Value;
                            _gainDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _gainName) as NumericParameter).Value;
                            GG = FilterMath.BesselLowPass(_centerFreqDouble, _gainDouble, _sampleRate);
                            break;
                        case 8://Bessel HP
                            _centerFreqDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _centerFreqName) as NumericParameter).Value;
                            _gainDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _gainName) as NumericParameter).Value;
                            GG = FilterMath.BesselHighPass(_centerFreqDouble, _gainDouble, _sampleRate);
                            break;
                        // Chebyshev designs add the ripple parameter to frequency and gain.
                        case 9://CLP
                            _centerFreqDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _centerFreqName) as NumericParameter).Value;
                            _gainDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _gainName) as NumericParameter).Value;
                            _rippleDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _rippleName) as NumericParameter).Value;
                            GG = FilterMath.ChebyshevLowPass(_centerFreqDouble, _gainDouble, _rippleDouble, _sampleRate);
                            break;
                        case 10://CHP
                            _centerFreqDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _centerFreqName) as NumericParameter).Value;
                            _gainDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _gainName) as NumericParameter).Value;
                            _rippleDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _rippleName) as NumericParameter).Value;
                            GG = FilterMath.ChebyshevHighPass(_centerFreqDouble, _gainDouble, _rippleDouble, _sampleRate);
                            break;
                        // Type 11 reads a second frequency and gain, plus two type selectors and
                        // two bypass flags. All are passed to one design call that returns a
                        // single coefficient set.
                        case 11://First Order
                            _centerFreqDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _centerFreqName) as NumericParameter).Value;
                            _gainDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _gainName) as NumericParameter).Value;
                            _secondFreqDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _secondFreqName) as NumericParameter).Value;
                            _secondGainDouble = (abstractedParameters.SingleOrDefault(t => t.Name == _secondGainName) as NumericParameter).Value;
                            _firstOrderTypeIn = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == _typeInName) as NumericParameter).Value);
                            _firstOrderTypeOut = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == _typeOutName) as NumericParameter).Value);
                            _firstOrderBypass1 = Convert.ToBoolean((abstractedParameters.SingleOrDefault(t => t.Name == _bypass1Name) as BooleanParameter).Value);
                            _firstOrderBypass2 = Convert.ToBoolean((abstractedParameters.SingleOrDefault(t => t.Name == _bypass2Name) as BooleanParameter).Value);

                            // Each selector is mapped separately, so the two sections can differ:
                            // In = 0 with Out = 1 gives a low-pass first section and a high-pass
                            // second.
                            EFirstOrderFilterType EFirstOrderFilterTypeIn;
                            EFirstOrderFilterType EFirstOrderFilterTypeOut;
                            // Selector value 0 maps to Lowpass, and any other value, such as 1, 2
                            // or -1, maps to Highpass. The second selector below follows the same
                            // rule.
                            if (_firstOrderTypeIn == 0)
                            {
                                EFirstOrderFilterTypeIn = EFirstOrderFilterType.Lowpass;
                            }
                            else
                            {
                                EFirstOrderFilterTypeIn = EFirstOrderFilterType.Highpass;
                            }
                            if (_firstOrderTypeOut == 0)
                            {
                                EFirstOrderFilterTypeOut = EFirstOrderFilterType.Lowpass;
                            }
                            else
                            {
                                EFirstOrderFilterTypeOut = EFirstOrderFilterType.Highpass;
                            }

                            // Arguments pair up by section: first frequency and type, second
                            // frequency and type, then both gains, then both bypass flags, with
                            // the sample rate last.
                            GG = FilterMath.FirstOrderFilters(_centerFreqDouble, EFirstOrderFilterTypeIn, _secondFreqDouble, EFirstOrderFilterTypeOut, _gainDouble, _secondGainDouble, _firstOrderBypass1, _firstOrderBypass2, _sampleRate);
                            break;

                        case 12://Cus
                            List<double> Astop = (abstractedParameters.SingleOrDefault(t => t.Name == _tableName) as NumericArrayParameter).Values.ToList();
                            break;
                    }

                    // When some module parameter name contains the stage prefix, e.g.
                    // "ParamEQ_Biquad_Coefficient_0", the coefficients are stored crosswise. The
                    // module's _A2, _A1 and _B0 get the design's B2, B1 and B0. Its _B2 and _B1
                    // get A2 and A1 with the sign flipped, so A1 = -1.8 is stored as 1.8. No A0 is
                    // written, and each Single needs its full name to exist exactly once.
                    if (moduleParameters.Any(t => t.Name.Contains(PARAM_NAME_COEFFICIENT_N + j.ToString(CultureInfo.CurrentCulture))))
                    {
                        (moduleParameters.Single(t => t.Name == PARAM_NAME_COEFFICIENT_N + j.ToString(CultureInfo.CurrentCulture) + PARAM_NAME_COEFFICIENT_A2) as NumericParameter).Value = GG.B2;
                        (moduleParameters.Single(t => t.Name == PARAM_NAME_COEFFICIENT_N + j.ToString(CultureInfo.CurrentCulture) + PARAM_NAME_COEFFICIENT_A1) as NumericParameter).Value = GG.B1;
                        (moduleParameters.Single(t => t.Name == PARAM_NAME_COEFFICIENT_N + j.ToString(CultureInfo.CurrentCulture) + PARAM_NAME_COEFFICIENT_B0) as NumericParameter).Value = GG.B0;
                        (moduleParameters.Single(t => t.Name == PARAM_NAME_COEFFICIENT_N + j.ToString(CultureInfo.CurrentCulture) + PARAM_NAME_COEFFICIENT_B2) as NumericParameter).Value = (-1) * GG.A2;
                        (moduleParameters.Single(t => t.Name == PARAM_NAME_COEFFICIENT_N + j.ToString(CultureInfo.CurrentCulture) + PARAM_NAME_COEFFICIENT_B1) as NumericParameter).Value = (-1) * GG.A1;
                    }
                }
                else
                {
                    (moduleParameters.Single(t => t.Name == PARAM_NAME_COEFFICIENT_N + j.ToString(CultureInfo.CurrentCulture) + PARAM_NAME_COEFFICIENT_A2) as NumericParameter).Value = 0;
                    (moduleParameters.Single(t => t.Name == PARAM_NAME_COEFFICIENT_N + j.ToString(CultureInfo.CurrentCulture) + PARAM_NAME_COEFFICIENT_A1) as NumericParameter).Value = 0;
                    (moduleParameters.Single(t => t.Name == PARAM_NAME_COEFFICIENT_N + j.ToString(CultureInfo.CurrentCulture) + PARAM_NAME_COEFFICIENT_B0) as NumericParameter).Value = 1;
                    (moduleParameters.Single(t => t.Name == PARAM_NAME_COEFFICIENT_N + j.ToString(CultureInfo.CurrentCulture) + PARAM_NAME_COEFFICIENT_B2) as NumericParameter).Value = 0;
                    (moduleParameters.Single(t => t.Name == PARAM_NAME_COEFFICIENT_N + j.ToString(CultureInfo.CurrentCulture) + PARAM_NAME_COEFFICIENT_B1) as NumericParameter).Value = 0;
                }
            }
        }

        /// <summary>
        /// Assigns the input name prefixes. Some end with an underscore and some do not, which
        /// changes the shape of the generated names.
        /// </summary>
        public ParametricEQSigma300()
        {
            // This prefix has no trailing underscore, so stage 0 looks up
            // "ParamEQ_Biquad_Frequency0", while its second frequency is
            // "ParamEQ_Biquad_Frequency2_0".
            PARAM_NAME_HEAD_CENTER_FREQ_N = "ParamEQ_Biquad_Frequency";
            PARAM_NAME_HEAD_SECOND_FREQ_N = "ParamEQ_Biquad_Frequency2_";
            // Both gain prefixes end in "dB", giving names such as "ParamEQ_Biquad_Output_dB1" and
            // "ParamEQ_Biquad_Output2_dB1".
            PARAM_NAME_HEAD_OUTPUT_N = "ParamEQ_Biquad_Output_dB";
            PARAM_NAME_HEAD_SECOND_OUTPUT_N = "ParamEQ_Biquad_Output2_dB";
            // Prefixes with a trailing underscore give names like "ParamEQ_Biquad_Qvalue_3".
            PARAM_NAME_HEAD_Q_FACTOR_N = "ParamEQ_Biquad_Qvalue_";
            PARAM_NAME_HEAD_RIPPLE_N = "ParamEQ_Biquad_Ripple_";
            PARAM_NAME_HEAD_BYPASS1_FIRST_N = "ParamEQ_Biquad_Bypass1_";
            PARAM_NAME_HEAD_BYPASS2_FIRST_N = "ParamEQ_Biquad_Bypass2_";
            PARAM_NAME_HEAD_TYPE_FIRST_N = "ParamEQ_Biquad_Type_";
            PARAM_NAME_HEAD_TYPE_SECOND_N = "ParamEQ_Biquad_Stage_Type_";
            PARAM_NAME_HEAD_BOOST_N = "ParamEQ_Biquad_Boost_dB";
            // The type index and stage bypass prefixes also lack an underscore, giving e.g.
            // "ParamEQ_Biquad_FilterType_Index1" and "ParamEQ_Bypass1".
            PARAM_NAME_HEAD_FILTER_TYPE_N = "ParamEQ_Biquad_FilterType_Index";
            PARAM_NAME_HEAD_BYPASS_N = "ParamEQ_Bypass";
            PARAM_NAME_HEAD_TABLE_CUSTOM_N = "ParamEQ_Table_";
        }
    }
}
