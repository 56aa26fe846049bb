/*
 * Turns per-pair mixer gain settings into one flat array of linear gains. The input and output
 * counts come from the abstracted parameters, then each output is walked and each input within it,
 * in output-major order. Gains are stored as given, or converted from decibels when that pair's
 * advanced flag is set. The array is then written to the module's "mixer/gains_linear_values"
 * parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.MixersAndSplitters
{
    public class NxMMixer : BaseCompute
    {
        public override string Name => "DortaTor.Plugins.ComputeFunctions.MixersAndSplitters.NxMMixer";
        public override Version VersionNumber => new Version(1, 0, 0, 0);
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            var numOfOutputs =
                Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "General/outputs_count") as NumericParameter).Value);
            var numOfInputs =
                Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "General/inputs_count") as NumericParameter).Value);
            // Sized outputs times inputs, so 2 outputs and 3 inputs give 6 slots; any slot never
            // written stays 0.
            double[] outgoingLinearGain = new double[numOfOutputs * numOfInputs];
            // Advances only for pairs that have a parameter, so values pack toward the front and
            // the unused slots are left at the end.
            var outgoingLinearGainCurrent = 0;
            for (int j = 0; j < numOfOutputs; j++)
            {

                for (int i = 0; i < numOfInputs; i++)
                {
                    // For example, i = 1 and j = 0 gives "Summer/gain_for_input_1_to_output_0".
                    var gainParameterName = "Summer/gain_for_input_" + i + "_to_output_" + j;
                    var enableGainName = "Mixer_advanced_settings/" + gainParameterName;
                    if (abstractedParameters.Any(t => t.Name == gainParameterName || t.Name == enableGainName))
                    {
                        if (
                            !(abstractedParameters.SingleOrDefault(t => t.Name == enableGainName) as BooleanParameter)
                            .Value)
                        {
                            outgoingLinearGain[outgoingLinearGainCurrent] = (abstractedParameters.SingleOrDefault(t => t.Name == gainParameterName) as NumericParameter).Value;
                        }
                        else
                        {
                            // Treats the value as decibels and takes the amplitude ratio
                            // 10^(dB/20), so -6 gives about 0.501.
                            outgoingLinearGain[outgoingLinearGainCurrent] = Math.Pow(10,
                            (abstractedParameters.SingleOrDefault(t => t.Name == gainParameterName) as NumericParameter)
                            .Value / 20);
                        }
                        outgoingLinearGainCurrent++;
                    }
                }
            }
            (moduleParameters.SingleOrDefault(t => t.Name == "mixer/gains_linear_values") as NumericArrayParameter).Values = outgoingLinearGain;

        }
    }
}
