/*
 * Copies filter-type selections from the abstracted parameters onto the module's parameters and
 * leaves every other parameter untouched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;


namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    // ReSharper disable once InconsistentNaming
    public class EllipticalInterpolatedIIRLowPass : BaseCompute
    {
        // ReSharper disable once PossibleNullReferenceException
        public override string Name => "DortaTor.Plugins.ComputeFunctions.Filters.EllipticalInterpolatedIIRLowPass";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Matching is by substring on the abstracted side but by exact name on the module
            // side. Each abstracted name containing FilterType must therefore appear exactly once
            // among the module parameters, or Single throws.
            foreach (var abstractParam in abstractedParameters)
            {
                // Just set the filter type to match the selection
                if (abstractParam.Name.Contains("FilterType"))
                {
                    ((moduleParameters.Single(t => t.Name == abstractParam.Name) as NumericParameter)).Value
                        = (abstractParam as NumericParameter).Value;
                }
            }
        }
    }
}
