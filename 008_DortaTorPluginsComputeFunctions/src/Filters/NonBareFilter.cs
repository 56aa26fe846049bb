/*
 * Turns user-facing filter settings into module values: five numeric settings are read by name
 * from the abstracted parameters, and four derived values are written into the module parameters.
 * Each lookup uses Single, so a missing or repeated name throws InvalidOperationException. A
 * parameter that is not a NumericParameter becomes null from the cast and throws
 * NullReferenceException.
 */
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    public class NonBareFilter : BaseCompute
    {
        public override string Name => "DortaTor.Plugins.ComputeFunctions.Filters.NonBareFilter";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            var filterMaximumFrequency = (abstractedParameters.Single(t => t.Name == "fc_top") as NumericParameter).Value;
            var filterPassbandGain = (abstractedParameters.Single(t => t.Name == "passband_gain") as NumericParameter).Value;
            var cornerFrequencyValue = (abstractedParameters.Single(t => t.Name == "f3fr_value") as NumericParameter).Value;
            var cornerFrequencyRatio = (abstractedParameters.Single(t => t.Name == "wc_wc1") as NumericParameter).Value;
            var bypassFilter = (abstractedParameters.Single(t => t.Name == "bypass_filter") as NumericParameter).Value;

            (moduleParameters.Single(t => t.Name == "passband_gain") as NumericParameter).Value = Math.Pow(10, filterPassbandGain / 20);
            (moduleParameters.Single(t => t.Name == "f3fr_value") as NumericParameter).Value = (cornerFrequencyValue * 2 * Math.PI) / filterMaximumFrequency;
            (moduleParameters.Single(t => t.Name == "c5_c7") as NumericParameter).Value = (cornerFrequencyValue / cornerFrequencyRatio) * 2 * Math.PI / filterMaximumFrequency;
            (moduleParameters.Single(t => t.Name == "c_filter") as NumericParameter).Value = bypassFilter;
        }
    }
}
