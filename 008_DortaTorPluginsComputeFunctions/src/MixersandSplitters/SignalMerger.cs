/*
 * Builds an equal-weight gain array from the input count N, capped at four entries, and stores it
 * in the module's gainArray parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.MixersAndSplitters
{
    public class SignalMerger : BaseCompute
    {
        public override string Name => "DortaTor.Plugins.ComputeFunctions.MixersAndSplitters.SignalMerger";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            var gainArrayValues = new List<double>();

            foreach (var x in abstractedParameters)
            {
                if (x.Name == "N")
                {
                    double numInputs = Convert.ToDouble((x as NumericParameter).Value);
                    // Each entry is 1/N even when N exceeds four, so N=3 gives three entries of
                    // 0.333... and N=8 gives four entries of 0.125.
                    double val = 1 / numInputs;

                    if (numInputs < 4)
                    {
                        // The loop compares against N as a double, so a fractional N such as 2.5
                        // yields three entries.
                        for (int i = 0; i < numInputs; i++)
                        {
                            gainArrayValues.Add(val);
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            gainArrayValues.Add(val);
                        }
                    }

                    (moduleParameters.Single(t => t.Name == "gainArray") as NumericArrayParameter).Values = gainArrayValues;
                }
            }
        }
    }
}
