/*
 * Copies two timing values from abstracted parameters into module parameters with different names:
 * StartPoint_1 feeds StartPoint/ErrorTime_1, and SA_faultDuration_1 feeds
 * FaultTime/TransientTime_1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.BasicAlgorithms
{
    public class StandardClip:BaseCompute
    {
        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.BasicAlgorithms.StandardClip"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public StandardClip()
        {

        }

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Each copy runs only if the module defines the target; when it does, the source must
            // exist exactly once among the abstracted parameters or Single throws.
            if (moduleParameters.Any(t => t.Name == "StartPoint/ErrorTime_1"))
            {
                (moduleParameters.Single(t => t.Name == "StartPoint/ErrorTime_1") as NumericParameter).Value =
                    (abstractedParameters.Single(t => t.Name == "StartPoint_1") as NumericParameter).Value;
            }
            if (moduleParameters.Any(t => t.Name == "FaultTime/TransientTime_1"))
            {
                (moduleParameters.Single(t => t.Name == "FaultTime/TransientTime_1") as NumericParameter).Value =
                    (abstractedParameters.Single(t => t.Name == "SA_faultDuration_1") as NumericParameter).Value;
            }
        }
    }
}
