/*
 * Copies five named parameters from the abstracted set onto the module parameters with the same
 * names. The two boolean flags become 1 or 0, and the three numeric values pass through unchanged.
 * Abstracted parameters with any other name are ignored.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.BasicAlgorithms
{
    public class Counter : BaseCompute
    {
        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.BasicAlgorithms.Counter"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Each matched name needs exactly one numeric module parameter with that name, or Single
        /// throws. If a name repeats in the abstracted set, the last occurrence wins, because every
        /// match overwrites the same target.
        /// </summary>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            foreach (IParameter param in abstractedParameters)
            {
                if (param.Name.Equals("C0_SB", StringComparison.CurrentCulture))
                {
                    (moduleParameters.Single(t => t.Name.Equals("C0_SB", StringComparison.CurrentCulture))
                        as NumericParameter).Value = Convert.ToDouble(
                            (param as BooleanParameter).Value,
                            CultureInfo.CurrentCulture);
                }

                if (param.Name.Equals("C0_INVSINC", StringComparison.CurrentCulture))
                {
                    (moduleParameters.Single(t => t.Name.Equals("C0_INVSINC", StringComparison.CurrentCulture))
                        as NumericParameter).Value = Convert.ToDouble(
                            (param as BooleanParameter).Value,
                            CultureInfo.CurrentCulture);
                }

                // Numeric values are copied as they are, with no scaling or rounding.
                if (param.Name.Equals("fadc", StringComparison.CurrentCulture))
                {
                    (moduleParameters.Single(t => t.Name.Equals("fadc", StringComparison.CurrentCulture))
                        as NumericParameter).Value = (param as NumericParameter).Value;
                }

                if (param.Name.Equals("C0_SINC_DEC_RATE", StringComparison.CurrentCulture))
                {
                    (moduleParameters.Single(t => t.Name.Equals("C0_SINC_DEC_RATE", StringComparison.CurrentCulture))
                        as NumericParameter).Value = (param as NumericParameter).Value;
                }

                if (param.Name.Equals("SINCRateFactor", StringComparison.CurrentCulture))
                {
                    (moduleParameters.Single(t => t.Name.Equals("SINCRateFactor", StringComparison.CurrentCulture))
                        as NumericParameter).Value = (param as NumericParameter).Value;
                }
            }
        }
    }
}
