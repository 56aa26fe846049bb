/*
 * Turns per-index shelving-filter settings into flattened biquad coefficient arrays and writes
 * them into the module's parameters. Compute reads NumberOfFilters and one shared Fc_Center, then
 * handles each index in turn. For each index it reads that index's settings, asks a FilterMath
 * routine chosen by Type for a list of sections, and optionally overwrites every section with a
 * unity pass-through. It then packs each section into five doubles and stores the array in the
 * "<index>_Coeffs" module parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Plugins;
using System.Globalization;

namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    /// <summary>
    /// The fields are scratch storage for the index being processed and are overwritten on every
    /// loop pass, so they hold no state that survives between indices.
    /// </summary>
    public class HighOrderShelving : BaseCompute
    {
        private double numberOfFilters;
        private double gain;
        private double fc;
        private double bandwidth;
        private double fu;
        private double bandParameter;
        private double order;
        private double centerFrequency;
        private bool pass;
        private bool enable;
        private int filterType;
        private int slope;
        public override string Name => @"DortaTor.Plugins.ComputeFunctions.Filters.HighOrderShelving";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Holds the sections of the last computed filter. A Type outside 1–4 leaves this list as
        /// it was, so that index receives the previous index's sections, or none on the first call.
        /// </summary>
        List<FilterCoefficients> coefficients;
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Convert.ToInt32 rounds to the nearest integer, with halves going to the even value,
            // so 2.5 gives 2 filters and 3.0 gives indices 0, 1 and 2.
            numberOfFilters = Convert.ToInt32((double)(abstractedParameters.FirstOrDefault(x =>
            x.Name == @"NumberOfFilters") as NumericParameter).Value);
            // Every FilterMath call below takes this one shared centre frequency as its first
            // argument, while the per-index Fc_ value only reaches types 3 and 4.
            centerFrequency = (abstractedParameters.FirstOrDefault(x => x.Name == @"Fc_Center") as NumericParameter).Value;
            if (coefficients == null)
            {
                coefficients = new List<FilterCoefficients>();
            }
            for (int index = 0; index < numberOfFilters; index++)
            {
                // Names are the prefix plus the index, so index 2 reads "Type_2". If a parameter
                // is missing or has another type, the as-cast yields null and reading Value
                // throws.
                filterType = Convert.ToInt32((abstractedParameters.FirstOrDefault(x =>
                 x.Name == @"Type_" + index.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value);
                gain = (abstractedParameters.FirstOrDefault(x =>
                 x.Name == @"Gain_" + index.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value;
                fc = (abstractedParameters.FirstOrDefault(x =>
                 x.Name == @"Fc_" + index.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value;
                bandwidth = (abstractedParameters.FirstOrDefault(x =>
                 x.Name == @"BW_" + index.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value;
                fu = (abstractedParameters.FirstOrDefault(x =>
                 x.Name == @"Fu_" + index.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value;
                bandParameter = (abstractedParameters.FirstOrDefault(x =>
                 x.Name == @"Param_" + index.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value;
                pass = (abstractedParameters.FirstOrDefault(x =>
                 x.Name == @"Pass_" + index.ToString(CultureInfo.CurrentCulture)) as BooleanParameter).Value;
                enable = (abstractedParameters.FirstOrDefault(x =>
                 x.Name == @"Enable_" + index.ToString(CultureInfo.CurrentCulture)) as BooleanParameter).Value;
                // Slope is rounded to an integer here, while order stays a double and can be
                // fractional.
                slope = Convert.ToInt32((double)(abstractedParameters.FirstOrDefault(x =>
                 x.Name == @"Slope_" + index.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value);
                order = Convert.ToDouble((double)(abstractedParameters.FirstOrDefault(x =>
                 x.Name == @"Order_" + index.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value);
                // Type selects the routine: 1 passes gain, 2 passes bandwidth and band parameter,
                // 3 passes gain and Fc_, and 4 passes Fc_.
                switch (filterType)
                {
                    case 1:
                        {
                            coefficients.Clear();
                            coefficients = FilterMath.HighOrderShelfLow(centerFrequency, slope, order, gain);
                            // With Pass set, each section becomes b0 = 1 and every other
                            // coefficient 0, so output equals input. The section count is kept, so
                            // the packed array keeps the same length as the computed filter.
                            if (pass)
                            {
                                foreach (var filter in coefficients)
                                {
                                    filter.A1 = 0;
                                    filter.A2 = 0;
                                    filter.B0 = 1;
                                    filter.B1 = 0;
                                    filter.B2 = 0;
                                }
                            }

                        }


                        break;
                    case 2:
                        {
                            coefficients.Clear();
                            coefficients = FilterMath.HighOrderShelfBandFcBW(centerFrequency, slope, order, bandwidth, bandParameter);
                            if (pass)
                            {
                                foreach (var filter in coefficients)
                                {
                                    filter.A1 = 0;
                                    filter.A2 = 0;
                                    filter.B0 = 1;
                                    filter.B1 = 0;
                                    filter.B2 = 0;
                                }
                            }
                        }
                        break;
                    case 3:
                        coefficients.Clear();
                        coefficients = FilterMath.HighOrderShelfBandFlFu(centerFrequency, slope, order, gain, fc);
                        if (pass)
                        {
                            foreach (var filter in coefficients)
                            {
                                filter.A1 = 0;
                                filter.A2 = 0;
                                filter.B0 = 1;
                                filter.B1 = 0;
                                filter.B2 = 0;
                            }
                        }
                        break;
                    case 4:
                        coefficients.Clear();
                        coefficients = FilterMath.HighOrderShelfHigh(centerFrequency, slope, order, fc);
                        if (pass)
                        {
                            foreach (var filter in coefficients)
                            {
                                filter.A1 = 0;
                                filter.A2 = 0;
                                filter.B0 = 1;
                                filter.B1 = 0;
                                filter.B2 = 0;
                            }
                        }
                        break;
                }
                // The capacity is five slots per section, matching the five values added per
                // section below.
                List<double> destination = new List<double>((coefficients.Count * 5));
                // Single throws unless exactly one module parameter is named "<index>_Coeffs".
                // That array is replaced by this index's packed values.
                for (int i = 0; i < coefficients.Count; i++)
                {
                    destination.Add(coefficients[i].B2);
                    destination.Add(coefficients[i].B1);
                    destination.Add(coefficients[i].B0);
                    // A2 and A1 are stored negated, after the three feedforward terms in the order
                    // B2, B1, B0. A pass-through section packs as 0, 0, 1, 0, 0.
                    destination.Add(-coefficients[i].A2);
                    destination.Add(-coefficients[i].A1);
                }
                ((moduleParameters.Single(x =>
                     x.Name == index.ToString(CultureInfo.CurrentCulture) + @"_Coeffs")) as NumericArrayParameter).Values = destination.ToArray();
            }
        }
    }
}
