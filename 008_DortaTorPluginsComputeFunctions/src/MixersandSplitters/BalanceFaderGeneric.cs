/*
 * Maps each abstracted parameter onto the module parameter of the same name. Two values are offset
 * by 10, attenMono becomes a power-of-two factor, and every other name is copied across as a
 * numeric array.
 */
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using Version = System.Version;

namespace DortaTor.Plugins.ComputeFunctions.MixersAndSplitters
{
    public class BalanceFaderGeneric : BaseCompute
    {
        public override string Name => "DortaTor.Plugins.ComputeFunctions.MixersAndSplitters.BalanceFaderGeneric";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(
            IReadOnlyCollection<IParameter> abstractedParameters,
            ICollection<IParameter> moduleParameters)
        {
            foreach (var param in abstractedParameters)
            {
                // Single throws unless exactly one module parameter matches each name. Any name
                // not listed here must be a NumericArrayParameter on both sides; otherwise the
                // as-cast yields null and the access throws.
                if (param.Name == "outputGain16")
                {
                    // Convert.ToInt32 rounds half to even before the offset, so 2.5 becomes 12 and
                    // 3.5 becomes 14.
                    int val = System.Convert.ToInt32((param as NumericParameter).Value);
                    (moduleParameters.Single(t => t.Name == "outputGain16")as NumericParameter).Value = val+10;
                }
                else if (param.Name == "aboveIfMuteDb")
                {
                    (moduleParameters.Single(t => t.Name == "aboveIfMuteDb")as NumericParameter).Value = ((param as NumericParameter).Value)+10;
                }
                else if (param.Name == "attenMono")
                {
                    // aboveIfMuteDb above is offset without rounding. Here the factor is 2 to the
                    // minus val, so 2 gives 0.25.
                    double val = (param as NumericParameter).Value;
                    (moduleParameters.Single(t => t.Name == "attenMono")as NumericParameter).Value = System.Math.Pow(2,-1 * (val));
                }
                else
                {
                    (moduleParameters.Single(t => (t.Name==param.Name) ) as NumericArrayParameter).Values = (param as NumericArrayParameter).Values;
                }
            }
        }
    }
}
