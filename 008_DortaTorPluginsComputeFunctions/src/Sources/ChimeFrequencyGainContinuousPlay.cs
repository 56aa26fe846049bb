/*
 * Converts a chime's breakpoint lists of frequencies, gains and millisecond timestamps into
 * per-segment sample positions and per-sample growth factors, and writes them to the module
 * parameters. Compute first copies the matching abstracted parameters into the fields, keeping the
 * 44100 and 6 defaults for any scalar that is absent. It then runs the same timestamp scheme
 * twice: once over the frequency timeline and once over the amplitude timeline. Each pass ends
 * with an array of exponential step ratios. The results are written only after both passes are
 * done.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.Sources
{
    public class ChimeFrequencyGainContinuousPlay : BaseCompute
    {
        private double L = 44100;
        private int ACTits = 6;
        private int ACTfs = 6;
        private IList<double> SquareWaveInitFrequencyHz;
        private IList<double> InitTimestampsMs;
        private IList<double> InitDB;
        private IList<double> SlopesTimestamps;

        public override string Name => "ChimeFrequencyGainContinuous";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            foreach (var param in abstractedParameters)
            {
                // Names are checked independently with no else, so a repeated name leaves the last
                // value seen.
                if (param.Name == "Sample Rate - Hz")
                {
                    L = ((NumericParameter)param).Value;
                }

                if (param.Name == "Time - Samples")
                {
                    ACTits = Convert.ToInt32(((NumericParameter)param).Value, CultureInfo.CurrentCulture);
                }

                if (param.Name == "Square Wave Init Frequency - Hz")
                {
                    SquareWaveInitFrequencyHz = ((NumericArrayParameter)param).Values.ToList();
                }

                if (param.Name == "Init Timestamps - ms")
                {
                    InitTimestampsMs = ((NumericArrayParameter)param).Values.ToList();
                }

                if (param.Name == "Amplitudes - dB rel FS")
                {
                    // The amplitude segment count comes from the parameter named "Amplitudes - dB
                    // rel FS".
                    ACTfs = Convert.ToInt32(((NumericParameter)param).Value, CultureInfo.CurrentCulture);
                }

                if (param.Name == "Init Amplitudes - dB rel FS")
                {
                    InitDB = ((NumericArrayParameter)param).Values.ToList();
                }

                if (param.Name == "Slopes Timestamps - ms")
                {
                    SlopesTimestamps = ((NumericArrayParameter)param).Values.ToList();
                }
            }

            // Frequency as a fraction of the Nyquist rate, e.g. 440 Hz at 44100 gives 880/44100 ≈
            // 0.01995.
            double W0ArrayF = (SquareWaveInitFrequencyHz[0] * 2) / L;
            // Converts dB to a linear gain, e.g. -6 dB gives about 0.501.
            double W0ArrayD = Math.Pow(10, InitDB[0] / 20);
            var T_array = new double[ACTits];
            double Ti = 0.0;
            var TimestampTempArray = new double[ACTits];
            var Dt = new double[ACTits];
            var T_array_loop = new double[ACTfs];
            var Td_arrayloop = new double[ACTfs];
            double Tid = 0.0;
            var Tdloop = new double[ACTfs];

            // Segment i ends at InitTimestampsMs[i+1], and the last segment ends 2 ms after the
            // one before it. So InitTimestampsMs needs at least ACTits entries, and ACTits must be
            // at least 2. A zero duration becomes 0.1 ms so the later division stays finite.
            // Example with L=44100, ACTits=3 and timestamps [0,100,250]: the ends are
            // [100,250,252], Dt is [100,150,2] and T_array is [4410,11025,11113.2] samples.
            for (int i = 0; i < ACTits; i++)
            {
                if (i != ACTits - 1)
                {
                    TimestampTempArray[i] = InitTimestampsMs[i + 1];
                }

                if (i == ACTits - 1)
                {
                    TimestampTempArray[i] = TimestampTempArray[i - 1] + 2;
                }

                if (i == 0)
                {
                    Dt[i] = TimestampTempArray[i];
                    if (Dt[i] == 0.0)
                    {
                        Dt[i] = 0.1;
                    }

                    Ti = TimestampTempArray[i] * L / 1000;
                }
                else
                {
                    Dt[i] = TimestampTempArray[i] - TimestampTempArray[i - 1];
                    if (Dt[i] == 0.0)
                    {
                        Dt[i] = 0.1;
                    }

                    Ti = TimestampTempArray[i] * L / 1000;
                }

                T_array[i] = Ti;
            }

            var W0ArrayDP = new double[ACTits];
            double startFrequency = 0.0;
            double endFrequency = 0.0;

            W0ArrayDP[0] = 1.032107634632152704662630;
            // Each ratio is (f[i+1]/f[i])^(1/samples), the per-sample factor that moves the
            // frequency from f[i] to f[i+1] over segment i. For example, 440→880 over 100 ms at
            // 44100 gives 2^(1/4410) ≈ 1.000157. Frequencies must be positive for the logarithm.
            for (int i = 0; i < ACTits - 1; i++)
            {
                startFrequency = SquareWaveInitFrequencyHz[i];
                endFrequency = SquareWaveInitFrequencyHz[i + 1];
                W0ArrayDP[i] = Math.Exp(1.0 / ((Dt[i] * L) / 1000) * Math.Log(endFrequency / startFrequency));
            }

            // The final segment's ratio is 1, so the last frequency is held.
            W0ArrayDP[ACTits - 1] = 1.0;

            //////////REPEAT/////////
            for (int i = 0; i < ACTfs; i++)
            {
                if (i != ACTfs - 1)
                {
                    T_array_loop[i] = SlopesTimestamps[i + 1];
                }

                if (i == ACTfs - 1)
                {
                    T_array_loop[i] = T_array_loop[i - 1] + 2;
                }

                if (i == 0)
                {
                    Td_arrayloop[i] = T_array_loop[i];
                    if (Td_arrayloop[i] == 0.0)
                    {
                        Td_arrayloop[i] = 0.1;
                    }
                    Tid = T_array_loop[i] * L / 1000;
                }
                else
                {
                    Td_arrayloop[i] = T_array_loop[i] - T_array_loop[i - 1];
                    if (Td_arrayloop[i] == 0.0)
                    {
                        Td_arrayloop[i] = 0.1;
                    }
                    Tid = T_array_loop[i] * L / 1000;
                }
                Tdloop[i] = Tid;
            }
            
            var W0ArrayDPloop = new double[ACTfs];
            double aloop = 0.0;
            double bloop = 0.0;

            // The per-sample gain ratio moves the linear gain between successive InitDB levels.
            // For example, 0 dB to -20 dB over 100 ms at 44100 gives 0.1^(1/4410).
            for (int i = 0; i < ACTfs - 1; i++)
            {
                aloop = Math.Pow(10, InitDB[i] / 20);
                bloop = Math.Pow(10, InitDB[i + 1] / 20);
                W0ArrayDPloop[i] = Math.Exp(1.0 / (Td_arrayloop[i] * L / 1000) * Math.Log(bloop / aloop));
            }

            // The last amplitude segment holds its gain.
            W0ArrayDPloop[ACTfs - 1] = 1;

            ((NumericParameter)moduleParameters.Single(t => t.Name == "Time - Samples")).Value = ACTits;
            ((NumericParameter)moduleParameters.Single(t => t.Name == "Amplitudes - Samples")).Value = ACTfs;
            ((NumericParameter)moduleParameters.Single(t => t.Name == "fun0 - Wa")).Value = W0ArrayF;
            ((NumericParameter)moduleParameters.Single(t => t.Name == "Wadb - Wa")).Value = W0ArrayD;
            ((NumericArrayParameter)moduleParameters.Single(t => t.Name == "Hg")).Values = T_array;
            ((NumericArrayParameter)moduleParameters.Single(t => t.Name == "Hgd")).Values = W0ArrayDP;
            ((NumericArrayParameter)moduleParameters.Single(t => t.Name == "Hgc")).Values = Tdloop;
            ((NumericArrayParameter)moduleParameters.Single(t => t.Name == "Hgcid")).Values = W0ArrayDPloop;
        }
    }
}
