/*
 * Computes the constants for a chime whose frequency moves linearly between timestamped
 * breakpoints. It takes the start frequency's per-sample sine and cosine, plus a cosine/sine pair
 * for each segment's frequency slope. These are written to the module parameters together with the
 * segment end times in samples.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.Sources
{
    public class ChimeFrequencyLin : BaseCompute
    {
        private double L = 44100;
        private int ACTTS = 6;
        private IList<double> InitFrequencyHz;
        private IList<double> InitTimestampMS;

        public override string Name => "ChimeFrequencyLin";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            foreach (var param in abstractedParameters)
            {
                if (param.Name == "Sample Rate - Hz")
                {
                    L = ((NumericParameter)param).Value;
                }

                if (param.Name == "Time - Samples")
                {
                    ACTTS = Convert.ToInt32(((NumericParameter)param).Value, CultureInfo.CurrentCulture);
                }

                if (param.Name == "Init Frequency - Hz")
                {
                    InitFrequencyHz = ((NumericArrayParameter)param).Values.ToList();
                }

                if (param.Name == "Init Timestamps - ms")
                {
                    InitTimestampMS = ((NumericArrayParameter)param).Values.ToList();
                }
            }

            // Normalised to Nyquist, so WF*π below equals 2π·f0/L.
            double WF = (InitFrequencyHz[0] * 2) / L;
            // The cosines go in the first ACTTS-1 slots and the sines in the rest; for example,
            // ACTTS=3 gives cos at 0 and 1 and sin at 2 and 3.
            var WD = new double[2 * (ACTTS - 1)];
            var Tm = new double[ACTTS - 1];
            var T0 = new double[ACTTS];
            // The first breakpoint is fixed at sample 0, whatever InitTimestampMS[0] holds.
            T0[0] = 0;

            for (int i = 1; i < ACTTS; i++)
            {
                T0[i] = InitTimestampMS[i] * L / 1000;
            }

            for (int i = 1; i < ACTTS; i++)
            {
                // Slope in Hz per sample; the tiny term keeps the division finite when two
                // timestamps coincide. For example, 440→880 Hz over 1000 ms at 44100 gives
                // 440/44100 ≈ 0.00998.
                double lana = (InitFrequencyHz[i] - InitFrequencyHz[i - 1]) / (T0[i] - T0[i - 1] + 0.00000000001);
                WD[i - 1] = Math.Cos((lana * 2 * Math.PI) / L);
                WD[ACTTS - 1 + i - 1] = Math.Sin((lana * 2 * Math.PI) / L);
                // Segment i-1 ends at breakpoint i, converted to samples.
                Tm[i - 1] = InitTimestampMS[i] * L / 1000;
            }
            ((NumericParameter)moduleParameters.Single(t => t.Name == "fun0")).Value = (Convert.ToDouble(Math.Sin(WF * Math.PI)));
            ((NumericParameter)moduleParameters.Single(t => t.Name == "fun0c")).Value = (Convert.ToDouble(Math.Cos(WF * Math.PI)));
            ((NumericArrayParameter)moduleParameters.Single(t => t.Name == "Ts")).Values = (Tm);
            ((NumericArrayParameter)moduleParameters.Single(t => t.Name == "Ws")).Values = (WD);
        }
    }
}
