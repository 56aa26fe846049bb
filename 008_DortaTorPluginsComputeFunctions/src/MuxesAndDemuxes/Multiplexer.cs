/*
 * Maps a multiplexer's abstracted parameters onto its module parameters in one pass, handling each
 * name as it is met. NumberOfInputs sets a channel count that scales any later SampleRate_Hz or
 * VictorEffectiveClockEdgeRate_us input into the output whose name starts with "SampleRate_", so 4
 * inputs at 48000 give 192000. A Speed_km/s list selection picks a BusFreq_Hz value.
 * EffectiveClockEdgeRate_us is written out as 2 to the power of minus its value, so 3 gives 0.125.
 * Outputs are looked up with Single, which throws if a name is absent or repeated.
 */
namespace DortaTor.Plugins.ComputeFunctions.MuxesAndDemuxes
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using TypeDefinitions.Parameters;
    using TypeDefinitions.Plugins;

    /// <summary>
    /// DortaTor Multiplexer Compute
    /// </summary>
    public class Multiplexer : BaseCompute
    {
        /// <summary>
        /// Gets the Name of the Input Parameters file.
        /// </summary>
        public override string Name { get { return "DortaTor.Plugins.ComputeFunctions.MuxesAndDemuxes.Multiplexer"; } }

        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }

        /// <summary>
        /// Method to take in the Input Parameter values and perform the Output Parameter computations
        /// </summary>
        /// <param name="abstractedParameters">Input Parameters Collection</param>
        /// <param name="moduleParameters">Output Parameters Collection</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // The count stays 1 if NumberOfInputs is absent, or if it comes after a sample-rate
            // input in the collection.
            int aNumInputChannels1 = 1; //Set a default value

            foreach (IParameter abstractedParameter in abstractedParameters)
            {
                if (abstractedParameter.Name == "NumberOfInputs")
                {
                    var input = (NumericParameter)abstractedParameter;
                    aNumInputChannels1 = Convert.ToInt32(input.Value);
                }

                else if (abstractedParameter.Name == "SignalArrivalTime_s" || (abstractedParameter.Name == "SignalTravelTime_s") || (abstractedParameter.Name == "PropagationDelay_s"))
                {
                    var input = (NumericParameter)abstractedParameter;
                    double aPropTime = Convert.ToInt32(input.Value);
                }

                else if (abstractedParameter.Name == "Speed_km/s")
                {
                    // Only the first selected entry is used, turned into text with the current
                    // culture, and every branch below compares that text exactly.
                    string aSpeed = ((ListParameter)abstractedParameter).SelectedValues.First().ToString(CultureInfo.CurrentCulture);
                    // The speeds 4.83 and 0.0048 leave BusFreq_Hz unchanged.
                    if (aSpeed != "4.83" && aSpeed != "0.0048")
                    {
                        // This is read before the speed is matched, so every other speed needs
                        // exactly one InputSampleRate_Hz input, even when the result does not use
                        // it.
                        double aOutputFreqHz = Convert.ToDouble(((NumericParameter)abstractedParameters.Single(x => x.Name == "InputSampleRate_Hz")).Value);
                        // A speed that matches no branch keeps this 8330.0.
                        double aBusFreqHz = 8330.0;
                        if (aSpeed == "100" || aSpeed == "8.33M")
                        {
                            aBusFreqHz = 8330.0;
                        }
                        else if (aSpeed == "50" || aSpeed == "4.166M")
                        {
                            aBusFreqHz = 8325.0;
                        }
                        else if (aSpeed == "33" || aSpeed == "2.75M")
                        {
                            aBusFreqHz = 8320.0;
                        }
                        else if (aSpeed.Contains("2.75M") && aSpeed.Contains("16"))
                        {
                            // This branch is reached only for text holding both "2.75M" and "16"
                            // that is not exactly "33" or "2.75M", since those matched the branch
                            // above.
                            aBusFreqHz = 6255.0;
                        }
                        else if (aSpeed == "25" || aSpeed == "2.083M")
                        {
                            // This speed passes the input sample rate through as the bus
                            // frequency.
                            aBusFreqHz = aOutputFreqHz;
                        }

                        ((NumericParameter)moduleParameters.Single(x => x.Name == "BusFreq_Hz")).Value = aBusFreqHz;
                    }
                }
                else if (abstractedParameter.Name == "EffectiveClockEdgeRate_us")
                {
                    ((NumericParameter)moduleParameters.Single(
                             t => t.Name == "EffectiveClockEdgeRate_us"))
                        .Value = Math.Pow(2.0, -1.0 * ((NumericParameter)abstractedParameter).Value);
                }
                else if (abstractedParameter.Name == "VictorEffectiveClockEdgeRate_us" || abstractedParameter.Name == "SampleRate_Hz")
                {
                    ((NumericParameter)moduleParameters.Single(
                             t => t.Name.StartsWith(
                                 "SampleRate_", StringComparison.CurrentCulture)))
                        .Value = aNumInputChannels1 * Convert.ToInt32(((NumericParameter)abstractedParameter).Value);
                }
            }
        }
    }
}
