/*
 * Passes the value of the abstracted parameter named exactly "Input" to the module parameter whose
 * name contains "Adjustable". SingleOrDefault allows at most one such module parameter.
 */
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace DortaTor.Plugins.ComputeFunctions.ArithmeticAndLogic
{
    public class MinOrMax : BaseCompute
    {
        public override string Name => "DortaTor.Plugins.ComputeFunctions.ArithmeticAndLogic.MinOrMax";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            foreach (IParameter tunableParameter in abstractedParameters)
            {
                // The match is exact and case-sensitive, and other parameters are skipped. If
                // several are named Input, the last one's value is what remains.
                if (tunableParameter.Name == "Input")
                {
                    (moduleParameters.SingleOrDefault(t => t.Name.Contains("Adjustable")) as NumericParameter).Value = (tunableParameter as NumericParameter).Value;
                }
            }
        }
    }
}
