/*
 * Reads interpolation inputs by parameter name, fits the measurement list to the requested point
 * count, derives a scale factor from the x0 to x1 span and writes the scaled values back to the
 * module parameters. Fields keep the last values read, so an input missing from one call falls
 * back to the previous call's value or to the initial defaults.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.BasicAlgorithms

{
    public class LinearInterpolator : BaseCompute
    {
        /// <summary>
        /// With the defaults x0 = 5 and x1 = -0.06, the span is 5.06, so k ≈ 0.1976 and the written
        /// x1 is about -0.01186.
        /// </summary>
        double x0 = 5;
        double x1 = -0.06;
        double k;
        int NumberOfPoints = 5;
        IList<double> ymeas = new List<double>();

        public override string Name => "DortaTor.Plugins.ComputeFunctions.BasicAlgorithms.LinearInterpolator";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            foreach (IParameter t in abstractedParameters)
            {
                if (t.Name == "LIComputeFunction_x0InputParameterName")
                {
                    x0 = (t as NumericParameter).Value;
                }

                else if (t.Name == "LIComputeFunction_x1InputParameterName")
                {
                    x1 = (t as NumericParameter).Value;
                }

                else if (t.Name == "LIComputeFunction_ymeasInputParameterName")
                {
                    ymeas = (t as NumericArrayParameter).Values.ToList();
                }

                else if (t.Name == "LIComputeFunction_NumberOfPointsInputParameterName")
                {
                    // Convert.ToInt32 rounds to the nearest integer, with halves going to even, so
                    // 4.5 becomes 4.
                    NumberOfPoints = Convert.ToInt32((t as NumericParameter).Value);
                }
            }

            /*Make ymeas Array the right lenght*/
            while (NumberOfPoints < ymeas.Count) ymeas.RemoveAt(ymeas.Count - 1);
            while (NumberOfPoints > ymeas.Count) ymeas.Add(1);

            /* Calculate scale */
            if (x0 - x1 == 0)                   //to prevent dividing by 0.
            {
                // Only the upper bound is clamped; when x0 is below x1, k is negative and passes
                // through unchanged.
                k = 127.999999940395;
            }
            else
            {
                k = 1 / (x0 - x1);                     //calculate scale factor
                // A span of 0.005 gives k = 200, which is clamped to the same ceiling used for a
                // zero span.
                if (k > 127.999999940395) k = 127.999999940395;
            }

            (moduleParameters.SingleOrDefault(t => t.Name == "LIComputeFunction_kParameterName") as NumericParameter).Value = k;   //write back scale to the Scale parameter
            (moduleParameters.SingleOrDefault(t => t.Name == "LIComputeFunction_x1ParameterName") as NumericParameter).Value = x1 * k;
            (moduleParameters.SingleOrDefault(t => t.Name == "LIComputeFunction_akParameterName") as NumericParameter).Value = (ymeas.Count - 1) * Math.Pow(2, -24);
            (moduleParameters.SingleOrDefault(t => t.Name == "LIComputeFunction_ymeasParameterName") as NumericArrayParameter).Values = ymeas.ToList();
        }

    }
}
