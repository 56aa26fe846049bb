/*
 * Copies fader and crosspoint values from the abstracted parameters onto module parameters of the
 * same name, and turns attenMono into a power-of-two factor. Whenever FaderValue or XpointGain is
 * seen, the module's outputGain array is set to the fixed table, so its content never depends on
 * the incoming numbers. Names other than these three are ignored.
 */
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using Version = System.Version;

namespace DortaTor.Plugins.ComputeFunctions.MixersAndSplitters
{
    public class BalanceFader : BaseCompute
    {
        /// <summary>
        /// Eleven fixed values falling from 1 to 0. The field is static, so every instance shares
        /// this one list.
        /// </summary>
        private static IList<double> outputs = new List<double>
        {
            1, 0.944060876, 0.891250938, 0.794328235,
            0.630957344, 0.398107171, 0.158489319, 0.025118864,
            0.000630957, 3.98107E-07, 0
        };

        public override string Name => "DortaTor.Plugins.ComputeFunctions.MixersAndSplitters.BalanceFader";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(
            IReadOnlyCollection<IParameter> abstractedParameters,
            ICollection<IParameter> moduleParameters)
        {
            foreach (var parameter in abstractedParameters)
            {
                // Single throws unless exactly one module parameter has the name. A parameter of
                // another type makes the as-cast null, and the assignment then throws.
                if (parameter.Name == "FaderValue")
                {
                    (moduleParameters.Single(t => t.Name == "FaderValue") as NumericParameter).Value =
                        (parameter as NumericParameter).Value;
                    (moduleParameters.Single(t => t.Name == "outputGain") as NumericArrayParameter).Values = outputs;
                }
                else if (parameter.Name == "XpointGain")
                {
                    (moduleParameters.Single(t => t.Name == "XpointGain") as NumericParameter).Value =
                        (parameter as NumericParameter).Value;
                    (moduleParameters.Single(t => t.Name == "outputGain") as NumericArrayParameter).Values = outputs;
                }
                else if (parameter.Name == "attenMono")
                {
                    // The factor is 2 to the power of minus val: 1 gives 0.5, 3 gives 0.125 and 0
                    // gives 1.
                    double val = (parameter as NumericParameter).Value;
                    (moduleParameters.Single(t => t.Name == "attenMono") as NumericParameter).Value =
                        System.Math.Pow(2, -1.0 * (val));
                }
            }
        }
    }
}
