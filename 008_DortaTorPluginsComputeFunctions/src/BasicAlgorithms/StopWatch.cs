/*
 * Maps the boolean Enable setting onto the module's numeric Enable with inverted polarity: true
 * writes 0 and false writes 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.BasicAlgorithms
{
    public class StopWatch : BaseCompute
    {
        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.BasicAlgorithms.StopWatch"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters,
            ICollection<IParameter> moduleParameters)
        {
            // The loop only checks that Enable exists among the abstracted parameters; the write
            // happens once per matching entry, with the value re-read by name.
            foreach (var currentParameter in abstractedParameters)
            {
                if (currentParameter.Name == "Enable")
                {	
					// The initial 1 is always replaced by one of the two branches.
					double convertedParameter = 1;
					if((abstractedParameters.SingleOrDefault(t => t.Name == "Enable") as BooleanParameter).Value)
					{
						convertedParameter = 0;
					}
					else
					{
						convertedParameter = 1;
					}
					(moduleParameters.SingleOrDefault(t => t.Name == "Enable") as NumericParameter).Value = convertedParameter;

                }
				
            }
        }
    }
}
