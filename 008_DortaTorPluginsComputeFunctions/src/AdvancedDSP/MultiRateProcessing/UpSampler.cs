/*
 * Copies upsampler menu settings into module parameters: the interpolation rate, the derived
 * filter coefficients and their count, and a filter enable flag. Compute walks the abstracted
 * parameters and matches names by substring. An "InterpolRate" item triggers a coefficient
 * recalculation, and a "FilterOnOff" item is turned into a numeric 1 or 0. Each matching module
 * parameter is found with Single, so exactly one module name may contain each key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.AdvancedDSP.MultiRateProcessing
{
    public class UpSampler : BaseCompute
    {
        private double TransFWBW;
        private int InterpolRate;
        private double FilterOnOff;
        /// <summary>
        /// Holds the most recently computed coefficients; until an "InterpolRate" item is seen, it
        /// is a single zero element.
        /// </summary>
        private double[] FilterCoeff = new double[1];

        public override string Name
        {
            get
            {
                return "DortaTor.Plugins.ComputeFunctions.AdvancedDSP.MultiRateProcessing.UpSampler";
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
            // TransFWBW is read at the top of each pass, so it is set before the rate branch runs
            // no matter where it sits in the collection. The transition bandwidth passed to
            // CalcFilterCoefficients is scaled by the rate: TransFWBW 0.1 with rate 4 passes 0.4.
            // FilterLength is then set to the number of coefficients returned. Substring matching
            // means a name such as "InterpolRateX" also enters the branch.
            foreach (IParameter item in abstractedParameters)
            {
                // get variables specific to module set with menu items
                TransFWBW = (abstractedParameters.Single(t => t.Name == "TransFWBW") as NumericParameter).Value;

                // get parameters with menu items

                if (item.Name.Contains("InterpolRate"))
                {
                    // get filter parameters
                    InterpolRate = Convert.ToInt32((item as NumericParameter).Value);
                    (moduleParameters.Single(t => t.Name.Contains("InterpolRate")) as NumericParameter).Value = InterpolRate;

                    // calculate filter coefficients
                    FilterCoeff = MultiRateFilterCoeff.CalcFilterCoefficients(InterpolRate, TransFWBW * InterpolRate);

                    // set filter length and coefficients
                    (moduleParameters.Single(t => t.Name.Contains("FilterCoefficients")) as NumericArrayParameter).Values = FilterCoeff;
                    (moduleParameters.Single(t => t.Name.Contains("FilterLength")) as NumericParameter).Value = FilterCoeff.Length;
                }

                // get parameters with menu items
                if (item.Name.Contains("FilterOnOff"))
                {
                    // get filter parameters
                    FilterOnOff = 0;
                    // The boolean is stored as 1.0 when true and 0.0 when false, because the
                    // module parameter is numeric.
                    if ((item as BooleanParameter).Value)
                        FilterOnOff = 1;
                    (moduleParameters.Single(t => t.Name.Contains("FilterOnOff")) as NumericParameter).Value = FilterOnOff;
                }
            }
        }
    }
}
