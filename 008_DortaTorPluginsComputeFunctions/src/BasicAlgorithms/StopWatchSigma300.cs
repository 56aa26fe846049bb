/*
 * Maps the boolean Enable setting straight onto the module's numeric Enable: true writes 1 and
 * false writes 0, the opposite polarity to the StopWatch computation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.BasicAlgorithms
{
    public class StopWatchSigma300 : BaseCompute
    {
        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.BasicAlgorithms.StopWatchSigma300"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters,
            ICollection<IParameter> moduleParameters)
        {
            foreach (var currentParameter in abstractedParameters)
            {
                // Presence of Enable triggers the write; its value is then read again by name with
                // SingleOrDefault, which also locates the module's Enable target.
                if (currentParameter.Name == "Enable")
                {	
					// Starting value that both branches overwrite.
					double convertedParameter = 0.0;
					if((abstractedParameters.SingleOrDefault(t => t.Name == "Enable") as BooleanParameter).Value)
					{
						convertedParameter = 1;
					}
					else
					{
						convertedParameter = 0;
					}
					(moduleParameters.SingleOrDefault(t => t.Name == "Enable") as NumericParameter).Value = convertedParameter;

                }
				
            }
        }
    }
}
