/*
 * Converts an amplitude given in decibels from the abstracted parameters into a linear gain and
 * writes it to the module's Amplitude parameter; other abstracted parameters are ignored.
 */
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Parameters;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.Sources
{
    public class PinkNoise : BaseCompute
    {
        public override string Name => "DortaTor." + "Plugins." + "ComputeFunctions." + "Sources." + "PinkNoise";
        public override Version VersionNumber => new Version(1,0,0,0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            foreach (IParameter param in abstractedParameters)
            {
                if (param.Name == "Amplitude")
                {
                    double ampInDb = (param as NumericParameter).Value;
                    (moduleParameters.SingleOrDefault(t => t.Name == "Amplitude") as NumericParameter).Value = 0.25 * Math.Pow(10, ampInDb / 20);
                }
            }
        }
    }
}
