/*
 * Converts decibel gain parameters into linear amplitude factors and writes each into the module
 * parameter with the same name; other abstracted parameters are ignored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Parameters;

namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    public class PinkFilter : BaseCompute
    {
        public override string Name => $"DortaTor.Plugins.ComputeFunctions.Filters.PinkFilter";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(
            IReadOnlyCollection<IParameter> abstractedParameters,
            ICollection<IParameter> moduleParameters)
        {
            foreach (var parameter in abstractedParameters)
            {
                if (parameter.Name == ParameterIdentifiers.GainDb || parameter.Name == ParameterIdentifiers.GainDb2)
                {
                    // The lookup matches by name, so module parameters must use the same
                    // identifiers.
                    var filterAIn1 = moduleParameters.FirstOrDefault(t => t.Name == parameter.Name) as NumericParameter;
                    // Amplitude decibels become a linear factor as 10^(dB/20): 6 dB gives about
                    // 1.995, and -20 dB gives 0.1.
                    filterAIn1.Value = Math.Pow(10, (parameter as NumericParameter).Value / 20);
                }
            }
        }

    }
}
