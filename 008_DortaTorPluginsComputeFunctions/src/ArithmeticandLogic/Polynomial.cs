/*
 * Carries the PI gain array from the abstracted parameters into the module parameter with the same
 * name and leaves every other parameter untouched.
 */
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace DortaTor.Plugins.ComputeFunctions.ArithmeticAndLogic
{
    public class Polynomial : BaseCompute
    {
        public override string Name => "DortaTor.Plugins.ComputeFunctions.ArithmeticAndLogic.Polynomial";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            foreach (IParameter abstractedParameter in abstractedParameters)
            {
                // Case is ignored here, but the module lookup below compares names exactly, so
                // both sides must spell the name identically.
                if (abstractedParameter.Name.Equals("PI Gains (K)", StringComparison.InvariantCultureIgnoreCase))
                {
                    NumericArrayParameter gains = (abstractedParameter as NumericArrayParameter);
                    // The gains go into a new list, so the module parameter receives its own list
                    // rather than the abstracted parameter's Values collection.
                    List<double> tunedPIGains = new List<double>();
                    gains.Values.ToList().ForEach(x => tunedPIGains.Add(x));
                    (moduleParameters.Single(t => t.Name == abstractedParameter.Name) as NumericArrayParameter).Values = tunedPIGains;
                }
            }
        }
    }
}
