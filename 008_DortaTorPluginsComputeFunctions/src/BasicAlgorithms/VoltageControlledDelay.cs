/*
 * Copies the abstracted Delay value unchanged into the module's Delay parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.BasicAlgorithms
{
    public class VoltageControlledDelay : BaseCompute
    {
        public override string Name {
            get => "DortaTor.Plugins.ComputeFunctions.BasicAlgorithms.VoltageControlledDelay";
        }

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // The module lookup runs only when an abstracted Delay exists, and then needs exactly
            // one module Delay or Single throws. If there are several abstracted Delay entries,
            // the last one wins.
            foreach (IParameter t in abstractedParameters)
                if (t.Name == "Delay")
                    ((NumericParameter)moduleParameters.Single(p => p.Name == "Delay")).Value = ((NumericParameter)t).Value;
        }
    }
}
