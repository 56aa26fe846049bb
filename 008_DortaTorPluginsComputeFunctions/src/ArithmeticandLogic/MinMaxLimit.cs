/*
 * Copies each abstracted numeric value straight into the module parameter with the same name, with
 * no scaling or limiting applied.
 */
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.ArithmeticAndLogic
{
    public class MinMaxLimit : BaseCompute
    {
        public override string Name => "DortaTor.Plugins.ComputeFunctions.ArithmeticAndLogic.MinMaxLimit";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Each abstracted parameter needs exactly one module parameter with an identical,
            // case-sensitive name, or Single throws.
            foreach (IParameter abstractedParameter in abstractedParameters)
            {
                (moduleParameters.Single(t => t.Name == abstractedParameter.Name) as NumericParameter).Value = (abstractedParameter as NumericParameter).Value;
            }
        }
    }
}
