/*
 * Computes five filter coefficients (B0, B1, B2, A1, A2) for two separate coefficient sections of
 * a module and writes them into the module's numeric parameters. The "##" section uses the blend
 * settings and the "@@" section uses the OAD settings. For each pass, Compute first runs
 * CompGlobals, which scans the abstracted parameters and caches sample rate, filter type indices,
 * gains, frequencies, Q, slope, ripple, blend weights and on/off flags in instance fields. It then
 * runs CompPluginParams, which reads those fields, takes coefficients either straight from
 * parameters or from FilterMath through CalcBlendSectionCoefs or CalcFilterCoefs, and writes them
 * out with A1 and A2 negated. The fields persist across passes and calls, so CompGlobals must run
 * before CompPluginParams, and any setting missing from the current parameters keeps its last
 * value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    /// <summary>
    /// Compute plugin that turns cached filter settings into coefficient parameter values. All its
    /// state lives in instance fields that are overwritten on every pass and never reset, so one
    /// instance carries settings from one Compute call to the next.
    /// </summary>
    public class GeneralEqBlendExt : BaseCompute
    {
        #region Fields
        /// <summary>
        /// Sample rate in whole units, rounded from the "Sample_Rate" parameter. Both sections and
        /// the "Hz##" factor use it.
        /// </summary>
        private int _sampleRateI = 0;
        /// <summary>
        /// Read from a parameter whose name contains "W_dirac[Hz]". It is used only to compute the
        /// "Hz##" output.
        /// </summary>
        private double _w12dirac;
        /// <summary>
        /// Set from "HasInputConj". When true and the blend section is enabled, the blend B
        /// coefficients are written negated.
        /// </summary>
        private bool _input0IsConj = false;
        /// <summary>
        /// Set from "HasOutputConj". It decides whether the "##" section is computed or written as
        /// B0 = 1 with the rest 0.
        /// </summary>
        private bool _blendConj = false;
        /// <summary>
        /// Index into EFilterTypes that selects the blend-section filter. It is read from a
        /// parameter whose name contains "_in_filterType".
        /// </summary>
        private int _inFilterTypeI = 0;
        /// <summary>
        /// Allowed values of the "HLSAlgo" list parameter, stored on each CompGlobals pass.
        /// </summary>
        private IReadOnlyCollection<string> _controlValues;
        #region Blend Params
        /// <summary>
        /// Blend-section ("##") settings, filled by CompGlobals and passed to FilterMath by
        /// CalcBlendSectionCoefs.
        /// </summary>
        private double _peakingGain;
        private double _f0;
        private double _w1;
        private double _secondaryParamQ;
        private double _w12Blend;
        private double _R;
        private double _NN;
        private double _shelfSlope;
        private double _bw;
        private double _ripple;
        private double _w1w2Blend;
        private double _w2w1Blend;
        private bool _showA1Blend;
        private bool _showA2Blend;
        /// <summary>
        /// First-order type for the first stage of the blend FirstOrder filter, chosen from a
        /// rounded index by CBlendOA1Slct.
        /// </summary>
        private EFirstOrderFilterType _1OA1Complex = EFirstOrderFilterType.Lowpass;
        private EFirstOrderFilterType _1OA2Complex = EFirstOrderFilterType.Lowpass;
        #endregion   // Blend Params
        #region OADExt
        /// <summary>
        /// Set from a parameter whose name contains "FilterTypes". When true and the OAD section is
        /// enabled, the OAD B coefficients are written negated.
        /// </summary>
        private bool _negativeFilter = false;
        /// <summary>
        /// Set from "ShowFeature_coefsOAD". It decides whether the "@@" section is computed or
        /// written as B0 = 1 with the rest 0.
        /// </summary>
        private bool _coefsConj = false;
        /// <summary>
        /// Index into EFilterTypes for the OAD section. It is read from a parameter whose name
        /// contains "_sampleRate".
        /// </summary>
        private int _filterTypeI = 0;
        /// <summary>
        /// OAD-section ("@@") counterparts of the blend settings above, passed to FilterMath by
        /// CalcFilterCoefs.
        /// </summary>
        private double _peakingGainOad;
        private double _f0Oad;
        private double _w1Oad;
        private double _secondaryParamQOad;
        private double _w12BlendOad;
        private double _ROad;
        private double _NNOad;
        private double _shelfSlopeOad;
        private double _bwOad;
        private double _rippleOad;
        private double _w1w2BlendOad;
        private double _w2w1BlendOad;
        private bool _showA1;
        private bool _showA2;
        private EFirstOrderFilterType _1OA1 = EFirstOrderFilterType.Lowpass;
        private EFirstOrderFilterType _1OA2 = EFirstOrderFilterType.Lowpass;
        #endregion // OADExt
        #endregion // Fields 

        #region Properties
        /// <summary>
        /// Identifier of this compute function, returned as the fully qualified class name.
        /// </summary>
        public override string Name
        {
            get { return @"DortaTor.Plugins.ComputeFunctions.Filters.GeneralEqBlendExt"; }
        }

        /// <summary>
        /// Builds a new Version object on every get.
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }
        #endregion // Properties

        #region Methods

        /// <summary>
        /// Entry point. It does nothing when moduleParameters is null or empty. More than five
        /// module parameters selects the repeated blend mode, and five or fewer selects a single
        /// pass over the full collections.
        /// </summary>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            if (moduleParameters != null && moduleParameters.Any())
            {
                // Each copy's parameters carry a "_simul<i>" prefix, so every copy is computed
                // separately with its own subset.
                if (moduleParameters.Count > 5)  //blend mode -- so go through this once for each simulcast
                {
                    // Convert.ToInt32 rounds the numeric value to the nearest integer, so 2.6
                    // gives 3 copies. First throws if "BlendMode_Copies" is missing, and nothing
                    // here catches that.
                    var instances = System.Convert.ToInt32((abstractedParameters.First(x => x.Name == "BlendMode_Copies") as NumericParameter).Value);
                    List<IParameter> parametersAbs = null;
                    List<IParameter> parametersMod = null;
                    string paramAnchor = string.Empty;
                    // The fields are shared by all copies. A setting absent from copy i's subset
                    // keeps the value left by copy i-1.
                    for (int i = 0; i < instances; i++)
                    {
                        parametersAbs = new List<IParameter>();
                        parametersMod = new List<IParameter>();
                        paramAnchor = "_simul" + i.ToString(System.Globalization.CultureInfo.CurrentCulture);
                        // A prefix only matches when the next character is not a digit. For i = 1,
                        // "_simul1Gain#" is kept and "_simul12Gain#" is left for copy 12. The
                        // prefix test ignores case under the current culture.
                        parametersAbs = abstractedParameters.Where(x => x.Name.StartsWith(paramAnchor, StringComparison.CurrentCultureIgnoreCase) && (x.Name.Length == paramAnchor.Length || !char.IsDigit(x.Name[paramAnchor.Length]))).ToList();
                        // The sample rate and "HLSAlgo" have no prefix, so they are added to every
                        // copy's subset. First throws if either is absent.
                        parametersAbs.Add(abstractedParameters.First(x => x.Name == "Sample_Rate")); //global variables that all instances need to know about
                        parametersAbs.Add(abstractedParameters.First(x => x.Name == "HLSAlgo"));
                        // Must run before CompPluginParams, which reads only the fields this call
                        // fills.
                        CompGlobals(parametersAbs); //important to run so blend and non-blend modes work well

                        // The same prefix rule picks the module parameters that this copy writes
                        // to.
                        parametersMod = moduleParameters.Where(x => x.Name.StartsWith(paramAnchor, StringComparison.CurrentCultureIgnoreCase) && (x.Name.Length == paramAnchor.Length || !char.IsDigit(x.Name[paramAnchor.Length]))).ToList();
                        CompPluginParams(parametersAbs, parametersMod);
                    }
                }
                else
                {
                    // With five or fewer module parameters, everything is handled as one instance
                    // using the unfiltered collections.
                    CompGlobals(abstractedParameters);
                    CompPluginParams(abstractedParameters, moduleParameters);
                }
            }
        } // Compute

        #region Compute Controls

        /// <summary>
        /// Writes the "##" blend section first and then the "@@" OAD section into moduleParameters,
        /// based on fields cached by CompGlobals. Each section is either disabled (B0 = 1, others
        /// 0) or computed. A failure while computing a section sets every module parameter to 0,
        /// not just that section's parameters.
        /// </summary>
        private void CompPluginParams(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            #region Blend Mode

            // Disabled blend section. Every module parameter must be a NumericParameter here,
            // because the cast result is used without a null check and this branch has no try.
            if (!_blendConj) //first order params
            {               
                foreach (IParameter param in moduleParameters)
                {
                    NumericParameter par1Def = param as NumericParameter;
                    if (par1Def.Name.Contains("B0##"))
                    {
                        par1Def.Value = 1.0;
                    }
                    else if (par1Def.Name.Contains("B1##") || par1Def.Name.Contains("B2##") 
                        || par1Def.Name.Contains("A1##") || par1Def.Name.Contains("A2##"))
                    {
                        par1Def.Value = 0.0;
                    }
                }
            }
            else //blendConj = true
            {
                // Enum.GetName returns null for an index that is not a defined EFilterTypes value.
                // The Contains call below then throws, and the catch zeroes the parameters.
                string nameFilter = Enum.GetName(typeof(EFilterTypes), _inFilterTypeI);
                try
                {
                    FilterCoefficients blendFilter;
                    // Filter types whose enum name contains "##2_" take their coefficients
                    // directly from abstracted parameters. Single throws unless exactly one
                    // parameter name contains each tag, and the catch handles that case too.
                    if (nameFilter.Contains("##2_"))  // filter is in features section of blend -- use these raw params directly
                    {
                        blendFilter = new FilterCoefficients()
                        {
                            B0 = (abstractedParameters.Single(x => x.Name.Contains("B0##")) as NumericParameter).Value,
                            B1 = (abstractedParameters.Single(x => x.Name.Contains("B1##")) as NumericParameter).Value,
                            B2 = (abstractedParameters.Single(x => x.Name.Contains("B2##")) as NumericParameter).Value,
                            A1 = (abstractedParameters.Single(x => x.Name.Contains("A1##")) as NumericParameter).Value,
                            A2 = (abstractedParameters.Single(x => x.Name.Contains("A2##")) as NumericParameter).Value
                        };
                    }
                    else
                    {
                        // Any other type is computed from the cached blend settings. A name that
                        // matches no branch yields a plain new FilterCoefficients.
                        blendFilter = CalcBlendSectionCoefs(nameFilter);
                    }

                    // A1 and A2 are written as the negatives of the computed values. The B values
                    // keep their sign unless the input flag is set.
                    foreach (IParameter gparam in moduleParameters)  // blendFilter calculated above to reflect combined filters
                    {
                        NumericParameter par1Def = gparam as NumericParameter;
                        if (par1Def != null)
                        {
                            if (par1Def.Name.Contains("Hz##")) // find the convert factors
                            {
                                // Converts the angular value to a frequency-like divisor and
                                // writes exp(-1/(wTemp·fs)). For example, _w12dirac = 2π and fs =
                                // 48000 give exp(-1/48000) ≈ 0.999979. If either value is 0, the
                                // exponent becomes -∞ and the result is 0.
                                var wTemp = this._w12dirac / (2 * Math.PI);
                                par1Def.Value = Math.Exp(-1.0 / (wTemp * this._sampleRateI));
                            }
                            else  if (par1Def.Name.Contains("A1##"))
                            {
                                par1Def.Value = -1.0 * blendFilter.A1;
                            }
                            else if (par1Def.Name.Contains("A2##"))
                            {
                                par1Def.Value = -1.0 * blendFilter.A2;
                            }

                            // _blendConj is already true in this branch, so _input0IsConj alone
                            // decides whether B0, B1 and B2 are negated.
                            if (_input0IsConj && _blendConj)
                            {
                                if (par1Def.Name.Contains("B0##"))
                                {
                                    par1Def.Value = -1.0 * blendFilter.B0;
                                }
                                else if (par1Def.Name.Contains("B1##"))
                                {
                                    par1Def.Value = -1.0 * blendFilter.B1;
                                }
                                else if (par1Def.Name.Contains("B2##"))
                                {
                                    par1Def.Value = -1.0 * blendFilter.B2;
                                }
                            }
                            else
                            {
                                if (par1Def.Name.Contains("B0##"))
                                {
                                    par1Def.Value = blendFilter.B0;
                                }
                                else if (par1Def.Name.Contains("B1##"))
                                {
                                    par1Def.Value = blendFilter.B1;
                                }
                                else if (par1Def.Name.Contains("B2##"))
                                {
                                    par1Def.Value = blendFilter.B2;
                                }
                            }
                        }
                    }

                }
                catch
                {
                    // Zeroes every module parameter, including "@@" ones. The OAD section below
                    // rewrites those afterwards.
                    foreach (IParameter param in moduleParameters)
                    {
                        (param as NumericParameter).Value = 0.0;
                    }
                }
            }
            #endregion // Blend Mode

            #region OAD Mode

            // Disabled OAD section. As in the blend section, every module parameter must be a
            // NumericParameter.
            if (!_coefsConj)  // hide section
            {
                foreach (IParameter param in moduleParameters) 
                {
                    NumericParameter par1Def = param as NumericParameter;
                    if (par1Def.Name.Contains("B0@@"))
                    {
                        par1Def.Value = 1.0;
                    }
                    else if (par1Def.Name.Contains("B1@@") || par1Def.Name.Contains("B2@@") 
                        || par1Def.Name.Contains("A1@@") || par1Def.Name.Contains("A2@@"))
                    {
                        par1Def.Value = 0.0;
                    }
                }
            }
            else
            {
                // Same selection rule as the blend section, but it uses _filterTypeI and the "@@"
                // tags. An undefined index lands in the catch.
                string nameFilterOAD = Enum.GetName(typeof(EFilterTypes), this._filterTypeI);
                try
                {
                    FilterCoefficients filterParams;
                    // Raw "@@" coefficients are read from abstracted parameters. Exactly one match
                    // per tag is required, or the catch zeroes everything.
                    if (nameFilterOAD.Contains("##2_")) //feature section in display OAD section of module
                    {
                        filterParams = new FilterCoefficients()
                        {
                            B0 = (abstractedParameters.Single(x => x.Name.Contains("B0@@")) as NumericParameter).Value,
                            B1 = (abstractedParameters.Single(x => x.Name.Contains("B1@@")) as NumericParameter).Value,
                            B2 = (abstractedParameters.Single(x => x.Name.Contains("B2@@")) as NumericParameter).Value,
                            A1 = (abstractedParameters.Single(x => x.Name.Contains("A1@@")) as NumericParameter).Value,
                            A2 = (abstractedParameters.Single(x => x.Name.Contains("A2@@")) as NumericParameter).Value
                        };
                    }
                    else
                    {
                        // Computed from the OAD fields. There is no "Hz@@" factor in this section.
                        filterParams = CalcFilterCoefs(nameFilterOAD);
                    }

                    foreach (IParameter param in moduleParameters) // filterParams calculated above to reflect combined filters
                    {
                        NumericParameter par1Def = param as NumericParameter;
                        if (par1Def != null)
                        {
                            // These are separate if statements, not an else-if chain, so a name
                            // containing several tags is written once per match and the last match
                            // wins.
                            if (par1Def.Name.Contains("A1@@"))
                            {
                                par1Def.Value = -1.0 * filterParams.A1;
                            }
                            if (par1Def.Name.Contains("A2@@"))
                            {
                                par1Def.Value = -1.0 * filterParams.A2;
                            }
                            // _coefsConj is true here, so _negativeFilter alone decides whether
                            // the B values are negated.
                            if (_negativeFilter && _coefsConj)
                            {
                                if (par1Def.Name.Contains("B0@@"))
                                {
                                    par1Def.Value = -1.0 * filterParams.B0;
                                }
                                if (par1Def.Name.Contains("B1@@"))
                                {
                                    par1Def.Value = -1.0 * filterParams.B1;
                                }
                                if (par1Def.Name.Contains("B2@@"))
                                {
                                    par1Def.Value = -1.0 * filterParams.B2;
                                }
                            }
                            else
                            {
                                if (par1Def.Name.Contains("B0@@"))
                                {
                                    par1Def.Value = filterParams.B0;
                                }
                                if (par1Def.Name.Contains("B1@@"))
                                {
                                    par1Def.Value = filterParams.B1;
                                }
                                if (par1Def.Name.Contains("B2@@"))
                                {
                                    par1Def.Value = filterParams.B2;
                                }
                            }
                        }
                    }
                }
                catch
                {
                    // Also zeroes "##" parameters that the blend section has already written,
                    // because this runs after it.
                    foreach (IParameter param in moduleParameters)
                    {
                        (param as NumericParameter).Value = 0.0;
                    }
                }
            }
            #endregion  // OAD Mode
        }

        /// <summary>
        /// Copies settings from the given parameters into fields. Each parameter goes to the first
        /// branch whose name test it passes, so branch order matters. For example, "Fc1#" is tested
        /// before "Fc1@", and "Gain#" before "Gain@". Most tests use case-sensitive Contains.
        /// Unknown names are ignored, and casts to the wrong parameter class throw.
        /// </summary>
        private void CompGlobals(IReadOnlyCollection<IParameter> abstractedParameters)
        {
            foreach (IParameter param in abstractedParameters)
            {
                // An exact, case-insensitive name match is needed, so a prefixed copy name such as
                // "_simul0Sample_Rate" would not match here.
                if (param.Name.Equals("Sample_Rate", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Rounded to the nearest integer, so 44100.0 stays 44100. A value beyond the
                    // int range throws OverflowException.
                    _sampleRateI = System.Convert.ToInt32((param as NumericParameter).Value);
                }
                else if (param.Name.Equals("HLSAlgo", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Reads from the first parameter named exactly "HLSAlgo" in the collection,
                    // which is the current one unless there are duplicates.
                    _controlValues = (abstractedParameters.First(x => x.Name == "HLSAlgo") as ListParameter).AllowedValues;
                }
                else if (param.Name.Contains("W_dirac[Hz]"))
                {
                    // The value always comes from the first parameter whose name contains
                    // "W_dirac[Hz]", not necessarily the current one.
                    _w12dirac = (abstractedParameters.First(x => x.Name.Contains("W_dirac[Hz]")) as NumericParameter).Value;
                }
                else if (param.Name != "HLSAlgo" && param.Name != "BlendSampleRate" && param.Name.Contains("_in_filterType"))
                {
                    // Names equal to "HLSAlgo" or "BlendSampleRate" are excluded. Any other name
                    // containing "_in_filterType" sets the blend filter index, rounded to an
                    // integer.
                    this._inFilterTypeI = System.Convert.ToInt32((param as NumericParameter).Value);
                }
                else if (param.Name != "HLSAlgo" && param.Name != "BlendSampleRate" && param.Name.Contains("_sampleRate"))
                {
                    // A name containing "_sampleRate" (case-sensitive) sets the OAD filter type
                    // index, not the sample rate.
                    this._filterTypeI = System.Convert.ToInt32((param as NumericParameter).Value);
                }
                else if (param.Name.Contains("Gain#"))
                {
                    var value = (param as NumericParameter).Value;
                    // Within "Gain#" names, "1##" selects _R, "2##" selects _NN, and any other
                    // name selects the peaking gain. These are passed to TrebleBass for
                    // ToneControl.
                    if (param.Name.Contains("1##"))
                    {
                        this._R = value;
                    }
                    else if (param.Name.Contains("2##")) 
                    {
                        this._NN = value;
                    }
                    else
                    {
                        this._peakingGain = value;
                    }
                }
                else if (param.Name.Contains("Gain@"))
                {
                    // The "@@" equivalent of the gain split above, feeding the OAD fields.
                    var value = (param as NumericParameter).Value;
                    if (param.Name.Contains("1@@"))
                    {
                        this._ROad = value;
                    }
                    else if (param.Name.Contains("2@@"))
                    {
                        this._NNOad = value;
                    }
                    else
                    {
                        this._peakingGainOad = value;
                    }
                }
                else if (param.Name.Contains("Fc1#"))
                {
                    // An "Fc1#" name that also contains "2##" sets _w1, the second frequency used
                    // by ToneControl and FirstOrder. Otherwise it sets _f0.
                    if (param.Name.Contains("2##"))
                    {
                        this._w1 = (param as NumericParameter).Value;
                    }
                    else
                    {
                        this._f0 = (param as NumericParameter).Value;
                    }
                }
                else if (param.Name.Contains("Fc1@"))
                {
                    if (param.Name.Contains("2@@"))
                    {
                        this._w1Oad = (param as NumericParameter).Value;
                    }
                    else
                    {
                        this._f0Oad = (param as NumericParameter).Value;
                    }
                }
                else if (param.Name.Contains("Q1#"))
                {
                    this._secondaryParamQ = (param as NumericParameter).Value;
                }
                else if (param.Name.Contains("Q1@"))
                {
                    this._secondaryParamQOad = (param as NumericParameter).Value;
                }
                else if (param.Name.Contains("Slope#"))
                {
                    this._shelfSlope = (param as NumericParameter).Value;
                }
                else if (param.Name.Contains("Slope@"))
                {
                    this._shelfSlopeOad = (param as NumericParameter).Value;
                }
                else if (param.Name.Contains("Q2#"))
                {
                    this._bw = (param as NumericParameter).Value;
                }
                else if (param.Name.Contains("Q2@"))
                {
                    this._bwOad = (param as NumericParameter).Value;
                }
                else if (param.Name.Contains("Ripple#"))
                {
                    this._ripple = (param as NumericParameter).Value;
                }
                else if (param.Name.Contains("Ripple@"))
                {
                    this._rippleOad = (param as NumericParameter).Value;
                }
                else if (param.Name.Contains("W_Blend_w1w2##") || param.Name.Contains("W_Blend_w2w1##") || param.Name.Contains("W_Blend_AvgW1W2##"))
                {
                    // The blend weights: "w1w2" and "w2w1" feed FirstOrder only, and "AvgW1W2"
                    // feeds _w12Blend, which most other blend filter types use.
                    var value = (param as NumericParameter).Value;
                    if (param.Name.Contains("W_Blend_w1w2##"))
                    {
                        this._w1w2Blend = value;
                    }
                    else if (param.Name.Contains("W_Blend_w2w1##"))
                    {
                        this._w2w1Blend = value;
                    }
                    else
                    {
                        this._w12Blend = value;
                    }
                }
                else if (param.Name.Contains("W_Blend_w1w2@@") || param.Name.Contains("W_Blend_w2w1@@") || param.Name.Contains("W_Blend_AvgW1W2@@"))
                {
                    var value = (param as NumericParameter).Value;
                    if (param.Name.Contains("W_Blend_w1w2@@"))
                    {
                        this._w1w2BlendOad = value;
                    }
                    else if (param.Name.Contains("W_Blend_w2w1@@"))
                    {
                        this._w2w1BlendOad = value;
                    }
                    else
                    {
                        this._w12BlendOad = value;
                    }
                }
                else if (param.Name.Contains("FirstOrder_ShowCoefDisplayA1Out##") || param.Name.Contains("FirstOrder_ShowCoefDisplayA2Out##"))
                {
                    // These must be BooleanParameters. The A1 and A2 flags are passed through to
                    // FirstOrderFilters.
                    var value = (param as BooleanParameter).Value;
                    if (param.Name.Contains("A1Out##"))
                    {
                        this._showA1Blend = value;
                    }
                    else if (param.Name.Contains("A2Out##"))
                    {
                        this._showA2Blend = value;
                    }
                }
                else if (param.Name.Contains("FirstOrder_ShowCoefDisplayA1Out@@") || param.Name.Contains("FirstOrder_ShowCoefDisplayA2Out@@"))
                {
                    var value = (param as BooleanParameter).Value;
                    if (param.Name.Contains("A1Out@@"))
                    {
                        this._showA1 = value;
                    }
                    else if (param.Name.Contains("A2Out@@"))
                    {
                        this._showA2 = value;
                    }
                }
                else if (param.Name.Contains("Wc1_2OtoBlend") || param.Name.Contains("Wc2_2OtoBlend"))
                {
                    // Names containing "Wc1_2OtoBlend" or "Wc2_2OtoBlend" choose the first-order
                    // type of stage 1 or stage 2 of the blend FirstOrder filter.
                    var temp = (param as NumericParameter).Value;
                    if (param.Name.Contains("Wc1_"))
                    {
                        this.CBlendOA1Slct(temp);
                    }
                    else if (param.Name.Contains("Wc2_"))
                    {
                        this.CBlendOA2Slct(temp);
                    }
                }
                else if (param.Name.Contains("Wc1_2OtoOAD") || param.Name.Contains("Wc2_2OtoOAD"))
                {
                    // The same stage selection as above, applied to the OAD FirstOrder filter.
                    var temp = (param as NumericParameter).Value;
                    if (param.Name.Contains("Wc1_"))
                    {
                        this.COadOA1Slct(temp);
                    }
                    else if (param.Name.Contains("Wc2_"))
                    {
                        this.COadOA2Slct(temp);
                    }
                }
                else if (param.Name.Contains("HasOutputConj"))
                {
                    // The enable flags for both sections, together with the input and negation
                    // flags, must be BooleanParameters.
                    this._blendConj = (param as BooleanParameter).Value;
                }
                else if (param.Name.Contains("ShowFeature_coefsOAD"))
                {
                    this._coefsConj = (param as BooleanParameter).Value;
                }
                else if (param.Name.Contains("HasInputConj"))
                {
                    this._input0IsConj = (param as BooleanParameter).Value;
                }
                else if (param.Name.Contains("FilterTypes"))
                {
                    // Tested last, so names that already matched an earlier branch never reach it.
                    this._negativeFilter = (param as BooleanParameter).Value;
                }
            }
        } // CompGlobals considers parameter changes in Blend Mode and OAD Mode
        #endregion // Compute Controls

        #region 1st Order=>BlendConvertors
        /// <summary>
        /// Maps a rounded index to a first-order type for blend stage 1: 0 gives Lowpass, 1 gives
        /// Highpass, and anything else, including negatives, gives Allpass.
        /// </summary>
        private void CBlendOA1Slct(double inD1)
        {
            // Convert.ToInt32 rounds halves to even, so 0.5 gives 0 (Lowpass), 1.4 gives 1
            // (Highpass) and 1.5 gives 2 (Allpass).
            inD1 = System.Convert.ToInt32(inD1);
            if (inD1 == 0)
            {
                _1OA1Complex = EFirstOrderFilterType.Lowpass;
            }
            else if (inD1 == 1)
            {
                _1OA1Complex = EFirstOrderFilterType.Highpass;
            }
            else
            {
                _1OA1Complex = EFirstOrderFilterType.Allpass;
            }
        }

        /// <summary>
        /// The same mapping, applied to blend stage 2.
        /// </summary>
        private void CBlendOA2Slct(double inD1)
        {
            inD1 = System.Convert.ToInt32(inD1);
            if (inD1 == 0)
            {
                _1OA2Complex = EFirstOrderFilterType.Lowpass;
            }
            else if (inD1 == 1)
            {
                _1OA2Complex = EFirstOrderFilterType.Highpass;
            }
            else
            {
                _1OA2Complex = EFirstOrderFilterType.Allpass;
            }
        }

        /// <summary>
        /// The same mapping, applied to OAD stage 1.
        /// </summary>
        private void COadOA1Slct(double inD1)
        {
            inD1 = System.Convert.ToInt32(inD1);
            if (inD1 == 0)
            {
                _1OA1 = EFirstOrderFilterType.Lowpass;
            }
            else if (inD1 == 1)
            {
                _1OA1 = EFirstOrderFilterType.Highpass;
            }
            else
            {
                _1OA1 = EFirstOrderFilterType.Allpass;
            }
        }

        /// <summary>
        /// The same mapping, applied to OAD stage 2.
        /// </summary>
        private void COadOA2Slct(double inD1)
        {
            inD1 = System.Convert.ToInt32(inD1);
            if (inD1 == 0)
            {
                _1OA2 = EFirstOrderFilterType.Lowpass;
            }
            else if (inD1 == 1)
            {
                _1OA2 = EFirstOrderFilterType.Highpass;
            }
            else
            {
                _1OA2 = EFirstOrderFilterType.Allpass;
            }
        }

        /// <summary>
        /// Matches selectedName case-insensitively against EFilterTypes member names and passes the
        /// matching blend fields with the sample rate to FilterMath. The filter types differ in
        /// which fields they use: shelves use gain and slope, Peaking uses gain and Q, and the band
        /// filters use _bw.
        /// </summary>
        private FilterCoefficients CalcBlendSectionCoefs(string selectedName)
        {
            // Returned unchanged when no name matches, for example a "##2_" name that reaches this
            // method.
            FilterCoefficients retValue = new FilterCoefficients();
            if (selectedName.Equals(EFilterTypes.LowShelf.ToString(), StringComparison.InvariantCultureIgnoreCase))   
            {
                retValue = FilterMath.LowShelf(_peakingGain, _f0, _shelfSlope, _w12Blend, this._sampleRateI);
            }
            else if (selectedName.Equals(EFilterTypes.HighShelf.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                retValue = FilterMath.HighShelf(_peakingGain, _f0, _shelfSlope, _w12Blend, this._sampleRateI);
            }
            else if (selectedName.Equals(EFilterTypes.Peaking.ToString(), StringComparison.InvariantCultureIgnoreCase))  
            {
                retValue = FilterMath.Peaking(_peakingGain, _f0, _secondaryParamQ, _w12Blend, this._sampleRateI);
            }
            else if (selectedName.Equals(EFilterTypes.Parametric.ToString(), StringComparison.InvariantCultureIgnoreCase))    
            {
                // Parametric passes no gain, only frequency, Q, blend weight and sample rate.
                retValue = FilterMath.PeakingFilter(_f0, _secondaryParamQ, _w12Blend, this._sampleRateI);
            }
            else if (selectedName.Equals(EFilterTypes.GeneralLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))  
            {
                retValue = FilterMath.GeneralLowPass(_f0, _secondaryParamQ, _w12Blend, this._sampleRateI);
            }
            else if (selectedName.Equals(EFilterTypes.GeneralHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))  
            {
                retValue = FilterMath.GeneralHighPass(_f0, _secondaryParamQ, _w12Blend, this._sampleRateI);
            }
            else if (selectedName.Equals(EFilterTypes.GeneralBandStop.ToString(), StringComparison.InvariantCultureIgnoreCase))  
            {
                // Band-stop and band-pass use _bw in place of the Q value.
                retValue = FilterMath.GeneralBandStop(_f0, _bw, _w12Blend, this._sampleRateI);
            }
            else if (selectedName.Equals(EFilterTypes.GeneralBandPass.ToString(), StringComparison.InvariantCultureIgnoreCase))  
            {
                retValue = FilterMath.GeneralBandPass(_f0, _bw, _w12Blend, this._sampleRateI);
            }
            else if (selectedName.Equals(EFilterTypes.Notch.ToString(), StringComparison.InvariantCultureIgnoreCase))    
            {
                retValue = FilterMath.NotchFilter(_f0, _secondaryParamQ, _w12Blend, this._sampleRateI);
            }
            else if (selectedName.Equals(EFilterTypes.AllPass.ToString(), StringComparison.InvariantCultureIgnoreCase))    
            {
                retValue = FilterMath.AllPass(_f0, _secondaryParamQ, _w12Blend, this._sampleRateI);
            }
            else if (selectedName.Equals(EFilterTypes.ButterworthLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))  
            {
                // Butterworth and Bessel types take only _f0 and the blend weight besides the
                // sample rate.
                retValue = FilterMath.ButterWorthLowPass(_f0, _w12Blend, this._sampleRateI);
            }
            else if (selectedName.Equals(EFilterTypes.ButterworthHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))  
            {
                retValue = FilterMath.ButterWorthHighPass(_f0, _w12Blend, this._sampleRateI);
            }
            else if (selectedName.Equals(EFilterTypes.BesselLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))  
            {
                retValue = FilterMath.BesselLowPass(_f0, _w12Blend, this._sampleRateI);
            }
            else if (selectedName.Equals(EFilterTypes.BesselHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))  
            {
                retValue = FilterMath.BesselHighPass(_f0, _w12Blend, this._sampleRateI);
            }
            else if (selectedName.Equals(EFilterTypes.ChebyshevLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))   
            {
                // Chebyshev types also pass the ripple value, which comes after the blend weight.
                retValue = FilterMath.ChebyshevLowPass(_f0, _w12Blend, _ripple, this._sampleRateI);
            }
            else if (selectedName.Equals(EFilterTypes.ChebyshevHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))   
            {
                retValue = FilterMath.ChebyshevHighPass(_f0, _w12Blend, _ripple, this._sampleRateI);
            }
            else if (selectedName.Equals(EFilterTypes.ToneControl.ToString(), StringComparison.InvariantCultureIgnoreCase))   
            {
                // ToneControl uses the two gain fields and both frequencies and takes no blend
                // weight.
                retValue = FilterMath.TrebleBass(_f0, _R, _w1, _NN, this._sampleRateI);
            }
            else if (selectedName.Equals(EFilterTypes.FirstOrder.ToString(), StringComparison.InvariantCultureIgnoreCase))   
            {
                // FirstOrder combines two first-order stages. Each stage has its own type and
                // frequency, cross weights and A-coefficient flags.
                retValue = FilterMath.FirstOrderFilters(_f0, _1OA1Complex, _w1, _1OA2Complex, _w1w2Blend, _w2w1Blend, _showA1Blend, _showA2Blend, this._sampleRateI);
            }

            return retValue;
        }
        #endregion // 1st Order=>BlendConvertors

        #region OADConvertors
        /// <summary>
        /// OAD counterpart of CalcBlendSectionCoefs with the same name matching and argument order,
        /// reading the "@@" fields instead.
        /// </summary>
        private FilterCoefficients CalcFilterCoefs(string selectedName)
        {
            // Returned as constructed when selectedName matches no EFilterTypes member.
            FilterCoefficients retValue = new FilterCoefficients();
            if (selectedName.Equals(EFilterTypes.LowShelf.ToString(), StringComparison.InvariantCultureIgnoreCase))   
            {
                retValue = FilterMath.LowShelf(_peakingGainOad, _f0Oad, _shelfSlopeOad, _w12BlendOad, this._sampleRateI);
            }
            else if (selectedName.Equals(EFilterTypes.HighShelf.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                retValue = FilterMath.HighShelf(_peakingGainOad, _f0Oad, _shelfSlopeOad, _w12BlendOad, this._sampleRateI);
            }
            else if (selectedName.Equals(EFilterTypes.Peaking.ToString(), StringComparison.InvariantCultureIgnoreCase))  
            {
                retValue = FilterMath.Peaking(_peakingGainOad, _f0Oad, _secondaryParamQOad, _w12BlendOad, this._sampleRateI);
            }
            else if (selectedName.Equals(EFilterTypes.Parametric.ToString(), StringComparison.InvariantCultureIgnoreCase))  
            {
                retValue = FilterMath.PeakingFilter(_f0Oad, _secondaryParamQOad, _w12BlendOad, this._sampleRateI);
            }
            else if (selectedName.Equals(EFilterTypes.GeneralLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))  
            {
                retValue = FilterMath.GeneralLowPass(_f0Oad, _secondaryParamQOad, _w12BlendOad, this._sampleRateI);
            }
            else if (selectedName.Equals(EFilterTypes.GeneralHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))  
            {
                retValue = FilterMath.GeneralHighPass(_f0Oad, _secondaryParamQOad, _w12BlendOad, this._sampleRateI);
            }
            else if (selectedName.Equals(EFilterTypes.GeneralBandStop.ToString(), StringComparison.InvariantCultureIgnoreCase))   
            {
                retValue = FilterMath.GeneralBandStop(_f0Oad, _bwOad, _w12BlendOad, this._sampleRateI);
            }
            else if (selectedName.Equals(EFilterTypes.GeneralBandPass.ToString(), StringComparison.InvariantCultureIgnoreCase))  
            {
                retValue = FilterMath.GeneralBandPass(_f0Oad, _bwOad, _w12BlendOad, this._sampleRateI);
            }
            else if (selectedName.Equals(EFilterTypes.Notch.ToString(), StringComparison.InvariantCultureIgnoreCase))  
            {
                retValue = FilterMath.NotchFilter(_f0Oad, _secondaryParamQOad, _w12BlendOad, this._sampleRateI);
            }
            else if (selectedName.Equals(EFilterTypes.AllPass.ToString(), StringComparison.InvariantCultureIgnoreCase))   
            {
                retValue = FilterMath.AllPass(_f0Oad, _secondaryParamQOad, _w12BlendOad, this._sampleRateI);
            }
            else if (selectedName.Equals(EFilterTypes.ButterworthLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))   
            {
                retValue = FilterMath.ButterWorthLowPass(_f0Oad, _w12BlendOad, this._sampleRateI);
            }
            else if (selectedName.Equals(EFilterTypes.ButterworthHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))   
            {
                retValue = FilterMath.ButterWorthHighPass(_f0Oad, _w12BlendOad, this._sampleRateI);
            }
            else if (selectedName.Equals(EFilterTypes.BesselLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))   
            {
                retValue = FilterMath.BesselLowPass(_f0Oad, _w12BlendOad, this._sampleRateI);
            }
            else if (selectedName.Equals(EFilterTypes.BesselHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))  
            {
                retValue = FilterMath.BesselHighPass(_f0Oad, _w12BlendOad, this._sampleRateI);
            }
            else if (selectedName.Equals(EFilterTypes.ChebyshevLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))  
            {
                retValue = FilterMath.ChebyshevLowPass(_f0Oad, _w12BlendOad, _rippleOad, this._sampleRateI);
            }
            else if (selectedName.Equals(EFilterTypes.ChebyshevHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))   
            {
                retValue = FilterMath.ChebyshevHighPass(_f0Oad, _w12BlendOad, _rippleOad, this._sampleRateI);
            }
            else if (selectedName.Equals(EFilterTypes.ToneControl.ToString(), StringComparison.InvariantCultureIgnoreCase))   
            {
                // ToneControl for the OAD section, built from _ROad, _NNOad and both OAD
                // frequencies.
                retValue = FilterMath.TrebleBass(_f0Oad, _ROad, _w1Oad, _NNOad, this._sampleRateI);
            }
            else if (selectedName.Equals(EFilterTypes.FirstOrder.ToString(), StringComparison.InvariantCultureIgnoreCase))   
            {
                // The stage types here come from COadOA1Slct and COadOA2Slct, not from the blend
                // selectors.
                retValue = FilterMath.FirstOrderFilters(_f0Oad, _1OA1, _w1Oad, _1OA2, _w1w2BlendOad, _w2w1BlendOad, _showA1, _showA2, this._sampleRateI);
            }

            // The caller negates A1 and A2 and, depending on _negativeFilter, the B values before
            // writing them.
            return retValue;
        }
        #endregion   //OADConvertors
        #endregion // Methods
    }  // GeneralEqBlendExt
}
