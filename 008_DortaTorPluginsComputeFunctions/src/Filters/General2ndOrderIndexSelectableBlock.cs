/*
 * Builds a flat coefficient table for a chain of filter stages from named input parameters, and
 * writes it into the module parameter "__s0Specs". Compute reads a stage count, a rate value, a
 * shared gain and a coarse gain, then fills a three-entry header. It then loops over the stages.
 * For each stage it reads "filterType<i>" and "enable<i>", picks one FilterMath design routine by
 * type, and stores five coefficients in that stage's slot; disabled stages get pass-through
 * values. Per-stage settings pass through instance fields that each case sets before use, so no
 * stage depends on values left by an earlier one.
 */
using System;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Modules;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Operations;

namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    /// <summary>
    /// Declares a fixed Name and VersionNumber and overrides Compute, which does all the
    /// coefficient work; every field it reads is reset or overwritten during the call before it is
    /// used.
    /// </summary>
    public class General2ndOrderIndexSelectableBlock : BaseCompute
    {
        #region Data Members

        /// <summary>
        /// Stage count from "specNumFilters". It sizes the output array to 3 + 5 × count and bounds
        /// the stage loop. Zero gives a three-entry array and no stages.
        /// </summary>
        private int numberOfFilters;
        /// <summary>
        /// Stage design selector read from "filterType&lt;i&gt;". Values 0 to 14 have cases; any
        /// other value matches no case.
        /// </summary>
        private int filterType;
        /// <summary>
        /// Raw selectors for the two first-order sections in types 11 and 14, read from
        /// "specFreqLP&lt;i&gt;" and "specFreqHP&lt;i&gt;". 0 maps to Lowpass and every other value
        /// to Highpass.
        /// </summary>
        private int firstFilterType;
        private int secondFilterType;
        /// <summary>
        /// Set to 2 at the start of Compute. Combined with the +1 to +5 offsets in each slot, stage
        /// i fills indices 3 + 5i through 7 + 5i, so stage 0 starts right after the header entries
        /// at 0, 1 and 2.
        /// </summary>
        private int headerOffset;
        /// <summary>
        /// Only read by types 11 and 14, from "specPhaseMatChannel&lt;i&gt;" and
        /// "specGainFlag&lt;i&gt;".
        /// </summary>
        private bool phaseMatchChannel;
        private bool gainFlag;
        /// <summary>
        /// Holds the negation of the stage's "enable&lt;i&gt;" flag; true sends the stage to the
        /// pass-through branch.
        /// </summary>
        private bool bypassFilter;
        /// <summary>
        /// Stored as double but filled through Convert.ToInt32, so a fractional input such as
        /// 44100.6 becomes 44101 before it enters the header arithmetic.
        /// </summary>
        private double sampleRate;
        private double frequency;
        private double lowPassFrequency;
        /// <summary>
        /// Filled from "specFilterType&lt;i&gt;" in every designing case and passed to FilterMath
        /// as its quality-or-order argument.
        /// </summary>
        private double qualityOrOrder;
        private double highPassFrequency;
        /// <summary>
        /// Read from "specConstantTrans&lt;i&gt;" only in types 9 and 10, and passed to the
        /// Chebyshev routines.
        /// </summary>
        private double ripple;
        private double bandwidth;
        /// <summary>
        /// Read from "specQ&lt;i&gt;" in types 0, 1, 2 and 14.
        /// </summary>
        private double boost;
        private double gain;
        /// <summary>
        /// Last design result. Only B2, B1, B0, A2 and A1 are copied into the array.
        /// </summary>
        private FilterCoefficients coefficients;
        /// <summary>
        /// Name prefixes. The stage index is appended to each, so stage 3's frequency parameter is
        /// "specFreq3".
        /// </summary>
        private readonly string freqPrefix = "specFreq";
        private readonly string bandwidthPrefix = "specBW";
        private readonly string filterTypeSpecPrefix = "specFilterType";
        private readonly string orderPrefix = "specOrder";
        private readonly string ripplePrefix = "specRP";
        private readonly string constantTransPrefix = "specConstantTrans";
        private readonly string phaseMatChannelPrefix = "specPhaseMatChannel";
        private readonly string gainFlagPrefix = "specGainFlag";
        private readonly string freqLowPassPrefix = "specFreqLP";
        private readonly string freqHighPassPrefix = "specFreqHP";
        private readonly string qPrefix = "specQ";
        private readonly string filterTypePrefix = "filterType";
        private readonly string enablePrefix = "enable";
        /// <summary>
        /// Per-stage parameter names, rebuilt at the top of every loop iteration from the prefixes
        /// above.
        /// </summary>
        private string freqName;
        private string bandwidthName;
        private string filterTypeSpecName;
        private string orderName;
        private string rippleName;
        private string constantTransName;
        private string qName;
        private string phaseMatChannelName;
        private string gainFlagName;
        private string freqLowPassName;
        private string freqHighPassName;
        private string filterTypeName;
        private string enableName;
        #endregion Data Members

        #region Properties

        /// <summary>
        /// Fixed identifier string, returned unchanged on every get.
        /// </summary>
        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.Filters.General2ndOrderIndexSelectableBlock"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <inheritdoc/>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Reset on every call before any index is computed; the slot formulas below depend on
            // this value being exactly 2.
            this.headerOffset = 2;
            // SingleOrDefault returns null when no parameter has this name, and the as-cast gives
            // null when the match is not a NumericParameter; either way the member access throws
            // NullReferenceException. Two parameters with the same name make SingleOrDefault throw
            // InvalidOperationException. A fractional value is rounded by Convert.ToInt32 with
            // halves going to even, so 2.5 becomes 2.
            this.numberOfFilters = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name.Equals("specNumFilters")) as NumericParameter).Value);
            // Rounded to a whole number first, then widened back to double.
            this.sampleRate = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name.Equals("specFs")) as NumericParameter).Value);

	    // Unlike the SingleOrDefault calls, Single throws InvalidOperationException itself when
	    // the name is absent. This gain is passed unchanged to every design routine.
	    this.gain = (abstractedParameters.Single(t => t.Name.Equals("specGain")) as NumericParameter).Value;
	    // Coarse gain, used only in the header scale below.
	    double dParameterValue = (abstractedParameters.Single(t => t.Name.Equals("specCoarseGain")) as NumericParameter).Value;
            // Three header entries plus five per stage. A stage count of -1 gives a size of -2,
            // and the allocation throws. Every entry starts at zero, which is what a stage with an
            // unmatched type keeps.
            double[] array = new double[3 + (5 * this.numberOfFilters)];
            // Header scale is rate × 16 × coarse gain; for example, 48000 and 1.0 give 768000.
            double pow = this.sampleRate * 16 * dParameterValue;
            // Stores the stage count minus one, so one stage gives 0 and zero stages give -1.
            array[0] = this.numberOfFilters - 1;
            array[1] = pow;
            // Reciprocal of the scale: 1 / 768000 ≈ 1.302e-6 in the example above. A zero rate or
            // coarse gain gives an infinity here, with no exception, since this is double
            // division.
            array[2] = 1 / pow;
            // Stage i never writes outside indices 3 + 5i to 7 + 5i, so stages cannot overwrite
            // each other or the header. After the loop, the whole array is assigned to "__s0Specs"
            // in moduleParameters; a missing or differently typed target throws
            // NullReferenceException.
            for (int i = 0; i < this.numberOfFilters; i++)
            {
            	// The suffix is the stage index formatted with the current culture, so stage 0
            	// looks up "filterType0" and "enable0".
            	this.filterTypeName = filterTypePrefix + i.ToString(CultureInfo.CurrentCulture);
                this.enableName = enablePrefix + i.ToString(CultureInfo.CurrentCulture);
                    this.freqName = freqPrefix + i.ToString(CultureInfo.CurrentCulture);
                    this.bandwidthName = bandwidthPrefix + i.ToString(CultureInfo.CurrentCulture);
                    this.filterTypeSpecName = filterTypeSpecPrefix + i.ToString(CultureInfo.CurrentCulture);
                    this.orderName = orderPrefix + i.ToString(CultureInfo.CurrentCulture);
                    this.qName = qPrefix + i.ToString(CultureInfo.CurrentCulture);
                    this.constantTransName = constantTransPrefix + i.ToString(CultureInfo.CurrentCulture);
                    this.freqLowPassName = freqLowPassPrefix + i.ToString(CultureInfo.CurrentCulture);
                    this.freqHighPassName = freqHighPassPrefix + i.ToString(CultureInfo.CurrentCulture);
                    this.phaseMatChannelName = phaseMatChannelPrefix + i.ToString(CultureInfo.CurrentCulture);
                    this.gainFlagName = gainFlagPrefix + i.ToString(CultureInfo.CurrentCulture);
                    this.rippleName = ripplePrefix + i.ToString(CultureInfo.CurrentCulture);
                    // Looked up for every stage, enabled or not, so both "filterType<i>" and
                    // "enable<i>" must exist for each index below the stage count; a missing one
                    // throws NullReferenceException.
                    this.filterType = Convert.ToInt32((abstractedParameters.SingleOrDefault(s => s.Name == this.filterTypeName) as NumericParameter).Value);
                    // Convert.ToBoolean on the parameter's Value, negated so that true means
                    // bypass.
                    this.bypassFilter = !Convert.ToBoolean((abstractedParameters.SingleOrDefault(s => s.Name == this.enableName) as BooleanParameter).Value);
                    // When the "enable" flag of a stage is false, the stage takes the else branch
                    // and gets pass-through coefficients. Only a true flag designs a filter.
                    if (!this.bypassFilter)
                    {
                        // Cases group by the parameters they read. Types 0 to 2 read frequency,
                        // boost, bandwidth and quality; 3, 4 and 13 drop the boost; 5 to 8 read
                        // only frequency and quality; 9 and 10 add ripple. Types 11 and 14 also
                        // read two selectors and two flags, and 12 reads nothing. Any other type
                        // leaves the slot as allocated, all five zero.
                        switch (this.filterType)
                        {
                                // Peaking design. The boost comes from "specQ<i>", the bandwidth
                                // from "specRP<i>" and the quality-or-order value from
                                // "specFilterType<i>". Cases 1, 2, 3, 4 and 13 use the same name
                                // mapping for the values they share.
                                case 0:
                                {
                                    this.frequency = (abstractedParameters.SingleOrDefault(s => s.Name == this.freqName) as NumericParameter).Value;
                                    this.boost = (abstractedParameters.SingleOrDefault(s => s.Name == this.qName) as NumericParameter).Value;
                                    this.bandwidth = (abstractedParameters.SingleOrDefault(s => s.Name == this.rippleName) as NumericParameter).Value;
                                    this.qualityOrOrder = (abstractedParameters.SingleOrDefault(s => s.Name == this.filterTypeSpecName) as NumericParameter).Value;
                                    this.coefficients = FilterMath.Peaking(this.boost, this.frequency, this.bandwidth, this.qualityOrOrder, this.gain);
                                    // The slot layout is B2, B1 and B0 at offsets +1 to +3, then
                                    // A2 and A1 with their signs flipped at +4 and +5. For stage 0
                                    // these are indices 3, 4, 5, 6 and 7; every designing case
                                    // writes this same order.
                                    array[this.headerOffset + (5 * i) + 1] =  this.coefficients.B2;
                                    array[this.headerOffset + (5 * i) + 2] = this.coefficients.B1;
                                    array[this.headerOffset + (5 * i) + 3] = this.coefficients. B0;
                                    // Feedback terms are stored negated, so an A1 of -1.8 from
                                    // FilterMath is written as 1.8.
                                    array[this.headerOffset + (5 * i) + 4] = -1 * this.coefficients.A2;
                                    array[this.headerOffset + (5 * i) + 5] = -1 * this.coefficients.A1;
                                }
                                break;
                                
                                // Low-shelf design, with the same inputs and slot layout as case
                                // 0.
                                case 1:
                                {
                                    this.frequency = (abstractedParameters.SingleOrDefault(s => s.Name == this.freqName) as NumericParameter).Value;
                                    this.boost = (abstractedParameters.SingleOrDefault(s => s.Name == this.qName) as NumericParameter).Value;
                                    this.bandwidth = (abstractedParameters.SingleOrDefault(s => s.Name == this.rippleName) as NumericParameter).Value;
                                    this.qualityOrOrder = (abstractedParameters.SingleOrDefault(s => s.Name == this.filterTypeSpecName) as NumericParameter).Value;
                                    this.coefficients = FilterMath.LowShelf(this.boost, this.frequency, this.bandwidth, this.qualityOrOrder, this.gain);
                                    array[this.headerOffset + (5 * i) + 1] =  this.coefficients.B2;
                                    array[this.headerOffset + (5 * i) + 2] = this.coefficients.B1;
                                    array[this.headerOffset + (5 * i) + 3] = this.coefficients. B0;
                                    array[this.headerOffset + (5 * i) + 4] = -1 * this.coefficients.A2;
                                    array[this.headerOffset + (5 * i) + 5] = -1 * this.coefficients.A1;
                                }
                                break;
                                
                                // High-shelf design, with the same inputs and slot layout as case
                                // 0.
                                case 2:
                                {
                                    this.frequency = (abstractedParameters.SingleOrDefault(s => s.Name == this.freqName) as NumericParameter).Value;
                                    this.boost = (abstractedParameters.SingleOrDefault(s => s.Name == this.qName) as NumericParameter).Value;
                                    this.bandwidth = (abstractedParameters.SingleOrDefault(s => s.Name == this.rippleName) as NumericParameter).Value;
                                    this.qualityOrOrder = (abstractedParameters.SingleOrDefault(s => s.Name == this.filterTypeSpecName) as NumericParameter).Value;
                                    this.coefficients = FilterMath.HighShelf(this.boost, this.frequency, this.bandwidth, this.qualityOrOrder, this.gain);
                                    array[this.headerOffset + (5 * i) + 1] =  this.coefficients.B2;
                                    array[this.headerOffset + (5 * i) + 2] = this.coefficients.B1;
                                    array[this.headerOffset + (5 * i) + 3] = this.coefficients. B0;
                                    array[this.headerOffset + (5 * i) + 4] = -1 * this.coefficients.A2;
                                    array[this.headerOffset + (5 * i) + 5] = -1 * this.coefficients.A1;
                                }
                                break;
                                
                                // General low-pass with no boost input. Only frequency, bandwidth
                                // and quality-or-order are read, besides the shared gain.
                                case 3:
                                {
                                    this.frequency = (abstractedParameters.SingleOrDefault(s => s.Name == this.freqName) as NumericParameter).Value;
                                    this.bandwidth = (abstractedParameters.SingleOrDefault(s => s.Name == this.rippleName) as NumericParameter).Value;
                                    this.qualityOrOrder = (abstractedParameters.SingleOrDefault(s => s.Name == this.filterTypeSpecName) as NumericParameter).Value;
                                    // Arguments go frequency, bandwidth, quality-or-order, gain;
                                    // the peaking and shelving cases put the boost ahead of these.
                                    this.coefficients = FilterMath.GeneralLowPass(this.frequency, this.bandwidth, this.qualityOrOrder, this.gain);
                                    array[this.headerOffset + (5 * i) + 1] =  this.coefficients.B2;
                                    array[this.headerOffset + (5 * i) + 2] = this.coefficients.B1;
                                    array[this.headerOffset + (5 * i) + 3] = this.coefficients. B0;
                                    array[this.headerOffset + (5 * i) + 4] = -1 * this.coefficients.A2;
                                    array[this.headerOffset + (5 * i) + 5] = -1 * this.coefficients.A1;
                                }
                                break;
                                
                                // General high-pass, reading the same three per-stage values as
                                // case 3.
                                case 4:
                                {
                                    this.frequency = (abstractedParameters.SingleOrDefault(s => s.Name == this.freqName) as NumericParameter).Value;
                                    this.bandwidth = (abstractedParameters.SingleOrDefault(s => s.Name == this.rippleName) as NumericParameter).Value;
                                    this.qualityOrOrder = (abstractedParameters.SingleOrDefault(s => s.Name == this.filterTypeSpecName) as NumericParameter).Value;
                                    this.coefficients = FilterMath.GeneralHighPass(this.frequency, this.bandwidth, this.qualityOrOrder, this.gain);
                                    array[this.headerOffset + (5 * i) + 1] =  this.coefficients.B2;
                                    array[this.headerOffset + (5 * i) + 2] = this.coefficients.B1;
                                    array[this.headerOffset + (5 * i) + 3] = this.coefficients. B0;
                                    array[this.headerOffset + (5 * i) + 4] = -1 * this.coefficients.A2;
                                    array[this.headerOffset + (5 * i) + 5] = -1 * this.coefficients.A1;
                                }
                                break;
                                
                                // Butterworth low-pass, reading only the frequency and the
                                // "specFilterType<i>" value. Cases 6, 7 and 8 read the same two
                                // names.
                                case 5:
                                {
                                    this.frequency = (abstractedParameters.SingleOrDefault(s => s.Name == this.freqName) as NumericParameter).Value;
                                    this.qualityOrOrder = (abstractedParameters.SingleOrDefault(s => s.Name == this.filterTypeSpecName) as NumericParameter).Value;
                                    // The Butterworth, Bessel and Chebyshev routines take no
                                    // bandwidth. Their quality-or-order argument comes straight
                                    // from "specFilterType<i>".
                                    this.coefficients = FilterMath.ButterWorthLowPass(this.frequency, this.qualityOrOrder, this.gain);
                                    array[this.headerOffset + (5 * i) + 1] =  this.coefficients.B2;
                                    array[this.headerOffset + (5 * i) + 2] = this.coefficients.B1;
                                    array[this.headerOffset + (5 * i) + 3] = this.coefficients. B0;
                                    array[this.headerOffset + (5 * i) + 4] = -1 * this.coefficients.A2;
                                    array[this.headerOffset + (5 * i) + 5] = -1 * this.coefficients.A1;
                                }
                                break;
                                
                                case 6:
                                {
                                    this.frequency = (abstractedParameters.SingleOrDefault(s => s.Name == this.freqName) as NumericParameter).Value;
                                    this.qualityOrOrder = (abstractedParameters.SingleOrDefault(s => s.Name == this.filterTypeSpecName) as NumericParameter).Value;
                                    this.coefficients = FilterMath.ButterWorthHighPass(this.frequency, this.qualityOrOrder, this.gain);
                                    array[this.headerOffset + (5 * i) + 1] =  this.coefficients.B2;
                                    array[this.headerOffset + (5 * i) + 2] = this.coefficients.B1;
                                    array[this.headerOffset + (5 * i) + 3] = this.coefficients. B0;
                                    array[this.headerOffset + (5 * i) + 4] = -1 * this.coefficients.A2;
                                    array[this.headerOffset + (5 * i) + 5] = -1 * this.coefficients.A1;
                                }
                                break;
                                
                                case 7:
                                {
                                    this.frequency = (abstractedParameters.SingleOrDefault(s => s.Name == this.freqName) as NumericParameter).Value;
                                    this.qualityOrOrder = (abstractedParameters.SingleOrDefault(s => s.Name == this.filterTypeSpecName) as NumericParameter).Value;
                                    this.coefficients = FilterMath.BesselLowPass(this.frequency, this.qualityOrOrder, this.gain);
                                    array[this.headerOffset + (5 * i) + 1] =  this.coefficients.B2;
                                    array[this.headerOffset + (5 * i) + 2] = this.coefficients.B1;
                                    array[this.headerOffset + (5 * i) + 3] = this.coefficients. B0;
                                    array[this.headerOffset + (5 * i) + 4] = -1 * this.coefficients.A2;
                                    array[this.headerOffset + (5 * i) + 5] = -1 * this.coefficients.A1;
                                }
                                break;
                                
                                case 8:
                                {
                                    this.frequency = (abstractedParameters.SingleOrDefault(s => s.Name == this.freqName) as NumericParameter).Value;
                                    this.qualityOrOrder = (abstractedParameters.SingleOrDefault(s => s.Name == this.filterTypeSpecName) as NumericParameter).Value;
                                    this.coefficients = FilterMath.BesselHighPass(this.frequency, this.qualityOrOrder, this.gain);
                                    array[this.headerOffset + (5 * i) + 1] =  this.coefficients.B2;
                                    array[this.headerOffset + (5 * i) + 2] = this.coefficients.B1;
                                    array[this.headerOffset + (5 * i) + 3] = this.coefficients. B0;
                                    array[this.headerOffset + (5 * i) + 4] = -1 * this.coefficients.A2;
                                    array[this.headerOffset + (5 * i) + 5] = -1 * this.coefficients.A1;
                                }
                                break;
                                
                                // Chebyshev low-pass. It adds the ripple value from
                                // "specConstantTrans<i>" to the frequency and quality-or-order
                                // inputs.
                                case 9:
                                {
                                    this.frequency = (abstractedParameters.SingleOrDefault(s => s.Name == this.freqName) as NumericParameter).Value;
                                    this.qualityOrOrder = (abstractedParameters.SingleOrDefault(s => s.Name == this.filterTypeSpecName) as NumericParameter).Value;
                                    // Overwrites ripple for this stage only; no case other than 9
                                    // and 10 reads the field.
                                    this.ripple = (abstractedParameters.SingleOrDefault(s => s.Name == this.constantTransName) as NumericParameter).Value;
                                    this.coefficients = FilterMath.ChebyshevLowPass(this.frequency, this.qualityOrOrder, this.ripple, this.gain);
                                    array[this.headerOffset + (5 * i) + 1] =  this.coefficients.B2;
                                    array[this.headerOffset + (5 * i) + 2] = this.coefficients.B1;
                                    array[this.headerOffset + (5 * i) + 3] = this.coefficients. B0;
                                    array[this.headerOffset + (5 * i) + 4] = -1 * this.coefficients.A2;
                                    array[this.headerOffset + (5 * i) + 5] = -1 * this.coefficients.A1;
                                }
                                break;
                                
                                // Chebyshev high-pass, with the same three inputs as case 9.
                                case 10:
                                {
                                    this.frequency = (abstractedParameters.SingleOrDefault(s => s.Name == this.freqName) as NumericParameter).Value;
                                    this.qualityOrOrder = (abstractedParameters.SingleOrDefault(s => s.Name == this.filterTypeSpecName) as NumericParameter).Value;
                                    this.ripple = (abstractedParameters.SingleOrDefault(s => s.Name == this.constantTransName) as NumericParameter).Value;
                                    this.coefficients = FilterMath.ChebyshevHighPass(this.frequency, this.qualityOrOrder, this.ripple, this.gain);
                                    array[this.headerOffset + (5 * i) + 1] =  this.coefficients.B2;
                                    array[this.headerOffset + (5 * i) + 2] = this.coefficients.B1;
                                    array[this.headerOffset + (5 * i) + 3] = this.coefficients. B0;
                                    array[this.headerOffset + (5 * i) + 4] = -1 * this.coefficients.A2;
                                    array[this.headerOffset + (5 * i) + 5] = -1 * this.coefficients.A1;
                                }
                                break;
                                
                                // Pair of first-order sections combined into one stage. Besides
                                // frequency and quality-or-order, it reads lowPassFrequency from
                                // "specBW<i>", highPassFrequency from "specOrder<i>", the two
                                // selectors from "specFreqLP<i>" and "specFreqHP<i>", and two
                                // flags.
                                case 11:
                                {
                                    this.frequency = (abstractedParameters.SingleOrDefault(s => s.Name == this.freqName) as NumericParameter).Value;
                                    this.qualityOrOrder = (abstractedParameters.SingleOrDefault(s => s.Name == this.filterTypeSpecName) as NumericParameter).Value;
                                    this.lowPassFrequency = (abstractedParameters.SingleOrDefault(s => s.Name == this.bandwidthName) as NumericParameter).Value;
                                    this.highPassFrequency = (abstractedParameters.SingleOrDefault(s => s.Name == this.orderName) as NumericParameter).Value;
                                    // Converted with Convert.ToInt32, so the same rounding applies
                                    // as for the type selector.
                                    this.firstFilterType = Convert.ToInt32((abstractedParameters.SingleOrDefault(s => s.Name == this.freqLowPassName) as NumericParameter).Value);
                                    this.secondFilterType = Convert.ToInt32((abstractedParameters.SingleOrDefault(s => s.Name == this.freqHighPassName) as NumericParameter).Value);
                                    // Both flags come from BooleanParameter values. If a parameter
                                    // with this name exists but is a NumericParameter, the cast
                                    // yields null and the access throws.
                                    this.phaseMatchChannel = Convert.ToBoolean((abstractedParameters.SingleOrDefault(s => s.Name == this.phaseMatChannelName) as BooleanParameter).Value);
                                    this.gainFlag = Convert.ToBoolean((abstractedParameters.SingleOrDefault(s => s.Name == this.gainFlagName) as BooleanParameter).Value);
                                    EFirstOrderFilterType filterType;
                                    // Only an exact 0 after rounding selects Lowpass. For example,
                                    // 0.4 rounds to 0 and gives Lowpass, while 1, 2 or -1 all give
                                    // Highpass.
                                    if (firstFilterType == 0)
                                    {
                                        filterType = EFirstOrderFilterType.Lowpass;
                                    }
                                    else
                                    {
                                        filterType = EFirstOrderFilterType.Highpass;
                                    }
                                    EFirstOrderFilterType filterTypeSecond;
                                    if (secondFilterType == 0)
                                    {
                                        filterTypeSecond = EFirstOrderFilterType.Lowpass;
                                    }
                                    else
                                    {
                                        filterTypeSecond = EFirstOrderFilterType.Highpass;
                                    }
                                    // The argument order interleaves the values: frequency, first
                                    // type, lowPassFrequency, second type, quality-or-order,
                                    // highPassFrequency, then the two flags and the shared gain.
                                    this.coefficients = FilterMath.FirstOrderFilters(this.frequency, filterType, this.lowPassFrequency, filterTypeSecond, this.qualityOrOrder, this.highPassFrequency, this.phaseMatchChannel, this.gainFlag, this.gain);
                                    array[this.headerOffset + (5 * i) + 1] = this.coefficients.B2;
                                    array[this.headerOffset + (5 * i) + 2] = this.coefficients.B1;
                                    array[this.headerOffset + (5 * i) + 3] = this.coefficients.B0;
                                    array[this.headerOffset + (5 * i) + 4] = -1 * this.coefficients.A2;
                                    array[this.headerOffset + (5 * i) + 5] = -1 * this.coefficients.A1;
                                }
                                break;
                                
                                // Fixed pass-through: B0 is 1 and every other term is 0, the same
                                // slot the disabled branch writes. No parameters beyond type and
                                // enable are read.
                                case 12:
                                {
                                    array[this.headerOffset + (5 * i) + 1] = 0;
                                    array[this.headerOffset + (5 * i) + 2] = 0;
                                    array[this.headerOffset + (5 * i) + 3] = 1;
                                    // Multiplying zero by -1 follows the negated-feedback layout
                                    // of the design cases and still stores zero.
                                    array[this.headerOffset + (5 * i) + 4] = 0 * -1;
                                    array[this.headerOffset + (5 * i) + 5] = 0 * -1;
                                }
                                break;
                                
                                // All-pass design, with the same three per-stage inputs as case 3.
                                case 13:
                                {
                                    this.frequency = (abstractedParameters.SingleOrDefault(s => s.Name == this.freqName) as NumericParameter).Value;
                                    this.bandwidth = (abstractedParameters.SingleOrDefault(s => s.Name == this.rippleName) as NumericParameter).Value;
                                    this.qualityOrOrder = (abstractedParameters.SingleOrDefault(s => s.Name == this.filterTypeSpecName) as NumericParameter).Value;
                                    this.coefficients = FilterMath.AllPass(this.frequency, this.bandwidth, this.qualityOrOrder, this.gain);
                                    array[this.headerOffset + (5 * i) + 1] =  this.coefficients.B2;
                                    array[this.headerOffset + (5 * i) + 2] = this.coefficients.B1;
                                    array[this.headerOffset + (5 * i) + 3] = this.coefficients. B0;
                                    array[this.headerOffset + (5 * i) + 4] = -1 * this.coefficients.A2;
                                    array[this.headerOffset + (5 * i) + 5] = -1 * this.coefficients.A1;
                                }
                                break;
                                
                                // First-order shelf pair. It reads everything case 11 reads, plus
                                // the boost from "specQ<i>".
                                case 14:
                                {
                                    // Read before the frequency here, unlike cases 0 to 2. The
                                    // order does not change the result, since each lookup is
                                    // independent.
                                    this.boost = (abstractedParameters.SingleOrDefault(s => s.Name == this.qName) as NumericParameter).Value;
                                    this.frequency = (abstractedParameters.SingleOrDefault(s => s.Name == this.freqName) as NumericParameter).Value;
                                    this.qualityOrOrder = (abstractedParameters.SingleOrDefault(s => s.Name == this.filterTypeSpecName) as NumericParameter).Value;
                                    this.lowPassFrequency = (abstractedParameters.SingleOrDefault(s => s.Name == this.bandwidthName) as NumericParameter).Value;
                                    this.highPassFrequency = (abstractedParameters.SingleOrDefault(s => s.Name == this.orderName) as NumericParameter).Value;
                                    this.firstFilterType = Convert.ToInt32((abstractedParameters.SingleOrDefault(s => s.Name == this.freqLowPassName) as NumericParameter).Value);
                                    this.secondFilterType = Convert.ToInt32((abstractedParameters.SingleOrDefault(s => s.Name == this.freqHighPassName) as NumericParameter).Value);
                                    this.phaseMatchChannel = Convert.ToBoolean((abstractedParameters.SingleOrDefault(s => s.Name == this.phaseMatChannelName) as BooleanParameter).Value);
                                    this.gainFlag = Convert.ToBoolean((abstractedParameters.SingleOrDefault(s => s.Name == this.gainFlagName) as BooleanParameter).Value);
                                    EFirstOrderFilterType filterType;
                                    if (firstFilterType == 0)
                                    {
                                        filterType = EFirstOrderFilterType.Lowpass;
                                    }
                                    else
                                    {
                                        filterType = EFirstOrderFilterType.Highpass;
                                    }
                                    EFirstOrderFilterType filterTypeSecond;
                                    if (secondFilterType == 0)
                                    {
                                        filterTypeSecond = EFirstOrderFilterType.Lowpass;
                                    }
                                    else
                                    {
                                        filterTypeSecond = EFirstOrderFilterType.Highpass;
                                    }
                                    // Same argument order as case 11, with the boost inserted
                                    // first.
                                    this.coefficients = FilterMath.FirstOrderShelfFilters(this.boost, this.frequency, filterType, this.lowPassFrequency, filterTypeSecond, this.qualityOrOrder, this.highPassFrequency, this.phaseMatchChannel, this.gainFlag, this.gain);
                                    array[this.headerOffset + (5 * i) + 1] = this.coefficients.B2;
                                    array[this.headerOffset + (5 * i) + 2] = this.coefficients.B1;
                                    array[this.headerOffset + (5 * i) + 3] = this.coefficients.B0;
                                    array[this.headerOffset + (5 * i) + 4] = -1 * this.coefficients.A2;
                                    array[this.headerOffset + (5 * i) + 5] = -1 * this.coefficients.A1;
                                }

                                break;
                            
                        }
                    }
                    else
                    {
                        // Disabled stage: B0 is 1 and all other terms are 0. None of the stage's
                        // design parameters are read, so they may be absent for disabled stages.
                        array[this.headerOffset + (5 * i) + 1] = 0;
                        array[this.headerOffset + (5 * i) + 2] = 0;
                        array[this.headerOffset + (5 * i) + 3] = 1;
                        array[this.headerOffset + (5 * i) + 4] = 0 ;
                        array[this.headerOffset + (5 * i) + 5] = 0;
                    }
                }
                (moduleParameters.SingleOrDefault(t => t.Name.Equals("__s0Specs")) as NumericArrayParameter).Values = array;
            }

	    #endregion Properties
	}
}
