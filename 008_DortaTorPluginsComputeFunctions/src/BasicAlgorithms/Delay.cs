/*
 * Turns each abstracted parameter whose name starts with Delay_, plus AD5770R:delay_control, into
 * a whole-number module value. The useSamples flag decides whether the value is taken as given or
 * rescaled by FastIntSINC.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.BasicAlgorithms
{
    public class Delay : BaseCompute
    {
        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.BasicAlgorithms.Delay"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // fm is 1000 / FastIntSINC, so d / fm equals d * FastIntSINC / 1000. With FastIntSINC
            // 500, fm is 2, and a delay of 10 becomes 5.
            double fm = 1000 / ((abstractedParameters.Single(t => t.Name == "FastIntSINC") as NumericParameter).Value);
            bool useSamples = (abstractedParameters.Single(t => t.Name == "useSamples") as BooleanParameter).Value;

            foreach (IParameter t in abstractedParameters)
            {
                if (t.Name.StartsWith("Delay_", StringComparison.CurrentCulture))
                {
                    // Convert.ToUInt32 rounds to the nearest integer, sending halves to the even
                    // one. It throws OverflowException below -0.5 or above UInt32.MaxValue.
                    var d = (t as NumericParameter).Value;

                    (moduleParameters.Single(t1 => t1.Name == t.Name) as NumericParameter).Value = useSamples ? Convert.ToUInt32(d) : Convert.ToUInt32(d / fm);
                }
                else if (t.Name == "AD5770R:delay_control")
                {
                    var d = (t as NumericParameter).Value;

                    // Unlike Delay_ targets, this module parameter is optional and is skipped when
                    // absent.
                    if (moduleParameters.Any(t1 => t1.Name == "AD5770R:delay_control"))
                    {
                        (moduleParameters.Single(t1 => t1.Name == "AD5770R:delay_control") as NumericParameter).Value = useSamples ? Convert.ToUInt32(d) : Convert.ToUInt32(d / fm);
                    }
                }
            }
        }
    }
}
