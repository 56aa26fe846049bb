/*
 * Computes a gain envelope with arrays sized to the full point count and a closing hold segment.
 * Compute reads the clock rate, point count, dB levels and millisecond timestamps from the
 * abstracted parameters. From these it derives segment end times in samples, per-sample growth
 * factors and the starting linear gain. Both arrays are indexed up to numOfSamples - 1, and the
 * last step reads the previous entry, so the code needs at least two points and arrays at least
 * that long.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.Gain
{
    public class GenericGainEnvelopeSigma300 : BaseCompute
    {
        public override string Name => "DortaTor.Plugins.ComputeFunctions.Gain.GenericGainEnvelopeSigma300";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// calculates all parameters based on abstract values set
        /// </summary>
        /// <param name="abstractedParameters">paramters from the ux</param>
        /// <param name="moduleParameters">parameters for compute method</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)

        {
            double masterClock = 44100.0; //hz
            int numOfSamples = 6;
            IList<double> envelopeGains = null;
            IList<double> timestamps = null;

            foreach (var parameter in abstractedParameters)
            {
                if (parameter.Name == "MasterClockRate")
                {
                    masterClock = (parameter as NumericParameter).Value;
                }
                else if (parameter.Name == "NumOfSamples")
                {
                    numOfSamples = Convert.ToInt32((parameter as NumericParameter).Value, CultureInfo.CurrentCulture);
                }
                else if (parameter.Name == "GainEnvelope")
                {
                    envelopeGains = (parameter as NumericArrayParameter).Values.ToList();
                }
                else if (parameter.Name == "Timestamps")
                {
                    timestamps = (parameter as NumericArrayParameter).Values.ToList();
                }
            }

            var g1 = Math.Pow(10, (envelopeGains[0] / 20.0));

            // calculates time for each gain state to be reached
            var tmprimeArr = new double[numOfSamples];
            var tmArr = new double[numOfSamples];
            double tmr = 0;
            var tm = new double[numOfSamples];

            // tmprimeArr holds each segment's end time in ms (the next timestamp), tmArr holds its
            // length in ms, and tm holds its end time in samples.
            for (int i = 0; i < numOfSamples; i++)
            {
                if (i != numOfSamples - 1)
                {
                    tmprimeArr[i] = timestamps[i + 1];
                }
                if (i == numOfSamples - 1)
                {
                    // The last point has no following timestamp, so its segment is set to end 2 ms
                    // after the previous end, giving a 2 ms final hold.
                    tmprimeArr[i] = tmprimeArr[i - 1] + 2;
                }
                if (i == 0)
                {
                    // The first segment is measured from time zero. With timestamps 0, 10, 30 it
                    // is 10 ms long and ends at 441 samples at 44100 Hz, and the next is 20 ms
                    // long and ends at 1323.
                    tmArr[i] = tmprimeArr[i];
                    if (tmArr[i] == 0.0)
                    {
                        // A zero-length segment is widened to 0.1 ms (4.41 samples at 44100 Hz) so
                        // that the growth factor below never divides by zero.
                        tmArr[i] = 0.1;
                    }
                    tmr = (tmprimeArr[i] * masterClock / 1000);

                }
                else
                {
                    tmArr[i] = tmprimeArr[i] - tmprimeArr[i - 1];
                    if (tmArr[i] == 0)
                    {
                        tmArr[i] = 0.1;
                    }
                    tmr = (tmprimeArr[i] * masterClock / 1000);

                }
                tm[i] = tmr;
            }

            var envelope = new double[numOfSamples];
            double gain0 = 0.0;
            double gain1 = 0.0;
            for (int i = 0; i < numOfSamples - 1; i++)
            {
                gain0 = Math.Pow(10, (envelopeGains[i] / 20.0));
                gain1 = Math.Pow(10, (envelopeGains[i + 1] / 20.0));
                // Each factor is (gain1/gain0)^(1/samples), with the sample count taken from
                // tmArr. For example, 10 ms at 44100 Hz from 0 dB to -6 dB gives 0.501^(1/441) ≈
                // 0.99843.
                envelope[i] = Math.Exp((1 / (tmArr[i] * masterClock / 1000)) * Math.Log(gain1 / gain0));
            }

            //last gain slop is 0 always
            envelope[numOfSamples - 1] = 1;

            // assigns all parameters back
            foreach (var parameter in moduleParameters)
            {
                // Parameters are matched by name while iterating the module. NumberOfSamples
                // receives the segment count, which is one less than the point count, and TXUG is
                // always set to 2.5E-7.
                if (parameter.Name == "Gain")
                {
                    (moduleParameters.Single(t => t.Name.Equals(parameter.Name)) as NumericParameter).Value = Convert.ToDouble(g1);
                }

                else if (parameter.Name == "GainEnvelope")
                {
                    (moduleParameters.Single(t => t.Name.Equals(parameter.Name)) as NumericArrayParameter).Values = tm;
                }

                else if (parameter.Name == "Envelope")
                {
                    (moduleParameters.Single(t => t.Name.Equals(parameter.Name)) as NumericArrayParameter).Values = envelope;
                }

                else if (parameter.Name == "NumberOfSamples")
                {
                    (moduleParameters.Single(t => t.Name.Equals(parameter.Name)) as NumericParameter).Value = numOfSamples - 1;
                }

                else if (parameter.Name == "TXUG")
                {
                    (moduleParameters.Single(t => t.Name.Equals(parameter.Name)) as NumericParameter).Value = 2.5E-7;
                }

            }
        }
    }
}
