/*
 * Converts envelope peak settings into per-sample module values: a decay coefficient from a
 * half-life setting, and a hold length in samples from milliseconds. The sample rate lives in a
 * field. A call without SampleRate therefore reuses the rate from an earlier call on the same
 * instance, or 48000 if none was given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.DynamicProcessors
{
    public class EnvelopePeak : BaseCompute
    {
        /// <summary>
        /// This assigns a unique identifier to this plugin
        /// </summary>
        public override string Name => "DortaTor.Plugins.ComputeFunctions.DynamicProcessors.EnvelopePeak";

        private double sampleRate = 48000;

        /// <summary>
        /// This contains the version information on this plugin
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            if (abstractedParameters.Any(testc => testc.Name == "SampleRate"))
            {
                sampleRate = (abstractedParameters.Single(t => t.Name == "SampleRate") as NumericParameter).Value;
            }

            foreach (var t in abstractedParameters)
            {
                if (t.Name.Equals("HalfLifeTime1", StringComparison.CurrentCulture))
                {
                    // This equals 10^(-v/(5*sampleRate)), and the 0.000001 keeps the divisor
                    // non-zero when the rate is 0. For example, v = 1000 at 48000 gives an
                    // exponent of about 0.00417 and a coefficient of about 0.9905.
                    double calcCoeff = 1 / Math.Pow(10, (((t as NumericParameter).Value * 2) / (10 * (sampleRate + 0.000001))));
                    (moduleParameters.Single(t1 => t1.Name.Equals("HalfLifeTime1", StringComparison.CurrentCulture)) as NumericParameter).Value = calcCoeff;
                }
                if (t.Name.Equals("HoldDecay", StringComparison.CurrentCulture))
                {
                    // Converts milliseconds to samples, so 10 ms at 48000 gives 480.
                    // Convert.ToInt32 rounds to the nearest integer and throws OverflowException
                    // outside the Int32 range.
                    double calcDelay = Convert.ToInt32((sampleRate * (t as NumericParameter).Value / 1000));
                    (moduleParameters.Single(t1 => t1.Name.Equals("HoldDecay", StringComparison.CurrentCulture)) as NumericParameter).Value = calcDelay;
                }
            }

        }
    }
}
