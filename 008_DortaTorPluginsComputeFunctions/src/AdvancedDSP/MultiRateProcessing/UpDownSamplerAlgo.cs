/*
 * Builds FIR filter coefficients for a multi-rate block from two numeric abstracted parameters and
 * stores them in the module's "Coefficients" array, offset by three slots. Compute first reads
 * TransFWBW and InterpolRate into fields. It then passes them to
 * MultiRateFilterCoeff.CalcFilterCoefficients and copies the result into the target array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System.Numerics;
using System.Globalization;

namespace DortaTor.Plugins.ComputeFunctions.AdvancedDSP.MultiRateProcessing
{
    public class UpDownSamplerAlgo : BaseCompute
    {
        private double TransFWBW;
        private int InterpolRate;

        public override string Name
        {
            get
            {
                return "DortaTor.Plugins.ComputeFunctions.AdvancedDSP.MultiRateProcessing.UpDownSamplerAlgo";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            foreach (IParameter item in abstractedParameters)
            {
                // Single requires exactly one parameter named exactly "TransFWBW", otherwise it
                // throws; the lookup repeats on every iteration.
                TransFWBW = (abstractedParameters.Single(t => t.Name == "TransFWBW") as NumericParameter).Value;

                // Convert.ToInt32 on a double rounds half to even, so 2.5 becomes 2; if no
                // "InterpolRate" item exists, the field keeps its earlier value.
                if (item.Name == "InterpolRate")
                    InterpolRate = Convert.ToInt32((item as NumericParameter).Value, CultureInfo.CurrentCulture);
            }

            double[] FilterCoeff = MultiRateFilterCoeff.CalcFilterCoefficients(InterpolRate, TransFWBW);

            // apply to module parameters
            foreach (IParameter item in moduleParameters)
            {
                // set fir filter coefficients
                if (item.Name == "Coefficients")
                {
                    // The first three slots stay zero; for example, five coefficients give an
                    // eight-element array with indices 3 to 7 filled.
                    double[] TaregtFilterCoeff = new double[FilterCoeff.Length+3];
                    for (int i = 0; i < FilterCoeff.Length; i++)
                        TaregtFilterCoeff[i + 3] = FilterCoeff[i];
                    (moduleParameters.Single(t => t.Name == item.Name) as NumericArrayParameter).Values = TaregtFilterCoeff;
                }
            }
        }
    }
}
