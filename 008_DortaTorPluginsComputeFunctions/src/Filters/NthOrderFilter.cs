/*
 * Turns a set of named filter settings into coefficients for a cascade of second-order sections
 * and writes them into module parameters. Compute reads every setting into instance fields. It
 * then builds analog prototype poles (plus zeros for the third design) in a PolesAndZeros object.
 * From each pole's W0 and Q it derives five coefficients per section and writes them to parameters
 * whose names end in the section index. The coefficient and name fields are scratch state that
 * every section overwrites, so nothing carries between sections or calls. Every path, including
 * the bypass and unknown-design paths, ends by writing the section count to
 * "SinglePole_Filter_TotalOrder".
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Enums;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    /// <summary>
    /// Calculates a nth order low-pass or high-pass filter
    /// The coefficients of the filter are calculated in real-time based on the filter parameters
    /// </summary>
    public class NthOrderFilter : BaseCompute
    {
        /// <summary>
        /// selects the filter design: Butterworth, Chebychev I or Chebychev II
        /// </summary>
        private int FilterOrderWholeNumber;

        /// <summary>
        /// the order of the filter in its un-divided form
        /// </summary>
        private int FilterOrderSections;

        /// <summary>
        /// the number of second-order filter sections
        /// </summary>
        private int FilterOrderSectionsFLOAT;

        /// <summary>
        /// the sampling frequency of the filter sections
        /// </summary>
        private int FilterType;

        /// <summary>
        /// the cutoff frequency of the filter sections
        /// </summary>
        private double FilterTopology;

        /// <summary>
        /// the first ripple attenuation
        /// </summary>
        private double FilterRippleAttenuationFirst;

        /// <summary>
        /// boolean value for whether the filter section is active or bypassed
        /// </summary>
        private bool FilterActive;

        /// <summary>
        /// indicates whether the filter section is high-pass or low-pass
        /// </summary>
        private bool FilterType_highpass_lowpass;

        /// <summary>
        /// indicates whether the filter section is oriented in direct-form I or direct-form II
        /// </summary>
        private bool FilterType_FormHighLow;

        /// <summary>
        /// a2 value
        /// </summary>
        private double a2;

        /// <summary>
        /// a1 value
        /// </summary>
        private double a1;

        /// <summary>
        /// b2 value
        /// </summary>
        private double b2;

        /// <summary>
        /// b1 value
        /// </summary>
        private double b1;

        /// <summary>
        /// b0 value
        /// </summary>
        private double b0;

        /// <summary>
        /// string indicator of the SID stage
        /// </summary>
        private string SIDStageIDXstring;

        /// <summary>
        /// string indicator of the SID stage
        /// </summary>
        private string SIDStageID2string;

        /// <summary>
        /// string indicator of the SID stage
        /// </summary>
        private string SIDStageIDBstring;

        /// <summary>
        /// string indicator of the SID stage
        /// </summary>
        private string SIDStageIDAstring;

        /// <summary>
        /// string indicator of the SID stage
        /// </summary>
        private string SIDStageIDA2string;

        /// <summary>
        /// The identifier is a literal string, so renaming the class or its namespace does not
        /// change what this property reports.
        /// </summary>
        public override string Name
        {
            get
            {
                return "DortaTor.Plugins.ComputeFunctions.Filters.NthOrderFilter";
            }
        }
        /// <summary>
        /// Every read builds a new Version object with the fixed value 1.0.0.0.
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }
        /// <summary>
        /// Each input is found by exact name with SingleOrDefault and cast with as. If a name is
        /// missing or the parameter has another type, the cast yields null and reading Value throws
        /// NullReferenceException. If a name appears twice, SingleOrDefault throws
        /// InvalidOperationException. The same rules apply to every module parameter written below,
        /// so moduleParameters must already hold a NumericParameter for each section name and for
        /// "SinglePole_Filter_TotalOrder". All fields are reassigned at the start, so results never
        /// depend on an earlier call.
        /// </summary>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            //Get inputted data
            FilterOrderWholeNumber = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "Filter_Order") as NumericParameter).Value);
            // This full order n appears in every pole-angle formula. Convert.ToInt32 rounds a
            // fractional value to the nearest integer with ties to even, so 4.5 becomes 4 and 5.5
            // becomes 6.
            FilterOrderSections = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "SinglePole_Filter_OrderSections") as NumericParameter).Value);
            // Integer division gives the number of sections: 4 gives 2, 5 gives 2 and 1 gives 0.
            // With 0, every section loop below is skipped and only the total order of 0 is
            // written. This value sizes the pole and zero arrays and bounds every loop.
            FilterOrderSectionsFLOAT = FilterOrderSections / 2;
            // This input is matched by substring, not by exact name, so exactly one input name may
            // contain "ResponseType"; two such names throw. The rounded value is later copied into
            // every pole's FS.
            FilterType = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name.Contains("ResponseType")) as NumericParameter).Value);
            // The value is stored unrounded and later copied into every pole's and zero's FC.
            FilterTopology = (abstractedParameters.SingleOrDefault(t => t.Name == "DesignTechnique") as NumericParameter).Value;
            // This value is used only by the two Chebychev cases, as R in 10^(R/10). The
            // Butterworth case ignores it.
            FilterRippleAttenuationFirst = (abstractedParameters.SingleOrDefault(t => t.Name == "RippleAttenuation") as NumericParameter).Value;
            // When false, the design switch is skipped entirely and the else branch writes fixed
            // coefficients for each section.
            FilterActive = (abstractedParameters.SingleOrDefault(t => t.Name == "FilterActive") as BooleanParameter).Value;
            // A false value negates b0, b1 and b2 in every branch, including the bypass branch; a1
            // and a2 are never touched by this flag.
            FilterType_highpass_lowpass = (abstractedParameters.SingleOrDefault(t => t.Name == "FilterType_highpass_lowpass") as BooleanParameter).Value;
            FilterType_FormHighLow = (abstractedParameters.SingleOrDefault(t => t.Name == "FilterType_FormHighLow") as BooleanParameter).Value;

            //Sets the filter parameters/coefficients 
            if (FilterActive
                )
            {
                // The value read from "Filter_Order" chooses the design: 0, 1 or 2. Any other
                // value reaches default, which writes no section coefficients, so those module
                // parameters keep their previous values, although the total order is still
                // written.
                switch (FilterOrderWholeNumber)
                {
                    //for Butterworth filter
                    case 0:
                        // The second constructor argument of 0 gives no zeros, because this design
                        // uses only poles.
                        PolesAndZeros pzObject = new PolesAndZeros(FilterOrderSectionsFLOAT, 0);
                        // Poles are stored in reverse order at slot FilterOrderSections/2 − i − 1,
                        // which equals FilterOrderSectionsFLOAT − 1 − i. For n = 4: i = 0 (k = 1,
                        // angle π/8) goes to slot 1 with real −0.383 and imaginary 0.924. i = 1 (k
                        // = 2, angle 3π/8) goes to slot 0 with real −0.924 and imaginary 0.383.
                        // Section 0 therefore gets the pole with the largest negative real part.
                        for (int i = 0; i < FilterOrderSectionsFLOAT; i++)
                        {
                            double k = i + 1;
                            // Since sin² + cos² = 1, each pole lies on the unit circle. The angle
                            // stays below π/2, so the real part is negative.
                            pzObject.Poles[(FilterOrderSections / 2) - i - 1].Real = (-1) * Math.Sin(((2 * k) - 1) * Math.PI / (2 * FilterOrderSections));
                            pzObject.Poles[(FilterOrderSections / 2) - i - 1].Imaginary = Math.Cos(((2 * k) - 1) * Math.PI / (2 * FilterOrderSections));
                            // FS and FC are set on every pole before any coefficient loop reads
                            // that pole's W0 and Q.
                            pzObject.Poles[(FilterOrderSections / 2) - i - 1].FS = FilterType;
                            pzObject.Poles[(FilterOrderSections / 2) - i - 1].FC = FilterTopology;
                        }

                        if (FilterType_FormHighLow)
                        {
                            //for direct form I
                            for (int i = 0; i < FilterOrderSectionsFLOAT; i++)
                            {
                                // z is the shared normaliser 1/(1 + W0/Q + W0²). For example, with
                                // W0 = 1 and Q = 0.7071, W0/Q = 1.4142 and z = 1/3.4142 = 0.2929.
                                double z = 1 / (1 + pzObject.Poles[i].W0 / (pzObject.Poles[i].Q) + pzObject.Poles[i].W0 * pzObject.Poles[i].W0);

                                double zN = pzObject.Poles[i].W0 * pzObject.Poles[i].W0;
                                double zD0 = 2 * pzObject.Poles[i].W0 * pzObject.Poles[i].W0 - 2;
                                double zD1 = 1 - pzObject.Poles[i].W0 / pzObject.Poles[i].Q + pzObject.Poles[i].W0 * pzObject.Poles[i].W0;

                                // The numerator is W0²·z in the ratio 1, 2, 1. The denominator
                                // terms are a2 = (2W0² − 2)·z and a1 = (1 − W0/Q + W0²)·z. With W0
                                // = 1 and Q = 0.7071, this gives b0 = 0.2929, b1 = 0.5858, b2 =
                                // 0.2929, a2 = 0 and a1 = 0.5858·0.2929 = 0.1716.
                                b0 = zN * z;
                                b1 = 2 * b0;
                                b2 = b0;
                                a2 = zD0 * z;
                                a1 = zD1 * z;


                                //*LOW PASS BITS
                                if (FilterType_highpass_lowpass == false)
                                {
                                    // Only the three numerator values change sign; in the example,
                                    // b0 becomes −0.2929.
                                    b0 *= (-1);
                                    b1 *= (-1);
                                    b2 *= (-1);
                                }
                                // Each name is a fixed prefix plus the section index. The five
                                // writes that follow map Xh{i} to −a1, H{i} to −a2, A{i} to b1,
                                // B{i} to b0 and A2{i} to b2. With the example numbers for i = 0,
                                // that gives Xh0 = −0.1716, H0 = 0, A0 = 0.5858, B0 = 0.2929 and
                                // A20 = 0.2929.
                                SIDStageIDXstring = "SinglePole_Filter_H" + i.ToString(CultureInfo.CurrentCulture);
                                SIDStageID2string = "SinglePole_Filter_Xh" + i.ToString(CultureInfo.CurrentCulture);
                                SIDStageIDBstring = "SinglePole_Filter_B" + i.ToString(CultureInfo.CurrentCulture);
                                SIDStageIDAstring = "SinglePole_Filter_A" + i.ToString(CultureInfo.CurrentCulture);
                                // The five name fields are overwritten for every section, so each
                                // write targets only the current index.
                                SIDStageIDA2string = "SinglePole_Filter_A2" + i.ToString(CultureInfo.CurrentCulture);

                                (moduleParameters.SingleOrDefault(s => s.Name == SIDStageID2string) as NumericParameter).Value = -1 * a1;
                                (moduleParameters.SingleOrDefault(s => s.Name == SIDStageIDXstring) as NumericParameter).Value = -1 * a2;
                                (moduleParameters.SingleOrDefault(s => s.Name == SIDStageIDAstring) as NumericParameter).Value = b1;
                                (moduleParameters.SingleOrDefault(s => s.Name == SIDStageIDBstring) as NumericParameter).Value = b0;
                                (moduleParameters.SingleOrDefault(s => s.Name == SIDStageIDA2string) as NumericParameter).Value = b2;
                            }
                        }
                        else
                        {
                            //for direct form II
                            for (int i = 0; i < FilterOrderSectionsFLOAT; i++)
                            {
                                // The normaliser is the same as in direct form I; only the
                                // numerator formula changes.
                                double z = 1 / (1 + pzObject.Poles[i].W0 / pzObject.Poles[i].Q + pzObject.Poles[i].W0 * pzObject.Poles[i].W0);

                                // The denominator terms use the same formulas as direct form I, so
                                // both forms give identical a1 and a2 for a given pole.
                                double zD0 = 2 * pzObject.Poles[i].W0 * pzObject.Poles[i].W0 - 2;
                                double zD1 = 1 - pzObject.Poles[i].W0 / pzObject.Poles[i].Q + pzObject.Poles[i].W0 * pzObject.Poles[i].W0;

                                // The numerator is z in the ratio 1, −2, 1, with no W0² factor.
                                // With W0 = 1 and Q = 0.7071, this gives b0 = 0.2929, b1 = −0.5858
                                // and b2 = 0.2929, alongside a2 = 0 and a1 = 0.1716.
                                b0 = z;
                                b1 = -2 * b0;
                                b2 = b0;
                                a2 = zD0 * z;
                                a1 = zD1 * z;

                                //*LOWS PASS BITS
                                if (FilterType_highpass_lowpass == false)
                                {
                                    // The numerator is negated under the same rule as the other
                                    // branches.
                                    b0 *= (-1);
                                    b1 *= (-1);
                                    b2 *= (-1);
                                }

                                SIDStageIDXstring = "SinglePole_Filter_H" + i.ToString(CultureInfo.CurrentCulture);
                                SIDStageID2string = "SinglePole_Filter_Xh" + i.ToString(CultureInfo.CurrentCulture);
                                SIDStageIDBstring = "SinglePole_Filter_B" + i.ToString(CultureInfo.CurrentCulture);
                                SIDStageIDAstring = "SinglePole_Filter_A" + i.ToString(CultureInfo.CurrentCulture);
                                SIDStageIDA2string = "SinglePole_Filter_A2" + i.ToString(CultureInfo.CurrentCulture);

                                (moduleParameters.SingleOrDefault(s => s.Name == SIDStageID2string) as NumericParameter).Value = -1 * a1;
                                (moduleParameters.SingleOrDefault(s => s.Name == SIDStageIDXstring) as NumericParameter).Value = -1 * a2;
                                (moduleParameters.SingleOrDefault(s => s.Name == SIDStageIDAstring) as NumericParameter).Value = b1;
                                (moduleParameters.SingleOrDefault(s => s.Name == SIDStageIDBstring) as NumericParameter).Value = b0;
                                (moduleParameters.SingleOrDefault(s => s.Name == SIDStageIDA2string) as NumericParameter).Value = b2;
                            }
                        }
                        // Each case ends with break, so only one design runs per call.
                        break;
                    //for Chebychev I filter
                    case 1:
                        // First Denormalize the Low-Pass Prototype
                        PolesAndZeros analogCoefficientsChebychevI = new PolesAndZeros(FilterOrderSectionsFLOAT, 0);
                        // epsilon = √(10^(R/10) − 1); R = 1 gives √0.2589 = 0.5088. R = 0 gives
                        // epsilon 0, which makes 1/epsilon infinite and a infinite. A negative R
                        // takes the square root of a negative number and gives NaN.
                        double epsilon = Math.Sqrt(Math.Pow(10, FilterRippleAttenuationFirst / 10) - 1);
                        // Since ((1/epsilon)·1.0)/epsilon = 1/epsilon², a = ln(1/ε + √(1/ε² +
                        // 1))/n, which is asinh(1/ε)/n. For n = 4 and R = 1: 1/ε = 1.9654, √4.8628
                        // = 2.2052, ln 4.1706 = 1.4280, so a = 0.3570.
                        double a = (1.0 / FilterOrderSections) * Math.Log((1.0 / epsilon) + Math.Sqrt(((1.0 / epsilon) * 1.0) / epsilon + 1.0));

                        // Slots are reversed as in the Butterworth case, but here the real part is
                        // scaled by sinh(a) and the imaginary part by cosh(a). For n = 4 and a =
                        // 0.357, sinh = 0.3646 and cosh = 1.0644, so slot 1 gets real
                        // −0.383·0.3646 = −0.1395 and imaginary 0.924·1.0644 = 0.9834.
                        for (int i = 0; i < FilterOrderSectionsFLOAT; i++)
                        {
                            double k = i + 1;
                            analogCoefficientsChebychevI.Poles[(FilterOrderSections / 2) - i - 1].Real = (-1) * Math.Sin(((2 * k) - 1) * Math.PI / (2 * FilterOrderSections)) * Math.Sinh(a);
                            analogCoefficientsChebychevI.Poles[(FilterOrderSections / 2) - i - 1].Imaginary = Math.Cos(((2 * k) - 1) * Math.PI / (2 * FilterOrderSections)) * Math.Cosh(a);
                            analogCoefficientsChebychevI.Poles[(FilterOrderSections / 2) - i - 1].FS = FilterType;
                            analogCoefficientsChebychevI.Poles[(FilterOrderSections / 2) - i - 1].FC = FilterTopology;
                        }
                        //Then Transform to various other types of filters...

                        if (FilterType_FormHighLow)
                        {
                            // for direct form I
                            for (int i = 0; i < FilterOrderSectionsFLOAT; i++)
                            {
                                double z = 1 / (1 + analogCoefficientsChebychevI.Poles[i].W0 / analogCoefficientsChebychevI.Poles[i].Q + analogCoefficientsChebychevI.Poles[i].W0 * analogCoefficientsChebychevI.Poles[i].W0);

                                double anum = analogCoefficientsChebychevI.Poles[i].W0 * analogCoefficientsChebychevI.Poles[i].W0;
                                double aden = 2 * analogCoefficientsChebychevI.Poles[i].W0 * analogCoefficientsChebychevI.Poles[i].W0 - 2;
                                double acom = 1 - analogCoefficientsChebychevI.Poles[i].W0 / analogCoefficientsChebychevI.Poles[i].Q + analogCoefficientsChebychevI.Poles[i].W0 * analogCoefficientsChebychevI.Poles[i].W0;

                                // The numerator is W0²·z in the ratio 1, 2, 1, and the denominator
                                // terms come from aden and acom.
                                b0 = anum * z;
                                b1 = 2 * b0;
                                b2 = b0;
                                a2 = aden * z;
                                a1 = acom * z;

                                // *LOW PASS BITS
                                if (FilterType_highpass_lowpass == false)
                                {
                                    // The numerator sign is flipped under the same rule as the
                                    // other branches.
                                    b0 *= (-1);
                                    b1 *= (-1);
                                    b2 *= (-1);
                                }

                                // The names are built and written with the same five-parameter
                                // mapping.
                                SIDStageIDXstring = "SinglePole_Filter_H" + i.ToString(CultureInfo.CurrentCulture);
                                SIDStageID2string = "SinglePole_Filter_Xh" + i.ToString(CultureInfo.CurrentCulture);
                                SIDStageIDBstring = "SinglePole_Filter_B" + i.ToString(CultureInfo.CurrentCulture);
                                SIDStageIDAstring = "SinglePole_Filter_A" + i.ToString(CultureInfo.CurrentCulture);
                                SIDStageIDA2string = "SinglePole_Filter_A2" + i.ToString(CultureInfo.CurrentCulture);

                                (moduleParameters.SingleOrDefault(s => s.Name == SIDStageID2string) as NumericParameter).Value = -1 * a1;
                                (moduleParameters.SingleOrDefault(s => s.Name == SIDStageIDXstring) as NumericParameter).Value = -1 * a2;
                                (moduleParameters.SingleOrDefault(s => s.Name == SIDStageIDAstring) as NumericParameter).Value = b1;
                                (moduleParameters.SingleOrDefault(s => s.Name == SIDStageIDBstring) as NumericParameter).Value = b0;
                                (moduleParameters.SingleOrDefault(s => s.Name == SIDStageIDA2string) as NumericParameter).Value = b2;
                            }
                        }
                        else
                        {
                            // for direct form II
                            for (int i = FilterOrderSectionsFLOAT; i > 0; i--)
                            {
                                // Every pole gets TurnIntoReciprocal, walking from the last slot
                                // to the first, before the coefficient loop starts. Every section
                                // below therefore reads W0 and Q from the modified poles. The
                                // Butterworth direct form II branch makes no such call.
                                analogCoefficientsChebychevI.Poles[i - 1].TurnIntoReciprocal();
                            }
                            for (int i = 0; i < FilterOrderSectionsFLOAT; i++)
                            {
                                // The normaliser is computed from the poles after their
                                // TurnIntoReciprocal call.
                                double z = 1 / (1 + analogCoefficientsChebychevI.Poles[i].W0 / analogCoefficientsChebychevI.Poles[i].Q + analogCoefficientsChebychevI.Poles[i].W0 * analogCoefficientsChebychevI.Poles[i].W0);

                                double aden = 2 * analogCoefficientsChebychevI.Poles[i].W0 * analogCoefficientsChebychevI.Poles[i].W0 - 2;
                                double acom = 1 - analogCoefficientsChebychevI.Poles[i].W0 / analogCoefficientsChebychevI.Poles[i].Q + analogCoefficientsChebychevI.Poles[i].W0 * analogCoefficientsChebychevI.Poles[i].W0;

                                // As in Butterworth direct form II, the numerator is z, −2z, z.
                                b0 = z;
                                b1 = (-2) * b0;
                                b2 = b0;
                                a2 = aden * z;
                                a1 = acom * z;

                                // *HIGH PASS BITS
                                if (FilterType_highpass_lowpass == false)
                                {
                                    // Despite the different label on this block, the condition is
                                    // the same as everywhere else: a false flag negates the
                                    // numerator.
                                    b0 *= (-1);
                                    b1 *= (-1);
                                    b2 *= (-1);
                                }

                                // The names are built and written with the same five-parameter
                                // mapping.
                                SIDStageIDXstring = "SinglePole_Filter_H" + i.ToString(CultureInfo.CurrentCulture);
                                SIDStageID2string = "SinglePole_Filter_Xh" + i.ToString(CultureInfo.CurrentCulture);
                                SIDStageIDBstring = "SinglePole_Filter_B" + i.ToString(CultureInfo.CurrentCulture);
                                SIDStageIDAstring = "SinglePole_Filter_A" + i.ToString(CultureInfo.CurrentCulture);
                                SIDStageIDA2string = "SinglePole_Filter_A2" + i.ToString(CultureInfo.CurrentCulture);

                                (moduleParameters.SingleOrDefault(s => s.Name == SIDStageID2string) as NumericParameter).Value = -1 * a1;
                                (moduleParameters.SingleOrDefault(s => s.Name == SIDStageIDXstring) as NumericParameter).Value = -1 * a2;
                                (moduleParameters.SingleOrDefault(s => s.Name == SIDStageIDAstring) as NumericParameter).Value = b1;
                                (moduleParameters.SingleOrDefault(s => s.Name == SIDStageIDBstring) as NumericParameter).Value = b0;
                                (moduleParameters.SingleOrDefault(s => s.Name == SIDStageIDA2string) as NumericParameter).Value = b2;
                            }
                        }
                        break;
                    //for Chebychev II filter
                    case 2:
                        // first denormalize the low-pass prototype
                        PolesAndZeros analogCoefficientsChebychevII = new PolesAndZeros(FilterOrderSectionsFLOAT, FilterOrderSectionsFLOAT);
                        double epsilon2 = 1 / Math.Sqrt(Math.Pow(10, FilterRippleAttenuationFirst / 10) - 1);
                        // alpha2 = asinh(1/epsilon2)/n. For n = 4 and R = 40: ln(99.995 + 100.000)
                        // = 5.298, so alpha2 = 1.325.
                        double alpha2 = (1.0 / FilterOrderSections) * Math.Log((1.0 / epsilon2) + Math.Sqrt(((1.0 / (epsilon2 * epsilon2)) + 1.0)));

                        for (int i = 0; i < FilterOrderSectionsFLOAT; i++)
                        {
                            double k = i + 1;
                            analogCoefficientsChebychevII.Poles[(FilterOrderSections / 2) - i - 1].Real = (-1) * Math.Sin(((2 * k) - 1) * Math.PI / (2 * FilterOrderSections)) * Math.Sinh(alpha2);
                            analogCoefficientsChebychevII.Poles[(FilterOrderSections / 2) - i - 1].Imaginary = Math.Cos(((2 * k) - 1) * Math.PI / (2 * FilterOrderSections)) * Math.Cosh(alpha2);
                            analogCoefficientsChebychevII.Poles[(FilterOrderSections / 2) - i - 1].FS = FilterType;
                            analogCoefficientsChebychevII.Poles[(FilterOrderSections / 2) - i - 1].FC = FilterTopology;

                            // Each zero has real part 0 and imaginary part −cos of the pole angle,
                            // so the zeros lie on the imaginary axis. For n = 4 the values are
                            // −0.924 and −0.383.
                            analogCoefficientsChebychevII.Zeros[(FilterOrderSections / 2) - i - 1].Real = 0;
                            analogCoefficientsChebychevII.Zeros[(FilterOrderSections / 2) - i - 1].Imaginary = (-1) * Math.Cos(((2 * k) - 1) * Math.PI / (2 * FilterOrderSections));
                            // FS and FC are set on the zeros as well as the poles, before the
                            // zeros' W0 is read.
                            analogCoefficientsChebychevII.Zeros[(FilterOrderSections / 2) - i - 1].FS = FilterType;
                            analogCoefficientsChebychevII.Zeros[(FilterOrderSections / 2) - i - 1].FC = FilterTopology;
                        }

                        //transform to various other types of filters
                        if (FilterType_FormHighLow)
                        {
                            //for direct form I
                            for (int i = 0; i < FilterOrderSectionsFLOAT; i++)
                            {
                                //taking the reciprocal of poles and zeros
                                analogCoefficientsChebychevII.Poles[i].TurnIntoReciprocal();
                                // In direct form I, TurnIntoReciprocal runs on pole i and zero i
                                // inside the loop, just before they are read. The direct form II
                                // branch never calls it for this design.
                                analogCoefficientsChebychevII.Zeros[i].TurnIntoReciprocal();

                                // The normaliser uses the pole's W0 and Q after the
                                // TurnIntoReciprocal call.
                                double z = 1 / (1 + analogCoefficientsChebychevII.Poles[i].W0 / analogCoefficientsChebychevII.Poles[i].Q + analogCoefficientsChebychevII.Poles[i].W0 * analogCoefficientsChebychevII.Poles[i].W0);

                                double pden = 2 * analogCoefficientsChebychevII.Poles[i].W0 * analogCoefficientsChebychevII.Poles[i].W0 - 2;
                                double acom = 1 - analogCoefficientsChebychevII.Poles[i].W0 / analogCoefficientsChebychevII.Poles[i].Q + analogCoefficientsChebychevII.Poles[i].W0 * analogCoefficientsChebychevII.Poles[i].W0;
                                // The numerator terms come from the zero's W0: anum = W0² + 1 and
                                // aden = 2W0² − 2. The numerator therefore has the ratio anum,
                                // aden, anum.
                                double anum = (analogCoefficientsChebychevII.Zeros[i].W0 * analogCoefficientsChebychevII.Zeros[i].W0 + 1);
                                double aden = 2 * analogCoefficientsChebychevII.Zeros[i].W0 * analogCoefficientsChebychevII.Zeros[i].W0 - 2;
                                // again is |pole|² / |zero|², taken from Real and Imaginary after
                                // TurnIntoReciprocal. It scales only the numerator.
                                double again = ((analogCoefficientsChebychevII.Poles[i].Real * analogCoefficientsChebychevII.Poles[i].Real) + (analogCoefficientsChebychevII.Poles[i].Imaginary * analogCoefficientsChebychevII.Poles[i].Imaginary)) / ((analogCoefficientsChebychevII.Zeros[i].Real * analogCoefficientsChebychevII.Zeros[i].Real) + (analogCoefficientsChebychevII.Zeros[i].Imaginary * analogCoefficientsChebychevII.Zeros[i].Imaginary));

                                // b0 and b2 are both anum·z·again and b1 is aden·z·again. a1 and
                                // a2 are computed from the pole exactly as in the other designs.
                                b0 = anum * z * again;
                                b1 = aden * z * again;
                                b2 = b0;
                                a2 = pden * z;
                                a1 = acom * z;

                                //*LOW PASS BITS
                                if (FilterType_highpass_lowpass == false)
                                {
                                    // The same sign rule negates the numerator.
                                    b0 *= (-1);
                                    b1 *= (-1);
                                    b2 *= (-1);
                                }

                                // The names are built and written with the same five-parameter
                                // mapping.
                                SIDStageIDXstring = "SinglePole_Filter_H" + i.ToString(CultureInfo.CurrentCulture);
                                SIDStageID2string = "SinglePole_Filter_Xh" + i.ToString(CultureInfo.CurrentCulture);
                                SIDStageIDBstring = "SinglePole_Filter_B" + i.ToString(CultureInfo.CurrentCulture);
                                SIDStageIDAstring = "SinglePole_Filter_A" + i.ToString(CultureInfo.CurrentCulture);
                                SIDStageIDA2string = "SinglePole_Filter_A2" + i.ToString(CultureInfo.CurrentCulture);

                                (moduleParameters.SingleOrDefault(s => s.Name == SIDStageID2string) as NumericParameter).Value = -1 * a1;
                                (moduleParameters.SingleOrDefault(s => s.Name == SIDStageIDXstring) as NumericParameter).Value = -1 * a2;
                                (moduleParameters.SingleOrDefault(s => s.Name == SIDStageIDAstring) as NumericParameter).Value = b1;
                                (moduleParameters.SingleOrDefault(s => s.Name == SIDStageIDBstring) as NumericParameter).Value = b0;
                                (moduleParameters.SingleOrDefault(s => s.Name == SIDStageIDA2string) as NumericParameter).Value = b2;
                            }
                        }
                        else
                        {
                            // for direct form II
                            for (int i = 0; i < FilterOrderSectionsFLOAT; i++)
                            {
                                // Direct form II uses the poles and zeros exactly as constructed,
                                // with no TurnIntoReciprocal call.
                                double z = 1 / (1 + analogCoefficientsChebychevII.Poles[i].W0 / analogCoefficientsChebychevII.Poles[i].Q + analogCoefficientsChebychevII.Poles[i].W0 * analogCoefficientsChebychevII.Poles[i].W0);

                                double pden = 2 * analogCoefficientsChebychevII.Poles[i].W0 * analogCoefficientsChebychevII.Poles[i].W0 - 2;
                                double acom = 1 - analogCoefficientsChebychevII.Poles[i].W0 / analogCoefficientsChebychevII.Poles[i].Q + analogCoefficientsChebychevII.Poles[i].W0 * analogCoefficientsChebychevII.Poles[i].W0;
                                double anum = (analogCoefficientsChebychevII.Zeros[i].W0 * analogCoefficientsChebychevII.Zeros[i].W0 + 1);
                                double aden = 2 * analogCoefficientsChebychevII.Zeros[i].W0 * analogCoefficientsChebychevII.Zeros[i].W0 - 2;

                                b0 = anum * z;
                                b1 = aden * z;
                                b2 = b0;
                                a2 = pden * z;
                                a1 = acom * z;

                                //*LOW PASS BITS
                                if (FilterType_highpass_lowpass == false)
                                {
                                    // The same sign rule negates the numerator.
                                    b0 *= (-1);
                                    b1 *= (-1);
                                    b2 *= (-1);
                                }

                                // The names are built and written with the same five-parameter
                                // mapping.
                                SIDStageIDXstring = "SinglePole_Filter_H" + i.ToString(CultureInfo.CurrentCulture);
                                SIDStageID2string = "SinglePole_Filter_Xh" + i.ToString(CultureInfo.CurrentCulture);
                                SIDStageIDBstring = "SinglePole_Filter_B" + i.ToString(CultureInfo.CurrentCulture);
                                SIDStageIDAstring = "SinglePole_Filter_A" + i.ToString(CultureInfo.CurrentCulture);
                                SIDStageIDA2string = "SinglePole_Filter_A2" + i.ToString(CultureInfo.CurrentCulture);

                                (moduleParameters.SingleOrDefault(s => s.Name == SIDStageID2string) as NumericParameter).Value = -1 * a1;
                                (moduleParameters.SingleOrDefault(s => s.Name == SIDStageIDXstring) as NumericParameter).Value = -1 * a2;
                                (moduleParameters.SingleOrDefault(s => s.Name == SIDStageIDAstring) as NumericParameter).Value = b1;
                                (moduleParameters.SingleOrDefault(s => s.Name == SIDStageIDBstring) as NumericParameter).Value = b0;
                                (moduleParameters.SingleOrDefault(s => s.Name == SIDStageIDA2string) as NumericParameter).Value = b2;
                            }
                        }
                        // The Chebychev II case ends here.
                        break;
                    // Any unlisted design value leaves every section parameter unwritten.
                    default:
                        break;
                }
            }
            else
            {
                // In the bypass branch, the design value and ripple are ignored. The loop still
                // runs once per section, so the same section names are written.
                for (int i = 0; i < FilterOrderSectionsFLOAT; i++)
                {
                    // Each section gets b0 = 1 with every other coefficient 0. After the sign rule
                    // below, b0 is −1 when the high-pass/low-pass flag is false.
                    b0 = 1;
                    b1 = 0;
                    b2 = 0;
                    a2 = 0;
                    a1 = 0;

                    //*LOW PASS BITS
                    if (FilterType_highpass_lowpass == false)
                    {
                        // Only b0 actually changes here, because b1 and b2 are already zero.
                        b0 *= (-1);
                        b1 *= (-1);
                        b2 *= (-1);
                    }

                    // The five writes store zero in Xh, H, A and A2, and 1 or −1 in B. After this
                    // loop, the section count is written to the total-order parameter, as on every
                    // other path.
                    SIDStageIDXstring = "SinglePole_Filter_H" + i.ToString(CultureInfo.CurrentCulture);
                    SIDStageID2string = "SinglePole_Filter_Xh" + i.ToString(CultureInfo.CurrentCulture);
                    SIDStageIDBstring = "SinglePole_Filter_B" + i.ToString(CultureInfo.CurrentCulture);
                    SIDStageIDAstring = "SinglePole_Filter_A" + i.ToString(CultureInfo.CurrentCulture);
                    SIDStageIDA2string = "SinglePole_Filter_A2" + i.ToString(CultureInfo.CurrentCulture);

                    (moduleParameters.SingleOrDefault(s => s.Name == SIDStageID2string) as NumericParameter).Value = -1 * a1;
                    (moduleParameters.SingleOrDefault(s => s.Name == SIDStageIDXstring) as NumericParameter).Value = -1 * a2;
                    (moduleParameters.SingleOrDefault(s => s.Name == SIDStageIDAstring) as NumericParameter).Value = b1;
                    (moduleParameters.SingleOrDefault(s => s.Name == SIDStageIDBstring) as NumericParameter).Value = b0;
                    (moduleParameters.SingleOrDefault(s => s.Name == SIDStageIDA2string) as NumericParameter).Value = b2;
                }
            }

            // Send over the final order
            (moduleParameters.SingleOrDefault(t => t.Name == "SinglePole_Filter_TotalOrder") as NumericParameter).Value = FilterOrderSectionsFLOAT;
        }
    }
}
