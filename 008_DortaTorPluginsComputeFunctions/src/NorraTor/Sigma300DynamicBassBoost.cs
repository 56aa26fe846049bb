/*
 * Turns a set of tuning inputs into module parameters for a dynamic bass boost block with a
 * 40-point gain table. Compute reads the named inputs into fields, then writes five low-pass
 * biquad coefficients, the gain table, a bandwidth coefficient and a smoothing coefficient into
 * the module collection. The steps share state only through those fields, which keep their values
 * between calls. The gain curve takes its knee from the _Gain input and its output limit from the
 * threshold input.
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
    public class Sigma300DynamicBassBoost : BaseCompute
    {
        /// <summary>
        /// Gain per 3 dB input step from -96 dB; the 40 entries reach +21 dB at i = 39.
        /// </summary>
        private double[] gainCurveDb;
        private double[] gainCurveLinear;

        /// <summary>
        /// These inputs default to 0 until a matching input is read; a zero sampleRate yields
        /// infinite or NaN coefficients.
        /// </summary>
        private double sampleRate;
        private double centerFrequency;
        private double peakGain;
        private double smoothTime;
        private double threshold;
        private double headroomSlope;
        private double headroomOffset;
        private double qTarget;

        public Sigma300DynamicBassBoost()
        {
            gainCurveDb = new double[40];
            gainCurveLinear = new double[40];
        }

        public override string Name => "DortaTor.Plugins.ComputeFunctions.NorraTor.Sigma300DynamicBassBoost";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// The read must run first because every later step reads only the fields. The later steps
        /// write different module parameters, so their order among themselves does not matter.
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
        /// Names match case-insensitively, and with duplicate names the last matching entry wins.
        /// Each matched entry must be a NumericParameter, or the as-cast yields null and reading
        /// Value throws.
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
                    // Read as milliseconds here; the module parameter of the same name receives
                    // the derived coefficient in ComputeSmoothFactor.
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
        /// Only the FilterA1 to FilterB2 names are accepted, and every match is written. The A
        /// terms are negated and the B terms are written as returned. If the filter call returns
        /// null, nothing is changed.
        /// </summary>
        private void ComputeFilterCoefficients(ICollection<IParameter> s)
        {
            var v = FilterMath.GeneralLowPass(centerFrequency, 0.707, 0, sampleRate);

            if (v != null)
            {
                foreach (var p in s)
                {
                    if (p.Name.Equals("FilterA1", StringComparison.InvariantCultureIgnoreCase))
                    {
                        (p as NumericParameter).Value = -1 * v.A1;
                    }
                    else if (p.Name.Equals("FilterA2", StringComparison.InvariantCultureIgnoreCase))
                    {
                        (p as NumericParameter).Value = -1 * v.A2;
                    }
                    else if (p.Name.Equals("FilterB0", StringComparison.InvariantCultureIgnoreCase))
                    {
                        (p as NumericParameter).Value = v.B0;
                    }
                    else if (p.Name.Equals("FilterB1", StringComparison.InvariantCultureIgnoreCase))
                    {
                        (p as NumericParameter).Value = v.B1;
                    }
                    else if (p.Name.Equals("FilterB2", StringComparison.InvariantCultureIgnoreCase))
                    {
                        (p as NumericParameter).Value = v.B2;
                    }
                }
            }
        }

        /// <summary>
        /// Computes 2sin(πf/fs) in the form sqrt(2 - 2cos(2πf/fs)). For example, f = 200 at fs =
        /// 48000 gives about 0.0262. The name check is case-sensitive and stops at the first match.
        /// </summary>
        private void ComputeBandwidth(ICollection<IParameter> s)
        {
            foreach (var p in s)
            {
                if (p.Name == "AK_Center")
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
        /// Computes 1 - e^(-1/N), where N is the smoothing time in samples. For example, 48000 Hz
        /// and 5 ms give N = 240 and a coefficient of about 0.00416.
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
            // The output limit comes from the threshold input. For example, threshold 6 gives
            // gainLimit ≈ 2.0, so each linear entry is capped near 0.501.
            double gainLimit = Math.Pow(10, threshold / 20);

            for (int i = 0; i < 40; i++)
            {
                var inputLevel = (3 * i) - 96;

                gainCurveDb[i] = -1 * headroomOffset;

                // The knee is the peakGain value. With offset 3, peakGain -40 and slope 0.8, the
                // +21 dB entry is -3 + (-0.2)·61 = -15.2 dB.
                if (inputLevel > peakGain)
                {
                    gainCurveDb[i] = -1 * headroomOffset + (headroomSlope - 1) * (inputLevel - peakGain);
                }

                // The 20 dB cap matters more in this table, because entries above 0 dB input can
                // push a rising curve past it when the slope is above 1.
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

            // Single throws unless exactly one parameter has this exact name, and that parameter
            // must be a NumericArrayParameter. Its values are replaced by a new list holding all
            // 40 linear entries.
            var x = s.Single(s0 => s0.Name == "Sigma300 Biquad Filter Stage 4 (1x4) LHP Dynamic Bass Boost") as NumericArrayParameter;
            var h = x.Values.ToList();
            h.Clear();

            gainCurveLinear.ToList().ForEach(s1 => h.Add(s1));
            ((NumericArrayParameter)s.Single(s0 => s0.Name == "Sigma300 Biquad Filter Stage 4 (1x4) LHP Dynamic Bass Boost")).Values = h;
        }
    }
}
