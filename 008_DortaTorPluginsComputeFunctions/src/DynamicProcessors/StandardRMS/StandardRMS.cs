/*
 * Derives the module settings of a single RMS processor from its abstracted parameters in one
 * Compute call. Optional parameters change the path. If "Relative Trigger" is present, the
 * differential's sign is flipped and a gate timeout is chosen from the weighting length.
 * "RMSCalculationMode" is copied across, and "MultiplySampleRate" enlarges the divisor of the
 * passive threshold. The other outputs are always computed, and each Single lookup throws unless
 * exactly one parameter has the name.
 */
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.DynamicProcessors.StandardRMS
{
    public class StandardRMS : BaseCompute
    {
        public override string Name => "StandardRMSProcessor";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            double lSampleRate = (abstractedParameters.Single(t => t.Name == "Sampling Rate (Hz)") as NumericParameter).Value;
            double lFilterTime = (abstractedParameters.Single(t => t.Name == "Filter Time (ms)") as NumericParameter).Value;
            double lThreshold = (abstractedParameters.Single(t => t.Name == "Threshold (dB)") as NumericParameter).Value;
            double lGlobalThreshold = (abstractedParameters.Single(t => t.Name == "GlobalThreshold (dB)") as NumericParameter).Value;
            double lDifferential = (abstractedParameters.Single(t => t.Name == "Differential Threshold (dB)") as NumericParameter).Value;
            List<double> lFrequencyWeighting = ((abstractedParameters.Single(t => t.Name == "Frequency Weighting (dB)") as NumericArrayParameter).Values).ToList();

            if (abstractedParameters.Any(t => t.Name == "Relative Trigger" ))
            {
                lDifferential *= -1;
                double lSafetyGateTimeout = 1.0;

                // The timeout depends on how many weighting values there are: 27, 53 and 105 map
                // to 1/6, 1/3 and 2/3, and any other count keeps 1.0.
                switch (lFrequencyWeighting.Count)
                {
                    case 27:
                        lSafetyGateTimeout = 1.0 / 6.0;
                        break;

                    case 53:
                        lSafetyGateTimeout = 1.0 / 3.0;
                        break;

                    case 105:
                        lSafetyGateTimeout = 2.0 / 3.0;
                        break;
                }

                (moduleParameters.Single(p => p.Name == "Relative Trigger") as NumericParameter).Value =
                        lSafetyGateTimeout;
            }

            foreach (var item in abstractedParameters)
            {
                if (item.Name == "RMSCalculationMode")
                {
                    // Converting to an integer rounds to the nearest whole mode number, with
                    // halves going to the even one.
                    int lValue = Convert.ToInt32((abstractedParameters.Single(t => t.Name == "RMSCalculationMode") as NumericParameter).Value);
                    (moduleParameters.Single(p => p.Name == "RMS Calculation Mode") as NumericParameter).Value = lValue;
                }
            }

            // A threshold of 0 makes this quotient infinite, so the stored float threshold becomes
            // positive infinity.
            double lTEdFc = 20000.0 / (lThreshold * Math.Log(10));
            double lFloatThreshold = 1 - Math.Pow(10, lTEdFc / (10 * lSampleRate));
            lFloatThreshold = Math.Abs(lFloatThreshold);
            (moduleParameters.Single(p => p.Name == "Float Threshold") as NumericParameter).Value = lFloatThreshold;

            // The cast truncates instead of rounding, so 0.99 ms at 44100 Hz gives 43 samples, not
            // 44.
            lFilterTime = (int)(lSampleRate * lFilterTime / 1000.0);
            (moduleParameters.Single(p => p.Name == "Filter Time") as NumericParameter).Value = lFilterTime;

            double lvTEdFc = 20000.0 / (lGlobalThreshold * Math.Log(10));
            double lSampleRateMultiPlier = 1;

            if (abstractedParameters.Any(t => t.Name.Equals("MultiplySampleRate", StringComparison.InvariantCulture)))
            {
                lSampleRateMultiPlier = 96;
            }

            // With the multiplier of 96, a rate of 48000 Hz divides the time constant by 4,608,000
            // instead of 48,000.
            double lPassive = lvTEdFc / (lSampleRateMultiPlier * lSampleRate);
            (moduleParameters.Single(p => p.Name == "Passive Threshold (ms)") as NumericParameter).Value = lPassive;

            double lLinearThreshold = Math.Pow(10, lDifferential / 20);
            (moduleParameters.Single(p => p.Name == "Linear Threshold") as NumericParameter).Value = lLinearThreshold;

            // Appends one extra point equal to the last weight divided by √2, so a list ending in
            // 1.0 gains 0.7071. Last throws on an empty list.
            lFrequencyWeighting.Add((lFrequencyWeighting.Last() / Math.Pow(2, 0.5)));
            (moduleParameters.Single(p => p.Name.Equals("Frequency Weighting Values (dB)", StringComparison.CurrentCulture)) as NumericArrayParameter).Values = lFrequencyWeighting;
        }
    }
}
