/*
 * Turns a frequency count and an option list into module parameters. The count is kept in
 * numOptions and written out as frequency-params-numsteps, one less than the count. The option
 * list is copied into the module parameter of the same name. When the frequency-options-in-dbFS
 * flag is true, each entry is first converted from decibels to a linear factor with 10^(x/20).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.BasicAlgorithms
{
    public class IndexLookUpTable : BaseCompute
    {
        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.BasicAlgorithms.IndexLookUpTable"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        // Lookup table:
        IList<double> lt_options;

        // Number of elements in the look-up table:
        int numOptions;

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            foreach (var p in abstractedParameters)
            {
                if (p.Name == "frequency-select")
                {
                    // This matches on Contains rather than equality, so Single throws if more than
                    // one name contains "frequency-select". The cast to int truncates, so 4.9
                    // gives 4 options and 3 steps.
                    numOptions = (int)(abstractedParameters.Single(x => x.Name.Contains("frequency-select")) as NumericParameter).Value;
                    (moduleParameters.Single(t => t.Name == "frequency-params-numsteps") as NumericParameter).Value = numOptions - 1;
                }
                else if (p.Name == "frequency-options")
                {
                    lt_options = (p as NumericArrayParameter).Values.ToList<double>();
                    // The dBFS flag must be present whenever frequency-options is present, or
                    // Single throws.
                    if((abstractedParameters.Single(x => x.Name == "frequency-options-in-dbFS") as BooleanParameter).Value == true)
                    {
                        for(int j = 0; j < lt_options.Count; j++)
                        {
                            double temp = Convert.ToDouble(lt_options[j], System.Globalization.CultureInfo.CurrentCulture);
                            // Example: 0 dB gives 1.0, -6 dB gives about 0.501, and 20 dB gives
                            // 10.0.
                            lt_options[j] = Math.Pow(10, (temp) / 20.0);
                        }
                    }
                    (moduleParameters.Single(t => t.Name == p.Name) as NumericArrayParameter).Values = lt_options;
                }
            }
        }

        public IndexLookUpTable()
        {
            // The value 33 stands only until a frequency-select parameter is processed, which
            // overwrites it.
            numOptions = 33;
        }
    }
}
