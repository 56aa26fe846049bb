/*
 * Converts loudness inputs into output parameters in a single pass over the inputs, with no state
 * kept between calls. Attenuation goes from dB to linear, cornerFrequency is rescaled linearly,
 * and lowerCornerFrequency becomes a pair of complementary one-pole coefficients relative to the
 * sampling rate. Each output is written only when its input is present.
 */
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.NorraTor
{
    /// <summary>
    /// Computes the loudness low and lower end parameters
    /// </summary>
    public class LoudnessLowerEnd : BaseCompute
    {
        /// <summary>
        /// The name of the compute
        /// </summary>
        public override string Name
        {
            get
            {
                return "Loudness_Low_and_Lower_Computation";
            }
        }

        /// <summary>
        /// Version of the compute
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Computes the gain and corner frequency coefficients and prepares the output parameters
        /// </summary>
        /// <param name="abstractedParameters">List of input parameters</param>
        /// <param name="moduleParameters">List of output parameters</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Required exactly once, and read before the loop because lowerCornerFrequency depends
            // on it.
            var samplingFrequency = (abstractedParameters.SingleOrDefault(t => t.Name == "samplingFrequency") as NumericParameter).Value;

            foreach (IParameter par in abstractedParameters)
            {
                // Same dB-to-linear conversion as the other compute, e.g. -6 dB gives ≈ 0.501.
                if (par.Name == "attenuation")
                {
                    (moduleParameters.SingleOrDefault(x => x.Name == "attenuation") as NumericParameter).Value = Math.Pow(10, (par as NumericParameter).Value / 20);
                }

                else if (par.Name == "cornerFrequency")
                {
                    // For example, 25 gives (50 + 50)/100 = 1.0.
                    var variable = (par as NumericParameter).Value;
                    (moduleParameters.SingleOrDefault(x => x.Name == "cornerFrequency") as NumericParameter).Value = (2 * variable + 50) / 100;
                }

                else if (par.Name == "lowerCornerFrequency")
                {
                    // Uses 2.7182818 for e and 6.28 for 2π, and the two outputs always sum to 1.
                    // For example, 100 Hz at 48000 Hz gives HighPass_CF ≈ 0.98700 and LowPass_CF ≈
                    // 0.0130.
                    var lowerCornerFrequency = (par as NumericParameter).Value;
                    (moduleParameters.SingleOrDefault(x => x.Name == "LowPass_CF") as NumericParameter).Value = 1 - Math.Pow(2.7182818, -6.28 * lowerCornerFrequency / samplingFrequency);
                    (moduleParameters.SingleOrDefault(x => x.Name == "HighPass_CF") as NumericParameter).Value = Math.Pow(2.7182818, -6.28 * lowerCornerFrequency / samplingFrequency);
                }
            }
        }
    }
}
