/*
 * Turns crossover settings into per-stage filter coefficients for a three-way crossover module.
 * Compute reads each band's filter choice, frequency, gain and Q from the abstracted parameters
 * and passes them to CalculateCoefficients. It writes each returned stage into module parameters
 * named by band prefix and stage index, then writes the stage counts. The bands run in a fixed
 * order (LOW, MID, HIGH, HIGH2) and reuse the same instance fields, so each section overwrites
 * what the previous one set. MID and HIGH2 add 10 to their choice to reach the high-pass cases,
 * while LOW and HIGH use the low-pass cases directly.
 */
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Operations;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    /// <summary>
    /// Derives from BaseCompute and identifies itself through Name and VersionNumber; all band work
    /// happens within one Compute call.
    /// </summary>
    public class CrossOver3Way : BaseCompute
    {

        /// <summary>
        /// Scratch values shared by the four band sections in Compute; each section assigns the
        /// ones it uses before calling CalculateCoefficients.
        /// </summary>
        int filterChoice = 0;
        double frequency = 0;
        double gain = 0;
        double Q = 0;
        /// <summary>
        /// Holds the stages of whichever band was computed last; each CalculateCoefficients call
        /// replaces the list rather than appending to it.
        /// </summary>
        List<FilterCoefficients> filterCoefficients = new List<FilterCoefficients>();

        public override string Name => "DortaTor.Plugins.ComputeFunctions.Filters.CrossOver3Way";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            #region Assign function parameters to varialbles

            // The boolean is mapped to a numeric sign for the module parameter of the same name:
            // true becomes -1 and false becomes 1. Single throws if the name is missing or appears
            // twice in either collection.
            bool invert_options_1 = (abstractedParameters.Single(t => t.Name == "invert options_1") as BooleanParameter).Value;
            (moduleParameters.Single(t => t.Name == "invert options_1") as NumericParameter).Value = (invert_options_1 == true) ? -1 : 1;

            bool _invert_options_2 = (abstractedParameters.Single(t => t.Name == "_invert options_2") as BooleanParameter).Value;
            (moduleParameters.Single(t => t.Name == "_invert options_2") as NumericParameter).Value = (_invert_options_2 == true) ? -1 : 1;

            // LOW band: the raw choice selects one of the low-pass cases 0–9 in
            // CalculateCoefficients. Any other value yields an empty list, so no LOW stages are
            // written and LOW_count becomes 0.
            filterChoice = Convert.ToInt32(((NumericParameter)abstractedParameters.Single(t => t.Name == "filterChoice_LOW")).Value, CultureInfo.CurrentCulture);
            frequency = Convert.ToDouble(((NumericParameter)abstractedParameters.Single(t => t.Name == "frequency_LOW")).Value, CultureInfo.CurrentCulture);
            gain = Convert.ToDouble(((NumericParameter)abstractedParameters.Single(t => t.Name == "gain_LOW")).Value, CultureInfo.CurrentCulture);
            Q = Convert.ToDouble(((NumericParameter)abstractedParameters.Single(t => t.Name == "q_LOW")).Value, CultureInfo.CurrentCulture);
            filterCoefficients = CalculateCoefficients(filterChoice, frequency, gain, Q);

            // Incremented once per loop pass, so it ends equal to filterCoefficients.Count unless
            // a lookup throws first.
            int count_healthy_parameters_LOW = 0;
            // Stage i writes to parameters suffixed with i, so a two-stage result fills LOW_B0_0
            // through LOW_A1_1. B0, B1 and A1 must exist for every stage, while B2 and A2 are
            // written only when the module defines them.
            for (int i = 0; i < filterCoefficients.Count; i++)
            {
                (moduleParameters.Single(t => t.Name == "LOW_B0_" + i.ToString(CultureInfo.CurrentCulture))
                                            as NumericParameter).Value = filterCoefficients[i].B0;
                
                (moduleParameters.Single(t => t.Name == "LOW_B1_" + i.ToString(CultureInfo.CurrentCulture))
                                            as NumericParameter).Value = filterCoefficients[i].B1;
                
                // Any guards the optional second-order slots, so a stage that has only B0, B1 and
                // A1 does not make Single throw.
                if (moduleParameters.Any(t => t.Name == "LOW_B2_" + i.ToString(CultureInfo.CurrentCulture)))
                    (moduleParameters.Single(t => t.Name == "LOW_B2_" + i.ToString(CultureInfo.CurrentCulture))
                                                as NumericParameter).Value = filterCoefficients[i].B2;
                
                (moduleParameters.Single(t => t.Name == "LOW_A1_" + i.ToString(CultureInfo.CurrentCulture))
                                            as NumericParameter).Value = -1 * filterCoefficients[i].A1;

                // The A coefficients are stored negated, so an A1 of 0.5 is written as -0.5. The
                // same sign flip applies to A1 above and to every band below.
                if (moduleParameters.Any(t => t.Name == "LOW_A2_" + i.ToString(CultureInfo.CurrentCulture)))
                    (moduleParameters.Single(t => t.Name == "LOW_A2_" + i.ToString(CultureInfo.CurrentCulture))
                                                as NumericParameter).Value = -1 * filterCoefficients[i].A2;

                count_healthy_parameters_LOW++;
            }
            #endregion


            #region Assign function parameters to varialbles for MID
            // MID band: the choice is offset by 10, so a choice of 1 selects case 11, the
            // high-pass counterpart of LOW's case 1.
            filterChoice = Convert.ToInt32(((NumericParameter)abstractedParameters.Single(t => t.Name == "filterChoice_MID")).Value, CultureInfo.CurrentCulture);
            frequency = Convert.ToDouble(((NumericParameter)abstractedParameters.Single(t => t.Name == "frequency_MID")).Value, CultureInfo.CurrentCulture);
            gain = Convert.ToDouble(((NumericParameter)abstractedParameters.Single(t => t.Name == "gain_MID")).Value, CultureInfo.CurrentCulture);
            // Q is read from q_LOW here, as in every band, so all four bands share the same Q
            // value.
            Q = Convert.ToDouble(((NumericParameter)abstractedParameters.Single(t => t.Name == "q_LOW")).Value, CultureInfo.CurrentCulture);
            filterCoefficients = CalculateCoefficients(filterChoice + 10, frequency, gain, Q);

            // Same per-stage write pattern as LOW, using the MID_ prefix.
            int count_healthy_parameters_MID = 0;
            for (int i = 0; i < filterCoefficients.Count; i++)
            {
                (moduleParameters.Single(t => t.Name == "MID_B0_" + i.ToString(CultureInfo.CurrentCulture))
                                            as NumericParameter).Value = filterCoefficients[i].B0;

                (moduleParameters.Single(t => t.Name == "MID_B1_" + i.ToString(CultureInfo.CurrentCulture))
                                            as NumericParameter).Value = filterCoefficients[i].B1;

                if (moduleParameters.Any(t => t.Name == "MID_B2_" + i.ToString(CultureInfo.CurrentCulture)))
                    (moduleParameters.Single(t => t.Name == "MID_B2_" + i.ToString(CultureInfo.CurrentCulture))
                                                as NumericParameter).Value = filterCoefficients[i].B2;

                (moduleParameters.Single(t => t.Name == "MID_A1_" + i.ToString(CultureInfo.CurrentCulture))
                                            as NumericParameter).Value = -1 * filterCoefficients[i].A1;

                if (moduleParameters.Any(t => t.Name == "MID_A2_" + i.ToString(CultureInfo.CurrentCulture)))
                    (moduleParameters.Single(t => t.Name == "MID_A2_" + i.ToString(CultureInfo.CurrentCulture))
                                                as NumericParameter).Value = -1 * filterCoefficients[i].A2;

                count_healthy_parameters_MID++;
            }
            #endregion


            #region Assign function parameters to varialbles for HIGH filter in crossover
            // HIGH band: the choice is used without offset, so it selects a low-pass case. Gain is
            // passed as a literal 0, so no stage of this band carries gain; the gain field still
            // holds MID's value but is not read.
            filterChoice = Convert.ToInt32(((NumericParameter)abstractedParameters.Single(t => t.Name == "filterChoice_HIGH")).Value, CultureInfo.CurrentCulture);
            frequency = Convert.ToDouble(((NumericParameter)abstractedParameters.Single(t => t.Name == "frequency_HIGH")).Value, CultureInfo.CurrentCulture);
            Q = Convert.ToDouble(((NumericParameter)abstractedParameters.Single(t => t.Name == "q_LOW")).Value, CultureInfo.CurrentCulture);
            filterCoefficients = CalculateCoefficients(filterChoice, frequency, 0, Q);

            // HIGH stages go to HIGH_-prefixed parameters, but their count is later added to MID's
            // rather than reported on its own.
            int count_healthy_parameters_HIGH = 0;
            for (int i = 0; i < filterCoefficients.Count; i++)
            {
                (moduleParameters.Single(t => t.Name == "HIGH_B0_" + i.ToString(CultureInfo.CurrentCulture))
                                            as NumericParameter).Value = filterCoefficients[i].B0;
                
                (moduleParameters.Single(t => t.Name == "HIGH_B1_" + i.ToString(CultureInfo.CurrentCulture))
                                            as NumericParameter).Value = filterCoefficients[i].B1;
               
                if (moduleParameters.Any(t => t.Name == "HIGH_B2_" + i.ToString(CultureInfo.CurrentCulture)))
                    (moduleParameters.Single(t => t.Name == "HIGH_B2_" + i.ToString(CultureInfo.CurrentCulture))
                                                as NumericParameter).Value = filterCoefficients[i].B2;
               
                (moduleParameters.Single(t => t.Name == "HIGH_A1_" + i.ToString(CultureInfo.CurrentCulture))
                                            as NumericParameter).Value = -1 * filterCoefficients[i].A1;
                
                if (moduleParameters.Any(t => t.Name == "HIGH_A2_" + i.ToString(CultureInfo.CurrentCulture)))
                    (moduleParameters.Single(t => t.Name == "HIGH_A2_" + i.ToString(CultureInfo.CurrentCulture))
                                                as NumericParameter).Value = -1 * filterCoefficients[i].A2;

                count_healthy_parameters_HIGH++;
            }
            #endregion


            #region Assign function parameters to varialbles for second HIGH filter in crossover
            // HIGH2 band: offset by 10 like MID, giving a high-pass stage set with its own gain.
            filterChoice = Convert.ToInt32(((NumericParameter)abstractedParameters.Single(t => t.Name == "filterChoice_HIGH2")).Value, CultureInfo.CurrentCulture);
            frequency = Convert.ToDouble(((NumericParameter)abstractedParameters.Single(t => t.Name == "frequency_HIGH2")).Value, CultureInfo.CurrentCulture);
            gain = Convert.ToDouble(((NumericParameter)abstractedParameters.Single(t => t.Name == "gain_HIGH2")).Value, CultureInfo.CurrentCulture);
            Q = Convert.ToDouble(((NumericParameter)abstractedParameters.Single(t => t.Name == "q_LOW")).Value, CultureInfo.CurrentCulture);
            filterCoefficients = CalculateCoefficients(filterChoice + 10, frequency, gain, Q);

            // Same per-stage write pattern as the other bands, using the HIGH2_ prefix.
            int count_healthy_parameters_HIGH2 = 0;
            for (int i = 0; i < filterCoefficients.Count; i++)
            {
                (moduleParameters.Single(t => t.Name == "HIGH2_B0_" + i.ToString(CultureInfo.CurrentCulture))
                                            as NumericParameter).Value = filterCoefficients[i].B0;

                (moduleParameters.Single(t => t.Name == "HIGH2_B1_" + i.ToString(CultureInfo.CurrentCulture))
                                            as NumericParameter).Value = filterCoefficients[i].B1;

                if (moduleParameters.Any(t => t.Name == "HIGH2_B2_" + i.ToString(CultureInfo.CurrentCulture)))
                    (moduleParameters.Single(t => t.Name == "HIGH2_B2_" + i.ToString(CultureInfo.CurrentCulture))
                                                as NumericParameter).Value = filterCoefficients[i].B2;

                (moduleParameters.Single(t => t.Name == "HIGH2_A1_" + i.ToString(CultureInfo.CurrentCulture))
                                            as NumericParameter).Value = -1 * filterCoefficients[i].A1;

                if (moduleParameters.Any(t => t.Name == "HIGH2_A2_" + i.ToString(CultureInfo.CurrentCulture)))
                    (moduleParameters.Single(t => t.Name == "HIGH2_A2_" + i.ToString(CultureInfo.CurrentCulture))
                                                as NumericParameter).Value = -1 * filterCoefficients[i].A2;

                count_healthy_parameters_HIGH2++;
            }
            #endregion

            #region assign the number of filter stages of each band
            // Each count is written only if the module defines it, so a module without stage-count
            // parameters is left unchanged here.
            if (moduleParameters.Any(t => t.Name == "LOW_count"))
            {
                (moduleParameters.Single(t => t.Name == "LOW_count") as NumericParameter).Value = count_healthy_parameters_LOW;
            }
            // MID_count covers both the MID and HIGH stage sets: for example, two MID stages and
            // two HIGH stages give 4.
            if (moduleParameters.Any(t => t.Name == "MID_count"))
            {
                (moduleParameters.Single(t => t.Name == "MID_count") as NumericParameter).Value = count_healthy_parameters_MID + count_healthy_parameters_HIGH;
            }
            // HIGH_count reports the HIGH2 stage set.
            if (moduleParameters.Any(t => t.Name == "HIGH_count"))
            {
                (moduleParameters.Single(t => t.Name == "HIGH_count") as NumericParameter).Value = count_healthy_parameters_HIGH2;
            }
            #endregion


        }

        /// <summary>
        /// Returns the stage cascade for one band: cases 0–9 build low-pass sets, and most cases
        /// from 10 on use the high-pass counterparts of the case ten below. Gain goes to the first
        /// stage added and is cleared before later stages, so with gain 6 and choice 1 the two
        /// stages get gains 6 and 0. A choice matching no case returns an empty list.
        /// </summary>
        private static List<FilterCoefficients> CalculateCoefficients(int filterChoice, double frequency, double gain, double Q)
        {
            List<FilterCoefficients> filters = new List<FilterCoefficients>();
            switch (filterChoice)
            {
                // Two first-order low-pass sections at the same frequency.
                case 0: // Low Pass 2nd Order
                    for (int i = 0; i < 2; i++)
                    {
                        filters.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Lowpass, gain, Q));
                        gain = 0;
                    }
                    break;
                // Two identical ButterWorthLowPass stages; case 4 adds just one of them.
                case 1: // Low Pass 4th Order
                    for (int i = 0; i < 2; i++)
                    {
                        filters.Add(FilterMath.ButterWorthLowPass(frequency, gain, Q));
                        gain = 0;
                    }

                    break;
                case 2: // Low Pass 6th Order
                    // The extra i += 1 makes each pass consume two indexes, so the body runs twice
                    // (i = 0, then i = 2) and adds four stages: an order-3 higher-order section
                    // with index 0, then a first-order section, repeated. Gain is cleared before
                    // the first first-order call, so only the very first stage carries gain.
                    for (int i = 0; i < 4; i++)
                    {
                        filters.Add(FilterMath.ButterWorthLowPassHigherOrder(frequency, gain, Q, 3, 0));
                        gain = 0;
                        i += 1;
                        filters.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Lowpass, gain, Q));
                    }
                    break;
                case 3: // Low Pass 8th Order
                    // Together with the loop below this adds four stages: indexes 0 and 1 of the
                    // order-4 set, then the same two indexes again, because i - 2 maps i = 2 and 3
                    // back to 0 and 1. Case 6 adds only the first pair.
                    for (int i = 0; i < 2; i++)
                    {
                        filters.Add(FilterMath.ButterWorthLowPassHigherOrder(frequency, gain, Q, 4, i));
                        gain = 0;
                    }

                    for (int i = 2; i < 4; i++)
                    {
                        filters.Add(FilterMath.ButterWorthLowPassHigherOrder(frequency, gain, Q, 4, i - 2));
                        gain = 0;
                    }
                    break;
                case 4: // Low Pass 12dB/oct
                    filters.Add(FilterMath.ButterWorthLowPass(frequency, gain, Q));
                    break;
                case 5: // Low Pass 18dB/oct
                    // An order-3 higher-order section plus a first-order section, the same pair
                    // that case 2 adds twice.
                    filters.Add(FilterMath.ButterWorthLowPassHigherOrder(frequency, gain, Q, 3, 0));
                    gain = 0;
                    filters.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Lowpass, gain, Q));
                    break;
                case 6: // Low Pass 24dB/oct
                    for (int i = 0; i < 2; i++)
                    {
                        filters.Add(FilterMath.ButterWorthLowPassHigherOrder(frequency, gain, Q, 4, i));
                        gain = 0;
                    }
                    break;
                case 7: // Low Pass 2nd Order Bessel
                    // One Bessel low-pass stage; case 9 adds two.
                    filters.Add(FilterMath.BesselLowPass(frequency, gain, Q));
                    break;
                case 8: // Low Pass 3rd Order Bessel
                    filters.Add(FilterMath.BesselLowPass(frequency, gain, Q));
                    gain = 0;
                    // ButterFirstOrderFilters takes two frequency and type pairs, two gains and
                    // two flags. Both gains here are 0 because gain was just cleared.
                    filters.Add(FilterMath.ButterFirstOrderFilters(
                        frequency, EFirstOrderFilterType.Lowpass,
                        frequency, EFirstOrderFilterType.Highpass,
                        gain, gain, true, false, Q));
                    break;
                case 9: // Low Pass 4th Order Bessel
                    for (int i = 0; i < 2; i++)
                    {
                        filters.Add(FilterMath.BesselLowPass(frequency, gain, Q));
                        gain = 0;
                    }
                    break;
                case 10: // High Pass 2nd Order
                    for (int i = 0; i < 2; i++)
                    {
                        // High-pass counterpart of case 0: two first-order sections, with gain
                        // only on the first.
                        filters.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Highpass, gain, Q));
                        gain = 0;
                    }
                    break;
                case 11: // High Pass 4th Order
                    for (int i = 0; i < 2; i++)
                    {
                        filters.Add(FilterMath.ButterWorthHighPass(frequency, gain, Q));
                        gain = 0;
                    }
                    break;
                case 12: // High Pass 6th Order
                    // As in case 2, i += 1 limits the loop to two passes, giving four high-pass
                    // stages.
                    for (int i = 0; i < 4; i++)
                    {
                        filters.Add(FilterMath.ButterWorthHighPassHigherOrder(frequency, gain, Q, 3, 0));
                        gain = 0;
                        i += 1;
                        filters.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Highpass, gain, Q));
                    }
                    break;
                case 13: // High Pass 8th Order
                    for (int i = 0; i < 2; i++)
                    {
                        filters.Add(FilterMath.ButterWorthHighPassHigherOrder(frequency, gain, Q, 4, i));
                        gain = 0;
                    }
                    // Repeats stage indexes 0 and 1 through i - 2, as case 3 does for low-pass.
                    for (int i = 2; i < 4; i++)
                    {
                        filters.Add(FilterMath.ButterWorthHighPassHigherOrder(frequency, gain, Q, 4, i - 2));
                        gain = 0;
                    }
                    break;
                case 14: // High Pass 12dB/oct
                    filters.Add(FilterMath.ButterWorthHighPass(frequency, gain, Q));
                    break;
                case 15: // High Pass 18dB/oct
                    filters.Add(FilterMath.ButterWorthHighPassHigherOrder(frequency, gain, Q, 3, 0));
                    gain = 0;
                    filters.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Highpass, gain, Q));
                    break;
                case 16: // High Pass 24dB/oct
                    for (int i = 0; i < 2; i++)
                    {
                        filters.Add(FilterMath.ButterWorthHighPassHigherOrder(frequency, gain, Q, 4, i));
                        gain = 0;
                    }
                    break;
                case 17: // High Pass 2nd Order Bessel
                    filters.Add(FilterMath.BesselHighPass(frequency, gain, Q));
                    break;
                case 18: // High Pass 3rd Order Bessel
                    filters.Add(FilterMath.BesselHighPass(frequency, gain, Q));
                    gain = 0;
                    // Both sections passed here are high-pass, with gain 0.
                    filters.Add(FilterMath.ButterFirstOrderFilters(
                        frequency, EFirstOrderFilterType.Highpass,
                        frequency, EFirstOrderFilterType.Highpass,
                        gain, gain, true, false, Q));
                    break;
                case 19: // High Pass 4th Order Bessel
                    for (int i = 0; i < 2; i++)
                    {
                        filters.Add(FilterMath.BesselHighPass(frequency, gain, Q));
                        gain = 0;
                    }
                    break;
            }
            // The list's length becomes the stage count that Compute loops over and reports for
            // the band.
            return filters;
        }
    }
}
