/*
 * Turns the input count into its reciprocal and stores it as the module's invScale. Every other
 * abstracted parameter is ignored.
 */
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using Version = System.Version;

namespace DortaTor.Plugins.ComputeFunctions.MixersAndSplitters
{
    public class ComplexSignalMerger : BaseCompute
    {
        public override string Name => "DortaTor.Plugins.ComputeFunctions.MixersAndSplitters.ComplexSignalMerger";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(
            IReadOnlyCollection<IParameter> abstractedParameters,
            ICollection<IParameter> moduleParameters)
        {
            foreach (var parameter in abstractedParameters)
            {
                // This is floating-point division: 4 inputs give 0.25, 3 give about 0.333, and 0
                // gives positive infinity rather than an exception.
                if(parameter.Name=="numInputs")
                    (moduleParameters.Single(t => t.Name=="invScale")as NumericParameter).Value = 1.0/((parameter as NumericParameter).Value);
            }
        }
    }
}
