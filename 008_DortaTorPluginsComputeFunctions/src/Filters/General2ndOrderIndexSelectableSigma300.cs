/*
 * Turns a bank of per-section filter settings into one flat array of five coefficients per section
 * and, when the module has it, a packed value derived from the post-processing sample rate.
 * Compute first reads the section count and the sample-rate inputs. For each section index it then
 * reads parameters whose names end in that index, and a per-section flag or the type code picks
 * which FilterMath routine builds the coefficients. Each section's five values are appended in a
 * fixed order, and the finished array is written to a single module parameter. Working values live
 * in instance fields that every loop pass and every call overwrite, so one instance should not run
 * Compute on two threads at once.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    /// <summary>
    /// Handles fifteen section type codes, 0 to 14: peaking and shelving EQ, general second-order,
    /// Butterworth, Bessel, Chebyshev, first-order pairs, bypass and all-pass, not only high-pass
    /// sections.
    /// </summary>
    public class General2ndOrderIndexSelectableSigma300 : BaseCompute
    {
        /// <summary>
        /// Name of the compute function.
        /// </summary>
        public override string Name => "High-Pass Filter";

        /// <summary>
        /// Version number of the compute function.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);
        /// <summary>
        /// Scratch values for the section being built. Each switch case overwrites only the ones it
        /// needs, so the rest keep whatever an earlier section or call left. fs holds the
        /// post-processing rate as a whole number, while sampleRate is the value every FilterMath
        /// call receives.
        /// </summary>
        private double fs, frequency, gain, Q, S, frequency0, frequency1, ripple, sampleRate;
        private int numFilter, FilterType, SlopeType, order;
        /// <summary>
        /// Next free slot in the coefficient array, advanced by one for each of the five values a
        /// section writes.
        /// </summary>
        int nNumParams;
        /// <summary>
        /// Per-section flags: PioneerGyro forces a unity section, and the other two are passed
        /// through to FilterMath.FirstOrderFilters for types 11 and 14.
        /// </summary>
        private bool PioneerAccel, PioneerGyro, ScopeShift2;
        /// <summary>
        /// Coefficients of the current section. Because it is a field and is not cleared between
        /// sections, a type code that matches no case leaves the previous section's values to be
        /// copied again.
        /// </summary>
        FilterCoefficients Filter;

        //Params from base case Filter
        readonly string TypeParam = "Filter_T";
        readonly string FreqParam = "Filter_Freq";
        readonly string GainParam = "Filter_Gain";
        readonly string QParam = "Filter_Q";
        /// <summary>
        /// Used twice: bare, it names the single input read as sampleRate, and with an index
        /// appended it names each section's S value.
        /// </summary>
        readonly string SParam = "Filter_S";
        readonly string Freq0Param = "Filter_Freq_0";
        readonly string Freq1Param = "Filter_Freq_1";
        readonly string OrderParam = "Filter_Order_1";
        readonly string SubTypeParam = "Filter_SubType";
        readonly string RippleParam = "Filter_Ripple";
        /// <summary>
        /// This name and Fs below are read once per call with no index suffix.
        /// </summary>
        readonly string FilterNumSelParam = "Filter_Filter_Num_Select";
        readonly string Fs = "Post_Processing_FS";
        readonly string PinkLowerFreq = "Pink_noise_Filter_Lower_Freq";
        readonly string PinkHigherFreq = "Pink_noise_Filter_Upper_Freq";
        /// <summary>
        /// The two pink-noise names above and this one are all read as BooleanParameter flags; this
        /// one is the per-section bypass flag.
        /// </summary>
        readonly string PinkOrDiv8FourthOrBypass = "BDSEM_EnablePinkLPFOrDiv8or4thOrderBypass";

        //Param names 
        string typeParamName;
        string freqParamName;
        string gainParamName;
        string qParamName;
        string sParamName;
        string freq0ParamName;
        string freq1ParamName;
        string orderParamName;
        string subTypeParamName;
        string rippleParamName;
        string filterNumSelParam;
        string fsParamName;
        string pinkLowerFreqParamName;
        string pinkHigherFreqParamName;
        string pinkOrDiv8FourthOrBypassParamName;

        /// <summary>
        /// Every name read must match exactly one entry of the expected parameter type. A missing
        /// or differently typed entry makes the as-cast null, and the following .Value throws
        /// NullReferenceException. Duplicate names make SingleOrDefault throw
        /// InvalidOperationException. moduleParameters must contain DA_Coefficients_01_05 as a
        /// NumericArrayParameter.
        /// </summary>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Must restart at 0 here because the field keeps its value from the previous call;
            // otherwise writes would start past the end of the new array.
            nNumParams = 0;
            // Convert.ToInt32 rounds to the nearest integer with halves going to even, so 2.5
            // gives 2 sections. A count of zero yields an empty array, and a negative count makes
            // the array allocation below throw.
            numFilter = Convert.ToInt32((abstractedParameters.SingleOrDefault(a => a.Name == FilterNumSelParam) as NumericParameter).Value);
            // Stored as a double but already rounded to a whole number; it is used only for the
            // gain-taps value after the loop.
            fs = Convert.ToInt32((abstractedParameters.SingleOrDefault(a => a.Name == Fs) as NumericParameter).Value);
            // Uses Single rather than SingleOrDefault, so a missing or duplicated Filter_S throws
            // InvalidOperationException directly.
            sampleRate = (abstractedParameters.Single(a => a.Name == SParam) as NumericParameter).Value;
            // Five slots per section: section i fills indices 5i to 5i+4, e.g. with two sections
            // the second one starts at index 5.
            double[] coefficientsArray = new double[5 * numFilter];
            for (int i = 0; i < numFilter; i++)
            {
                pinkOrDiv8FourthOrBypassParamName = PinkOrDiv8FourthOrBypass + i.ToString(CultureInfo.CurrentCulture);
                pinkLowerFreqParamName = PinkLowerFreq + i.ToString(CultureInfo.CurrentCulture);
                pinkHigherFreqParamName = PinkHigherFreq + i.ToString(CultureInfo.CurrentCulture);
                typeParamName = TypeParam + i.ToString(CultureInfo.CurrentCulture);
                freqParamName = FreqParam + i.ToString(CultureInfo.CurrentCulture);
                gainParamName = GainParam + i.ToString(CultureInfo.CurrentCulture);
                qParamName = QParam + i.ToString(CultureInfo.CurrentCulture);
                sParamName = SParam + i.ToString(CultureInfo.CurrentCulture);
                freq0ParamName = Freq0Param + i.ToString(CultureInfo.CurrentCulture);
                freq1ParamName = Freq1Param + i.ToString(CultureInfo.CurrentCulture);
                orderParamName = OrderParam + i.ToString(CultureInfo.CurrentCulture);
                subTypeParamName = SubTypeParam + i.ToString(CultureInfo.CurrentCulture);
                rippleParamName = RippleParam + i.ToString(CultureInfo.CurrentCulture);

                // Type code that picks the switch case below; it is ignored when the bypass flag
                // read next is true.
                FilterType = Convert.ToInt32((abstractedParameters.SingleOrDefault(s => s.Name == typeParamName) as NumericParameter).Value);
                PioneerGyro = Convert.ToBoolean((abstractedParameters.SingleOrDefault(p => p.Name == pinkOrDiv8FourthOrBypassParamName) as BooleanParameter).Value);
                // When the flag is set, none of the type-specific parameters are read, so they
                // need not exist for that section.
                if (!PioneerGyro)
                {
                    // Each case reads only the inputs its FilterMath routine takes. A code outside
                    // 0 to 14 matches no case and leaves Filter as it was.
                    switch (FilterType)
                    {
                        // Peaking
                        case 0:
                            // Peaking, low shelf and high shelf take the same five arguments in
                            // the same order, gain first and sampleRate last.
                            frequency = (abstractedParameters.SingleOrDefault(s => s.Name == freqParamName) as NumericParameter).Value;
                            gain = (abstractedParameters.SingleOrDefault(s => s.Name == gainParamName) as NumericParameter).Value;
                            Q = (abstractedParameters.SingleOrDefault(s => s.Name == qParamName) as NumericParameter).Value;
                            S = (abstractedParameters.SingleOrDefault(s => s.Name == sParamName) as NumericParameter).Value;
                            Filter = FilterMath.Peaking(gain, frequency, Q, S, sampleRate);
                            break;
                        // Low Shelf
                        case 1:
                            frequency = (abstractedParameters.SingleOrDefault(s => s.Name == freqParamName) as NumericParameter).Value;
                            gain = (abstractedParameters.SingleOrDefault(s => s.Name == gainParamName) as NumericParameter).Value;
                            Q = (abstractedParameters.SingleOrDefault(s => s.Name == qParamName) as NumericParameter).Value;
                            S = (abstractedParameters.SingleOrDefault(s => s.Name == sParamName) as NumericParameter).Value;
                            Filter = FilterMath.LowShelf(gain, frequency, Q, S, sampleRate);
                            break;
                        // High shelf
                        case 2:
                            frequency = (abstractedParameters.SingleOrDefault(s => s.Name == freqParamName) as NumericParameter).Value;
                            gain = (abstractedParameters.SingleOrDefault(s => s.Name == gainParamName) as NumericParameter).Value;
                            Q = (abstractedParameters.SingleOrDefault(s => s.Name == qParamName) as NumericParameter).Value;
                            S = (abstractedParameters.SingleOrDefault(s => s.Name == sParamName) as NumericParameter).Value;
                            Filter = FilterMath.HighShelf(gain, frequency, Q, S, sampleRate);
                            break;
                        //General 2nd order low pass
                        case 3:
                            frequency = (abstractedParameters.SingleOrDefault(s => s.Name == freqParamName) as NumericParameter).Value;
                            Q = (abstractedParameters.SingleOrDefault(s => s.Name == qParamName) as NumericParameter).Value;
                            S = (abstractedParameters.SingleOrDefault(s => s.Name == sParamName) as NumericParameter).Value;
                            // The general second-order low and high pass, like the all-pass in
                            // case 13, take no gain.
                            Filter = FilterMath.GeneralLowPass(frequency, Q, S, sampleRate);
                            break;
                        //General 2nd order high pass
                        case 4:
                            frequency = (abstractedParameters.SingleOrDefault(s => s.Name == freqParamName) as NumericParameter).Value;
                            Q = (abstractedParameters.SingleOrDefault(s => s.Name == qParamName) as NumericParameter).Value;
                            S = (abstractedParameters.SingleOrDefault(s => s.Name == sParamName) as NumericParameter).Value;
                            Filter = FilterMath.GeneralHighPass(frequency, Q, S, sampleRate);
                            break;
                        //Butterworth Low Pass
                        case 5:
                            // Butterworth and Bessel sections take only frequency, S and the
                            // sample rate, and the Chebyshev cases add the ripple value.
                            frequency = (abstractedParameters.SingleOrDefault(s => s.Name == freqParamName) as NumericParameter).Value;
                            S = (abstractedParameters.SingleOrDefault(s => s.Name == sParamName) as NumericParameter).Value;
                            Filter = FilterMath.ButterWorthLowPass(frequency, S, sampleRate);
                            break;
                        //Butterworth High Pass
                        case 6:
                            frequency = (abstractedParameters.SingleOrDefault(s => s.Name == freqParamName) as NumericParameter).Value;
                            S = (abstractedParameters.SingleOrDefault(s => s.Name == sParamName) as NumericParameter).Value;
                            Filter = FilterMath.ButterWorthHighPass(frequency, S, sampleRate);
                            break;
                        //Bessel Low Pass
                        case 7:
                            frequency = (abstractedParameters.SingleOrDefault(s => s.Name == freqParamName) as NumericParameter).Value;
                            S = (abstractedParameters.SingleOrDefault(s => s.Name == sParamName) as NumericParameter).Value;
                            Filter = FilterMath.BesselLowPass(frequency, S, sampleRate);
                            break;
                        //Bessel High Pass
                        case 8:
                            frequency = (abstractedParameters.SingleOrDefault(s => s.Name == freqParamName) as NumericParameter).Value;
                            S = (abstractedParameters.SingleOrDefault(s => s.Name == sParamName) as NumericParameter).Value;
                            Filter = FilterMath.BesselHighPass(frequency, S, sampleRate);
                            break;
                        //Chebyshev Low Pass
                        case 9:
                            frequency = (abstractedParameters.SingleOrDefault(s => s.Name == freqParamName) as NumericParameter).Value;
                            S = (abstractedParameters.SingleOrDefault(s => s.Name == sParamName) as NumericParameter).Value;
                            ripple = (abstractedParameters.SingleOrDefault(s => s.Name == rippleParamName) as NumericParameter).Value;
                            Filter = FilterMath.ChebyshevLowPass(frequency, S, ripple, sampleRate);
                            break;
                        //Chebyshev High Pass
                        case 10:
                            frequency = (abstractedParameters.SingleOrDefault(s => s.Name == freqParamName) as NumericParameter).Value;
                            S = (abstractedParameters.SingleOrDefault(s => s.Name == sParamName) as NumericParameter).Value;
                            ripple = (abstractedParameters.SingleOrDefault(s => s.Name == rippleParamName) as NumericParameter).Value;
                            Filter = FilterMath.ChebyshevHighPass(frequency, S, ripple, sampleRate);
                            break;
                        //General 1st order low and high pass
                        case 11:
                            frequency = (abstractedParameters.SingleOrDefault(s => s.Name == freqParamName) as NumericParameter).Value;
                            S = (abstractedParameters.SingleOrDefault(s => s.Name == sParamName) as NumericParameter).Value;
                            frequency0 = (abstractedParameters.SingleOrDefault(s => s.Name == freq0ParamName) as NumericParameter).Value;
                            frequency1 = (abstractedParameters.SingleOrDefault(s => s.Name == freq1ParamName) as NumericParameter).Value;
                            // order and SlopeType pick the two first-order responses: 0 means
                            // lowpass, and any other value, negatives included, means highpass.
                            // For example, order 0 with SlopeType 2 gives F1 lowpass and F2
                            // highpass.
                            order = Convert.ToInt32((abstractedParameters.SingleOrDefault(s => s.Name == orderParamName) as NumericParameter).Value);
                            SlopeType = Convert.ToInt32((abstractedParameters.SingleOrDefault(s => s.Name == subTypeParamName) as NumericParameter).Value);
                            ScopeShift2 = Convert.ToBoolean((abstractedParameters.SingleOrDefault(s => s.Name == pinkLowerFreqParamName) as BooleanParameter).Value);
                            PioneerAccel = Convert.ToBoolean((abstractedParameters.SingleOrDefault(s => s.Name == pinkHigherFreqParamName) as BooleanParameter).Value);

                            EFirstOrderFilterType F1, F2;
                            if (order == 0)
                                F1 = EFirstOrderFilterType.Lowpass;
                            else
                                F1 = EFirstOrderFilterType.Highpass;
                            if (SlopeType == 0)
                                F2 = EFirstOrderFilterType.Lowpass;
                            else
                                F2 = EFirstOrderFilterType.Highpass;
                            // F1 follows frequency and F2 follows frequency0, while S comes before
                            // frequency1 and the two flags come just before sampleRate.
                            Filter = FilterMath.FirstOrderFilters(frequency, F1, frequency0, F2, S, frequency1, ScopeShift2, PioneerAccel, sampleRate);
                            break;
                        //Bypass
                        case 12:
                            // Unity section: B0 = 1 and all else 0, so it is stored as 0, 0, 1, 0,
                            // 0, with the negated A terms being negative zero.
                            Filter = new FilterCoefficients { A1 = 0, A2 = 0, B0 = 1, B1 = 0, B2 = 0 };
                            break;
                        //All Pass
                        case 13:
                            frequency = (abstractedParameters.SingleOrDefault(s => s.Name == freqParamName) as NumericParameter).Value;
                            Q = (abstractedParameters.SingleOrDefault(s => s.Name == qParamName) as NumericParameter).Value;
                            S = (abstractedParameters.SingleOrDefault(s => s.Name == sParamName) as NumericParameter).Value;
                            Filter = FilterMath.AllPass(frequency, Q, S, sampleRate);
                            break;
                        case 14:
                            // Reads the same inputs as case 11 plus gain; gain is kept in its
                            // field but is not among the FirstOrderFilters arguments below.
                            gain = (abstractedParameters.SingleOrDefault(s => s.Name == gainParamName) as NumericParameter).Value;
                            frequency = (abstractedParameters.SingleOrDefault(s => s.Name == freqParamName) as NumericParameter).Value;
                            S = (abstractedParameters.SingleOrDefault(s => s.Name == sParamName) as NumericParameter).Value;
                            frequency0 = (abstractedParameters.SingleOrDefault(s => s.Name == freq0ParamName) as NumericParameter).Value;
                            frequency1 = (abstractedParameters.SingleOrDefault(s => s.Name == freq1ParamName) as NumericParameter).Value;
                            order = Convert.ToInt32((abstractedParameters.SingleOrDefault(s => s.Name == orderParamName) as NumericParameter).Value);
                            SlopeType = Convert.ToInt32((abstractedParameters.SingleOrDefault(s => s.Name == subTypeParamName) as NumericParameter).Value);
                            ScopeShift2 = Convert.ToBoolean((abstractedParameters.SingleOrDefault(s => s.Name == pinkLowerFreqParamName) as BooleanParameter).Value);
                            PioneerAccel = Convert.ToBoolean((abstractedParameters.SingleOrDefault(s => s.Name == pinkHigherFreqParamName) as BooleanParameter).Value);

                            EFirstOrderFilterType F5, F6;
                            if (order == 0)
                                F5 = EFirstOrderFilterType.Lowpass;
                            else
                                F5 = EFirstOrderFilterType.Highpass;
                            if (SlopeType == 0)
                                F6 = EFirstOrderFilterType.Lowpass;
                            else
                                F6 = EFirstOrderFilterType.Highpass;
                            Filter = FilterMath.FirstOrderFilters(frequency, F5, frequency0, F6, S, frequency1, ScopeShift2, PioneerAccel, sampleRate);
                            break;
                    }
                }
                else
                {
                    // Sets unity values on the existing Filter instead of assigning a new one as
                    // case 12 does; the five values stored below are the same.
                    Filter.B0 = 1;
                    Filter.B1 = 0;
                    Filter.B2 = 0;
                    Filter.A1 = 0;
                    Filter.A2 = 0;
                }
                // Per-section layout is B2, B1, B0, then A2 and A1 negated, and a reader of the
                // array must take them in this order.
                coefficientsArray[nNumParams++] = Filter.B2;
                coefficientsArray[nNumParams++] = Filter.B1;
                coefficientsArray[nNumParams++] = Filter.B0;
                // A terms are stored with their sign flipped, e.g. a section with A1 = -1.8 stores
                // 1.8 in its last slot.
                coefficientsArray[nNumParams++] = -1 * Filter.A2;
                coefficientsArray[nNumParams++] = -1 * Filter.A1;
            }
            (moduleParameters.SingleOrDefault(p => p.Name == "DA_Coefficients_01_05") as NumericArrayParameter).Values = coefficientsArray;
            // The whole array has just been assigned to DA_Coefficients_01_05, replacing its
            // earlier values. The gain-taps parameter is optional and is written only when the
            // module has it.
            if (moduleParameters.Any(p => p.Name == "FILTER_GAIN_TAPS_01_01"))
            {
                // Half the rate, truncated to int, is shifted left by 4 and by 10 and combined
                // with OR rather than addition, so overlapping bits merge; then 10 is ORed into
                // the low bits. With fs 48000, 24000<<4 = 384000 and 24000<<10 = 24576000 share
                // bits 16 and 18, giving 24632320, and ORing in 10 gives 24632330. Shifts do no
                // overflow check, so bits pushed past bit 31 are dropped.
                double fs2 = fs / 2;
                (moduleParameters.SingleOrDefault(p => p.Name == "FILTER_GAIN_TAPS_01_01") as NumericParameter).Value = (int)fs2 << 4 | (int)fs2 << 10 | 10;
            }
        }
    }
}
