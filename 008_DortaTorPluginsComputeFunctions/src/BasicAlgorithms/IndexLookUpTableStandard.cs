using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.BasicAlgorithms
{
    public class IndexLookUpTableStandard : BaseCompute
    {
        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.BasicAlgorithms.IndexLookUpTableStandard"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        // Lookup table:
        IList<double> lt_options;
        
        /// <summary>
        /// Copies frequency-options into the module parameter of the same name. When the
        /// frequency-options-in-dbFS flag is true, each entry is first converted from decibels to a
        /// linear factor.
        /// </summary>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            foreach (var p in abstractedParameters)
            {
                if (p.Name == "frequency-options")
                {
                    lt_options = (p as NumericArrayParameter).Values.ToList<double>();
                    // The dBFS flag must exist whenever frequency-options is present, otherwise
                    // Single throws.
                    if ((abstractedParameters.Single(x => x.Name == "frequency-options-in-dbFS") as BooleanParameter).Value == true)
                    {
                        for (int j = 0; j < lt_options.Count; j++)
                        {
                            double temp = Convert.ToDouble(lt_options[j], System.Globalization.CultureInfo.CurrentCulture);
                            // Example: -20 dB becomes 0.1 and 6 dB becomes about 1.995.
                            lt_options[j] = Math.Pow(10, (temp) / 20.0);
                        }
                    }
                    (moduleParameters.Single(t => t.Name == p.Name) as NumericArrayParameter).Values = lt_options;
                }
            }
        }
    }
}
