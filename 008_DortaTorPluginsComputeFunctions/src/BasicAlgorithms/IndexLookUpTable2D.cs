/*
 * Flattens a grid of separately named cells, "lut2d-options-i-j", into one row-major array. It
 * writes that array, together with both dimension counts, to the module parameters. Both counts
 * are read again on every call, so the constructor defaults never reach the output. Cells with no
 * matching parameter stay 0.0, so the array size always equals the product of the two counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.BasicAlgorithms
{
    public class IndexLookUpTable2D : BaseCompute
    {
        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.BasicAlgorithms.IndexLookUpTable2D"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        int numLt1Options;
        int numLt2Options;
        string paramName;

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // If a count parameter is absent, SingleOrDefault yields null and reading Value
            // throws. Convert.ToInt32 rounds half to even, so 2.5 becomes 2 and 3.5 becomes 4.
            numLt1Options = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "lut1-num-options") as NumericParameter).Value);
            numLt2Options = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "lut2-num-options") as NumericParameter).Value);

            // Example: 3 rows by 4 columns allocates 12 cells. A negative product makes the
            // allocation throw.
            double[] tempLutOptions = new double[numLt2Options * numLt1Options];
            int index = 0;

            // Populate 1d lut 
            for (int i = 0; i < numLt1Options; i++)
            {
                for (int j = 0; j < numLt2Options; j++)
                {
                    // For row i and column j the cell lands at index i*numLt2Options+j. Example:
                    // with 4 columns, "lut2d-options-1-2" goes to index 6.
                    paramName = "lut2d-options-" + (i.ToString(CultureInfo.CurrentCulture) + "-" + (j.ToString(CultureInfo.CurrentCulture)));
                    if (abstractedParameters.Any(s => s.Name == paramName) == true)
                    {
                        tempLutOptions[index] = (abstractedParameters.SingleOrDefault(s => s.Name == paramName) as NumericParameter).Value;
                    }
                    // The index advances even for missing cells, which keeps later cells in their
                    // row-major slots.
                    index++;
                }
            }

            // Set GUI params with reference to 1d lut
            ((moduleParameters.SingleOrDefault(t => t.Name == "lut2-num-options") as NumericParameter).Value) = numLt2Options;
            ((moduleParameters.SingleOrDefault(t => t.Name == "lut1-num-options") as NumericParameter).Value) = numLt1Options;
            ((moduleParameters.SingleOrDefault(t => t.Name == "lut2d-options") as NumericArrayParameter).Values) = tempLutOptions;
        }

        public IndexLookUpTable2D()
        {
            numLt1Options = 1;
            numLt2Options = 1;
        }
    }
}
