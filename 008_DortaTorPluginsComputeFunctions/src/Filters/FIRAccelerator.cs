/*
 * Turns the abstracted tap count, interpolator flag and coefficient arrays into module parameters
 * for an FIR block. Compute first reads the tap count and the flag into fields, then walks every
 * abstracted parameter. Tap counts are copied across. Each Component array is either written back
 * in reversed order or replaced by a reversed unit impulse whose length is the tap count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    // ReSharper disable once InconsistentNaming
    public class FIRAccelerator : BaseCompute
    {
        // ReSharper disable once PossibleNullReferenceException
        public override string Name => "DortaTor.Plugins.ComputeFunctions.Filters.FIRAccelerator";

        public override Version VersionNumber => new Version(1, 0, 0, 0);
        private int numTaps;
        private bool useInterpolator;

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Both lookups run before the loop because the Component branch depends on them. Each
            // needs exactly one abstracted name containing the text, or Single throws.
            this.numTaps = Convert.ToInt32((abstractedParameters.Single(x => x.Name.Contains("NumTaps")) as NumericParameter).Value);
            this.useInterpolator  = (abstractedParameters.Single(x => x.Name.Contains("UseInterpolator")) as BooleanParameter).Value;
            foreach (var param in abstractedParameters)
            {
                if (param.Name.Contains("NumTaps"))
                {
                    // A tap count is copied only when the module holds a numeric parameter of the
                    // same name; otherwise that parameter is skipped.
                    if (!(moduleParameters.SingleOrDefault(x => x.Name == param.Name) is NumericParameter)) continue;
                    (moduleParameters.Single(t => t.Name == param.Name) as NumericParameter).Value 
                        = (param as NumericParameter).Value;
                }
                else if ((param.Name.Contains("Component")))
                {
                    if (!this.useInterpolator)
                    {
                        IList<double> oldValues = (param as NumericArrayParameter).Values.ToList();
                        (moduleParameters.Single(t => t.Name == param.Name) as NumericArrayParameter).Values =
                            oldValues.Reverse().ToList();

                    }
                    else
                    {
                        // With the interpolator on, the incoming coefficients are ignored. For
                        // numTaps 4 the array is built as 1,0,0,0 and written to the module as
                        // 0,0,0,1.
                        double[] values = new double[numTaps];

                        for (int i = 0; i < values.Length; i++)
                        {
                            if (i == 0)
                            {
                                values[i] = 1;                                
                            }
                            else
                            {
                                values[i] = 0;
                            }
                        }
                        (moduleParameters.Single(t => t.Name == param.Name) as NumericArrayParameter).Values =
                        values.Reverse().ToList();
                    }

                }
            }
        }
    }
}
