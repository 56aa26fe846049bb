/*
 * Copies the dut_dsp_slot value to the module parameter with the same name, lowered by one. No
 * other parameter is touched.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.BasicAlgorithms
{
    public class DSPReadBackGeneric : BaseCompute
    {
        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.BasicAlgorithms.DSPReadBackGeneric"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            foreach (IParameter t in abstractedParameters)
            {
                // A value of 3 is written as 2. Whenever the abstracted set contains dut_dsp_slot,
                // the module set must hold exactly one numeric parameter with that name.
                if (t.Name == "dut_dsp_slot")
                {
                    (moduleParameters.Single(t1 => t1.Name == "dut_dsp_slot") as NumericParameter).Value = (t as NumericParameter).Value - 1;
                }
            }
        }
    }
}
