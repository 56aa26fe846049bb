/*
 * Converts a volume setting into a linear factor by raising 2 to its negative power, writing the
 * result to the module's dB_Vol parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.Gain
{
    public class SingleSlewExtVol : BaseCompute
    {
        public override string Name => "DortaTor.Plugins.ComputeFunctions.Gain.SingleSlewExtVol";
        
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // SingleOrDefault throws if dB_Vol occurs more than once among the abstracted
            // parameters.
            var val = (abstractedParameters
                .SingleOrDefault(x => x.Name == "dB_Vol") as NumericParameter).Value;
            // Each unit halves the factor: 0 gives 1, 1 gives 0.5, 3 gives 0.125.
            var linVol = Math.Pow(2, (-1 * val));
            (moduleParameters.SingleOrDefault(x => x.Name == "dB_Vol") as
                NumericParameter).Value = linVol;
        }
    }
}
