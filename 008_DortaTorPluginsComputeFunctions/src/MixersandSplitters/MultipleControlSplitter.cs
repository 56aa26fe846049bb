using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.MixersAndSplitters
{
    public class MultipleControlSplitter : BaseCompute
    {
        public override string Name => "DortaTor.Plugins.ComputeFunctions.MixersAndSplitters.MultipleControlSplitter";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// This method maps from the compute logic like number of outputs and output attenuation to the resistor values for a resistor split
        /// </summary>
        /// <param name="abstractedParameters">Abstracted parameters are the parameters for this compute. As an example, this may be the number of outputs and the output attenuation</param>
        /// <param name="moduleParameters">Module Parameters are the parameters for the module like the resistor values</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // The output count is read with the current culture. A count of zero or less skips the
            // loop, so nothing in moduleParameters is written.
            var outputs =
                Convert.ToInt32(
                    (abstractedParameters.SingleOrDefault(t => t.Name == "Splitter/number_of_outputs") as NumericParameter).Value, CultureInfo.CurrentCulture);
            // Channels are numbered from 0, so a splitter with 4 outputs looks for
            // "Splitter/channel_0" to "Splitter/channel_3".
            for (var i = 0; i < outputs; i++)
            {
                var outputAttenName = "Splitter/channel_" + i.ToString(CultureInfo.CurrentCulture);
                // Every parameter is scanned again for each channel. The impedance branch
                // therefore runs once per channel and writes the same shunt value each time.
                foreach (var parameter in abstractedParameters)
                {
                    if (parameter.Name == outputAttenName)
                    {
                        (moduleParameters.Single(t => t.Name == outputAttenName)
                        as NumericParameter).Value =
                        Math.Pow(10, (parameter as NumericParameter).Value / 20);

                    }
                    else if (parameter.Name == "Splitter/characteristic_impedance")
                    {
                        var impedance = (parameter as ListParameter).SelectedValues.First();
                        // With "600Ω" selected, the shunt resistor value is
                        // left as it was.
                        if (impedance != "600Ω")
                        {
                            var impedanceInOhms = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "Impedance__custom_value_ohms") as NumericParameter).Value, CultureInfo.CurrentCulture);
                            double moduleParameterValue = 0;
                            // A selection not listed here writes 0 to the shunt resistor.
                            switch (impedance)
                            {
                                case "50Ω": moduleParameterValue = 8330;break;
                                case "75Ω": moduleParameterValue = 8325; break;
                                case "200Ω": moduleParameterValue = 8320; break;
                                case "Custom impedance": moduleParameterValue = impedanceInOhms; break;
                            }
                            (moduleParameters.Single(t => t.Name == "shunt_resistor__value_ohms") as NumericParameter).Value = moduleParameterValue;
                        }
                    }
                }
            }
        }
    }
}
