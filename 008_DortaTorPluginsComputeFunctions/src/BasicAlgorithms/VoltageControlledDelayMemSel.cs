/*
 * Writes the module's Delay as a whole count. Unless InClkAsMemSel is set, the abstracted Delay is
 * first converted through a rate derived from SamplingPeriod.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.BasicAlgorithms
{
    public class VoltageControlledDelayMemSel : BaseCompute
    {
        public override string Name {
            get => "DortaTor.Plugins.ComputeFunctions.BasicAlgorithms.VoltageControlledDelayMemSel";
        }

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // A SamplingPeriod of 4 gives an fSample of 250, so a Delay of 0.02 becomes a count of
            // 5.
            double fSample = 1000.0 / ((NumericParameter)abstractedParameters.Single(t => t.Name == "SamplingPeriod")).Value;
            // When set, the delay is taken as a whole count already; otherwise it is multiplied by
            // fSample first.
            bool inClkAsMemSel = ((BooleanParameter)abstractedParameters.Single(t => t.Name == "InClkAsMemSel")).Value;
            foreach (IParameter t in abstractedParameters)
                if (t.Name == "Delay")
                {
                    double value = ((NumericParameter)t).Value;
                    ((NumericParameter)moduleParameters.Single(p => p.Name == "Delay")).Value = inClkAsMemSel ? Convert.ToUInt32(value) : Convert.ToUInt32(value * fSample);
                }
        }
    }
}
