/*
 * Turns a set of abstracted equalizer parameters into five filter coefficients (B0–B2, A1, A2) and
 * a PreW_c value on a module's parameters, either for one filter or for each numbered band.
 * Compute first copies the Execute value across. It then loads the private fields with
 * ConvertSetParameters and writes the outputs with SetComputeResult. That order is required,
 * because SetComputeResult and DoFilter read only the fields. Nothing resets the fields, so values
 * persist across bands and across calls.
 */
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Parameters;
using System;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.Filters
{

    public class GeneralEqSlew : BaseCompute
    {
        #region Private Members

        /// <summary>
        /// Band count from the Bands parameter; the last argument to every FilterMath call and a
        /// factor in the PreW_c formula.
        /// </summary>
        private int _bands;
        /// <summary>
        /// Loaded from a Use_Type2 (not Use_Type2a) flag; when false, SetComputeResult writes fixed
        /// values instead of computing coefficients.
        /// </summary>
        private bool _slew;
        private bool _shelfFilterOn;
        /// <summary>
        /// Integer whose EFilterTypes name selects the coefficient source.
        /// </summary>
        private int _filterType;

        private IReadOnlyCollection<string> _filterTypes;
        private double _freq_hz;
        private double _gain_db;
        private double _byPassGain;
        private double _q;
        private double _slope;
        private double _bandWidth;
        private double _lpfHzIP;
        private double _bpfHzIP;
        private double _hpfHzIP;
        private double _bscHzIP;
        private double _fsHzIP;
        private double _slewTime;
        private double _qHp;
        /// <summary>
        /// Loaded from Use_Type2a; when true, the B coefficients are written negated.
        /// </summary>
        private bool _useType2;
        private bool _biQuadHpActive;
        private EFirstOrderFilterType _lfType;
        private EFirstOrderFilterType _hfType;

        #endregion Private Members

        public override string Name => "DortaTor.Plugins.ComputeFunctions.Filters.GeneralEqSlew";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Does nothing when moduleParameters is null or empty; otherwise abstractedParameters must
        /// be non-null.
        /// </summary>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters,
            ICollection<IParameter> moduleParameters)
        {
            if ((moduleParameters != null) && moduleParameters.Any())
            {
                // Execute is mirrored only when both sides hold a NumericParameter of that exact
                // name; if either is missing, the copy is skipped.
                var parameterCommand = abstractedParameters.FirstOrDefault(t => t.Name == "Execute") as NumericParameter;
                if (parameterCommand != null)
                {
                    if (moduleParameters.FirstOrDefault(t => t.Name == "Execute") is NumericParameter readCommand)
                    {
                        readCommand.Value = parameterCommand.Value;
                    }
                }

                // More than five non-PreW_c module parameters means several bands; a module with
                // one As1_c..Es1_c set plus PreW_c entries counts 5 and takes the single-filter
                // path.
                if (moduleParameters.Count(t => (!t.Name.Contains("PreW_c"))) > 5)
                {
                    var prefix = string.Empty;
                    // First throws if no parameter is named exactly Bands; Convert.ToInt32 rounds
                    // half to even (2.5 gives 2), and a count of zero or less skips the loop,
                    // writing nothing.
                    var bands = Convert.ToInt32(((NumericParameter)abstractedParameters.First(x => x.Name == "Bands")).Value);
                    List<IParameter> eqParameters = null;
                    List<IParameter> simulinkParameters = null;
                    for (var i = 0; i < bands; i++)
                    {
                        eqParameters = new List<IParameter>();
                        simulinkParameters = new List<IParameter>();
                        prefix = "l_parEq" + i;
                        // Matching ignores case but rejects a following digit, so for i = 1 the
                        // prefix l_parEq1 matches l_parEq1_Gain but not l_parEq12_Gain, which
                        // belongs to band 12.
                        eqParameters = abstractedParameters.Where(x => x.Name.StartsWith(prefix, StringComparison.CurrentCultureIgnoreCase) && (x.Name.Length == prefix.Length || !char.IsDigit(x.Name[prefix.Length]))).ToList();
                        // These two carry no band prefix, yet ConvertSetParameters needs Bands to
                        // set _bands for this band.
                        eqParameters.Add(abstractedParameters.First(x => x.Name == "Bands"));
                        eqParameters.Add(abstractedParameters.First(x => x.Name == "EqFilterTypes"));
                        // Only fields named in this band's list change; any other field keeps the
                        // previous band's or previous call's value.
                        ConvertSetParameters(eqParameters);
                        simulinkParameters = moduleParameters.Where(x => x.Name.StartsWith(prefix, StringComparison.CurrentCultureIgnoreCase) && (x.Name.Length == prefix.Length || !char.IsDigit(x.Name[prefix.Length]))).ToList();
                        // Writes only this band's module parameters, using the fields just loaded.
                        SetComputeResult(eqParameters, simulinkParameters);
                    }
                    return;
                }
                // Single-filter path: every abstracted parameter feeds the fields and every module
                // parameter is written.
                ConvertSetParameters(abstractedParameters);
                SetComputeResult(abstractedParameters, moduleParameters);
            }
        }

        /// <summary>
        /// x supplies source parameters and y the module parameters to set; ConvertSetParameters
        /// must have run on the same data first.
        /// </summary>
        private void SetComputeResult(IReadOnlyCollection<IParameter> x, ICollection<IParameter> y)
        {
            // As1_c becomes 1 and everything else, PreW_c included, 0; since As1_c carries B0
            // below, this leaves B0 = 1 and the other coefficients zero.
            if (!_slew)
            {
                foreach (var moduleParameter in y)
                {
                    var fp = moduleParameter as NumericParameter;
                    if (fp.Name.Contains("As1_c"))
                    {
                        fp.Value = 1;
                    }
                    else
                    {
                        fp.Value = 0;
                    }

                }
            }
            else
            {
                // Enum.GetName returns null for a value EFilterTypes does not define; that null
                // reaches type.Contains inside the try and ends in the catch.
                var type = Enum.GetName(typeof(EFilterTypes), _filterType);

                try
                {
                    FilterCoefficients r;
                    // Coefficients are copied from the source parameters; Single throws when a
                    // suffix matches none or several, which also routes to the catch.
                    if (type.Contains("PeakWithLp"))
                    {
                        r = new FilterCoefficients
                        {
                            B0 = ((NumericParameter)x.Single(z => z.Name.Contains("As1_c"))).Value,
                            B1 = ((NumericParameter)x.Single(z => z.Name.Contains("Bs1_c"))).Value,
                            B2 = ((NumericParameter)x.Single(z => z.Name.Contains("Cs1_c"))).Value,
                            A1 = ((NumericParameter)x.Single(z => z.Name.Contains("Ds1_c"))).Value,
                            A2 = ((NumericParameter)x.Single(z => z.Name.Contains("Es1_c"))).Value,
                        };
                    }
                    else
                    {
                        r = DoFilter(type);
                    }

                    foreach (var moduleParameter in y)
                    {
                        var fp = moduleParameter as NumericParameter;
                        if (fp != null)
                        {
                            if (fp.Name.Contains("PreW_c"))
                            {
                                // With _slewTime twice this constant and _bands = 2, a = 2 and the
                                // value is exp(-1/4) ≈ 0.779; a zero slew time gives
                                // exp(-infinity) = 0.
                                var a = _slewTime / 4.71238898038469;
                                fp.Value = Math.Exp(-1 / (a * _bands));
                            }
                            else if (fp.Name.Contains("Ds1_c"))
                            {
                                // A1 and A2 are written negated in both sign modes.
                                fp.Value = -1 * r.A1;
                            }
                            else if (fp.Name.Contains("Es1_c"))
                            {
                                fp.Value = -1 * r.A2;
                            }

                            // Here _slew is already true, so _useType2 alone decides: when set,
                            // all five outputs are negated. Names matching no suffix and not
                            // PreW_c keep their value.
                            if (_useType2 && _slew)
                            {
                                if (fp.Name.Contains("As1_c"))
                                {
                                    fp.Value = -1 * r.B0;
                                }
                                else if (fp.Name.Contains("Bs1_c"))
                                {
                                    fp.Value = -1 * r.B1;
                                }
                                else if (fp.Name.Contains("Cs1_c"))
                                {
                                    fp.Value = -1 * r.B2;
                                }
                            }
                            else if (fp.Name.Contains("As1_c"))
                            {
                                fp.Value = r.B0;
                            }
                            else if (fp.Name.Contains("Bs1_c"))
                            {
                                fp.Value = r.B1;
                            }
                            else if (fp.Name.Contains("Cs1_c"))
                            {
                                fp.Value = r.B2;
                            }
                        }
                    }


                }
                catch
                {
                    // Any exception during lookup or calculation sets every module parameter to 0,
                    // As1_c included, unlike the slew-off case.
                    foreach (var moduleParameter in y)
                    {
                        var fp = moduleParameter as NumericParameter;
                        fp.Value = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Loads the fields from parameters by name; u is one band's list or the whole set, and
        /// fields not named in u are left unchanged.
        /// </summary>
        private void ConvertSetParameters(IReadOnlyCollection<IParameter> u)
        {
            // Branches are tried in order with case-sensitive substring tests, so a name
            // containing both Frequency and Q only sets a Frequency-branch field.
            foreach (var t in u)
            {
                // Only an exact, case-insensitive Bands name matches; NBands falls through to the
                // next test.
                if (t.Name.Equals("Bands", StringComparison.InvariantCultureIgnoreCase))
                {

                    _bands = Convert.ToInt32((((NumericParameter)t).Value));
                }
                else if (t.Name.Contains("NBands"))
                {
                    _slewTime = Convert.ToDouble(((NumericParameter)t).Value);
                }
                else if (t.Name.Equals("EqFilterTypes", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Reads the first parameter named exactly EqFilterTypes, which must be a
                    // ListParameter or the cast throws.
                    _filterTypes = ((ListParameter)u.First(x => x.Name == "EqFilterTypes")).AllowedValues;
                }
                else if (t.Name != "EqFilterTypes" && t.Name != "Bands" && t.Name.Contains("Filter_Type"))
                {
                    _filterType = Convert.ToInt32(((NumericParameter)t).Value);
                }
                else if (t.Name.Contains("Frequency"))
                {
                    var x = ((NumericParameter)t).Value;
                    // LpCutoff_Hz goes to _lpfHzIP and HpCutoff_Hz to _q, both read only by
                    // ToneControl; other Frequency names set _gain_db, the first argument to the
                    // shelf and Peaking calls.
                    if (t.Name.Contains("LpCutoff_Hz"))
                    {
                        _lpfHzIP = x;
                    }
                    else if (t.Name.Contains("HpCutoff_Hz"))
                    {
                        _q = x;
                    }
                    else
                    {
                        _gain_db = x;
                    }
                }
                else if (t.Name.Contains("Bandwidth"))
                {
                    // Bandwidth names containing DeltaLp, or LowerBound other than LowerBoundHp,
                    // are ignored entirely.
                    if (!t.Name.Contains("DeltaLp") && (!t.Name.Contains("LowerBound") || t.Name.Contains("LowerBoundHp")))
                    {
                        // LowerBoundHp feeds _bpfHzIP for ToneControl and FirstOrder; other
                        // accepted names set _freq_hz, which every FilterMath call receives.
                        if (t.Name.Contains("LowerBoundHp"))
                        {
                            _bpfHzIP = ((NumericParameter)t).Value;
                        }
                        else
                        {

                            _freq_hz = ((NumericParameter)t).Value;
                        }
                    }
                }
                else if (t.Name.Contains("Ripple_dB"))
                {
                    // Passed to Peaking, Parametric, GeneralLowPass, GeneralHighPass, Notch and
                    // AllPass.
                    _bandWidth = ((NumericParameter)t).Value;
                }
                else if (t.Name.Contains("Gain_dB"))
                {
                    // Used only by the two shelf cases.
                    _slope = ((NumericParameter)t).Value;
                }
                else if (t.Name.Contains("FilterAttenuation_db"))
                {
                    _hpfHzIP = ((NumericParameter)t).Value;
                }
                else if (t.Name.Contains("StopBand_dB"))
                {
                    _fsHzIP = ((NumericParameter)t).Value;
                }
                else if (t.Name.Contains("Q") && !(t.Name.Contains("BiQuad") && t.Name.Contains("Active")))
                {
                    var x = ((NumericParameter)t).Value;
                    // QHp and QLp feed FirstOrder; other Q names set _byPassGain, passed to every
                    // FilterMath call except ToneControl and FirstOrder.
                    if (t.Name.Contains("QHp"))
                    {
                        _qHp = x;
                    }
                    else if (t.Name.Contains("QLp"))
                    {
                        _bscHzIP = x;
                    }
                    else
                    {
                        _byPassGain = x;
                    }
                }
                else if (t.Name.Contains("BiQuad") && t.Name.Contains("Active"))
                {
                    // Must be a BooleanParameter; names containing neither _BiQuadLpActive nor
                    // _BiQuadHpActive are read but ignored.
                    var x = ((BooleanParameter)t).Value;
                    if (t.Name.Contains("_BiQuadLpActive"))
                    {
                        _shelfFilterOn = x;
                    }
                    else if (t.Name.Contains("_BiQuadHpActive"))
                    {
                        _biQuadHpActive = x;
                    }
                }
                else if (t.Name.Contains("FilterTypes"))
                {
                    var x = ((NumericParameter)t).Value;
                    if (t.Name.Contains("LpFilterType"))
                    {
                        SetLpFilterType(x);
                    }
                    else if (t.Name.Contains("HpFilterType"))
                    {
                        SetHpFilterType(x);
                    }
                }
                else if (t.Name.Contains("Use_Type2") && !t.Name.Contains("Use_Type2a"))
                {
                    _slew = ((BooleanParameter)t).Value;
                }
                else if (t.Name.Contains("Use_Type2a"))
                {
                    _useType2 = ((BooleanParameter)t).Value;
                }
            }

        }

        /// <summary>
        /// Maps the value to a first-order filter kind. 0 means high-pass, 1 low-pass, and every
        /// other integer, including negatives, all-pass. Convert.ToInt32 rounds half to even, so
        /// 0.5 maps to high-pass and 1.5 maps to all-pass.
        /// </summary>
        private void SetLpFilterType(double x)
        {
            x = Convert.ToInt32(x);
            if (x == 0)
            {
                _lfType = EFirstOrderFilterType.Highpass;
            }
            else if (x == 1)
            {
                _lfType = EFirstOrderFilterType.Lowpass;
            }
            else
            {
                _lfType = EFirstOrderFilterType.Allpass;
            }
        }

        /// <summary>
        /// Applies the SetLpFilterType mapping to _hfType.
        /// </summary>
        private void SetHpFilterType(double x)
        {
            x = Convert.ToInt32(x);
            if (x == 0)
            {
                _hfType = EFirstOrderFilterType.Highpass;
            }
            else if (x == 1)
            {
                _hfType = EFirstOrderFilterType.Lowpass;
            }
            else
            {
                _hfType = EFirstOrderFilterType.Allpass;
            }
        }



        /// <summary>
        /// Returns the FilterMath result whose EFilterTypes name equals s, ignoring case; a name
        /// matching no branch returns the freshly constructed FilterCoefficients.
        /// </summary>
        private FilterCoefficients DoFilter(string s)
        {
            FilterCoefficients result = new FilterCoefficients();
            if (s.Equals(EFilterTypes.LowShelf.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                result = FilterMath.LowShelf(_gain_db, _freq_hz, _slope, _byPassGain, _bands);
            }
            else if (s.Equals(EFilterTypes.HighShelf.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                result = FilterMath.HighShelf(_gain_db, _freq_hz, _slope, _byPassGain, _bands);
            }
            else if (s.Equals(EFilterTypes.Peaking.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                result = FilterMath.Peaking(_gain_db, _freq_hz, _bandWidth, _byPassGain, _bands);
            }
            else if (s.Equals(EFilterTypes.Parametric.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                result = FilterMath.PeakingFilter(_freq_hz, _bandWidth, _byPassGain, _bands);
            }
            else if (s.Equals(EFilterTypes.GeneralLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                result = FilterMath.GeneralLowPass(_freq_hz, _bandWidth, _byPassGain, _bands);
            }
            else if (s.Equals(EFilterTypes.GeneralHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                result = FilterMath.GeneralHighPass(_freq_hz, _bandWidth, _byPassGain, _bands);
            }
            else if (s.Equals(EFilterTypes.GeneralBandStop.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                result = FilterMath.GeneralBandStop(_freq_hz, _hpfHzIP, _byPassGain, _bands);
            }
            else if (s.Equals(EFilterTypes.GeneralBandPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                result = FilterMath.GeneralBandPass(_freq_hz, _hpfHzIP, _byPassGain, _bands);
            }
            else if (s.Equals(EFilterTypes.Notch.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                result = FilterMath.NotchFilter(_freq_hz, _bandWidth, _byPassGain, _bands);
            }
            else if (s.Equals(EFilterTypes.AllPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                result = FilterMath.AllPass(_freq_hz, _bandWidth, _byPassGain, _bands);
            }
            else if (s.Equals(EFilterTypes.ButterworthLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                result = FilterMath.ButterWorthLowPass(_freq_hz, _byPassGain, _bands);
            }
            else if (s.Equals(EFilterTypes.ButterworthHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                result = FilterMath.ButterWorthHighPass(_freq_hz, _byPassGain, _bands);
            }
            else if (s.Equals(EFilterTypes.BesselLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                result = FilterMath.BesselLowPass(_freq_hz, _byPassGain, _bands);
            }
            else if (s.Equals(EFilterTypes.BesselHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                result = FilterMath.BesselHighPass(_freq_hz, _byPassGain, _bands);
            }
            else if (s.Equals(EFilterTypes.ChebyshevLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                result = FilterMath.ChebyshevLowPass(_freq_hz, _byPassGain, _fsHzIP, _bands);
            }
            else if (s.Equals(EFilterTypes.ChebyshevHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                result = FilterMath.ChebyshevHighPass(_freq_hz, _byPassGain, _fsHzIP, _bands);
            }
            else if (s.Equals(EFilterTypes.ToneControl.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                // Not passed _byPassGain; the only case that reads _lpfHzIP and _q.
                result = FilterMath.TrebleBass(_freq_hz, _lpfHzIP, _bpfHzIP, _q, _bands);
            }
            else if (s.Equals(EFilterTypes.FirstOrder.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                // Combines both first-order kinds with the QHp, QLp, LowerBoundHp and BiQuad
                // active values.
                result = FilterMath.FirstOrderFilters(_freq_hz, _lfType, _bpfHzIP, _hfType, _qHp, _bscHzIP, _shelfFilterOn, _biQuadHpActive, _bands);
            }
            return result;
        }


    }
}
