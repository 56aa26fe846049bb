/*
 * Sets spi_hw_delay from spi_delay, scaled by four and by the adc_sampling_freq value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.BasicAlgorithms
{
    public class ExtSPIDelay : BaseCompute
    {
        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.BasicAlgorithms.ExtSPIDelay"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // adc_sampling_freq must be present exactly once as a numeric parameter.
            // SingleOrDefault throws on duplicates and returns null when the parameter is missing.
            double fm = (abstractedParameters.SingleOrDefault(t => t.Name == "adc_sampling_freq") as NumericParameter).Value;

            foreach(IParameter t in abstractedParameters)
            {
                // With spi_delay 2 and adc_sampling_freq 10, spi_hw_delay becomes 2 * 4 * 10 = 80.
                if(t.Name == "spi_delay")
                {
                    (moduleParameters.SingleOrDefault(t1 => t1.Name == "spi_hw_delay") as NumericParameter).Value
                        = (((t as NumericParameter).Value * 4)) * fm;
                }
            }
        }
    }
}
