/*
 * Converts peak-compressor settings into module values: a ratio-derived gain coefficient, a hold
 * time in samples, and a gain table extended by one entry. fs_var and knee_enabled are read before
 * the loop, so each branch sees them whatever the input order. Because they are fields, a call
 * without Fs or Knee reuses the previous call's value, or the defaults 48000 and true.
 */
namespace DortaTor.Plugins.ComputeFunctions.DynamicProcessors 
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DortaTor.TypeDefinitions.Plugins;
    using DortaTor.TypeDefinitions.Parameters;

    /// <summary>
    /// A class providing <see cref="BaseCompute"/> for the peakCompressor.
    /// </summary>
    public class PeakCompressor : BaseCompute
    {
        /// <summary>
        /// The fs value.
        /// </summary>
        private double fs_var = 48000;

        /// <summary>
        /// The knee value.
        /// </summary>
        private bool knee_enabled = true;

        /// <summary>
        /// The ratio value.
        /// </summary>
        private double ratio = 1;

        /// <summary>
        /// The coefficient value.
        /// </summary>
        private double coefficient = 1;

        /// <inheritdoc />
        public override string Name => "DortaTor.Plugins.ComputeFunctions.DynamicProcessors.PeakCompressor";

        /// <inheritdoc />
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <inheritdoc />
        public override void Compute(
            IReadOnlyCollection<IParameter> abstractedParameters,
            ICollection<IParameter> moduleParameters)
        {
            // Get values of fs and knee_enabled
            if (abstractedParameters.Any(testc => testc.Name == Constants.Fs))
            {
                fs_var = (abstractedParameters.Single(t => t.Name == Constants.Fs) as NumericParameter)
                    .Value;
            }

            if (abstractedParameters.Any(testc => testc.Name == Constants.Knee))
            {
                knee_enabled = (abstractedParameters.Single(t => t.Name == Constants.Knee) as BooleanParameter)
                    .Value;
            }

            foreach (var param in abstractedParameters)
            {
                if (param.Name.Equals(Constants.Ratio, StringComparison.CurrentCulture))
                {
                    ratio = (param as NumericParameter).Value;
                    double scale = 1;
                    // scale stays 1 when ratio is 0, or when the knee is off and ratio rounds to 0
                    // (for example 0.4). This keeps the integer divisor below nonzero.
                    if (ratio != 0 && (knee_enabled || Convert.ToInt32(ratio) != 0))
                    {
                        if (!knee_enabled)
                        {
                            // Knee off, ratio 4: 20000/(4·ln 10) ≈ 2171.5, converted to 2171.
                            scale = Convert.ToInt32(20000 / (Convert.ToInt32(ratio) * Math.Log(10)));
                        }
                        else
                        {
                            scale = ratio;
                        }
                    }

                    double initialExponent = 1.0;
                    // Only the presence of a Format parameter matters, not its value.
                    if (abstractedParameters.Any(t => t.Name.Equals(Constants.Format, StringComparison.InvariantCulture)))
                    {
                        initialExponent = 96;
                    }

                    // The 1e-06 keeps the divisor nonzero when fs_var is 0. With knee on, ratio 4,
                    // no Format and fs 48000, the coefficient is ≈ 0.0000833; with Format it is 96
                    // times smaller.
                    coefficient = scale / (initialExponent * (fs_var + 1e-06));
                    (moduleParameters.SingleOrDefault(t => t.Name.Contains(Constants.Ratio)) as NumericParameter).Value = Math.Abs(coefficient);
                }

                if (param.Name.Equals(Constants.LimiterHold, StringComparison.CurrentCulture))
                {
                    // Here the sample count is rounded to nearest, not truncated: 1.02 ms at 48000
                    // is 48.96, giving 49.
                    double attackValue = Convert.ToInt32(fs_var * (param as NumericParameter).Value / 1000.0);

                    (moduleParameters.Single(t => t.Name.Equals(Constants.LimiterHold, StringComparison.CurrentCulture)) as NumericParameter).Value = attackValue;
                }

                if (param.Name.Equals(Constants.ArrayName, StringComparison.CurrentCulture))
                {
                    var values = (param as NumericArrayParameter).Values.ToList();
                    // Appends the last value divided by √2 (≈ 0.707·last). The input array needs
                    // at least one value, because Last throws on an empty list.
                    values.Add(values.Last() / Math.Pow(2, 0.5));
                    (moduleParameters.Single(t => t.Name.Equals(Constants.ArrayName, StringComparison.CurrentCulture))
                                 as NumericArrayParameter).Values = values;
                }
            }
        }
    }
}
