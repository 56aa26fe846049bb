/*
 * Copies two delay parameters from the abstracted set into the module parameters of the same name.
 * The shifted-sample count passes through unchanged, and the nanosecond value is divided by 100.
 * Each target must exist exactly once in the module set, because Single throws on zero or several
 * matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.BasicAlgorithms
{
    public class FractionalDelay : BaseCompute
    {
        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.BasicAlgorithms.FractionalDelay"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            foreach (var p in abstractedParameters)
            {
                if (p.Name == "fractionalDelay-shifted-samples")
                {
                    (moduleParameters.Single(t => t.Name == p.Name) as NumericParameter).Value = (p as NumericParameter).Value;
                }
                else if (p.Name == "fractionalDelay-nanoseconds")
                {
                    (moduleParameters.Single(t => t.Name == p.Name) as NumericParameter).Value = (p as NumericParameter).Value / 100;
                }
            }
        }
    }
}
