/*
 * Builds the coefficient list and tap count for an FIR module from abstracted parameters. It
 * gathers the tap count, the interpolator flag and a coefficient array, sizes the array to exactly
 * the tap count, and optionally replaces it with a unit impulse. It then writes both results to
 * the module.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;


namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    // ReSharper disable once InconsistentNaming
    public class FIRFilter : BaseCompute
    {
        // ReSharper disable once PossibleNullReferenceException
        public override string Name => "DortaTor.Plugins.ComputeFunctions.Filters.FIRFilter";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            var numTaps = 0;
            var useInterpolator = false;
            IList<double> valuesToImplement = null;

            // Names are matched by substring, so when several parameters contain the same text,
            // the last one seen wins.
            foreach (var param in abstractedParameters)
            {
                if (param.Name.Contains("NumTaps"))
                {
                    numTaps = Convert.ToInt32((param as NumericParameter).Value);
                }
                else if(param.Name.Contains("UseInterpolator"))
                {
                    useInterpolator = (param as BooleanParameter).Value;
                }
                else if (param.Name.Contains("Component"))
                {
                    valuesToImplement = (param as NumericArrayParameter).Values.ToList();
                }
            }

            // The list is trimmed or padded to numTaps. With five taps, coefficients 0.2,0.5,0.3
            // gain two trailing zeros; with two taps they lose the 0.3 from the end.
            while (numTaps < valuesToImplement.Count)
            {
                valuesToImplement.RemoveAt(valuesToImplement.Count-1);

            }
            while (numTaps > valuesToImplement.Count)
            {
                valuesToImplement.Add(0);
            }

            // Unlike the accelerator, this impulse keeps its 1 in the first slot and is not
            // reversed.
            if (useInterpolator)
            {
                for (var i = 0; i < valuesToImplement.Count; i++)
                {
                    if (i == 0)
                    {
                        valuesToImplement[i] = 1;
                    }
                    else
                    {
                        valuesToImplement[i] = 0;
                    }
                }
            }

            // The tap count is optional on the module, but a parameter named exactly Coefficients
            // must exist.
            if (moduleParameters.Any(t => t.Name == "NumTaps"))
            {
                (moduleParameters.Single(t => t.Name == "NumTaps") as NumericParameter).Value = numTaps;
            }

            (moduleParameters.Single(t => t.Name == "Coefficients") as NumericArrayParameter).Values = valuesToImplement;
        }
    }
}
