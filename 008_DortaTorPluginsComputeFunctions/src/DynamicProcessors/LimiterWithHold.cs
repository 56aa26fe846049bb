/*
 * Converts per-channel limiter settings into the coefficients a processing module uses. Compute
 * reads the sample rate and the channel count once. Then, for each channel, it scans the whole
 * input collection for that channel's attack, release, hold and threshold entries. Each derived
 * value is written into the module parameter with the same name. Time inputs are treated as
 * milliseconds, so the time conversions multiply by fs and divide by 1000.
 */
namespace DortaTor.Plugins.ComputeFunctions.DynamicProcessors 
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using DortaTor.TypeDefinitions.Plugins;
    using DortaTor.TypeDefinitions.Parameters;

    /// <summary>
    /// A class providing the <see cref="BaseCompute"/> for the limiter with hold.
    /// </summary>
    public class LimiterWithHold : BaseCompute
    {
        /// <inheritdoc />
        public override string Name => "DortaTor.Plugins.ComputeFunctions.DynamicProcessors.LimiterWithHold";

        /// <inheritdoc />
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <inheritdoc />
        public override void Compute(
            IReadOnlyCollection<IParameter> abstractedParameters,
            ICollection<IParameter> moduleParameters)
        {
            // fsFactor3 is 1/9. The release coefficient raised to the number of samples in one
            // release time equals exactly this fraction.
            double fsFactor = 1.0;
            double fsFactor2 = 9.0;
            double fsFactor3 = fsFactor / fsFactor2;
            double fs = 0.0;

            // The count is converted to an int and bounds the channel indices 0 to n−1 that are
            // appended to the parameter names below.
            int numberOfChannels = Convert.ToInt32(
                    (abstractedParameters.SingleOrDefault(t => t.Name == Constants.Numchannels) as NumericParameter)
                                           .Value,
                                           CultureInfo.CurrentCulture);

            // Update the FS Parameter
            fs = (abstractedParameters.Single(t => t.Name == Constants.Fs) as NumericParameter)
                                           .Value;

            // The outer loop visits channels and the inner loop rescans every parameter, so the
            // work grows as channels times parameters.
            for (int channel = 0; channel < numberOfChannels; channel++)
            {
                // Each name is the base constant followed by the channel index, so only entries
                // for the current channel match.
                var parameterNames = new
                {
                    attack = Constants.Attack + channel.ToString(CultureInfo.CurrentCulture),
                    release = Constants.Release + channel.ToString(CultureInfo.CurrentCulture),
                    hold = Constants.Hold + channel.ToString(CultureInfo.CurrentCulture),
                    thresh_db = Constants.Threshold + channel.ToString(CultureInfo.CurrentCulture)
                };

                foreach (var param in abstractedParameters)
                {
                    // Each write uses Single, which throws unless exactly one module parameter has
                    // the channel's name.
                    if (param.Name != Constants.Numchannels)
                    {
                        // Compute the internal parameters
                        if (param.Name == parameterNames.attack)
                        {
                            // Only the attack input is made non-negative before use.
                            double attackValue = Convert.ToDouble(
                                Math.Abs((param as NumericParameter).Value));

                            // alpha_u = |1 − e^(−1000/(attack·fs))|. For 10 ms at 48000,
                            // 1000/480000 ≈ 0.002083, giving alpha_u ≈ 0.00208.
                            double alpha_u = Math.Abs(1.0 - (Math.Pow(Math.E, (-(1000.0 / (attackValue * fs))))));

                            (moduleParameters.Single(t => t.Name == parameterNames.attack) as NumericParameter).Value = alpha_u;
                        }

                        else if (param.Name == parameterNames.release)
                        {
                            double releaseValue = (param as NumericParameter).Value;

                            // For 100 ms at 48000, the exponent is ≈ 0.000208 and alpha_r ≈
                            // 0.99954, so after 4800 samples the product reaches 1/9.
                            double alpha_r = Math.Pow(fsFactor3, 1000.0 / (releaseValue * fs));
                            (moduleParameters.Single(t => t.Name == parameterNames.release) as NumericParameter).Value = alpha_r;
                        }
                        else if (param.Name == parameterNames.hold)
                        {
                            double holdTimeMs = (param as NumericParameter).Value;

                            // Hold becomes a whole sample count, rounded down. 2.5 ms at 48000
                            // gives 120, and 1.03 ms gives 49.44, stored as 49.
                            decimal timeout_max = decimal.Truncate(Convert.ToDecimal((fs * holdTimeMs) / 1000.0));
                            (moduleParameters.Single(t => t.Name == parameterNames.hold) as NumericParameter).Value = Convert.ToDouble(timeout_max);
                        }
                        else if (param.Name == parameterNames.thresh_db)
                        {
                            double threshValue = (param as NumericParameter).Value;
                            // Converts decibels to linear amplitude: −6 dB becomes about 0.501 and
                            // 0 dB becomes 1.
                            threshValue = Math.Pow(10.0, (threshValue / 20.0));
                            (moduleParameters.Single(t => t.Name == parameterNames.thresh_db) as NumericParameter).Value = threshValue;
                        }
                    }
                }
            }
        }
    }
}
