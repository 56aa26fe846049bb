/*
 * Computes sine, cosine and ratio terms from the sweep position and sample count for a sawtooth
 * source. It writes them, with the sweeping flag as 1.0 or 0.0, to named module parameters.
 */
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Parameters;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.Sources
{
    public class SawtoothWave : BaseCompute
    {
        public override string Name => "DortaTor." + "Plugins." + "ComputeFunctions." + "Sources." + "SawtoothWave";
        public override Version VersionNumber => new Version(1,0,0,0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Every lookup here requires its named parameter to exist with the cast type; the
            // sweep value comes from the parameter named pulsePeriod.
            double sweep = (abstractedParameters.SingleOrDefault(t => t.Name == "pulsePeriod") as NumericParameter).Value;

            bool sweeping = (abstractedParameters.SingleOrDefault(t => t.Name == "Sweeping") as BooleanParameter).Value;
            int waveLength = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "pulseSamples") as NumericParameter).Value);

            // With sweep 25 and waveLength 100 the angle is π/4, so sin and cos are both about
            // 0.7071 and diff is 0.5.
            double sin = Math.Sin((Math.PI * sweep) / waveLength);
            double cos = Math.Cos((Math.PI * sweep) / waveLength);
            double diff = (2 * sweep) / waveLength;

            (moduleParameters.SingleOrDefault(t => t.Name == "sawSweep") as NumericParameter).Value = sin;
            (moduleParameters.SingleOrDefault(t => t.Name == "sawCos") as NumericParameter).Value = cos;
            (moduleParameters.SingleOrDefault(t => t.Name == "saw2i/l") as NumericParameter).Value = diff;

            (moduleParameters.SingleOrDefault(t => t.Name == "Sweeping") as NumericParameter).Value = Convert.ToDouble(sweeping);
        }
    }
}
