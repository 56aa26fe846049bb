/*
 * Turns named input parameters into coefficient and constant values written into module parameters
 * for a four-band RMS compressor. Compute stores the Clk rate in a shared field, then runs four
 * steps in order: per-band RMS coefficients, all-pass mode flags, RMS time-constant arrays, and
 * cascaded filter coefficients. The filter step designs twelve lists of sections (six "Filters"
 * and six "Alignment" sets) by mapping an order code to a chain of low-pass or high-pass sections.
 * It writes the sections into numbered "Offset" slots through one running counter. Any exception
 * stops the remaining steps and is swallowed, so values already written stay in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System.Globalization;
using System.Collections.ObjectModel;

namespace DortaTor.Plugins.ComputeFunctions.DynamicProcessors
{
    /// <summary>
    /// Every step reads inputs by exact name with Single, so a missing or duplicated input name
    /// throws, and Compute's catch then ends the run.
    /// </summary>
    public class RMS4BandCompressor : BaseCompute
    {
        private int filterOffsetCount;
        /// <summary>
        /// Set from Clk at the start of Compute. FillFilterCoefficients and most band designs
        /// divide by it, so it must be assigned before they run.
        /// </summary>
        private double sampleRate;
        /// <summary>
        /// These three fields are scratch values that FillFilterCoefficients overwrites on each
        /// band pass. After a run they hold the inputs of band index 3.
        /// </summary>
        private double rmsTimeConstant;
        private double rmsAttack;
        private double rmsTimeConstantSeconds;

        /// <summary>
        /// Gets the Name
        /// </summary>
        public override string Name => "DortaTor.Plugins.ComputeFunctions.DynamicProcessors.RMS4BandCompressor";

        /// <summary>
        /// Gets the VersionNumber 
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// The call order matters: sampleRate must come first, and FillRmsTimeConstants and
        /// ComputeBandFilters only run if every earlier step finished without throwing.
        /// </summary>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // The empty catch hides failures such as a missing name, a failed cast that yields
            // null, an empty array or an overflowing conversion. Work done before the failing step
            // is not undone.
            try
            {
                sampleRate = Convert.ToDouble((abstractedParameters.Single(t => t.Name == "Clk") as NumericParameter).Value, CultureInfo.InvariantCulture);
                FillFilterCoefficients(abstractedParameters, moduleParameters);
                SetAllPassModes(abstractedParameters, moduleParameters);
                FillRmsTimeConstants(abstractedParameters, moduleParameters);
                ComputeBandFilters(abstractedParameters, moduleParameters);
            }
            catch (Exception)
            {


            }
        }

        /// <summary>
        /// Reads the order code and corner frequency for each band side, builds a "Filters" and an
        /// "Alignment" coefficient list for each of the six band sides, and writes all twelve into
        /// Offset slots in a fixed order.
        /// </summary>
        private void ComputeBandFilters(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // The Alignment set scales corner frequencies with these factors: left (low-pass)
            // corners are doubled and right (high-pass) corners are halved.
            double doubleFactor = 2;
            double halfFactor = 1 / 2.0;
            // Convert.ToInt32 on a floating value rounds to the nearest integer and sends ties to
            // the even one: 2.5 becomes 2 and 3.5 becomes 4. The rounded order then picks the
            // switch case.
            var order1Left = Convert.ToInt32((abstractedParameters.Single(t => t.Name == "Order1Left") as NumericParameter).Value, CultureInfo.CurrentCulture);
            var F1_sinc = Convert.ToDouble((abstractedParameters.Single(t => t.Name == "F1_sinc") as NumericParameter).Value, CultureInfo.CurrentCulture);
            var order1Right = Convert.ToInt32((abstractedParameters.Single(t => t.Name == "Order1Right") as NumericParameter).Value, CultureInfo.CurrentCulture);
            var F1_LR = Convert.ToDouble((abstractedParameters.Single(t => t.Name == "F1_LR") as NumericParameter).Value, CultureInfo.CurrentCulture);

            var order2Left = Convert.ToInt32((abstractedParameters.Single(t => t.Name == "Order2Left") as NumericParameter).Value, CultureInfo.CurrentCulture);
            var F2_sinc = Convert.ToDouble((abstractedParameters.Single(t => t.Name == "F2_sinc") as NumericParameter).Value, CultureInfo.CurrentCulture);
            var order2Right = Convert.ToInt32((abstractedParameters.Single(t => t.Name == "Order2Right") as NumericParameter).Value, CultureInfo.CurrentCulture);
            var F2_LR = Convert.ToDouble((abstractedParameters.Single(t => t.Name == "F2_LR") as NumericParameter).Value, CultureInfo.CurrentCulture);

            var order3Left = Convert.ToInt32((abstractedParameters.Single(t => t.Name == "Order3Left") as NumericParameter).Value, CultureInfo.CurrentCulture);
            var F3_sinc = Convert.ToDouble((abstractedParameters.Single(t => t.Name == "F3_sinc") as NumericParameter).Value, CultureInfo.CurrentCulture);
            var order3Right = Convert.ToInt32((abstractedParameters.Single(t => t.Name == "Order3Right") as NumericParameter).Value, CultureInfo.CurrentCulture);
            var F3_LR = Convert.ToDouble((abstractedParameters.Single(t => t.Name == "F3_LR") as NumericParameter).Value, CultureInfo.CurrentCulture);

            // This reads the same Clk input that Compute already stored in sampleRate, so the band
            // 1 left design below uses the same rate as the others.
            var clk = Convert.ToDouble((abstractedParameters.Single(t => t.Name == "Clk") as NumericParameter).Value, CultureInfo.CurrentCulture);
            var F1_twopole = Convert.ToDouble((abstractedParameters.Single(t => t.Name == "F1_twopole") as NumericParameter).Value, CultureInfo.CurrentCulture);
            var F2_twopole = Convert.ToDouble((abstractedParameters.Single(t => t.Name == "F2_twopole") as NumericParameter).Value, CultureInfo.CurrentCulture);
            var F3_twopole = Convert.ToDouble((abstractedParameters.Single(t => t.Name == "F3_twopole") as NumericParameter).Value, CultureInfo.CurrentCulture);
            var F4_twopole = Convert.ToDouble((abstractedParameters.Single(t => t.Name == "F4_twopole") as NumericParameter).Value, CultureInfo.CurrentCulture);

            //Correct filter coefficients
            var band1LeftCorrectOneRMS = CalculateCorrectFilterBiQuadCoefficientsPush(order1Left, F1_sinc, F1_twopole, clk);
            // Adding 10 moves a right-side order code into the high-pass cases 10–19. For example,
            // Order3Right 1 becomes 11, which gives two Butterworth high-pass sections. Left sides
            // stay in the low-pass cases 0–9.
            var band3RightCorrectOneRMS = CalculateCorrectFilterBiQuadCoefficientsPush(order3Right + 10, F3_LR, F2_twopole, sampleRate);
            var band1RightCorrectOneRMS = CalculateCorrectFilterBiQuadCoefficientsPush(order1Right + 10, F1_LR, F3_twopole, sampleRate);
            // A correction of 0.0 means only the uncorrected design is used. A nonzero correction
            // only affects the first section of the list.
            var band2LeftCorrectOneRMS = CalculateCorrectFilterBiQuadCoefficientsPush(order2Left, F2_sinc, 0.0, sampleRate);
            var band2RightCorrectOneRMS = CalculateCorrectFilterBiQuadCoefficientsPush(order2Right + 10, F2_LR, F4_twopole, sampleRate);
            var band3LeftCorrectOneRMS = CalculateCorrectFilterBiQuadCoefficientsPush(order3Left, F3_sinc, 0.0, sampleRate);

            var band1LeftCorrectTwo = CalculateCorrectFilterBiQuadCoefficientsPush(order1Left, F1_sinc * doubleFactor, F1_twopole, sampleRate);
            var band3RightCorrectTwo = CalculateCorrectFilterBiQuadCoefficientsPush(order3Right + 10, F3_LR * halfFactor, F2_twopole, sampleRate);
            var band1RightCorrectTwo = CalculateCorrectFilterBiQuadCoefficientsPush(order1Right + 10, F1_LR * halfFactor, 0.0, sampleRate);
            var band2LeftCorrectTwo = CalculateCorrectFilterBiQuadCoefficientsPush(order2Left, F2_sinc * doubleFactor, F3_twopole, sampleRate);
            var band2RightCorrectTwo = CalculateCorrectFilterBiQuadCoefficientsPush(order2Right + 10, F2_LR * halfFactor, 0.0, sampleRate);
            var band3LeftCorrectTwo = CalculateCorrectFilterBiQuadCoefficientsPush(order3Left, F3_sinc * doubleFactor, F4_twopole, sampleRate);

            // A single offset counter is shared by all twelve writes, so each section lands on the
            // next consecutive block of Offset slots. Reordering these calls changes which slots every filter
            // is written to.
            var offset = 0;

            // Each section uses a block of five slots that starts at five times the counter. If
            // this first list has two sections, they fill Offset0–Offset4 and Offset5–Offset9, and
            // the next list starts at Offset10.
            CorrectFilter(band1LeftCorrectOneRMS, "['Band1 Left-RMS']['Band1 Left-RMS-Filters']", ref offset, moduleParameters);
            CorrectFilter(band1RightCorrectOneRMS, "['Band1 Right-RMS']['Band1 Right-RMS-Filters']", ref offset, moduleParameters);
            CorrectFilter(band2LeftCorrectOneRMS, "['Band2 Left-RMS']['Band2 Left-RMS-Filters']", ref offset, moduleParameters);
            CorrectFilter(band2RightCorrectOneRMS, "['Band2 Right-RMS']['Band2 Right-RMS-Filters']", ref offset, moduleParameters);
            CorrectFilter(band3LeftCorrectOneRMS, "['Band3 Left-RMS']['Band3 Left-RMS-Filters']", ref offset, moduleParameters);
            CorrectFilter(band3RightCorrectOneRMS, "['Band3 Right-RMS']['Band3 Right-RMS-Filters']", ref offset, moduleParameters);

            // The Alignment lists continue from the counter left by the six Filters lists, so any
            // change in a Filters section count moves every Alignment slot.
            CorrectFilter(band1LeftCorrectTwo, "['Band1 Left-RMS']['Band1 Left-RMS-Alignment']", ref offset, moduleParameters);
            CorrectFilter(band1RightCorrectTwo, "['Band1 Right-RMS']['Band1 Right-RMS-Alignment']", ref offset, moduleParameters);
            CorrectFilter(band2LeftCorrectTwo, "['Band2 Left-RMS']['Band2 Left-RMS-Alignment']", ref offset, moduleParameters);
            CorrectFilter(band2RightCorrectTwo, "['Band2 Right-RMS']['Band2 Right-RMS-Alignment']", ref offset, moduleParameters);
            CorrectFilter(band3LeftCorrectTwo, "['Band3 Left-RMS']['Band3 Left-RMS-Alignment']", ref offset, moduleParameters);
            CorrectFilter(band3RightCorrectTwo, "['Band3 Right-RMS']['Band3 Right-RMS-Alignment']", ref offset, moduleParameters);
        }

        /// <summary>
        /// Writes each coefficient section to consecutive module parameters named "Offset" plus five
        /// times the running offset onward, then advances the offset by one per section. An empty list writes nothing and
        /// leaves the offset unchanged.
        /// </summary>
        private static void CorrectFilter(IList<FilterCoefficients> filterCoefficients, string filterDescriptor, ref int offset, ICollection<IParameter> moduleParameters)
        {
            // The count runs from 1 and indexes count - 1, so each section is visited once in list
            // order.
            for (int count = 1; count <= filterCoefficients.Count; count++)
            {
                // With offset 3 the block starts at Offset15 and covers Offset15 through Offset19.
                int tempOffset = offset * 5;
                FilterCoefficients filter = filterCoefficients[count - 1];
                // A section counts as first order only when both A2 and B2 are exactly zero. A
                // section where just one of them is zero still writes all five values.
                bool a2Zero = filter.A2 == 0 && filter.B2 == 0;
                // A slot name with no matching module parameter is skipped without error. Two
                // parameters with the same slot name make Single throw.
                if (moduleParameters.Any(t => t.Name == "Offset" + tempOffset.ToString(CultureInfo.CurrentCulture)))
                    ((NumericParameter)moduleParameters.Single(t => t.Name == "Offset" + tempOffset.ToString(CultureInfo.CurrentCulture))).Value = filter.B0;
                tempOffset++;
                if (moduleParameters.Any(t => t.Name == "Offset" + tempOffset.ToString(CultureInfo.CurrentCulture)))
                    ((NumericParameter)moduleParameters.Single(t => t.Name == "Offset" + tempOffset.ToString(CultureInfo.CurrentCulture))).Value = filter.B1;
                tempOffset++;
                if (moduleParameters.Any(t => t.Name == "Offset" + tempOffset.ToString(CultureInfo.CurrentCulture)))
                    ((NumericParameter)moduleParameters.Single(t => t.Name == "Offset" + tempOffset.ToString(CultureInfo.CurrentCulture))).Value = -1 * filter.A1;
                tempOffset++;
                if (!a2Zero)  // dont poke in A2 term if first order filter
                {
                    if (moduleParameters.Any(t => t.Name == "Offset" + tempOffset.ToString(CultureInfo.CurrentCulture)))
                        ((NumericParameter)moduleParameters.Single(t => t.Name == "Offset" + tempOffset.ToString(CultureInfo.CurrentCulture))).Value = filter.B2;
                    tempOffset++;
                    if (moduleParameters.Any(t => t.Name == "Offset" + tempOffset.ToString(CultureInfo.CurrentCulture)))
                        ((NumericParameter)moduleParameters.Single(t => t.Name == "Offset" + tempOffset.ToString(CultureInfo.CurrentCulture))).Value = -1 * filter.A2;
                }
                // The counter grows by one even for a first-order section. Its last two slots are
                // then left as they were, yet stay reserved, so later sections keep their
                // positions.
                offset = offset + 1;
            }
        }

        /// <summary>
        /// For each of the four bands, copies the RMS_tc_sec array, appends one more entry, and
        /// stores the result as that band's RMS_tc_array.
        /// </summary>
        private void FillRmsTimeConstants(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Convert.ToInt32 rounds a fractional filterOffset to the nearest integer, with ties
            // to even.
            filterOffsetCount = Convert.ToInt32((abstractedParameters.Single(t => t.Name == "filterOffset") as NumericParameter).Value, CultureInfo.InvariantCulture);
            for (int i = 0; i < 4; i++)
            {
                // A null cast result or an empty array throws here, and Compute's catch then ends
                // the run with the later bands left unwritten.
                IList<double> values = (abstractedParameters.Single(t => t.Name == ("RMS_tc_sec" + i.ToString())) as NumericArrayParameter).Values.ToList();

                // The extra entry is the last value divided by the square root of two. For
                // example, [10, 20] becomes [10, 20, 14.142…].
                values.Add(values.Last() / Math.Pow(2, 0.5));

                (moduleParameters.Single(t => t.Name == "RMS_tc_array" + i.ToString()) as NumericArrayParameter).Values = values;
            }
        }

        /// <summary>
        /// Collects four mode flags, in the fixed order AP_mode, AP_mode2, AP_mode3, AP_mode4, into
        /// a single array written to AP_phase_choice, one entry per band.
        /// </summary>
        private static void SetAllPassModes(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            ICollection<double> val = new Collection<double>();

            for (int i = 0; i < 4; i++)
            {
                if (i == 0)
                {
                    // Convert.ToInt32 turns a Boolean true into 1 and false into 0, and the value
                    // is stored as a double.
                    val.Add(Convert.ToInt32((abstractedParameters.Single(t => t.Name == "AP_mode") as BooleanParameter).Value, CultureInfo.InvariantCulture));
                }
                else if (i == 1)
                {
                    val.Add(Convert.ToInt32((abstractedParameters.Single(t => t.Name == "AP_mode2") as BooleanParameter).Value, CultureInfo.InvariantCulture));
                }
                else if (i == 2)
                {
                    val.Add(Convert.ToInt32((abstractedParameters.Single(t => t.Name == "AP_mode3") as BooleanParameter).Value, CultureInfo.InvariantCulture));
                }
                else
                {
                    val.Add(Convert.ToInt32((abstractedParameters.Single(t => t.Name == "AP_mode4") as BooleanParameter).Value, CultureInfo.InvariantCulture));
                }
            }

            (moduleParameters.Single(t => t.Name == "AP_phase_choice") as NumericArrayParameter).Values = val;
        }

        /// <summary>
        /// For each of the four bands, derives a coefficient from RMS_time_const_sec, a sample
        /// count from RMS_tc_sec, and an attack value from RMS_attack, and writes them to that
        /// band's indexed module parameters.
        /// </summary>
        private void FillFilterCoefficients(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            for (int i = 0; i < 4; i++)
            {
                rmsTimeConstant = (abstractedParameters.Single(t => t.Name == "RMS_time_const_sec" + i) as NumericParameter).Value;

                // Combined with the next line, the exponent simplifies to 10^(2000 / (tc · ln 10 ·
                // fs)) = e^(2000 / (tc · fs)). For example, tc 100 and fs 48000 give e^0.00041667
                // ≈ 1.00041675.
                var temp = 20000.0 / (rmsTimeConstant * Math.Log(10.0));
                double ap_coef2 = 1.0 - Math.Pow(10.0, (temp / (10.0 * sampleRate)));
                // For a positive time constant, 1 minus the power is negative, so Abs returns
                // e^(2000/(tc·fs)) − 1, about 0.00041675 in the example. A zero time constant
                // produces infinity here rather than an exception.
                ap_coef2 = Math.Abs(ap_coef2);
                (moduleParameters.Single(t => t.Name == "filter_Coef" + i) as NumericParameter).Value = ap_coef2;

                // The sample count below is sampleRate × value / 1000, cast to int, which
                // truncates toward zero. For example, 48000 and 50 give 2400, and 48000 and 0.01
                // give 0.
                rmsTimeConstantSeconds = (abstractedParameters.Single(t => t.Name == "RMS_tc_sec" + i) as NumericParameter).Value;
                (moduleParameters.Single(t => t.Name == "tcSamps" + i) as NumericParameter).Value = (int)(sampleRate * rmsTimeConstantSeconds / 1000.0);

                // The attack value is 20000 / (attack · ln 10) / (MDIV · fs). For example, attack
                // 10 at 48000 gives 868.589 / 48000 ≈ 0.018096.
                rmsAttack = (abstractedParameters.Single(t => t.Name == "RMS_attack" + i) as NumericParameter).Value;
                temp = 20000.0 / (rmsAttack * Math.Log(10.0));
                double MDIV = 1.0;

                // Only the presence of an input named Is_Dual is checked, not its value. When
                // present, the divisor 96 shrinks the example result to about 0.0001885.
                if (abstractedParameters.Any(t => t.Name.Equals("Is_Dual", StringComparison.InvariantCulture)))
                {
                    MDIV = 96.0;
                }

                (moduleParameters.Single(t => t.Name == "RMS_attack_tc_Array" + i) as NumericParameter).Value = temp / (MDIV * sampleRate);
            }
        }

        /// <summary>
        /// Maps an order code to an ordered list of cascade sections, with codes 0–9 for low-pass
        /// designs and 10–19 for their high-pass counterparts. Only the first section designed
        /// receives twoPoleCorrect; the variable is then set to zero, so every later section is
        /// uncorrected.
        /// </summary>
        private static List<FilterCoefficients> CalculateCorrectFilterBiQuadCoefficientsPush(
            int filterOrder,
            double clkFreq,
            double twoPoleCorrect,
            double sampFreq)
        {
            var rtnCoef = new List<FilterCoefficients>();
            // A code outside 0–19 matches no case and returns an empty list. CorrectFilter then
            // writes nothing for it and does not move the offset.
            switch (filterOrder)
            {
                case 0:
                    for (int i = 0; i < 2; i++)
                    {
                        rtnCoef.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(clkFreq, EFirstOrderFilterType.Lowpass, twoPoleCorrect, sampFreq));
                        // Resetting here means the second pass of this loop designs the same
                        // first-order section with no correction.
                        twoPoleCorrect = 0.0;
                    }

                    break;
                case 1:
                    for (int i = 0; i < 2; i++)
                    {
                        rtnCoef.Add(FilterMath.ButterWorthLowPass(clkFreq, twoPoleCorrect, sampFreq));
                        twoPoleCorrect = 0.0;
                    }

                    break;
                case 2:
                    // The step of 2 over 0..3 runs twice and adds two sections per pass, giving
                    // four sections: two third-order-prototype sections (the first one corrected),
                    // each followed by a first-order section.
                    for (int i = 0; i < 4; i = i + 2)
                    {
                        rtnCoef.Add(FilterMath.ButterWorthLowPassHigherOrder(clkFreq, twoPoleCorrect, sampFreq, 3, 0));
                        twoPoleCorrect = 0.0;
                        rtnCoef.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(clkFreq, EFirstOrderFilterType.Lowpass, twoPoleCorrect, sampFreq));
                    }

                    break;
                case 3:
                    // Cases 3 and 13 give four sections, repeating the stage-0 and stage-1
                    // sections of a fourth-order design once more; only the very first one is
                    // corrected.
                    for (int i = 0; i < 2; i++)
                    {
                        rtnCoef.Add(FilterMath.ButterWorthLowPassHigherOrder(clkFreq, twoPoleCorrect, sampFreq, 4, i));
                        twoPoleCorrect = 0.0;
                    }

                    // Passing i − 2 reuses stage indices 0 and 1 for the second pair.
                    for (int i = 2; i < 4; i++)
                    {
                        rtnCoef.Add(FilterMath.ButterWorthLowPassHigherOrder(clkFreq, twoPoleCorrect, sampFreq, 4, i - 2));
                        twoPoleCorrect = 0.0;
                    }

                    break;
                case 4:
                    rtnCoef.Add(FilterMath.ButterWorthLowPass(clkFreq, twoPoleCorrect, sampFreq));
                    break;
                case 5:
                    rtnCoef.Add(FilterMath.ButterWorthLowPassHigherOrder(clkFreq, twoPoleCorrect, sampFreq, 3, 0));
                    twoPoleCorrect = 0.0;
                    rtnCoef.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(clkFreq, EFirstOrderFilterType.Lowpass, twoPoleCorrect, sampFreq));
                    break;
                case 6:                 // 4th order cascade
                    for (int i = 0; i < 2; i++)
                    {
                        rtnCoef.Add(FilterMath.ButterWorthLowPassHigherOrder(clkFreq, twoPoleCorrect, sampFreq, 4, i));
                        twoPoleCorrect = 0.0;
                    }

                    break;
                case 7:                // Bessel Low Pass Filter
                    rtnCoef.Add(FilterMath.BesselLowPass(clkFreq, twoPoleCorrect, sampFreq));
                    break;

                case 8:
                    rtnCoef.Add(FilterMath.BesselLowPass(clkFreq, twoPoleCorrect, sampFreq));
                    twoPoleCorrect = 0.0;
                    // The correction is already zero at this point, so both correction arguments
                    // of this combined first-order section are zero.
                    rtnCoef.Add(FilterMath.ButterFirstOrderFilters(clkFreq, EFirstOrderFilterType.Lowpass, clkFreq, EFirstOrderFilterType.Highpass, twoPoleCorrect, twoPoleCorrect, true, false, sampFreq));
                    break;

                case 9:
                    for (int i = 0; i < 2; i++)
                    {
                        rtnCoef.Add(FilterMath.BesselLowPass(clkFreq, twoPoleCorrect, sampFreq));
                        twoPoleCorrect = 0.0;
                    }

                    break;
                case 10:
                    // Cases 10–19 repeat the section counts of cases 0–9 but use high-pass
                    // designs: two sections here, matching case 0.
                    for (int i = 0; i < 2; i++)
                    {
                        rtnCoef.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(clkFreq, EFirstOrderFilterType.Highpass, twoPoleCorrect, sampFreq));
                        twoPoleCorrect = 0.0;
                    }

                    break;
                case 11:				// HP Butterworth HP Filter
                    for (int i = 0; i < 2; i++)
                    {
                        rtnCoef.Add(FilterMath.ButterWorthHighPass(clkFreq, twoPoleCorrect, sampFreq));
                        twoPoleCorrect = 0.0;
                    }

                    break;
                case 12:
                    for (int i = 0; i < 4; i = i + 2)
                    {
                        rtnCoef.Add(FilterMath.ButterWorthHighPassHigherOrder(clkFreq, twoPoleCorrect, sampFreq, 3, 0));
                        twoPoleCorrect = 0.0;
                        rtnCoef.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(clkFreq, EFirstOrderFilterType.Highpass, twoPoleCorrect, sampFreq));
                    }

                    break;
                case 13:
                    for (int i = 0; i < 2; i++)
                    {
                        rtnCoef.Add(FilterMath.ButterWorthHighPassHigherOrder(clkFreq, twoPoleCorrect, sampFreq, 4, i));
                        twoPoleCorrect = 0.0;
                    }

                    for (int i = 2; i < 4; i++)
                    {
                        rtnCoef.Add(FilterMath.ButterWorthHighPassHigherOrder(clkFreq, twoPoleCorrect, sampFreq, 4, i - 2));
                        twoPoleCorrect = 0.0;
                    }

                    break;
                case 14:
                    rtnCoef.Add(FilterMath.ButterWorthHighPass(clkFreq, twoPoleCorrect, sampFreq));
                    break;
                case 15:
                    rtnCoef.Add(FilterMath.ButterWorthHighPassHigherOrder(clkFreq, twoPoleCorrect, sampFreq, 3, 0));
                    twoPoleCorrect = 0.0;
                    rtnCoef.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(clkFreq, EFirstOrderFilterType.Highpass, twoPoleCorrect, sampFreq));
                    break;
                case 16:                 // 4th order cascade
                    for (int i = 0; i < 2; i++)
                    {
                        rtnCoef.Add(FilterMath.ButterWorthHighPassHigherOrder(clkFreq, twoPoleCorrect, sampFreq, 4, i));
                        twoPoleCorrect = 0.0;
                    }

                    break;
                case 17:                // Bessel High Pass Filter
                    rtnCoef.Add(FilterMath.BesselHighPass(clkFreq, twoPoleCorrect, sampFreq));
                    break;

                case 18:
                    rtnCoef.Add(FilterMath.BesselHighPass(clkFreq, twoPoleCorrect, sampFreq));
                    twoPoleCorrect = 0.0;
                    rtnCoef.Add(FilterMath.ButterFirstOrderFilters(clkFreq, EFirstOrderFilterType.Highpass, clkFreq, EFirstOrderFilterType.Highpass, twoPoleCorrect, twoPoleCorrect, true, false, sampFreq));
                    break;

                case 19:
                    for (int i = 0; i < 2; i++)
                    {
                        rtnCoef.Add(FilterMath.BesselHighPass(clkFreq, twoPoleCorrect, sampFreq));
                        twoPoleCorrect = 0.0;
                    }

                    break;
            }

            // The list length decides how many five-slot blocks CorrectFilter consumes: 1, 2 or 4
            // sections depending on the code, or 0 for an unknown code.
            return rtnCoef;
        }
    }
}
