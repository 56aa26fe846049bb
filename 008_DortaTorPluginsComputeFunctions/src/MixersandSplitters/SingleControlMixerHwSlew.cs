/*
 * Builds a per-input gain array and a noise mute level for a mixer from its abstracted settings.
 * Compute reads numInputs and the noise generator selection first, so the loop sees them whatever
 * order the parameters arrive in. The gain is converted from decibels to a linear factor and
 * repeated into an array whose length depends on both values. The noise selection picks the
 * muteLevelVrms written to the module. State is kept in instance fields between calls.
 */
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using Version = System.Version;

namespace DortaTor.Plugins.ComputeFunctions.MixersAndSplitters
{
    public class SingleControlMixerHwSlew : BaseCompute
    {
        /// <summary>
        /// Compute overwrites these constructor defaults before it reads them.
        /// </summary>
        private int numInputs;
        private double hwSlewValue;
        private double noiseVrmsMilli;
        private double noiseMuteVrms;
        /// <summary>
        /// The same list is reused and is cleared each time gain is processed.
        /// </summary>
        private IList<double> OutputGain;
        private string noiseGeneratorVrms;

        public SingleControlMixerHwSlew()
        {
            numInputs = 2;
            noiseMuteVrms = 1.0;
            OutputGain = new List<double>();
            noiseGeneratorVrms = "";
        }

        public override string Name => "DortaTor.Plugins.ComputeFunctions.MixersAndSplitters.SingleControlMixerHwSlew";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(
            IReadOnlyCollection<IParameter> abstractedParameters,
            ICollection<IParameter> moduleParameters)
        {
            // Single throws unless exactly one numInputs and one noiseGeneratorVrms exist, even
            // when no gain parameter is present. Only the first selected value is used, and First
            // throws if none is selected.
            numInputs = System.Convert.ToInt32((abstractedParameters.Single(x => x.Name == "numInputs") as NumericParameter).Value);
            noiseGeneratorVrms= (abstractedParameters.Single(x => x.Name == "noiseGeneratorVrms") as ListParameter).SelectedValues.First();

            foreach (var parameter in abstractedParameters)
            {
                if (parameter.Name == "gain")
                {
                    OutputGain.Clear();
                    // Decibels to linear: 0 gives 1, -6 gives about 0.501 and 20 gives 10.
                    hwSlewValue = System.Math.Pow(10, (parameter as NumericParameter).Value / 20);
                    if (noiseGeneratorVrms == "0")
                    {
                        // The length is numInputs capped at 4: 2 inputs give 2 entries, 6 give 4,
                        // and 0 give an empty array.
                        for (int i = 0; i < numInputs && i < 4; i++)
                        {
                            OutputGain.Add(hwSlewValue);
                        }
                        (moduleParameters.Single(x => x.Name == "gain") as NumericArrayParameter).Values = OutputGain;
                    }
                    else
                    {
                        // The do-while always adds at least one entry. With more than 2 inputs it
                        // fills the array to 4; otherwise the array holds exactly one.
                        do
                        {
                            OutputGain.Add(hwSlewValue);
                        }
                        while (numInputs > 2 && OutputGain.Count < 4);
                        (moduleParameters.Single(x => x.Name == "gain") as NumericArrayParameter).Values = OutputGain;
                    }
                }
                else if (parameter.Name == "noiseGeneratorVrms" && noiseGeneratorVrms != "0")
                {
                    // noiseMute is read only here, when a non-zero noise selection is handled, so
                    // it need not exist otherwise.
                    noiseMuteVrms = System.Convert.ToDouble((abstractedParameters.Single(x => x.Name == "noiseMute") as NumericParameter).Value);
                    if (noiseGeneratorVrms == "0.707")
                    {
                        noiseVrmsMilli = 8330;
                    }
                    else if (noiseGeneratorVrms == "2")
                    {
                        noiseVrmsMilli = 8325;
                    }
                    else if (noiseGeneratorVrms == "5.656")
                    {
                        noiseVrmsMilli = 8320;
                    }
                    else if (noiseGeneratorVrms == "11.3")
                    {
                        noiseVrmsMilli = noiseMuteVrms;
                    }
                    (moduleParameters.Single(x => x.Name == "muteLevelVrms") as NumericParameter).Value = noiseVrmsMilli;
                }
            }
        }
    }
}
