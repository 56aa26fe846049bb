/*
 * Turns noise-gate settings into module coefficients. The loop only gathers the four inputs into
 * locals, and all four writes happen afterwards, so input order does not affect the result. The
 * attack-style formula is applied to the LimiterThreshold value, and the release-style formula to
 * the value held in attackMs, which comes from the Ratio parameter.
 */
namespace DortaTor.Plugins.ComputeFunctions.DynamicProcessors 
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DortaTor.TypeDefinitions.Plugins;
    using DortaTor.TypeDefinitions.Parameters;

    /// <summary>
    /// A class providing the <see cref="BaseCompute"/> for the noise gate.
    /// </summary>
    public class NoiseGate : BaseCompute
    {
        /// <inheritdoc />
        public override string Name => "DortaTor.Plugins.ComputeFunctions.DynamicProcessors.NoiseGate";

        /// <inheritdoc />
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <inheritdoc />
        public override void Compute(
            IReadOnlyCollection<IParameter> abstractedParameters,
            ICollection<IParameter> moduleParameters)
        {
            double fsFactor = 1.0;
            double fsFactor2 = 9.0;
            double fsFactor3 = fsFactor / fsFactor2;
            double fs = 0.0;
            double attackMs = 0.0;
            decimal timeoutHoldAMs = default(decimal);
            double thresholdValue = 0.0;
            double releaseMs = 0.0;

            // fs is fetched again at the start of every iteration, so the hold conversion has it
            // even when the hold entry precedes Fs.
            foreach (var param in abstractedParameters)
            {
                // Set the FS
                fs = (abstractedParameters.Single(t => t.Name == Constants.Fs) as NumericParameter)
                                          .Value;

                if (param.Name == Constants.LimiterThreshold)
                {
                    // The threshold input is made non-negative, then used as a time in the alpha_u
                    // formula below.
                    thresholdValue = Math.Abs((param as NumericParameter).Value);
                }
                else if (param.Name == Constants.Ratio)
                {
                    attackMs = (param as NumericParameter).Value;
                }
                else if (param.Name == Constants.LimiterHold)
                {
                    double val = (param as NumericParameter).Value;
                    // The hold time becomes a truncated sample count: 5 ms at 48000 gives 240.
                    timeoutHoldAMs = decimal.Truncate(Convert.ToDecimal((fs * val) / 1000.0));
                }
                else if (param.Name == Constants.LimiterThresholdDB)
                {
                    // releaseMs holds a linear gain here: −40 dB gives 0.01.
                    releaseMs = Math.Pow(10.0, (param as NumericParameter).Value / 20.0);
                }
            }

            // If a local is left at 0 because its input is absent, 1000/0 is infinite for positive
            // fs. That makes alpha_u 1 and alpha_r 0, while the hold and dB outputs are written as
            // 0.
            double alpha_u = Math.Abs(1.0 - (Math.Pow(Math.E, (-(1000.0 / (thresholdValue * fs))))));

            (moduleParameters.Single(t => t.Name == Constants.LimiterThreshold)
                        as NumericParameter).Value = alpha_u;

            double alpha_r = Math.Pow(fsFactor3, 1000.0 / (attackMs * fs));
            (moduleParameters.Single(t => t.Name == Constants.Ratio)
                        as NumericParameter).Value = alpha_r;

            (moduleParameters.Single(t => t.Name == Constants.LimiterThresholdDB)
                        as NumericParameter).Value = releaseMs;

            (moduleParameters.Single(t => t.Name == Constants.LimiterHold)
                        as NumericParameter).Value = Convert.ToDouble(timeoutHoldAMs);
        }
    }
}
