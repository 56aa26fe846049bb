/*
 * Converts a gain envelope, given as dB levels at millisecond timestamps, into three results: a
 * starting linear gain, per-segment end times in samples, and per-sample multiplication factors.
 * Compute first gathers the clock rate, the point count and the two arrays from the abstracted
 * parameters, falling back to 44100 Hz and 6 points. It writes results only when both arrays hold
 * exactly numOfSamples entries.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.Gain
{
    public class GenericGainEnvelope : BaseCompute
    {
        public override string Name => "DortaTor.Plugins.ComputeFunctions.Gain.GenericGainEnvelope";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Calculates the gains and durations for the envelope.
        /// </summary>
        /// <param name="abstractedParameters">The abstracted parameters.</param>
        /// <param name="moduleParameters">The module parameters.</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            double masterClock = 44100.0; //hz
            int numOfSamples = 6;
            IList<double> envelopeGains = null;
            IList<double> timestamps = null;

            foreach(var parameter in abstractedParameters)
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

            if (numOfSamples == envelopeGains.Count && numOfSamples == timestamps.Count)
            {
                // Only the first level is exposed as a linear gain, so -6 dB gives about 0.501.
                var g1 = Math.Pow(10, (envelopeGains[0] / 20.0));
                // N points make N-1 segments, so both outputs have one entry fewer than the input
                // arrays.
                var envDurations = new double[numOfSamples - 1];
                var envGains = new double[numOfSamples - 1];

                for (int i = 1; i < numOfSamples; i++)
                {
                    var gain0 = Math.Pow(10, (envelopeGains[i - 1] / 20.0));
                    var gain1 = Math.Pow(10, (envelopeGains[i] / 20.0));
                    // Each duration is the segment's absolute end time, not its length: a 10 ms
                    // timestamp at 44100 Hz gives 441 samples.
                    envDurations[i - 1] = ((timestamps[i] * masterClock) / 1000.0);
                    // Per-sample factor that reaches gain1 from gain0 over the segment:
                    // (gain1/gain0)^(1/samples). Equal timestamps give the whole step as the factor.
                    var segmentSamples = (timestamps[i] - timestamps[i - 1]) * masterClock / 1000;
                    // Going from 0 dB to 6 dB over 441 samples gives a factor of 1.995^(1/441) ≈
                    // 1.00157, which lands on the target gain after 441 multiplications.
                    envGains[i - 1] = segmentSamples == 0 ? gain1 / gain0 : Math.Exp((1 / segmentSamples) * Math.Log(gain1 / gain0));
                }

                //Assign Values back!
                (moduleParameters.Single(t => t.Name == "Gain") as NumericParameter).Value = Convert.ToDouble(g1);
                (moduleParameters.Single(t => t.Name == "GainEnvelope") as NumericArrayParameter).Values = envDurations;
                (moduleParameters.Single(t => t.Name == "Envelope") as NumericArrayParameter).Values = envGains;
            }
        }
    }
}
