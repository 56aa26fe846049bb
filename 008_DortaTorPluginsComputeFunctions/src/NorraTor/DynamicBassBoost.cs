/*
 * Turns a set of tuning inputs into module parameters for a dynamic bass boost block. Compute
 * first copies the named inputs into fields. It then writes five low-pass biquad coefficients, a
 * 33-point linear gain table, a bandwidth coefficient and a smoothing coefficient into the module
 * collection. The fields are the only state the steps share, so the read must come first. Fields
 * keep their values between calls, so an input missing on a later call leaves the earlier value,
 * or 0 on the first call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.NorraTor
{
    /// <summary>
    /// Each instance holds its own tables and inputs, so one instance should not run Compute
    /// concurrently with itself.
    /// </summary>
    public class DynamicBassBoost : BaseCompute
    {
        /// <summary>
        /// Gain in dB for each 3 dB input step starting at -96 dB; it is refilled on every
        /// ComputeGainCurve call.
        /// </summary>
        private double[] gainCurveDb;
        /// <summary>
        /// Clamped linear form of gainCurveDb; this array is what ends up in the module's table
        /// parameter.
        /// </summary>
        private double[] gainCurveLinear;

        /// <summary>
        /// These inputs are set only by ReadAbstractedParameters; a zero sampleRate makes the
        /// double divisions below give infinite or NaN results.
        /// </summary>
        private double sampleRate;
        private double centerFrequency;
        private double peakGain;
        private double smoothTime;
        private double threshold;
        private double headroomSlope;
        private double headroomOffset;
        /// <summary>
        /// ComputeBandwidth uses this value as a frequency in Hz alongside sampleRate.
        /// </summary>
        private double qTarget;

        public DynamicBassBoost()
        {
            gainCurveDb = new double[33];
            gainCurveLinear = new double[33];
        }

        public override string Name => "DortaTor.Plugins.ComputeFunctions.NorraTor.DynamicBassBoost";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// The four compute steps write disjoint module parameters and read only fields, so their
        /// order after the read does not change the result.
        /// </summary>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            ReadAbstractedParameters(abstractedParameters);
            ComputeFilterCoefficients(moduleParameters);
            ComputeGainCurve(moduleParameters);
            ComputeBandwidth(moduleParameters);
            ComputeSmoothFactor(moduleParameters);
        }

        /// <summary>
        /// Names match case-insensitively, and with duplicate names the last entry wins. Each
        /// matched parameter must be a NumericParameter, because the as-cast gives null otherwise
        /// and reading Value throws.
        /// </summary>
        private void ReadAbstractedParameters(IReadOnlyCollection<IParameter> s)
        {
            foreach (IParameter p in s)
            {
                // sample rate
                if (p.Name.Equals("Fs", StringComparison.InvariantCultureIgnoreCase))
                {
                    sampleRate = (p as NumericParameter).Value;
                    continue;
                }

                // center frequency
                if (p.Name.Equals("CenterFrequency", StringComparison.InvariantCultureIgnoreCase))
                {
                    centerFrequency = (p as NumericParameter).Value;
                    continue;
                }

                // peak gain
                if (p.Name.Equals("_Gain", StringComparison.InvariantCultureIgnoreCase))
                {
                    peakGain = (p as NumericParameter).Value;
                    continue;
                }

                // smoothing time in milliseconds
                if (p.Name.Equals("DBB_0002_SmoothFactor2x", StringComparison.InvariantCultureIgnoreCase))
                {
                    // In the module collection the same name is overwritten by ComputeSmoothFactor
                    // with the derived per-sample coefficient; here it is read as milliseconds.
                    smoothTime = (p as NumericParameter).Value;
                    continue;
                }

                // threshold
                if (p.Name.Equals("DBB_0002_GainThreshold2x", StringComparison.InvariantCultureIgnoreCase))
                {
                    threshold = (p as NumericParameter).Value;
                    continue;
                }

                // headroom slope
                if (p.Name.Equals("DBB_0002_GainThresholdSlopeAbove2", StringComparison.InvariantCultureIgnoreCase))
                {
                    headroomSlope = (p as NumericParameter).Value;
                    continue;
                }

                // headroom offset
                if (p.Name.Equals("DBB_0002_BassThreshold2", StringComparison.InvariantCultureIgnoreCase))
                {
                    headroomOffset = (p as NumericParameter).Value;
                    continue;
                }

                // q target/ soft clip bandwidth
                if (p.Name.Equals("AK_Center", StringComparison.InvariantCultureIgnoreCase))
                {
                    qTarget = (p as NumericParameter).Value;
                }
            }
        }

        /// <summary>
        /// Every module parameter with either accepted name is written, not only the first. A1 and
        /// A2 are stored negated and B0 to B2 as returned. If GeneralLowPass returns null, these
        /// parameters keep their previous values.
        /// </summary>
        private void ComputeFilterCoefficients(ICollection<IParameter> s)
        {
            var v = FilterMath.GeneralLowPass(centerFrequency, 0.707, 0, sampleRate);

            if(v != null)
            {
                foreach (var p in s)
                {
                    if (p.Name.Equals("_-a1-", StringComparison.InvariantCultureIgnoreCase) || p.Name.Equals("FilterA1", StringComparison.InvariantCultureIgnoreCase))
                    {
                        (p as NumericParameter).Value = -1 * v.A1;
                    }
                    else if (p.Name.Equals("_-a2-", StringComparison.InvariantCultureIgnoreCase) || p.Name.Equals("FilterA2", StringComparison.InvariantCultureIgnoreCase))
                    {
                        (p as NumericParameter).Value = -1 * v.A2;
                    }
                    else if (p.Name.Equals("_b0", StringComparison.InvariantCultureIgnoreCase) || p.Name.Equals("FilterB0", StringComparison.InvariantCultureIgnoreCase))
                    {
                        (p as NumericParameter).Value = v.B0;
                    }
                    else if (p.Name.Equals("_b1", StringComparison.InvariantCultureIgnoreCase) || p.Name.Equals("FilterB1", StringComparison.InvariantCultureIgnoreCase))
                    {
                        (p as NumericParameter).Value = v.B1;
                    }
                    else if (p.Name.Equals("_b2", StringComparison.InvariantCultureIgnoreCase) || p.Name.Equals("FilterB2", StringComparison.InvariantCultureIgnoreCase))
                    {
                        (p as NumericParameter).Value = v.B2;
                    }
                }
            }
        }

        /// <summary>
        /// Uses sqrt(2 - 2cos(2πf/fs)), which equals 2sin(πf/fs). For example, f = 100 and fs =
        /// 48000 give about 0.0131. The name match here is exact and case-sensitive, and only the
        /// first match is written.
        /// </summary>
        private void ComputeBandwidth(ICollection<IParameter> s)
        {
            foreach (var p in s)
            {
                if(p.Name == "AK_Center")
                {
                    var v = (p as NumericParameter);
                    double bandwidth = 2 - 2 * Math.Cos(6.283185308 * qTarget / sampleRate);
                    bandwidth = Math.Sqrt(bandwidth);
                    v.Value = bandwidth;

                    return;
                }
            }
        }

        /// <summary>
        /// The coefficient is 1 - e^(-1/N), where N = fs·ms/1000 is the time constant in samples.
        /// For fs = 48000 and 10 ms, N = 480, giving about 0.00208. The match is case-sensitive and
        /// only the first is written.
        /// </summary>
        private void ComputeSmoothFactor(ICollection<IParameter> s)
        {
            foreach (var p in s)
            {
                if (p.Name == "DBB_0002_SmoothFactor2x")
                {
                    (p as NumericParameter).Value = 1 - Math.Pow(Math.E, -1 / (sampleRate * (smoothTime * .001)));
                    return;
                }
            }
        }

        private void ComputeGainCurve(ICollection<IParameter> s)
        {
            // Example: peakGain 12 gives gainLimit ≈ 3.98, so no entry may exceed about 0.251
            // linear.
            double gainLimit = Math.Pow(10, peakGain / 20);

            for (int i = 0; i < 33; i++)
            {
                // i = 0 gives -96 dB and i = 32 gives 0 dB, so the table spans -96 to 0 dB.
                var inputLevel = (3 * i) - 96;

                gainCurveDb[i] = -1 * headroomOffset;

                // Above the threshold the gain changes by (slope - 1) dB per input dB. With offset
                // 6, threshold -30 and slope 0.5, the 0 dB entry is -6 - 0.5·30 = -21 dB, about
                // 0.089 linear. The -96 dB entry stays at -6 dB, about 0.501 linear, and is then
                // clamped to 0.251 by the limit below.
                if (inputLevel > threshold)
                {
                    gainCurveDb[i] = -1 * headroomOffset + (headroomSlope - 1) * (inputLevel - threshold);
                }

                // Caps the dB value at 20 dB, which is 10 in linear terms, before the output limit
                // is applied.
                if (gainCurveDb[i] > 20)
                {
                    gainCurveDb[i] = 20;
                }

                // linear conversion of dB curve
                gainCurveLinear[i] = Math.Pow(10, gainCurveDb[i] / 20);

                // apply a limit if we exceed the output point
                if (gainCurveLinear[i] > 1 / gainLimit)
                {
                    gainCurveLinear[i] = 1 / gainLimit;
                }
            }

            // Single throws if no parameter or more than one has this exact name, and the match
            // must be a NumericArrayParameter. The old values are discarded and replaced by a new
            // list of the 33 table entries.
            var x = s.Single(s0 => s0.Name == "Sigma300 Biquad Filter Stage 4 (1x4) LHP Dynamic Bass Boost") as NumericArrayParameter;
            var h = x.Values.ToList();
            h.Clear();

            gainCurveLinear.ToList().ForEach(s1 => h.Add(s1));
            ((NumericArrayParameter)s.Single(s0 => s0.Name == "Sigma300 Biquad Filter Stage 4 (1x4) LHP Dynamic Bass Boost")).Values = h;
        }
    }
}
