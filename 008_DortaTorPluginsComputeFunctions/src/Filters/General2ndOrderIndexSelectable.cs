/*
 * Turns a set of indexed UI-level filter settings into one flat coefficient array for a chain of
 * second-order sections, and stores it in the module parameter named "Filtertype". Compute reads
 * the section count from "HardwareIndex", a whole-block gain and the sampling rate. For each
 * section it appends the section index to the name prefixes set in the constructor, looks up that
 * section's settings, and lets the section's "Order" value pick a FilterMath design. Each design's
 * B0, B1, B2, A1 and A2 are copied into that section's five slots, with the feedback terms
 * negated. Sections marked as differential sources are written as pass-through units instead. The
 * per-section working values live in instance fields that are overwritten on every pass of the
 * loop.
 */
namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    using DortaTor.TypeDefinitions.Modules;
    using DortaTor.TypeDefinitions.Operations;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    /// <summary>
    /// A Compute that parses the Abstracted UI's filter parameter to Module's filter parameter
    /// </summary>
    public class General2ndOrderIndexSelectable : BaseCompute
    {
        #region Class Members
        /// <summary>
        /// Scratch values for the section being processed. Compute overwrites them each time it
        /// reads them, and a case that does not read a value leaves whatever an earlier section or
        /// an earlier call stored there.
        /// </summary>
        private double gainDb;
        private double cutoffFrequency;
        private double firstPoles;
        private double vH;
        private double secondPoles;
        private double passBand;
        private double qValue;
        private double filterGain;
        private double samplingFrequency;
        /// <summary>
        /// Section count taken from "HardwareIndex". It fixes both the array length and the loop
        /// bound in Compute.
        /// </summary>
        private int numberOfBiQuads;
        private int order;
        private int firstZeros;
        private int secondZeros;
        /// <summary>
        /// Only cases 11 and 14 set the two flags and the two zero counts.
        /// </summary>
        private bool closedLoop;
        private bool groupDelayCompensation;
        private bool differentialSource;
        /// <summary>
        /// Result of the most recent FilterMath call. Inside Compute a local array with the same
        /// name hides this field, so the code reaches the field only as this.coefficients.
        /// </summary>
        private FilterCoefficients coefficients;

        /// <summary>
        /// Name prefixes assigned once in the constructor. Compute appends a section index to each
        /// of them to form the lookup key for that section.
        /// </summary>
        private readonly string Cutoff_Frequency;
        private readonly string First_Poles;
        private readonly string FilterVH;
        private readonly string Second_Poles;
        private readonly string Q_Factor;
        private readonly string Pass_Band;
        private readonly string Closed_Loop;
        private readonly string Group_Delay_Compensation;
        private readonly string First_Zeros;
        private readonly string Second_Zeros;
        private readonly string Filter_GAIN_dB;
        private readonly string Order;
        private readonly string Differential_Source;
        /// <summary>
        /// Full lookup keys for the current section, rebuilt on every pass. For example, Order plus
        /// index 2 gives "Order2".
        /// </summary>
        private string cutoffFrequencyName;
        private string firstPolesName;
        private string vHName;
        private string secondPolesName;
        private string qValueName;
        private string passBandName;
        private string filterGainName;
        private string closedLoopName;
        private string groupDelayName;
        private string firstZerosName;
        private string secondZerosName;
        private string orderName;
        private string differentialSourceName;


        #endregion

        /// <summary>
        /// Gets the compute name
        /// </summary>
        public override string Name
        {
            get
            {
                // Fixed identifier for this compute. It does not depend on any parameter value.
                return "General2ndOrderIndexSelectable";
            }
        }

        /// <summary>
        /// Gets the version number
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <inheritdoc />
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Base offset for section slots. With the +1 to +5 added below, section k fills
            // indices 5k+2 through 5k+6: section 0 uses 2 to 6 and section 1 uses 7 to 11. Indices
            // 0 and 1 stay free for the two gain words.
            int firstBiQuad = 1;
            // The value is converted to int before it sizes the array. A missing parameter makes
            // the cast yield null, so reading Value throws. Zero gives a two-element array and
            // skips the loop. A negative count makes the array allocation throw.
            numberOfBiQuads = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "HardwareIndex") as NumericParameter).Value);
            // The global gain is read under the bare key "gain_db" and converted to an integer, so
            // fractional input is rounded before the power-of-two math below. The per-section
            // gains use the same text with an index suffix, so they never collide with this key.
            gainDb = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "gain_db") as NumericParameter).Value);
            // This read uses Single rather than SingleOrDefault, so a missing or duplicated
            // "SamplingFreq" throws InvalidOperationException here, before any coefficient is
            // computed.
            samplingFrequency = (abstractedParameters.Single(t => t.Name == "SamplingFreq") as NumericParameter).Value;
            // Length is 2 + 5 per section. For 3 sections that gives 17 elements, and the last
            // section ends at index 16. New elements start at 0.0, which matters for orders that
            // match no case.
            var coefficients = new double[2 + (5 * numberOfBiQuads)];
            // Index 0 holds 2^(gain-24) and index 1 holds 2^(-gain), so their product is always
            // 2^-24. With gain 6, index 0 is 2^-18 (about 3.8e-6) and index 1 is 2^-6 = 0.015625.
            // With gain 0 they are 2^-24 and 1.
            coefficients[0] = Math.Pow(2, gainDb - 24);
            coefficients[1] = Math.Pow(2, -1 * gainDb);

            // Sections are filled in index order, and each pass writes only its own five slots.
            for (int filternumber = 0; filternumber < numberOfBiQuads; filternumber++)
            {
                #region Strings and Parameters
                // The index is formatted with the current culture, so the keys must match what
                // that formatting produces, such as "Order0" and "DifferentialSource0".
                orderName = Order + filternumber.ToString(CultureInfo.CurrentCulture);
                differentialSourceName = Differential_Source + filternumber.ToString(CultureInfo.CurrentCulture);
                cutoffFrequencyName = Cutoff_Frequency + filternumber.ToString(CultureInfo.CurrentCulture);
                firstPolesName = First_Poles + filternumber.ToString(CultureInfo.CurrentCulture);
                vHName = FilterVH + filternumber.ToString(CultureInfo.CurrentCulture);
                secondPolesName = Second_Poles + filternumber.ToString(CultureInfo.CurrentCulture);
                filterGainName = Filter_GAIN_dB + filternumber.ToString(CultureInfo.CurrentCulture);
                passBandName = Pass_Band + filternumber.ToString(CultureInfo.CurrentCulture);
                firstZerosName = First_Zeros + filternumber.ToString(CultureInfo.CurrentCulture);
                secondZerosName = Second_Zeros + filternumber.ToString(CultureInfo.CurrentCulture);
                closedLoopName = Closed_Loop + filternumber.ToString(CultureInfo.CurrentCulture);
                groupDelayName = Group_Delay_Compensation + filternumber.ToString(CultureInfo.CurrentCulture);
                qValueName = Q_Factor + filternumber.ToString(CultureInfo.CurrentCulture);
                // Order is read before the differential check, so an "Order{k}" parameter must
                // exist for every section, differential ones included. Otherwise the null cast
                // throws.
                order = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == orderName) as NumericParameter).Value);
                // The differential flag must be a BooleanParameter. A missing key or a different
                // parameter type makes the cast yield null, and reading Value then throws.
                differentialSource = Convert.ToBoolean((abstractedParameters.SingleOrDefault(t => t.Name == differentialSourceName) as BooleanParameter).Value);

                #endregion

                // When the flag is true, the switch is skipped and the else branch writes a
                // pass-through section whatever the order is.
                if (!differentialSource)
                    switch (order)
                    {
                        // Order 0 reads cutoff, per-section gain, Q and VH, and passes them with
                        // the sampling rate to the peaking design.
                        case 0:
                            #region Peaking
                            cutoffFrequency = (abstractedParameters.SingleOrDefault(t => t.Name == cutoffFrequencyName) as NumericParameter).Value;
                            filterGain = (abstractedParameters.SingleOrDefault(t => t.Name == filterGainName) as NumericParameter).Value;
                            qValue = (abstractedParameters.SingleOrDefault(t => t.Name == qValueName) as NumericParameter).Value;
                            vH = (abstractedParameters.SingleOrDefault(t => t.Name == vHName) as NumericParameter).Value;
                            this.coefficients = FilterMath.Peaking(filterGain, cutoffFrequency, qValue, vH, samplingFrequency);
                            #endregion

                            #region Assignment
                            // Every case that uses a design stores B0, B1 and B2 unchanged and
                            // stores A1 and A2 with their sign flipped. For section 1, B0 lands at
                            // index 7 and -A2 at index 11.
                            coefficients[firstBiQuad + (5 * filternumber) + 1] = this.coefficients.B0;
                            coefficients[firstBiQuad + (5 * filternumber) + 2] = this.coefficients.B1;
                            coefficients[firstBiQuad + (5 * filternumber) + 3] = this.coefficients.B2;
                            coefficients[firstBiQuad + (5 * filternumber) + 4] = -1 * (this.coefficients.A1);
                            coefficients[firstBiQuad + (5 * filternumber) + 5] = -1 * (this.coefficients.A2);
                            #endregion
                            break;
                        // Order 1 reads the same four inputs as order 0 and feeds them to the
                        // low-shelf design.
                        case 1:
                            #region LowShelf
                            cutoffFrequency = (abstractedParameters.SingleOrDefault(t => t.Name == cutoffFrequencyName) as NumericParameter).Value;
                            filterGain = (abstractedParameters.SingleOrDefault(t => t.Name == filterGainName) as NumericParameter).Value;
                            qValue = (abstractedParameters.SingleOrDefault(t => t.Name == qValueName) as NumericParameter).Value;
                            vH = (abstractedParameters.SingleOrDefault(t => t.Name == vHName) as NumericParameter).Value;
                            this.coefficients = FilterMath.LowShelf(filterGain, cutoffFrequency, qValue, vH, samplingFrequency);
                            #endregion

                            #region Assignment
                            coefficients[firstBiQuad + (5 * filternumber) + 1] = this.coefficients.B0;
                            coefficients[firstBiQuad + (5 * filternumber) + 2] = this.coefficients.B1;
                            coefficients[firstBiQuad + (5 * filternumber) + 3] = this.coefficients.B2;
                            coefficients[firstBiQuad + (5 * filternumber) + 4] = -1 * (this.coefficients.A1);
                            coefficients[firstBiQuad + (5 * filternumber) + 5] = -1 * (this.coefficients.A2);
                            #endregion
                            break;
                        // Order 2 reads the same four inputs and feeds them to the high-shelf
                        // design.
                        case 2:
                            #region HighShelf
                            cutoffFrequency = (abstractedParameters.SingleOrDefault(t => t.Name == cutoffFrequencyName) as NumericParameter).Value;
                            filterGain = (abstractedParameters.SingleOrDefault(t => t.Name == filterGainName) as NumericParameter).Value;
                            qValue = (abstractedParameters.SingleOrDefault(t => t.Name == qValueName) as NumericParameter).Value;
                            vH = (abstractedParameters.SingleOrDefault(t => t.Name == vHName) as NumericParameter).Value;
                            this.coefficients = FilterMath.HighShelf(filterGain, cutoffFrequency, qValue, vH, samplingFrequency);
                            #endregion

                            #region Assignment
                            coefficients[firstBiQuad + (5 * filternumber) + 1] = this.coefficients.B0;
                            coefficients[firstBiQuad + (5 * filternumber) + 2] = this.coefficients.B1;
                            coefficients[firstBiQuad + (5 * filternumber) + 3] = this.coefficients.B2;
                            coefficients[firstBiQuad + (5 * filternumber) + 4] = -1 * (this.coefficients.A1);
                            coefficients[firstBiQuad + (5 * filternumber) + 5] = -1 * (this.coefficients.A2);
                            #endregion
                            break;
                        // Order 3 uses cutoff, Q and VH. No per-section gain is read.
                        case 3:
                            #region GeneralLowPass
                            cutoffFrequency = (abstractedParameters.SingleOrDefault(t => t.Name == cutoffFrequencyName) as NumericParameter).Value;
                            qValue = (abstractedParameters.SingleOrDefault(t => t.Name == qValueName) as NumericParameter).Value;
                            vH = (abstractedParameters.SingleOrDefault(t => t.Name == vHName) as NumericParameter).Value;
                            this.coefficients = FilterMath.GeneralLowPass(cutoffFrequency, qValue, vH, samplingFrequency);
                            #endregion

                            #region Assignment
                            coefficients[firstBiQuad + (5 * filternumber) + 1] = this.coefficients.B0;
                            coefficients[firstBiQuad + (5 * filternumber) + 2] = this.coefficients.B1;
                            coefficients[firstBiQuad + (5 * filternumber) + 3] = this.coefficients.B2;
                            coefficients[firstBiQuad + (5 * filternumber) + 4] = -1 * (this.coefficients.A1);
                            coefficients[firstBiQuad + (5 * filternumber) + 5] = -1 * (this.coefficients.A2);
                            #endregion
                            break;
                        // Order 4 reads the same three inputs as order 3, for the high-pass
                        // design.
                        case 4:
                            #region GeneralHighPass
                            cutoffFrequency = (abstractedParameters.SingleOrDefault(t => t.Name == cutoffFrequencyName) as NumericParameter).Value;
                            qValue = (abstractedParameters.SingleOrDefault(t => t.Name == qValueName) as NumericParameter).Value;
                            vH = (abstractedParameters.SingleOrDefault(t => t.Name == vHName) as NumericParameter).Value;
                            this.coefficients = FilterMath.GeneralHighPass(cutoffFrequency, qValue, vH, samplingFrequency);
                            #endregion

                            #region Assignment
                            coefficients[firstBiQuad + (5 * filternumber) + 1] = this.coefficients.B0;
                            coefficients[firstBiQuad + (5 * filternumber) + 2] = this.coefficients.B1;
                            coefficients[firstBiQuad + (5 * filternumber) + 3] = this.coefficients.B2;
                            coefficients[firstBiQuad + (5 * filternumber) + 4] = -1 * (this.coefficients.A1);
                            coefficients[firstBiQuad + (5 * filternumber) + 5] = -1 * (this.coefficients.A2);
                            #endregion
                            break;
                        // Orders 5 through 8 read only cutoff and VH. The Q and gain fields keep
                        // their previous contents, which these cases do not use.
                        case 5:
                            #region ButterWorthLowPass
                            cutoffFrequency = (abstractedParameters.SingleOrDefault(t => t.Name == cutoffFrequencyName) as NumericParameter).Value;
                            vH = (abstractedParameters.SingleOrDefault(t => t.Name == vHName) as NumericParameter).Value;
                            this.coefficients = FilterMath.ButterWorthLowPass(cutoffFrequency, vH, samplingFrequency);
                            #endregion

                            #region Assignment
                            coefficients[firstBiQuad + (5 * filternumber) + 1] = this.coefficients.B0;
                            coefficients[firstBiQuad + (5 * filternumber) + 2] = this.coefficients.B1;
                            coefficients[firstBiQuad + (5 * filternumber) + 3] = this.coefficients.B2;
                            coefficients[firstBiQuad + (5 * filternumber) + 4] = -1 * (this.coefficients.A1);
                            coefficients[firstBiQuad + (5 * filternumber) + 5] = -1 * (this.coefficients.A2);
                            #endregion
                            break;
                        // Order 6 uses the same two inputs as order 5, for the high-pass variant.
                        case 6:
                            #region ButterWorthHighPass
                            cutoffFrequency = (abstractedParameters.SingleOrDefault(t => t.Name == cutoffFrequencyName) as NumericParameter).Value;
                            vH = (abstractedParameters.SingleOrDefault(t => t.Name == vHName) as NumericParameter).Value;
                            this.coefficients = FilterMath.ButterWorthHighPass(cutoffFrequency, vH, samplingFrequency);
                            #endregion

                            #region Assignment
                            coefficients[firstBiQuad + (5 * filternumber) + 1] = this.coefficients.B0;
                            coefficients[firstBiQuad + (5 * filternumber) + 2] = this.coefficients.B1;
                            coefficients[firstBiQuad + (5 * filternumber) + 3] = this.coefficients.B2;
                            coefficients[firstBiQuad + (5 * filternumber) + 4] = -1 * (this.coefficients.A1);
                            coefficients[firstBiQuad + (5 * filternumber) + 5] = -1 * (this.coefficients.A2);
                            #endregion
                            break;
                        // Order 7 reads cutoff and VH, like orders 5 and 6.
                        case 7:
                            #region BesselLowPass
                            cutoffFrequency = (abstractedParameters.SingleOrDefault(t => t.Name == cutoffFrequencyName) as NumericParameter).Value;
                            vH = (abstractedParameters.SingleOrDefault(t => t.Name == vHName) as NumericParameter).Value;
                            this.coefficients = FilterMath.BesselLowPass(cutoffFrequency, vH, samplingFrequency);
                            #endregion

                            #region assignment
                            coefficients[firstBiQuad + (5 * filternumber) + 1] = this.coefficients.B0;
                            coefficients[firstBiQuad + (5 * filternumber) + 2] = this.coefficients.B1;
                            coefficients[firstBiQuad + (5 * filternumber) + 3] = this.coefficients.B2;
                            coefficients[firstBiQuad + (5 * filternumber) + 4] = -1 * (this.coefficients.A1);
                            coefficients[firstBiQuad + (5 * filternumber) + 5] = -1 * (this.coefficients.A2);
                            #endregion
                            break;
                        // Order 8 mirrors order 7 for the high-pass variant.
                        case 8:
                            #region BesselHighPass
                            cutoffFrequency = (abstractedParameters.SingleOrDefault(t => t.Name == cutoffFrequencyName) as NumericParameter).Value;
                            vH = (abstractedParameters.SingleOrDefault(t => t.Name == vHName) as NumericParameter).Value;
                            this.coefficients = FilterMath.BesselHighPass(cutoffFrequency, vH, samplingFrequency);
                            #endregion

                            #region assignment
                            coefficients[firstBiQuad + (5 * filternumber) + 1] = this.coefficients.B0;
                            coefficients[firstBiQuad + (5 * filternumber) + 2] = this.coefficients.B1;
                            coefficients[firstBiQuad + (5 * filternumber) + 3] = this.coefficients.B2;
                            coefficients[firstBiQuad + (5 * filternumber) + 4] = -1 * (this.coefficients.A1);
                            coefficients[firstBiQuad + (5 * filternumber) + 5] = -1 * (this.coefficients.A2);
                            #endregion
                            break;
                        // Orders 9 and 10 add the "Bandwidth{k}" value, which is passed as the
                        // third argument after cutoff and VH.
                        case 9:
                            #region Chebyshev_ripple Low
                            cutoffFrequency = (abstractedParameters.SingleOrDefault(t => t.Name == cutoffFrequencyName) as NumericParameter).Value;
                            vH = (abstractedParameters.SingleOrDefault(t => t.Name == vHName) as NumericParameter).Value;
                            passBand = (abstractedParameters.SingleOrDefault(t => t.Name == passBandName) as NumericParameter).Value;
                            this.coefficients = FilterMath.ChebyshevLowPass(cutoffFrequency, vH, passBand, samplingFrequency);
                            #endregion

                            #region assignment
                            coefficients[firstBiQuad + (5 * filternumber) + 1] = this.coefficients.B0;
                            coefficients[firstBiQuad + (5 * filternumber) + 2] = this.coefficients.B1;
                            coefficients[firstBiQuad + (5 * filternumber) + 3] = this.coefficients.B2;
                            coefficients[firstBiQuad + (5 * filternumber) + 4] = -1 * (this.coefficients.A1);
                            coefficients[firstBiQuad + (5 * filternumber) + 5] = -1 * (this.coefficients.A2);
                            #endregion
                            break;
                        // Same three inputs as order 9, for the high-pass variant.
                        case 10:
                            #region Chebyshev_ripple High
                            cutoffFrequency = (abstractedParameters.SingleOrDefault(t => t.Name == cutoffFrequencyName) as NumericParameter).Value;
                            vH = (abstractedParameters.SingleOrDefault(t => t.Name == vHName) as NumericParameter).Value;
                            passBand = (abstractedParameters.SingleOrDefault(t => t.Name == passBandName) as NumericParameter).Value;
                            this.coefficients = FilterMath.ChebyshevHighPass(cutoffFrequency, vH, passBand, samplingFrequency);
                            #endregion

                            #region assignment
                            coefficients[firstBiQuad + (5 * filternumber) + 1] = this.coefficients.B0;
                            coefficients[firstBiQuad + (5 * filternumber) + 2] = this.coefficients.B1;
                            coefficients[firstBiQuad + (5 * filternumber) + 3] = this.coefficients.B2;
                            coefficients[firstBiQuad + (5 * filternumber) + 4] = -1 * (this.coefficients.A1);
                            coefficients[firstBiQuad + (5 * filternumber) + 5] = -1 * (this.coefficients.A2);
                            #endregion
                            break;
                        // Order 11 reads nine per-section inputs: cutoff, VH, two slopes, two
                        // nature counts and two booleans. It combines them into one first-order
                        // pair design.
                        case 11:
                            #region FirstOrderFilters
                            cutoffFrequency = (abstractedParameters.SingleOrDefault(t => t.Name == cutoffFrequencyName) as NumericParameter).Value;
                            vH = (abstractedParameters.SingleOrDefault(t => t.Name == vHName) as NumericParameter).Value;
                            firstPoles = (abstractedParameters.SingleOrDefault(t => t.Name == firstPolesName) as NumericParameter).Value;
                            secondPoles = (abstractedParameters.SingleOrDefault(t => t.Name == secondPolesName) as NumericParameter).Value;
                            // The nature values are converted to int and are used only to choose
                            // low-pass or high-pass below.
                            firstZeros = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == firstZerosName) as NumericParameter).Value);
                            secondZeros = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == secondZerosName) as NumericParameter).Value);
                            // Both flags must be BooleanParameters, or the cast yields null and
                            // reading Value throws.
                            closedLoop = Convert.ToBoolean((abstractedParameters.SingleOrDefault(t => t.Name == closedLoopName) as BooleanParameter).Value);
                            groupDelayCompensation = Convert.ToBoolean((abstractedParameters.SingleOrDefault(t => t.Name == groupDelayName) as BooleanParameter).Value);
                            EFirstOrderFilterType typeFirst;
                            // Zero selects Lowpass and any other integer, negative included,
                            // selects Highpass. A "FilterNature1" of 2 gives Highpass.
                            if (firstZeros == 0)
                            {
                                typeFirst = EFirstOrderFilterType.Lowpass;
                            }
                            else
                            {
                                typeFirst = EFirstOrderFilterType.Highpass;
                            }

                            EFirstOrderFilterType typeSecond;
                            // The second stage uses the same rule, based on "FilterNature2".
                            if (secondZeros == 0)
                            {
                                typeSecond = EFirstOrderFilterType.Lowpass;
                            }
                            else
                            {
                                typeSecond = EFirstOrderFilterType.Highpass;
                            }
                            // Argument order is cutoff, first type, first slope, second type, VH,
                            // second slope, closed-loop flag, group-delay flag, then sampling
                            // rate. Note that VH sits between the second type and the second
                            // slope.
                            this.coefficients = FilterMath.FirstOrderFilters(cutoffFrequency, typeFirst, firstPoles, typeSecond, vH, secondPoles, closedLoop, groupDelayCompensation, samplingFrequency);
                            #endregion

                            #region assignment
                            coefficients[firstBiQuad + (5 * filternumber) + 1] = this.coefficients.B0;
                            coefficients[firstBiQuad + (5 * filternumber) + 2] = this.coefficients.B1;
                            coefficients[firstBiQuad + (5 * filternumber) + 3] = this.coefficients.B2;
                            coefficients[firstBiQuad + (5 * filternumber) + 4] = -1 * (this.coefficients.A1);
                            coefficients[firstBiQuad + (5 * filternumber) + 5] = -1 * (this.coefficients.A2);
                            #endregion
                            break;
                        // Order 12 reads no settings and writes a unit section: B0 = 1 and all
                        // other terms 0. The -0 here is an integer literal, so the stored value is
                        // ordinary 0.0.
                        case 12:
                            #region NoFilter
                            coefficients[firstBiQuad + (5 * filternumber) + 1] = 1;
                            coefficients[firstBiQuad + (5 * filternumber) + 2] = 0;
                            coefficients[firstBiQuad + (5 * filternumber) + 3] = 0;
                            coefficients[firstBiQuad + (5 * filternumber) + 4] = -0;
                            coefficients[firstBiQuad + (5 * filternumber) + 5] = -0;
                            #endregion
                            break;
                        // Order 13 reads cutoff, Q and VH, the same inputs as order 3, and passes
                        // them to the all-pass design.
                        case 13:
                            #region  AllPass filter
                            cutoffFrequency = (abstractedParameters.SingleOrDefault(t => t.Name == cutoffFrequencyName) as NumericParameter).Value;
                            qValue = (abstractedParameters.SingleOrDefault(t => t.Name == qValueName) as NumericParameter).Value;
                            vH = (abstractedParameters.SingleOrDefault(t => t.Name == vHName) as NumericParameter).Value;
                            this.coefficients = FilterMath.AllPass(cutoffFrequency, qValue, vH, samplingFrequency);
                            #endregion

                            #region assignment
                            coefficients[firstBiQuad + (5 * filternumber) + 1] = this.coefficients.B0;
                            coefficients[firstBiQuad + (5 * filternumber) + 2] = this.coefficients.B1;
                            coefficients[firstBiQuad + (5 * filternumber) + 3] = this.coefficients.B2;
                            coefficients[firstBiQuad + (5 * filternumber) + 4] = -1 * (this.coefficients.A1);
                            coefficients[firstBiQuad + (5 * filternumber) + 5] = -1 * (this.coefficients.A2);
                            #endregion
                            break;
                        // Order 14 reads everything order 11 reads plus the per-section gain,
                        // which goes first in the FilterMath call.
                        case 14:
                            #region FirstOrderShelfFilters
                            filterGain = (abstractedParameters.SingleOrDefault(t => t.Name == filterGainName) as NumericParameter).Value;
                            cutoffFrequency = (abstractedParameters.SingleOrDefault(t => t.Name == cutoffFrequencyName) as NumericParameter).Value;
                            vH = (abstractedParameters.SingleOrDefault(t => t.Name == vHName) as NumericParameter).Value;
                            firstPoles = (abstractedParameters.SingleOrDefault(t => t.Name == firstPolesName) as NumericParameter).Value;
                            secondPoles = (abstractedParameters.SingleOrDefault(t => t.Name == secondPolesName) as NumericParameter).Value;
                            firstZeros = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == firstZerosName) as NumericParameter).Value);
                            secondZeros = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == secondZerosName) as NumericParameter).Value);
                            closedLoop = Convert.ToBoolean((abstractedParameters.SingleOrDefault(t => t.Name == closedLoopName) as BooleanParameter).Value);
                            groupDelayCompensation = Convert.ToBoolean((abstractedParameters.SingleOrDefault(t => t.Name == groupDelayName) as BooleanParameter).Value);
                            // Same rule as order 11: a nature count of 0 gives Lowpass and
                            // anything else gives Highpass. These locals hold filter types even
                            // though they are named after zeros.
                            EFirstOrderFilterType firstZero;
                            if (firstZeros == 0)
                            {
                                firstZero = EFirstOrderFilterType.Lowpass;
                            }
                            else
                            {
                                firstZero = EFirstOrderFilterType.Highpass;
                            }

                            EFirstOrderFilterType secondZero;
                            if (secondZeros == 0)
                            {
                                secondZero = EFirstOrderFilterType.Lowpass;
                            }
                            else
                            {
                                secondZero = EFirstOrderFilterType.Highpass;
                            }
                            // Argument order matches order 11 with the gain added in front.
                            this.coefficients = FilterMath.FirstOrderShelfFilters(filterGain, cutoffFrequency, firstZero, firstPoles, secondZero, vH, secondPoles, closedLoop, groupDelayCompensation, samplingFrequency);
                            #endregion

                            #region assignment
                            coefficients[firstBiQuad + (5 * filternumber) + 1] = this.coefficients.B0;
                            coefficients[firstBiQuad + (5 * filternumber) + 2] = this.coefficients.B1;
                            coefficients[firstBiQuad + (5 * filternumber) + 3] = this.coefficients.B2;
                            coefficients[firstBiQuad + (5 * filternumber) + 4] = -1 * (this.coefficients.A1);
                            coefficients[firstBiQuad + (5 * filternumber) + 5] = -1 * (this.coefficients.A2);
                            #endregion
                            break;
                        // Any order outside 0 to 14 writes nothing, so the section keeps the 0.0
                        // values from array creation, including a B0 of 0.
                        default:
                            break;
                    }
                else
                {
                    //differential source routed to no filter
                    coefficients[firstBiQuad + (5 * filternumber) + 1] = 1;
                    // Only "Order{k}" and "DifferentialSource{k}" are read for such a section. Its
                    // other per-section keys are never looked up, so they may be absent.
                    coefficients[firstBiQuad + (5 * filternumber) + 2] = 0;
                    coefficients[firstBiQuad + (5 * filternumber) + 3] = 0;
                    coefficients[firstBiQuad + (5 * filternumber) + 4] = 0;
                    coefficients[firstBiQuad + (5 * filternumber) + 5] = 0;
                }
            }
            (moduleParameters.SingleOrDefault(t => t.Name == "Filtertype") as NumericArrayParameter).Values = coefficients;
        }
        #region Constructor
        /// <summary>
        /// Sets the name prefixes that Compute turns into per-section keys. Filter_GAIN_dB shares
        /// its text with the global gain key, but Compute always adds an index to it.
        /// </summary>
        public General2ndOrderIndexSelectable()
        {
            #region Strings
            Cutoff_Frequency = "CutOffFrequency";
            First_Poles = "Slope";
            FilterVH = "VH_gain";
            Second_Poles = "SecondSlope";
            Q_Factor = "Q_Factor";
            Pass_Band = "Bandwidth";
            Closed_Loop = "ClosedLoop";
            Group_Delay_Compensation = "GroupDelay";
            // These prefixes give the nature counts. Compute treats a value of zero as low-pass
            // and any other value as high-pass.
            First_Zeros = "FilterNature1";
            Second_Zeros = "FilterNature2";
            Filter_GAIN_dB = "gain_db";
            // Paired with the section index, this key selects the design for that section in the
            // switch.
            Order = "Order";
            Differential_Source = "DifferentialSource";
            #endregion
        }
        #endregion
    }
}
