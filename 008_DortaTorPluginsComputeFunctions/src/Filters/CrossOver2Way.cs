/*
 * Converts two-way crossover settings into per-stage IIR filter coefficients and writes them into
 * a module's parameter set. Compute reads the settings for the low-pass and high-pass sides from
 * the abstracted parameters. GetList turns each side's type code into an ordered cascade of filter
 * stages. Compute then writes every stage's coefficients into module parameters named by side,
 * coefficient and stage index, and finally the stage counts. Both sides use the same
 * "SamplingFrequency" value, and within each cascade only the first stage receives the calibrated
 * frequency.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System.Globalization;

namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    /// <summary>
    /// Stateless compute plugin: each Compute call rebuilds every coefficient from the parameters
    /// it is given, so nothing carries over between calls.
    /// </summary>
    public class CrossOver2Way : BaseCompute
    {
        /// <summary>
        /// Fully qualified identifier that this compute reports as its name through the BaseCompute
        /// override.
        /// </summary>
        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.Filters.CrossOver2Way"; }
        }

        /// <summary>
        /// Fixed version reported for this compute, always 1.0.0.0.
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Looks up every parameter by exact name with Single, which throws when a name is absent
        /// or appears twice; an entry of an unexpected type makes the `as` cast yield null and the
        /// access throw. Values are written into moduleParameters in place.
        /// </summary>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // The name is looked up exactly as spelled in both collections. The module receives -1
            // when the high-pass side is inverted and 1 otherwise, rather than a boolean.
            bool invertHighPass = (abstractedParameters.Single(t => t.Name == "InvertHigPass") as BooleanParameter).Value;
            (moduleParameters.Single(t => t.Name == "InvertHigPass") as NumericParameter).Value = invertHighPass ? -1 : 1;

            // The type code is truncated to an int and selects the low-pass cascade case (0 to 9)
            // in GetList.
            int filterTypeLowPass = Convert.ToInt32((abstractedParameters.Single(t => t.Name == "FilterTypeLowPass") as NumericParameter).Value, CultureInfo.CurrentCulture);
            double cutOffFrequencyLowPass = Convert.ToDouble((abstractedParameters.Single(t=> t.Name=="CutOffFrequencyLowPass") as NumericParameter).Value, CultureInfo.CurrentCulture);
            double calibratedFrequencyLowPass = Convert.ToDouble((abstractedParameters.Single(t => t.Name == "CalibratedFrequencyLowPass") as NumericParameter).Value, CultureInfo.CurrentCulture);
            double samplingFreqLowPass = Convert.ToDouble((abstractedParameters.Single(t => t.Name == "SamplingFrequency") as NumericParameter).Value, CultureInfo.CurrentCulture);

            // The low-pass type is passed unchanged, so it lands on cases 0 to 9 of GetList.
            List<FilterCoefficients> lowPassCoefficients = GetList(filterTypeLowPass, cutOffFrequencyLowPass, calibratedFrequencyLowPass, samplingFreqLowPass);

            // Counts written stages; after the loop it equals lowPassCoefficients.Count, e.g. 4
            // for type 2 or 3.
            int lowPassFilterSizeMul = 0;
            for (int i = 0; i < lowPassCoefficients.Count; i++)
            {
                (moduleParameters.Single(t => t.Name == "LP_B0_" + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value = lowPassCoefficients[i].B0;
                (moduleParameters.Single(t => t.Name == "LP_B1_" + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value = lowPassCoefficients[i].B1;
                // B2 and A2 are written only when the module exposes an entry for that stage,
                // while B0, B1 and A1 must exist for every stage index or Single throws.
                if (moduleParameters.Any(t => t.Name == "LP_B2_" + i.ToString(CultureInfo.CurrentCulture)))
                { 
                    (moduleParameters.Single(t => t.Name == "LP_B2_" + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value = lowPassCoefficients[i].B2;
                }
                (moduleParameters.Single(t => t.Name == "LP_A1_" + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value = -1 * lowPassCoefficients[i].A1;
                // Feedback coefficients are stored with their sign flipped, e.g. an A1 of -1.8 is
                // written as 1.8; the same applies to A2 below.
                if (moduleParameters.Any(t => t.Name == "LP_A2_" + i.ToString(CultureInfo.CurrentCulture)))
                { 
                    (moduleParameters.Single(t => t.Name == "LP_A2_" + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value = -1 * lowPassCoefficients[i].A2;
                   
                }
                lowPassFilterSizeMul++;
            }           

            // The high-pass settings mirror the low-pass ones with their own type, cut-off and
            // calibrated frequency.
            int filterTypeHighPass = Convert.ToInt32((abstractedParameters.Single(t => t.Name == "FilterTypeHighPass") as NumericParameter).Value, CultureInfo.CurrentCulture);
            double cutOffFrequencyHighPass = Convert.ToDouble((abstractedParameters.Single(t => t.Name == "CutOffFrequencyHighPass") as NumericParameter).Value, CultureInfo.CurrentCulture);
            double calibratedFrequencyHighPass = Convert.ToDouble((abstractedParameters.Single(t => t.Name == "CalibratedFrequencyHighPass") as NumericParameter).Value, CultureInfo.CurrentCulture);
            // Reads the same "SamplingFrequency" entry as the low-pass side, so both cascades run
            // at one rate.
            double samplingFreqHighPass = Convert.ToDouble((abstractedParameters.Single(t => t.Name == "SamplingFrequency") as NumericParameter).Value, CultureInfo.CurrentCulture);
            // Adding 10 maps high-pass type codes 0 to 9 onto GetList cases 10 to 19, which are
            // the high-pass counterparts of the low-pass cases in the same order.
            List<FilterCoefficients> highPassCoefficients = GetList(filterTypeHighPass + 10, cutOffFrequencyHighPass, calibratedFrequencyHighPass, samplingFreqHighPass);

            // Ends equal to highPassCoefficients.Count; both counters are written out only after
            // both sides are filled.
            int hightPassFilterSizeMul = 0;
            for (int i = 0; i < highPassCoefficients.Count; i++)
            {
                (moduleParameters.Single(t => t.Name == "HP_B0_" + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value = highPassCoefficients[i].B0;
                (moduleParameters.Single(t => t.Name == "HP_B1_" + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value = highPassCoefficients[i].B1;
                if (moduleParameters.Any(t => t.Name == "HP_B2_" + i.ToString(CultureInfo.CurrentCulture)))
                {
                    (moduleParameters.Single(t => t.Name == "HP_B2_" + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value = highPassCoefficients[i].B2;
                }
                (moduleParameters.Single(t => t.Name == "HP_A1_" + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value = -1 * highPassCoefficients[i].A1;
                if (moduleParameters.Any(t => t.Name == "HP_A2_" + i.ToString(CultureInfo.CurrentCulture)))
                {
                    (moduleParameters.Single(t => t.Name == "HP_A2_" + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value = -1 * highPassCoefficients[i].A2;
                }
                hightPassFilterSizeMul++;
            }

            // The stage counts are optional module entries; when present, they let the module know
            // how many indexed stages were filled.
            if (moduleParameters.Any(t => t.Name == "Biquad_A_LP_Size"))
            {
                (moduleParameters.Single(t => t.Name == "Biquad_A_LP_Size") as NumericParameter).Value = lowPassFilterSizeMul;
            }
            if (moduleParameters.Any(t => t.Name == "Biquad_A_HP_Size"))
            {
                (moduleParameters.Single(t => t.Name == "Biquad_A_HP_Size") as NumericParameter).Value = hightPassFilterSizeMul;
            }
        }

        /// <summary>
        /// Builds the ordered list of stages for one type code. The calibrated frequency is zeroed
        /// after the first stage is created, so it affects only stage 0. A code outside 0 to 19
        /// matches no case and returns an empty list, which leaves the caller's loops writing
        /// nothing and its stage count at 0.
        /// </summary>
        private static List<FilterCoefficients> GetList(int filterType, double cutOffFrequency, double calibratedFrequency, double samplingFreq)
        {
            List<FilterCoefficients> filtersCoefficients = new List<FilterCoefficients>();

            switch (filterType)
            {
                // Two identical first-order low-pass stages; the explicit cast converts what
                // ButterFirstOrderFilter returns into FilterCoefficients.
                case 0:
                    for (int i = 0; i < 2; i++)
                    {
                        filtersCoefficients.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(cutOffFrequency, EFirstOrderFilterType.Lowpass, calibratedFrequency, samplingFreq));
                        calibratedFrequency = 0;
                    }
                    break;
                // Two identical ButterWorthLowPass stages, differing only in that the second gets
                // a calibrated frequency of 0.
                case 1:
                    for (int i = 0; i < 2; i++) 
                    {
                        filtersCoefficients.Add(FilterMath.ButterWorthLowPass(cutOffFrequency, calibratedFrequency, samplingFreq));
                        calibratedFrequency = 0;
                    }
                    break;
                // The extra i++ makes each pass add two stages, so the loop runs for i = 0 and i =
                // 2 and yields four stages: third-order section 0, first-order, third-order
                // section 0, first-order.
                case 2:
                    for (int i = 0; i < 4; i++)
                    {
                        filtersCoefficients.Add(FilterMath.ButterWorthLowPassHigherOrder(cutOffFrequency, calibratedFrequency, samplingFreq, 3, 0));
                        calibratedFrequency=0;
                        // calibratedFrequency was zeroed just above, so even the first-order stage
                        // of the first pair is built with 0.
                        i++;
                        filtersCoefficients.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(cutOffFrequency,  EFirstOrderFilterType.Lowpass, calibratedFrequency, samplingFreq));
                    }
                    break;
                // Four stages from a fourth-order design: sections 0 and 1, then the second loop's
                // i-2 repeats sections 0 and 1.
                case 3:
                    for (int i = 0; i < 2; i++)
                    {
                        filtersCoefficients.Add(FilterMath.ButterWorthLowPassHigherOrder(cutOffFrequency, calibratedFrequency, samplingFreq, 4, i));
                        calibratedFrequency = 0;
                    }
                    for (int i = 2; i < 4; i++)
                    {
                        filtersCoefficients.Add(FilterMath.ButterWorthLowPassHigherOrder(cutOffFrequency, calibratedFrequency, samplingFreq, 4, i-2));
                        calibratedFrequency = 0;
                    }
                    break;
                // A single ButterWorthLowPass stage, which is the only stage to get the calibrated
                // frequency.
                case 4:
                    filtersCoefficients.Add(FilterMath.ButterWorthLowPass(cutOffFrequency, calibratedFrequency, samplingFreq));
                    break;
                // Two stages: third-order section 0 followed by a first-order low-pass built with
                // calibrated frequency 0.
                case 5:
                    filtersCoefficients.Add(FilterMath.ButterWorthLowPassHigherOrder(cutOffFrequency, calibratedFrequency, samplingFreq, 3, 0));
                    calibratedFrequency = 0;
                    filtersCoefficients.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(cutOffFrequency, EFirstOrderFilterType.Lowpass, calibratedFrequency, samplingFreq));
                    break;
                // Sections 0 and 1 of a fourth-order design, one pass each.
                case 6:
                    for (int i = 0; i < 2; i++)
                    {
                        filtersCoefficients.Add(FilterMath.ButterWorthLowPassHigherOrder(cutOffFrequency, calibratedFrequency, samplingFreq, 4, i));
                        calibratedFrequency = 0;
                    }
                    break;
                // A single BesselLowPass stage.
                case 7:
                    filtersCoefficients.Add(FilterMath.BesselLowPass(cutOffFrequency, calibratedFrequency, samplingFreq));
                    break;
                // A BesselLowPass stage followed by one stage from ButterFirstOrderFilters, which
                // gets the same cut-off for both its low-pass and high-pass arguments, calibrated
                // frequency 0 for both, and the flags true and false.
                case 8:
                    filtersCoefficients.Add(FilterMath.BesselLowPass(cutOffFrequency, calibratedFrequency, samplingFreq));
                    calibratedFrequency = 0;
                    filtersCoefficients.Add(FilterMath.ButterFirstOrderFilters(cutOffFrequency, EFirstOrderFilterType.Lowpass, cutOffFrequency, EFirstOrderFilterType.Highpass, calibratedFrequency, calibratedFrequency, true, false, samplingFreq));
                    break;
                // Two BesselLowPass stages.
                case 9:
                    for (int i = 0; i < 2; i++)
                    {
                        filtersCoefficients.Add(FilterMath.BesselLowPass(cutOffFrequency, calibratedFrequency, samplingFreq));
                        calibratedFrequency = 0;
                    }
                    break;
                // Cases 10 to 19 repeat the stage layout of cases 0 to 9 with high-pass designs,
                // e.g. case 10 is two first-order high-pass stages.
                case 10:
                    for (int i = 0; i < 2; i++)
                    {
                        filtersCoefficients.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(cutOffFrequency, EFirstOrderFilterType.Highpass, calibratedFrequency, samplingFreq));
                        calibratedFrequency = 0;
                    }
                    break;
                case 11:
                    for (int i = 0; i < 2; i++)
                    {
                        filtersCoefficients.Add(FilterMath.ButterWorthHighPass(cutOffFrequency, calibratedFrequency, samplingFreq));
                        calibratedFrequency = 0;
                    }
                    break;
                // Same pairing trick as case 2: four stages alternating third-order high-pass
                // section 0 and a first-order high-pass.
                case 12:
                    for (int i = 0; i < 4; i++)
                    {
                        filtersCoefficients.Add(FilterMath.ButterWorthHighPassHigherOrder(cutOffFrequency, calibratedFrequency, samplingFreq, 3, 0));
                        calibratedFrequency = 0;
                        i++;
                        filtersCoefficients.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(cutOffFrequency, EFirstOrderFilterType.Highpass, calibratedFrequency, samplingFreq));
                    }
                    break;
                // Four stages from a fourth-order high-pass design, sections 0, 1, 0, 1.
                case 13:
                    for (int i = 0; i < 2; i++)
                    {
                        filtersCoefficients.Add(FilterMath.ButterWorthHighPassHigherOrder(cutOffFrequency, calibratedFrequency, samplingFreq, 4, i));
                        calibratedFrequency = 0;
                    }
                    for (int i=2;i<4;i++) 
                    {
                        filtersCoefficients.Add(FilterMath.ButterWorthHighPassHigherOrder(cutOffFrequency, calibratedFrequency, samplingFreq, 4, i-2));
                        calibratedFrequency = 0;
                    }
                    break;
                case 14:
                    filtersCoefficients.Add(FilterMath.ButterWorthHighPass(cutOffFrequency, calibratedFrequency, samplingFreq));
                    break;
                // Third-order high-pass section 0 followed by a first-order high-pass built with
                // calibrated frequency 0.
                case 15:
                    filtersCoefficients.Add(FilterMath.ButterWorthHighPassHigherOrder(cutOffFrequency, calibratedFrequency, samplingFreq, 3, 0));
                    calibratedFrequency = 0;
                    filtersCoefficients.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(cutOffFrequency, EFirstOrderFilterType.Highpass, calibratedFrequency, samplingFreq));
                    break;
                case 16:
                    for(int i=0;i<2;i++)
                    {
                        filtersCoefficients.Add(FilterMath.ButterWorthHighPassHigherOrder(cutOffFrequency, calibratedFrequency, samplingFreq, 4, i));
                        calibratedFrequency = 0;
                    }
                    break;
                // A single BesselHighPass stage.
                case 17:
                    filtersCoefficients.Add(FilterMath.BesselHighPass(cutOffFrequency, calibratedFrequency, samplingFreq));
                    break;
                // A BesselHighPass stage followed by one ButterFirstOrderFilters stage; here both
                // type arguments are Highpass, unlike the Lowpass/Highpass pair in case 8.
                case 18:
                    filtersCoefficients.Add(FilterMath.BesselHighPass(cutOffFrequency, calibratedFrequency, samplingFreq));
                    calibratedFrequency = 0;
                    filtersCoefficients.Add(FilterMath.ButterFirstOrderFilters(cutOffFrequency, EFirstOrderFilterType.Highpass, cutOffFrequency, EFirstOrderFilterType.Highpass, calibratedFrequency, calibratedFrequency, true, false, samplingFreq));
                    break;
                case 19:
                    // Two BesselHighPass stages.
                    for(int i=0;i<2;i++)
                    {
                        filtersCoefficients.Add(FilterMath.BesselHighPass(cutOffFrequency, calibratedFrequency, samplingFreq));
                        calibratedFrequency = 0;
                    }
                    break;
            }
            // The list order is the stage index that Compute appends to the parameter names, so
            // reordering stages here changes which module entries receive them.
            return filtersCoefficients;
        }
    }
}
