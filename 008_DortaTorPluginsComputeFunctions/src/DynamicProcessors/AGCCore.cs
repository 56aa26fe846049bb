/*
 * Turns automatic gain control settings into the coefficients a processing module consumes.
 * Compute reads seven named numeric values from the abstracted collection and overwrites seven
 * named values in the module collection, so both collections must already hold each of those
 * names. Decibel settings become linear amplitudes, and the slope becomes a compression factor.
 * Attack and release times become one-pole smoothing coefficients.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.DynamicProcessors
{
    public class AGCCore : BaseCompute
    {
        /// <summary>
        /// This assigns a unique identifier to this plugin
        /// </summary>
        public override string Name => "DortaTor.Plugins.ComputeFunctions.DynamicProcessors.AGCCore";

        /// <summary>
        /// This contains the version information on this plugin
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Every lookup uses Single, so a missing or duplicated name in either collection throws
        /// InvalidOperationException. If that happens in the module collection, the writes made
        /// before it stay in place.
        /// </summary>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            var sampleRate = (abstractedParameters.Single(t => t.Name == "SampleRate") as NumericParameter).Value;
            var timeScale = (abstractedParameters.Single(t => t.Name == "TimeScale") as NumericParameter).Value;
            var maxGainSetting = (abstractedParameters.Single(t => t.Name == "MaxGain") as NumericParameter).Value;
            var targetLevel = (abstractedParameters.Single(t => t.Name == "TargetLevel") as NumericParameter).Value;
            var release = (abstractedParameters.Single(t => t.Name == "Release") as NumericParameter).Value;
            var attack = (abstractedParameters.Single(t => t.Name == "Attack") as NumericParameter).Value;
            // Worked example: with SampleRate 48000, Attack 100 and TimeScale 1, the divisor is
            // 0.0001*100*48000 = 480, so AtCoeff = 1 - e^(-1/480) ≈ 0.00208. PaCoeff leaves out
            // TimeScale, so here it equals AtCoeff. TargetLevel -6 gives 10^(-0.3) ≈ 0.501, and
            // Slope 4 gives KS 0.75.
            var slope = (abstractedParameters.Single(t => t.Name == "Slope") as NumericParameter).Value;

            (moduleParameters.Single(t => t.Name == "TargetLevel") as NumericParameter).Value = Math.Pow(10, targetLevel / 20);
            (moduleParameters.Single(t => t.Name == "MaxGain") as NumericParameter).Value = Math.Pow(10, maxGainSetting / 20);
            (moduleParameters.Single(t => t.Name == "KS") as NumericParameter).Value = 1 - (1 / slope);
            (moduleParameters.Single(t => t.Name == "AtCoeff") as NumericParameter).Value = 1 - Math.Exp(-1 * timeScale / (0.0001 * attack * sampleRate));
            (moduleParameters.Single(t => t.Name == "AmCoeff") as NumericParameter).Value = 1 - Math.Exp(-1 * timeScale / (0.0001 * release * sampleRate));
            (moduleParameters.Single(t => t.Name == "PaCoeff") as NumericParameter).Value = 1 - Math.Exp(-1 / (0.0001 * attack * sampleRate));
            (moduleParameters.Single(t => t.Name == "PmCoeff") as NumericParameter).Value = 1 - Math.Exp(-1 / (0.0001 * release * sampleRate));
        }
    }
}
