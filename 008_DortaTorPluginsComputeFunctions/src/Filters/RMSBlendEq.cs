/*
 * Turns user-facing filter settings into the numeric parameters of a DSP module: two cascaded
 * biquad stages, plus a few channel-level timing and threshold values. Compute first chooses a
 * path by how many module parameters there are. With more than five, it converts the channel-level
 * metrics and then handles one channel at a time. For each channel it gathers that channel's
 * parameters by name prefix, loads them into instance fields with COBIQUAD_CONTROL_COMPUTE, and
 * then writes coefficients with COBIQUAD_SET. Otherwise it runs those two methods once over the
 * whole collections. The fields are the only link between the two methods, so the load must come
 * before the set, and fields keep their values across channels and across calls.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Modules;
namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    /// <summary>
    /// Filter plugin whose whole state lives in the fields below. Values read from one parameter
    /// set stay in place until a later set overwrites them, so a missing parameter silently reuses
    /// the last value seen.
    /// </summary>
    public class RMSBlendEq : BaseCompute
    {
        #region Properties
        /// <summary>
        /// Fixed identifier string that matches the full type name.
        /// </summary>
        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.Filters.RMSBlendEq"; }
        }

        /// <summary>
        /// Builds a new Version object on each read, always 1.0.0.0.
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }
        #endregion
        #region Parameter Declarations
        /// <summary>
        /// Sample rate in Hz used by every coefficient formula and metric conversion. It starts at
        /// 48000 from the constructor. It is overwritten by the abstracted sample-rate parameter in
        /// Compute and by any parameter named SampleRate in COBIQUAD_CONTROL_COMPUTE, so whichever
        /// of these is read last wins.
        /// </summary>
        int mSampleRate;

        // Input metrics
        double mInputAT;
        /// <summary>
        /// Raw abstracted threshold; only the derived value is written to the module.
        /// </summary>
        double mInputThreshold;
        /// <summary>
        /// Raw abstracted BW value, kept undivided so the Rt step can use it after the module copy
        /// has been divided by 10.
        /// </summary>
        double mInputBW;
        /// <summary>
        /// Raw abstracted value of the parameter matched by abstractedAT, also kept undivided for
        /// the Rt step.
        /// </summary>
        double mInputAL;

        // First filter control
        bool mFOF1Pol;
        /// <summary>
        /// When true, COBIQUAD_SET computes and writes the first stage's coefficients. When false,
        /// it writes the identity biquad (B0 = 1, the rest 0). It is loaded from the FOF1Bypass
        /// parameter.
        /// </summary>
        bool mFOF1CascadeFilter;
        /// <summary>
        /// EFilterTypes value that picks the designer for the first stage. Its enum name decides
        /// between raw biquad coefficients and a FilterMath call.
        /// </summary>
        int mFilterType;
        /// <summary>
        /// AllowedValues of the BiquadTypes list parameter, stored on each load.
        /// </summary>
        IReadOnlyCollection<string> mSelectedBiquadTypes;
        /// <summary>
        /// First-stage designer inputs. Which of these fields a FilterMath call receives depends on
        /// the filter type, as the dispatch in O_BIQUADCONTROL shows.
        /// </summary>
        double mFOF1Value;
        double mFOF1W;
        double mFOF1HFW;
        double mFOF1BW;
        double mFOF1AT;
        double mFOF1LFValue;
        double mFOF1HFValue;
        double mFOF1RT;
        double mFOF1Time;
        double mFOF1W2;
        double mFOF1LFGain;
        double mFOF1HFGain;
        bool mFOF1LFBypass;
        bool mFOF1HFBypass;
        /// <summary>
        /// Low- and high-frequency first-order kinds for the first stage, set through COF_LF and
        /// COF_HF.
        /// </summary>
        EFirstOrderFilterType mFOF1LF;
        EFirstOrderFilterType mFOF1HF;

        // Second filter control
        bool mFOF2Pol;
        /// <summary>
        /// Same role as mFOF1CascadeFilter, but for the second stage's _1-suffixed coefficients.
        /// </summary>
        bool mFOF2CascadeFilter;
        /// <summary>
        /// EFilterTypes value for the second stage.
        /// </summary>
        int mFOF2Type;
        double mFOF2Value;
        double mFOF2W;
        double mFOF2HFW;
        double mFOF2BW;
        double mFOF2AT;
        double mFOF2LFValue;
        double mFOF2HFValue;
        double mFOF2RT;
        double mFOF2Time;
        double mFOF2W2;
        /// <summary>
        /// Second-stage low and high gains. They are loaded from the FOF2LFGain and FOF2HFGain
        /// parameters and passed to FirstOrderFilters in the same slots as mFOF1LFGain and
        /// mFOF1HFGain.
        /// </summary>
        double mBiquadInputF02;
        double mBiquadInputGain2;
        /// <summary>
        /// Second-stage low and high switch flags. They are loaded from the FOF2 switch parameters
        /// and passed to FirstOrderFilters in the same slots as mFOF1LFBypass and mFOF1HFBypass.
        /// </summary>
        bool mBiquadNotchCascade;
        bool mBiquadAllPassCascade;
        /// <summary>
        /// Second-stage first-order kinds, set through cobiquadLF1 and cobiquadHF1.
        /// </summary>
        EFirstOrderFilterType mBiquadLF1;
        EFirstOrderFilterType mBiquadHF1;

        /// <summary>
        /// Last derived Rt value, 10 / (AL − BW), or 0 when the two are equal.
        /// </summary>
        double mInputRT;
        #endregion
        /// <summary>
        /// Entry point. Reads abstractedParameters, writes Value on the NumericParameter objects
        /// inside moduleParameters, and returns nothing.
        /// </summary>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // A null or empty module collection leaves everything untouched, including the fields.
            if (moduleParameters is null || !moduleParameters.Any())
                return;
            else
            {
                // More than five module parameters selects the per-channel path; five or fewer
                // uses the single-pass path further down. On this path the abstracted collection
                // must hold a parameter named exactly Constants.Channels_Name. If it is missing,
                // First throws; if it is not a NumericParameter, the Value access throws.
                if (moduleParameters.Count > 5)
                {
                    // Convert.ToInt32 rounds to nearest, half to even, so 2.5 channels becomes 2.
                    // Zero or a negative count skips the channel loop, leaving only the metric
                    // conversions below.
                    int numberOfActiveChannels = Convert.ToInt32((abstractedParameters.First(x => x.Name == Constants.Channels_Name) as NumericParameter).Value);

                    // The sample rate is read before the metric conversions because both the
                    // attack and threshold formulas divide by it. Without this parameter, the
                    // default 48000 or the last value read is used.
                    if (abstractedParameters.Any(x => x.Name.Equals(Constants.AbstractedSampleRate, StringComparison.InvariantCultureIgnoreCase)))
                    {
                        mSampleRate = Convert.ToInt32((abstractedParameters.Single(x => x.Name.Equals(Constants.AbstractedSampleRate, StringComparison.InvariantCultureIgnoreCase)) as NumericParameter).Value);
                    }

                    // The attack conversion needs a matching parameter in both collections. Single
                    // then throws if either collection holds more than one.
                    if (moduleParameters.Any(x => x.Name.Contains(Constants.abstractedChannelName)))
                    {
                        if (abstractedParameters.Any(x => x.Name.Contains(Constants.abstractedChannelName)))
                        {
                            // Turns a time value into a one-pole smoothing coefficient, exp(−1 /
                            // (holdTime · fs)) with holdTime = AT / 2π. For example, AT = 0.0628
                            // gives holdTime ≈ 0.01. At 48000 Hz the written value is exp(−1/480)
                            // ≈ 0.99792. AT = 0 makes the exponent −∞ in double arithmetic, so the
                            // value written is 0.
                            mInputAT = (abstractedParameters.Single(x => x.Name.Contains(Constants.abstractedChannelName)) as NumericParameter).Value;

                            double holdTime = mInputAT / (2 * Math.PI);

                            double diff_att = Math.Exp(-1 / (holdTime * mSampleRate));
                            (moduleParameters.Single(x => x.Name.Contains(Constants.abstractedChannelName)) as NumericParameter).Value = diff_att;
                        }
                    }

                    // Only the module side is checked. Single on the abstracted side throws unless
                    // exactly one name contains abstractedBW.
                    if (moduleParameters.Any(x => x.Name.Contains(Constants.abstractedBW)))
                    {
                        // The module receives a tenth of the abstracted value (30 becomes 3),
                        // while the field keeps the raw value for the Rt step.
                        mInputBW = (abstractedParameters.Single(x => x.Name.Contains(Constants.abstractedBW)) as NumericParameter).Value;
                        (moduleParameters.Single(x => x.Name.Contains(Constants.abstractedBW)) as NumericParameter).Value = mInputBW / 10;
                    }

                    if (moduleParameters.Any(x => x.Name.Contains(Constants.abstractedAT)))
                    {
                        // Same tenfold scaling as BW; the raw value stays in mInputAL for the Rt
                        // step.
                        mInputAL = (abstractedParameters.Single(x => x.Name.Contains(Constants.abstractedAT)) as NumericParameter).Value;
                        (moduleParameters.Single(x => x.Name.Contains(Constants.abstractedAT)) as NumericParameter).Value = mInputAL / 10;
                    }

                    if (moduleParameters.Any(x => x.Name.Contains(Constants.abstractedThreshold)))
                    {
                        // For a positive threshold T, the written value reduces to e^(2 / (T ·
                        // fs)) − 1. With T = 1 and 48000 Hz: inputThreshold = 20000 / (1000 · ln
                        // 10) ≈ 8.686, and 10^(8.686 / 480000) ≈ 1.0000417, so h ≈ 4.17e-5. A zero
                        // or negative T writes 0.
                        mInputThreshold = (abstractedParameters.Single(x => x.Name.Contains(Constants.abstractedThreshold)) as NumericParameter).Value;

                        double inputThreshold;
                        double h = 0;
                        if (mInputThreshold > 0)
                        {
                            inputThreshold = 20000 / (mInputThreshold * 1000 * Math.Log(10));
                            h = 1 - Math.Pow(10, (inputThreshold / (10 * mSampleRate)));
                            // The difference comes out negative for positive T, so Abs turns it
                            // into the positive coefficient.
                            h = Math.Abs(h);
                        }
                    (moduleParameters.Single(x => x.Name.Contains(Constants.abstractedThreshold)) as NumericParameter).Value = h;
                    }

                    // The Rt step relies on mInputAL and mInputBW from the blocks above, so it
                    // must stay after them. If either block was skipped, the field keeps whatever
                    // an earlier call stored (0 initially).
                    if (moduleParameters.Any(x => x.Name.Contains(Constants.abstractedRt)))
                    {
                        // Example: AL = 30 and BW = 10 give 10 / 20 = 0.5. Equal values write 0
                        // instead of dividing by zero.
                        double rtDiff = mInputAL - mInputBW;
                        if (rtDiff != 0)
                        {
                            mInputRT = 10 / (double)(mInputAL - mInputBW);
                        }
                        else
                        {
                            mInputRT = 0;
                        }
                        (moduleParameters.Single(x => x.Name.Contains(Constants.abstractedRt)) as NumericParameter).Value = mInputRT;
                    }

                    string holdMetricStart;
                    int channelIndex;

                    List<IParameter> tmp;
                    List<IParameter> tmp2;

                    tmp = null;
                    tmp2 = null;

                    holdMetricStart = string.Empty;
                    // Each pass builds the parameter subsets for one channel and runs the
                    // load-then-set pair on them. Fields carry over from the previous channel, so
                    // a channel missing some setting reuses the earlier channel's value.
                    for (channelIndex = 0; channelIndex < numberOfActiveChannels; channelIndex++)
                    {
                        tmp = new List<IParameter>();
                        tmp2 = new List<IParameter>();

                        // Channel prefix: the hold-metrics constant followed by the channel index.
                        holdMetricStart = Constants.InputHoldMetrics + channelIndex.ToString(CultureInfo.CurrentCulture);


                        // A name matches when it starts with the prefix and the next character, if
                        // any, is not a digit. This stops channel 1 from also collecting channel
                        // 10–19 names, because after the shared "…1" their next character is a
                        // digit.
                        tmp = abstractedParameters.Where(x => x.Name.StartsWith(holdMetricStart, StringComparison.CurrentCultureIgnoreCase) && (x.Name.Length == holdMetricStart.Length || !char.IsDigit(x.Name[holdMetricStart.Length]))).ToList();
                        // The shared SampleRate and BiquadTypes parameters are appended so the
                        // loader sees them with every channel. First throws if either is missing.
                        tmp.Add(abstractedParameters.First(x => x.Name == Constants.SampleRate));
                        tmp.Add(abstractedParameters.First(x => x.Name == "BiquadTypes"));

                        // Filter Control
                        COBIQUAD_CONTROL_COMPUTE(tmp);

                        // The module subset uses the same prefix rule. The list holds the same
                        // parameter objects, so values written through it land in
                        // moduleParameters.
                        tmp2 = moduleParameters.Where(x => x.Name.StartsWith(holdMetricStart, StringComparison.CurrentCultureIgnoreCase) && (x.Name.Length == holdMetricStart.Length || !char.IsDigit(x.Name[holdMetricStart.Length]))).ToList();

                        // Set the Biquad
                        COBIQUAD_SET(tmp, tmp2);
                    }

                    // Ends the per-channel path so the single-pass calls below never run for it.
                    return;
                }

                // Single-pass path: every parameter is loaded and then written in one go, with no
                // channel filtering and no metric conversion.
                COBIQUAD_CONTROL_COMPUTE(abstractedParameters);
                COBIQUAD_SET(abstractedParameters, moduleParameters);
            }
        }

        /// <summary>
        /// Writes both stages' coefficients into moduleParams from the fields loaded by
        /// COBIQUAD_CONTROL_COMPUTE. The first stage matches names containing B0, B1, B2, A1, A2;
        /// the second matches their _1 counterparts. The second block runs after the first, so a
        /// parameter that matches both name tests ends up holding the second stage's value.
        /// </summary>
        void COBIQUAD_SET(IReadOnlyCollection<IParameter> absParams, ICollection<IParameter> moduleParams)
        {
            // Condition to select first order filter
            if (!mFOF1CascadeFilter)
            {
                // If first order filter is not selected, applying passthrough to the filter
                foreach (var moduleparam in moduleParams)
                {
                    // Every module parameter is cast and its Name read here, so this loop expects
                    // each entry to be a NumericParameter.
                    var mParam = moduleparam as NumericParameter;
                    if (mParam.Name.Contains(Constants.B0))
                    {
                        // B0 = 1 with all other coefficients 0 makes the stage pass the signal
                        // through unchanged.
                        mParam.Value = 1;
                    }
                    else if (mParam.Name.Contains(Constants.B1) ||
                             mParam.Name.Contains(Constants.B2) ||
                             mParam.Name.Contains(Constants.A1) ||
                             mParam.Name.Contains(Constants.A2))
                    {
                        mParam.Value = 0;
                    }
                }
            }
            else
            {
                // First order filter selected, Applying user selected filter index
                string filterType = Enum.GetName(typeof(EFilterTypes), mFilterType);
                // Any exception in this stage is caught below, and every module parameter is then
                // zeroed. That includes an undefined mFilterType, since Enum.GetName returns null
                // and Contains then throws.
                try
                {
                    FilterCoefficients filter;

                    // A type whose name contains the Biquad constant takes the user's raw
                    // coefficients instead of designing them.
                    if (filterType.Contains(Constants.Biquad))
                    {
                        filter = new FilterCoefficients();
                        // The _1 exclusions keep the second stage's coefficients from matching the
                        // first stage's lookups. Each Single still throws, and so zeroes the
                        // module, unless exactly one name remains.
                        filter.B0 = (absParams.Single(x => x.Name.Contains(Constants.B0) && !x.Name.Contains(Constants.B0_1)) as NumericParameter).Value;
                        filter.B1 = (absParams.Single(x => x.Name.Contains(Constants.B1) && !x.Name.Contains(Constants.B1_1)) as NumericParameter).Value;
                        filter.B2 = (absParams.Single(x => x.Name.Contains(Constants.B2) && !x.Name.Contains(Constants.B2_1)) as NumericParameter).Value;
                        filter.A1 = (absParams.Single(x => x.Name.Contains(Constants.A1) && !x.Name.Contains(Constants.A1_1)) as NumericParameter).Value;
                        filter.A2 = (absParams.Single(x => x.Name.Contains(Constants.A2) && !x.Name.Contains(Constants.A2_1)) as NumericParameter).Value;
                    }
                    else
                    {
                        // Other types are designed from the first-stage fields.
                        filter = O_BIQUADCONTROL(filterType);
                    }
                    foreach (var firstOrderParameter in moduleParams)
                    {
                        var mParam = firstOrderParameter as NumericParameter;
                        if (mParam != null)
                        {
                            // A1
                            if (mParam.Name.Contains(Constants.A1))
                            {
                                // Feedback coefficients are stored negated, so a designed A1 of
                                // −1.8 is written as 1.8; the same applies to A2.
                                mParam.Value = -1 * filter.A1;
                            }
                            // A2
                            else if (mParam.Name.Contains(Constants.A2))
                            {
                                mParam.Value = -1 * filter.A2;
                            }
                            // Polarity inversion negates only the feed-forward coefficients, which
                            // flips the sign of the stage output. For example, B0 = 0.5 is written
                            // as −0.5. mFOF1CascadeFilter is always true in this branch, so only
                            // mFOF1Pol decides.
                            if (mFOF1Pol && mFOF1CascadeFilter)
                            {
                                // B0
                                if (mParam.Name.Contains(Constants.B0))
                                {
                                    mParam.Value = -1 * filter.B0;
                                }
                                // B1
                                else if (mParam.Name.Contains(Constants.B1))
                                {
                                    mParam.Value = -1 * filter.B1;
                                }
                                // B2
                                else if (mParam.Name.Contains(Constants.B2))
                                {
                                    mParam.Value = -1 * filter.B2;
                                }
                            }
                            else
                            {
                                // B0
                                if (mParam.Name.Contains(Constants.B0))
                                {
                                    mParam.Value = filter.B0;
                                }
                                // B1
                                else if (mParam.Name.Contains(Constants.B1))
                                {
                                    mParam.Value = filter.B1;
                                }
                                // B2
                                else if (mParam.Name.Contains(Constants.B2))
                                {
                                    mParam.Value = filter.B2;
                                }
                            }
                        }
                    }
                }
                catch
                {
                    // The failure path sets every module parameter to 0, the second stage's
                    // included. The second-stage block that follows may then overwrite its own
                    // coefficients.
                    foreach (var firstOrderParameter in moduleParams)
                    {
                        (firstOrderParameter as NumericParameter).Value = 0;
                    }
                }
            }
              // Condition to select biquad filter
            if (!mFOF2CascadeFilter)
            {
                // If biquad filter is not selected, applying passthrough to the filter
                foreach (var moduleparam in moduleParams)
                {
                    // Same identity pass-through as the first stage, applied to the _1
                    // coefficients.
                    var mParam = moduleparam as NumericParameter;
                    if (mParam.Name.Contains(Constants.B0_1))
                    {
                        mParam.Value = 1;
                    }
                    else if (mParam.Name.Contains(Constants.B1_1) ||
                             mParam.Name.Contains(Constants.B2_1) ||
                             mParam.Name.Contains(Constants.A1_1) ||
                             mParam.Name.Contains(Constants.A2_1))
                    {
                        mParam.Value = 0;
                    }
                }
            }
            else
            {
                // Biquad filter selected, Applying user selected filter index
                var filterType = Enum.GetName(typeof(EFilterTypes), mFOF2Type);
                // Mirrors the first stage, using mFOF2Type and the second-stage fields, with the
                // same zero-everything fallback on any exception.
                try
                {
                    FilterCoefficients biquad;
                    if (filterType.Contains(Constants.Biquad))
                    {
                        // The second-stage lookups match the _1 names directly, so they need no
                        // exclusion. Each Single still requires exactly one match.
                        biquad = new FilterCoefficients
                        {
                        B0 = (absParams.Single(x => x.Name.Contains(Constants.B0_1)) as NumericParameter).Value,
                        B1 = (absParams.Single(x => x.Name.Contains(Constants.B1_1)) as NumericParameter).Value,
                        B2 = (absParams.Single(x => x.Name.Contains(Constants.B2_1)) as NumericParameter).Value,
                        A1 = (absParams.Single(x => x.Name.Contains(Constants.A1_1)) as NumericParameter).Value,
                        A2 = (absParams.Single(x => x.Name.Contains(Constants.A2_1)) as NumericParameter).Value
                        };
                    }
                    else
                    {
                        // Designed from the second-stage fields through O_BIQUADCONTROL2.
                        biquad = O_BIQUADCONTROL2(filterType);
                    }

                    foreach (var biquadParameter in moduleParams)
                    {
                        var mParam = biquadParameter as NumericParameter;
                        if (mParam != null)
                        {
                            if (mParam.Name.Contains(Constants.A1_1))
                            {
                                // Negated feedback coefficients, as in the first stage.
                                mParam.Value = -1 * biquad.A1;
                            }

                            if (mParam.Name.Contains(Constants.A2_1))
                            {
                                mParam.Value = -1 * biquad.A2;
                            }

                            // Polarity inversion of the feed-forward terms, as in the first stage.
                            // mFOF2CascadeFilter is always true here.
                            if (mFOF2Pol && mFOF2CascadeFilter)
                            {
                                // B0
                                if (mParam.Name.Contains(Constants.B0_1))
                                {
                                    mParam.Value = -1 * biquad.B0;
                                }

                                // B1
                                if (mParam.Name.Contains(Constants.B1_1))
                                {
                                    mParam.Value = -1 * biquad.B1;
                                }

                                // B2
                                if (mParam.Name.Contains(Constants.B2_1))
                                {
                                    mParam.Value = -1 * biquad.B2;
                                }
                            }
                            else
                            {
                                if (mParam.Name.Contains(Constants.B0_1))
                                {
                                    mParam.Value = biquad.B0;
                                }

                                if (mParam.Name.Contains(Constants.B1_1))
                                {
                                    mParam.Value = biquad.B1;
                                }

                                if (mParam.Name.Contains(Constants.B2_1))
                                {
                                    mParam.Value = biquad.B2;
                                }
                            }
                        }
                    }
                }
                catch
                {
                    // Zeroes every module parameter when the second stage fails, overwriting any
                    // first-stage values written above.
                    foreach (var biquadParameter in moduleParams)
                    {
                        (biquadParameter as NumericParameter).Value = 0;
                    }
                }
            }
        }
        /// <summary>
        /// Routes each parameter into a field by testing its name against constants in a fixed
        /// order, where the first matching branch wins. Reordering the tests can therefore send a
        /// parameter to a different field. Names matching no test are ignored, and fields not
        /// matched keep their previous values. Casts assume the expected parameter kind: a mismatch
        /// yields null and the Value access throws, and nothing here catches it.
        /// </summary>
        void COBIQUAD_CONTROL_COMPUTE(IReadOnlyCollection<IParameter> abstractedParams)
        {
            foreach (var x in abstractedParams)
            {
                // Common Exceptions
                if (x.Name.Equals("SampleRate", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Convert.ToInt32 rounds the rate, so 44100.4 gives 44100.
                    mSampleRate = Convert.ToInt32((x as NumericParameter).Value);
                    continue;
                }
                else if (x.Name.Equals("BiquadTypes", StringComparison.InvariantCultureIgnoreCase))
                {
                    // The value is taken from the first parameter named exactly BiquadTypes
                    // (case-sensitive), even though the test above ignores case.
                    mSelectedBiquadTypes = (abstractedParams.First(t => t.Name == "BiquadTypes") as ListParameter).AllowedValues;
                    continue;
                }
                // Filter types
                if (x.Name.Contains(Constants.biquadFilterType))
                {
                    // The selector is rounded to an int, half to even, before it is used as an
                    // EFilterTypes value in COBIQUAD_SET.
                    mFilterType = Convert.ToInt32((x as NumericParameter).Value);
                    continue;
                }
                else if (x.Name.Contains(Constants.FOF2Type))
                {
                    mFOF2Type = Convert.ToInt32((x as NumericParameter).Value);
                    continue;
                }

                // The LF and HF sub-checks run only inside this branch. An LF or HF value name
                // therefore reaches its own field only if it also contains the FOF1Value text;
                // every other match goes to mFOF1Value.
                if (x.Name.Contains(Constants.FOF1Value))
                {
                    var value = (x as NumericParameter).Value;
                    if (x.Name.Contains(Constants.FOF1LFValue))
                    {
                        mFOF1LFValue = value;
                    }
                    else if (x.Name.Contains(Constants.FOF1HFValue))
                    {
                        mFOF1HFValue = value;
                    }
                    else
                    {
                        mFOF1Value = value;
                    }
                }

                else if (x.Name.Contains(Constants.FOF2Value))
                {
                    var value = (x as NumericParameter).Value;
                    if (x.Name.Contains(Constants.FOF2LFValue))
                    {
                        mFOF2LFValue = value;
                    }
                    else if (x.Name.Contains(Constants.FOF2HFValue))
                    {
                        mFOF2HFValue = value;
                    }
                    else
                    {
                        mFOF2Value = value;
                    }
                }

                else if (x.Name.Contains(Constants.FOF1Filter))
                {
                    // A name containing FOF1Filter2 sets the high-frequency value (mFOF1HFW). Any
                    // other FOF1Filter name sets mFOF1W.
                    if (x.Name.Contains(Constants.FOF1Filter2))
                    {
                        mFOF1HFW = (x as NumericParameter).Value;
                    }
                    else
                    {
                        mFOF1W = (x as NumericParameter).Value;
                    }
                }

                else if (x.Name.Contains(Constants.FOF2Filter))
                {
                    if (x.Name.Contains(Constants.FOF2Filter2))
                    {
                        mFOF2HFW = (x as NumericParameter).Value;
                    }
                    else
                    {
                        mFOF2W = (x as NumericParameter).Value;
                    }
                }

                else if (x.Name.Contains(Constants.FOF1BW))
                {
                    mFOF1BW = (x as NumericParameter).Value;
                }
                else if (x.Name.Contains(Constants.FOF2BW))
                {
                    mFOF2BW = (x as NumericParameter).Value;
                }
                else if (x.Name.Contains(Constants.FOF1RT))
                {
                    mFOF1RT = (x as NumericParameter).Value;
                }
                else if (x.Name.Contains(Constants.FOF2RT))
                {
                    mFOF2RT = (x as NumericParameter).Value;
                }
                else if (x.Name.Contains(Constants.FOF1W2))
                {
                    mFOF1W2 = (x as NumericParameter).Value;
                }
                else if (x.Name.Contains(Constants.FOF2W2))
                {
                    mFOF2W2 = (x as NumericParameter).Value;
                }
                else if (x.Name.Contains(Constants.FOF1Time))
                {
                    mFOF1Time = (x as NumericParameter).Value;
                }
                else if (x.Name.Contains(Constants.FOF2Time))
                {
                    mFOF2Time = (x as NumericParameter).Value;
                }
                else if (x.Name.Contains(Constants.FOF1LFGain) || x.Name.Contains(Constants.FOF1HFGain) || x.Name.Contains(Constants.FOF1AT))
                {
                    var value = (x as NumericParameter).Value;
                    if (x.Name.Contains(Constants.FOF1LFGain))
                    {
                        mFOF1LFGain = value;
                    }
                    else if (x.Name.Contains(Constants.FOF1HFGain))
                    {
                        mFOF1HFGain = value;
                    }
                    else
                    {
                        mFOF1AT = value;
                    }
                }
                else if (x.Name.Contains(Constants.FOF2LFGain) || x.Name.Contains(Constants.FOF2HFGain) || x.Name.Contains(Constants.FOF2AT))
                {
                    var value = (x as NumericParameter).Value;
                    if (x.Name.Contains(Constants.FOF2LFGain))
                    {
                        // The FOF2 gains go into the mBiquad fields, which O_BIQUADCONTROL2 passes
                        // to FirstOrderFilters as the second stage's LF and HF gains.
                        mBiquadInputF02 = value;
                    }
                    else if (x.Name.Contains(Constants.FOF2HFGain))
                    {
                        mBiquadInputGain2 = value;
                    }
                    else
                    {
                        mFOF2AT = value;
                    }
                }
                else if (x.Name.Contains(Constants.FOF1LFBypass) || x.Name.Contains(Constants.FOF1HFBypass))
                {
                    var value = (x as BooleanParameter).Value;
                    // The outer test uses the bypass names and the inner one uses the switch
                    // names. A name matching the outer test but neither switch sets nothing.
                    if (x.Name.Contains(Constants.FOF1LFSwitch))
                    {
                        mFOF1LFBypass = value;
                    }
                    else if (x.Name.Contains(Constants.FOF1HFSwitch))
                    {
                        mFOF1HFBypass = value;
                    }
                }
                else if (x.Name.Contains(Constants.FOF2LFBypass) || x.Name.Contains(Constants.FOF2HFBypass))
                {
                    var value = (x as BooleanParameter).Value;
                    if (x.Name.Contains(Constants.FOF2LFSwitch))
                    {
                        // The FOF2 LF and HF switch flags are stored in mBiquadNotchCascade and
                        // mBiquadAllPassCascade and passed to FirstOrderFilters in the bypass
                        // slots.
                        mBiquadNotchCascade = value;
                    }
                    else if (x.Name.Contains(Constants.FOF2HFSwitch))
                    {
                        mBiquadAllPassCascade = value;
                    }
                }
                else if (x.Name.Contains(Constants.FOF1LF) || x.Name.Contains(Constants.FOF1HF))
                {
                    var value = (x as NumericParameter).Value;
                    if (x.Name.Contains(Constants.FOF1LFType))
                    {
                        // The numeric kind selector is mapped to an EFirstOrderFilterType by the
                        // helpers below.
                        COF_LF(value);
                    }
                    else if (x.Name.Contains(Constants.FOF1HFType))
                    {
                        COF_HF(value);
                    }
                }
                else if (x.Name.Contains(Constants.BiquadLF1) || x.Name.Contains(Constants.BiquadHF1))
                {
                    var value = (x as NumericParameter).Value;
                    if (x.Name.Contains(Constants.BiquadLF1Type))
                    {
                        cobiquadLF1(value);
                    }
                    else if (x.Name.Contains(Constants.BiquadHF1Type))
                    {
                        cobiquadHF1(value);
                    }
                }
                else if (x.Name.Contains(Constants.FOF1Bypass))
                {
                    // A true value here enables the first stage's coefficients in COBIQUAD_SET;
                    // false selects pass-through.
                    mFOF1CascadeFilter = (x as BooleanParameter).Value;
                }
                else if (x.Name.Contains(Constants.FOF2Bypass))
                {
                    mFOF2CascadeFilter = (x as BooleanParameter).Value;
                }
                else if (x.Name.Contains(Constants.FOF1Pol))
                {
                    mFOF1Pol = (x as BooleanParameter).Value;
                }
                else if (x.Name.Contains(Constants.FOF2Pol))
                {
                    mFOF2Pol = (x as BooleanParameter).Value;
                }
            }
        }

        /// <summary>
        /// Maps a numeric selector to a filter kind: 0 gives Highpass, 1 gives Lowpass, anything else,
        /// including negative numbers, gives Allpass. Convert.ToInt32 rounds half to even, so
        /// 0.5 maps to 0 and 1.5 to 2.
        /// </summary>
        private void COF_LF(double value)
        {
            // Storing the rounded int back into the double makes the comparisons with 0 and 1
            // exact. NaN or values outside the int range make Convert.ToInt32 throw
            // OverflowException.
            value = Convert.ToInt32(value);
            if (value == 0)
            {
                mFOF1LF = EFirstOrderFilterType.Highpass;
            }
            else if (value == 1)
            {
                mFOF1LF = EFirstOrderFilterType.Lowpass;
            }
            else
            {
                mFOF1LF = EFirstOrderFilterType.Allpass;
            }
        }

        /// <summary>
        /// Same 0/1/other mapping as COF_LF, stored in mFOF1HF.
        /// </summary>
        private void COF_HF(double value)
        {
            value = Convert.ToInt32(value);
            if (value == 0)
            {
                mFOF1HF = EFirstOrderFilterType.Highpass;
            }
            else if (value == 1)
            {
                mFOF1HF = EFirstOrderFilterType.Lowpass;
            }
            else
            {
                mFOF1HF = EFirstOrderFilterType.Allpass;
            }
        }

        /// <summary>
        /// Same mapping, stored in mBiquadLF1 for the second stage's first-order design.
        /// </summary>
        private void cobiquadLF1(double value)
        {
            value = Convert.ToInt32(value);
            if (value == 0)
            {
                mBiquadLF1 = EFirstOrderFilterType.Highpass;
            }
            else if (value == 1)
            {
                mBiquadLF1 = EFirstOrderFilterType.Lowpass;
            }
            else
            {
                mBiquadLF1 = EFirstOrderFilterType.Allpass;
            }
        }

        /// <summary>
        /// Same mapping, stored in mBiquadHF1 for the second stage's first-order design.
        /// </summary>
        private void cobiquadHF1(double value)
        {
            value = Convert.ToInt32(value);
            if (value == 0)
            {
                mBiquadHF1 = EFirstOrderFilterType.Highpass;
            }
            else if (value == 1)
            {
                mBiquadHF1 = EFirstOrderFilterType.Lowpass;
            }
            else
            {
                mBiquadHF1 = EFirstOrderFilterType.Allpass;
            }
        }

        /// <summary>
        /// Picks the FilterMath designer for the first stage by comparing the enum name with each
        /// type, and feeds it first-stage fields plus mSampleRate. Because descriptorType comes
        /// from Enum.GetName, each comparison is an exact name match.
        /// </summary>
        FilterCoefficients O_BIQUADCONTROL(string descriptorType)
        {
            // Any type name not listed below returns this freshly constructed, unmodified object.
            FilterCoefficients filter = new FilterCoefficients();

            if (descriptorType.Equals(EFilterTypes.LowShelf.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                // The shelf and Peaking designers take mFOF1Value along with mFOF1W. Shelves use
                // mFOF1RT as their third argument, while Peaking uses mFOF1BW.
                filter = FilterMath.LowShelf(mFOF1Value, mFOF1W, mFOF1RT, mFOF1AT, mSampleRate);
            }
            else if (descriptorType.Equals(EFilterTypes.HighShelf.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filter = FilterMath.HighShelf(mFOF1Value, mFOF1W, mFOF1RT, mFOF1AT, mSampleRate);
            }
            else if (descriptorType.Equals(EFilterTypes.Peaking.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filter = FilterMath.Peaking(mFOF1Value, mFOF1W, mFOF1BW, mFOF1AT, mSampleRate);
            }
            else if (descriptorType.Equals(EFilterTypes.Parametric.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                // Parametric passes no mFOF1Value, only frequency, bandwidth and mFOF1AT.
                filter = FilterMath.PeakingFilter(mFOF1W, mFOF1BW, mFOF1AT, mSampleRate);
            }
            else if (descriptorType.Equals(EFilterTypes.GeneralLowPass.ToString(),
                     StringComparison.InvariantCultureIgnoreCase))
            {
                filter = FilterMath.GeneralLowPass(mFOF1W, mFOF1BW, mFOF1AT, mSampleRate);
            }
            else if (descriptorType.Equals(EFilterTypes.GeneralHighPass.ToString(),
                     StringComparison.InvariantCultureIgnoreCase))
            {
                filter = FilterMath.GeneralHighPass(mFOF1W, mFOF1BW, mFOF1AT, mSampleRate);
            }
            else if (descriptorType.Equals(EFilterTypes.GeneralBandStop.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                // Band stop and band pass take two frequencies, mFOF1W and mFOF1W2, in place of a
                // bandwidth.
                filter = FilterMath.GeneralBandStop(mFOF1W, mFOF1W2, mFOF1AT, mSampleRate);
            }
            else if (descriptorType.Equals(EFilterTypes.GeneralBandPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filter = FilterMath.GeneralBandPass(mFOF1W, mFOF1W2, mFOF1AT, mSampleRate);
            }
            else if (descriptorType.Equals(EFilterTypes.Notch.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filter = FilterMath.NotchFilter(mFOF1W, mFOF1BW, mFOF1AT, mSampleRate);
            }
            else if (descriptorType.Equals(EFilterTypes.AllPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filter = FilterMath.AllPass(mFOF1W, mFOF1BW, mFOF1AT, mSampleRate);
            }
            else if (descriptorType.Equals(EFilterTypes.ButterworthLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filter = FilterMath.ButterWorthLowPass(mFOF1W, mFOF1AT, mSampleRate);
            }
            else if (descriptorType.Equals(EFilterTypes.ButterworthHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filter = FilterMath.ButterWorthHighPass(mFOF1W, mFOF1AT, mSampleRate);
            }
            else if (descriptorType.Equals(EFilterTypes.BesselLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filter = FilterMath.BesselLowPass(mFOF1W, mFOF1AT, mSampleRate);
            }
            else if (descriptorType.Equals(EFilterTypes.BesselHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filter = FilterMath.BesselHighPass(mFOF1W, mFOF1AT, mSampleRate);
            }
            else if (descriptorType.Equals(EFilterTypes.ChebyshevLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                // The Chebyshev designers also take mFOF1Time; Butterworth and Bessel above need
                // only frequency and mFOF1AT.
                filter = FilterMath.ChebyshevLowPass(mFOF1W, mFOF1AT, mFOF1Time, mSampleRate);
            }
            else if (descriptorType.Equals(EFilterTypes.ChebyshevHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filter = FilterMath.ChebyshevHighPass(mFOF1W, mFOF1AT, mFOF1Time, mSampleRate);
            }
            else if (descriptorType.Equals(EFilterTypes.ToneControl.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                // Tone control pairs a low frequency and value (mFOF1W, mFOF1LFValue) with a high
                // frequency and value (mFOF1HFW, mFOF1HFValue), and takes no mFOF1AT.
                filter = FilterMath.TrebleBass(mFOF1W, mFOF1LFValue, mFOF1HFW, mFOF1HFValue, mSampleRate);
            }
            else if (descriptorType.Equals(EFilterTypes.FirstOrder.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                // The first-order design takes LF and HF sections, each with its own frequency,
                // kind, gain and switch flag.
                filter = FilterMath.FirstOrderFilters(mFOF1W, mFOF1LF, mFOF1HFW, mFOF1HF, mFOF1LFGain, mFOF1HFGain, mFOF1LFBypass, mFOF1HFBypass, mSampleRate);
            }
            // The caller negates A1 and A2, and may negate the B terms, before writing; the
            // coefficients are returned here as designed.
            return filter;
        }

        /// <summary>
        /// Second-stage copy of O_BIQUADCONTROL with the same type-to-designer mapping, but fed
        /// from the mFOF2 and mBiquad fields.
        /// </summary>
        FilterCoefficients O_BIQUADCONTROL2(string descriptorType)
        {
            // Unlisted type names return this freshly constructed object unchanged.
            FilterCoefficients biquad = new FilterCoefficients();
            if (descriptorType.Equals(EFilterTypes.LowShelf.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                biquad = FilterMath.LowShelf(mFOF2Value, mFOF2W, mFOF2RT, mFOF2AT, mSampleRate);
            }
            else if (descriptorType.Equals(EFilterTypes.HighShelf.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                biquad = FilterMath.HighShelf(mFOF2Value, mFOF2W, mFOF2RT, mFOF2AT, mSampleRate);
            }
            else if (descriptorType.Equals(EFilterTypes.Peaking.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                biquad = FilterMath.Peaking(mFOF2Value, mFOF2W, mFOF2BW, mFOF2AT, mSampleRate);
            }
            else if (descriptorType.Equals(EFilterTypes.Parametric.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                biquad = FilterMath.PeakingFilter(mFOF2W, mFOF2BW, mFOF2AT, mSampleRate);
            }
            else if (descriptorType.Equals(EFilterTypes.GeneralLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                biquad = FilterMath.GeneralLowPass(mFOF2W, mFOF2BW, mFOF2AT, mSampleRate);
            }
            else if (descriptorType.Equals(EFilterTypes.GeneralHighPass.ToString(),
                     StringComparison.InvariantCultureIgnoreCase))
            {
                biquad = FilterMath.GeneralHighPass(mFOF2W, mFOF2BW, mFOF2AT, mSampleRate);
            }
            else if (descriptorType.Equals(EFilterTypes.GeneralBandStop.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                biquad = FilterMath.GeneralBandStop(mFOF2W, mFOF2W2, mFOF2AT, mSampleRate);
            }
            else if (descriptorType.Equals(EFilterTypes.GeneralBandPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                biquad = FilterMath.GeneralBandPass(mFOF2W, mFOF2W2, mFOF2AT, mSampleRate);
            }
            else if (descriptorType.Equals(EFilterTypes.Notch.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                biquad = FilterMath.NotchFilter(mFOF2W, mFOF2BW, mFOF2AT, mSampleRate);
            }
            else if (descriptorType.Equals(EFilterTypes.AllPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                biquad = FilterMath.AllPass(mFOF2W, mFOF2BW, mFOF2AT, mSampleRate);
            }
            else if (descriptorType.Equals(EFilterTypes.ButterworthLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                biquad = FilterMath.ButterWorthLowPass(mFOF2W, mFOF2AT, mSampleRate);
            }
            else if (descriptorType.Equals(EFilterTypes.ButterworthHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                biquad = FilterMath.ButterWorthHighPass(mFOF2W, mFOF2AT, mSampleRate);
            }
            else if (descriptorType.Equals(EFilterTypes.BesselLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                biquad = FilterMath.BesselLowPass(mFOF2W, mFOF2AT, mSampleRate);
            }
            else if (descriptorType.Equals(EFilterTypes.BesselHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                biquad = FilterMath.BesselHighPass(mFOF2W, mFOF2AT, mSampleRate);
            }
            else if (descriptorType.Equals(EFilterTypes.ChebyshevLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                biquad = FilterMath.ChebyshevLowPass(mFOF2W, mFOF2AT, mFOF2Time, mSampleRate);
            }
            else if (descriptorType.Equals(EFilterTypes.ChebyshevHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                biquad = FilterMath.ChebyshevHighPass(mFOF2W, mFOF2AT, mFOF2Time, mSampleRate);
            }
            else if (descriptorType.Equals(EFilterTypes.ToneControl.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                biquad = FilterMath.TrebleBass(mFOF2W, mFOF2LFValue, mFOF2HFW, mFOF2HFValue, mSampleRate);
            }
            else if (descriptorType.Equals(EFilterTypes.FirstOrder.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                // The second stage's first-order design is built from the fields that
                // COBIQUAD_CONTROL_COMPUTE fills from the FOF2 gain and switch parameters and
                // through cobiquadLF1 and cobiquadHF1.
                biquad = FilterMath.FirstOrderFilters(mFOF2W, mBiquadLF1, mFOF2HFW, mBiquadHF1, mBiquadInputF02, mBiquadInputGain2, mBiquadNotchCascade, mBiquadAllPassCascade, mSampleRate);
            }
            // Returned as designed; COBIQUAD_SET applies the sign changes.
            return biquad;
        }
        /// <summary>
        /// Sets the default sample rate, used until a sample-rate parameter is read.
        /// </summary>
        public RMSBlendEq()
        {
            // 48000 Hz stays in effect for any call whose parameters carry no sample rate, unless
            // an earlier call has already replaced it.
            mSampleRate = 48000;
        }
    }
}
