/*
 * Copies each gaindB i_j value from an NumM by NumN grid of abstract parameters into the module's
 * gain i_j parameter, then copies HW_SampleRate_A2B across when the module defines it. Neither
 * value is converted on the way.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.MixersAndSplitters
{
    public class NxMMixerLinear : BaseCompute
    {
        public override string Name => "NxMMixerLinear";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters,
            ICollection<IParameter> moduleParameters)
        {
            var numMs = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "NumM") as NumericParameter).Value);
            var numNs = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "NumN") as NumericParameter).Value);

            for (int i = 0; i < numMs; i++)
            {
                for (int j = 0; j < numNs; j++)
                {
                    // For i=1, j=3 this reads gaindB1_3 and writes gain1_3; cells without a gaindB
                    // parameter are skipped, so the module keeps its old value.
                    string p = $"gaindB{i.ToString(CultureInfo.CurrentCulture)}_{j.ToString(CultureInfo.CurrentCulture)}";
                    if (abstractedParameters.Any(t => t.Name == p))
                    {
                        double value = Convert.ToDouble((abstractedParameters.Single(t => t.Name == p) as NumericParameter).Value, CultureInfo.CurrentCulture);
                        string name = "gain" + i.ToString(CultureInfo.InvariantCulture) + "_" + j.ToString(CultureInfo.InvariantCulture);
                        (moduleParameters.SingleOrDefault(t => t.Name == name) as NumericParameter).Value = value;
                    }

                }
            }

            // Only the module side is checked, so the abstract parameters must hold
            // HW_SampleRate_A2B whenever the module does.
            if (moduleParameters.Any(t => t.Name == "HW_SampleRate_A2B"))
            {
                (moduleParameters.SingleOrDefault(t => t.Name == "HW_SampleRate_A2B") as NumericParameter).Value = 
                    Convert.ToDouble((abstractedParameters.SingleOrDefault(t => t.Name == "HW_SampleRate_A2B") as NumericParameter).Value);
            }
        }
    }
}
