/*
 * Maps the StartStop boolean from the abstracted parameters onto the module's numeric isOnSwitch
 * parameter.
 */
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Parameters;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.Sources
{
    public class PulseWithInput : BaseCompute
    {
        public override string Name => "DortaTor." + "Plugins." + "ComputeFunctions." + "Sources." + "PulseWithInput";
        public override Version VersionNumber => new Version(1,0,0,0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            foreach (IParameter param in abstractedParameters)
            {
                if (param.Name == "StartStop")
                {
                    bool boolean = (param as BooleanParameter).Value;
                    (moduleParameters.Single(t => t.Name == "isOnSwitch")as NumericParameter).Value = boolean ? 1 : 0;
                }
            }
        }
    }
}
