/*
 * Computes coefficient sets for digital audio filters from parameters in hertz, decibels, Q,
 * slope, bandwidth or order, keeping no state between calls: every public method builds and
 * returns new FilterCoefficients biquads, FirstOrderCoefficients, lists of FourthOrderCoefficients
 * or FIR tap arrays. Decibels become linear factors with 10^(dB/20), or 10^(dB/40) where a biquad
 * needs the square root of the gain, and frequencies become radians per sample with 2π·f/Fs. The
 * band shelf designers build fourth-order sections and split each into biquads through FOC2SOS,
 * tf2sos, tf2zp, roots, zp2sos and formsos. That chain finds poles and zeros as companion-matrix
 * eigenvalues, sorts them and pairs neighbours. The linear approximation table builders call the
 * shelf designers at the minimum, zero and maximum gains and flatten the differences, and the
 * windowed FIR designers shape ideal sinc taps with Windowing.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Operations;
using MathNet.Numerics.LinearAlgebra;

namespace DortaTor.TypeDefinitions.Operations
{
    public static class FilterMath
    {
        #region HighorderShelf

        //<summary>
        //HighOrderShelf - 

        //H = HighOrderShelfBandFlFu(Fs, Order, Gain, Fl, Fu)
        //Creates a shelf transfer function: It provides +/- gain between cutoff
        //frequencies Fl and Fu, 0 gain at frequencies outside the cut off range
        //It is a Band Pass / Band Cut format at zero & infinite frequencies

        //Fs:   Sampling Frequency
        //Order:  Order of the filter
        //GaindB: Gain in dB of the band
        //Fl:   Lower cutoff frequency
        //Fu:   Upper cutoff frequency

        //Ref: Butlin, M. Van Waterschoot, T., Moore, A.H. "Higher Order Shelving Filters 
        //With Set-Frequency Boost/Cut - CONCEPT AND FILTER DESIGN PROCEDURE"
        //Acoustics 2020 - https://acoustics.asn.au/conference_proceedings/AASNZ2020/papers/p51.pdf
        //</summary>

        public static List<FilterCoefficients> HighOrderShelfBandFlFu(double Fs, int Order, double GaindB, double Fl, double Fu)
        {   //Calculates the coefficients for an exact order shelf filter (only an even Order is allowed)

            // Each loop pass appends the biquads FOC2SOS returns for one fourth-order section. The
            // band table builders further down read Order entries from this list, so they count on
            // two biquads per section.
            List<FilterCoefficients> HOFsects = new List<FilterCoefficients>();

            // Held as a double so that -1/(2*N) and (2*n-1)/(2*N) below divide in floating point.
            // With the int Order, 1/(2*Order) would truncate to 0, making G^0 = 1 and the shelf
            // flat.
            double N = Order; //Order
            // GaindB 6 gives 10^0.3 ≈ 1.995, and GaindB -6 gives ≈ 0.501.
            double G = Math.Pow(10, GaindB / 20); //Gain converted to linear gain

            // Band edges in radians per sample: Fl 1000 Hz at Fs 48000 gives ≈ 0.1309, and Fs/2
            // maps to π.
            double wL = 2 * Math.PI * Fl / Fs;  //Low Frequency in radians
            double wH = 2 * Math.PI * Fu / Fs;  //High Frequency in radians
            // Width of the band in radians; it only enters through tan(wD/2) in LL and LH. Fl 1000
            // and Fu 2000 at Fs 48000 give ≈ 0.1309.
            double wD = wH - wL;                //Radian delta frequency
            // Prewarped geometric centre, with tan(w0/2) = √(tan(wH/2)·tan(wL/2)), so w0 lies
            // between the edges on the tangent scale rather than the linear one. Math.Abs keeps
            // the square root real if an edge lies above Fs/2, where its half-angle tangent turns
            // negative.
            double w0 = 2 * Math.Atan(Math.Sqrt(Math.Abs(Math.Tan(wH / 2)) * Math.Abs(Math.Tan(wL / 2))));
                                                //Wc center frequency (geometric mean) Frequency warping convention of Valimaki & Holters for FO and SO shelf filters
            double LL = Math.Pow(G, (-1 / (2 * N))) * Math.Tan(wD / 2);
            // Every section splits the gain as G^(-1/(2N)) on the denominator side and G^(1/(2N))
            // on the numerator side, so LH/LL = G^(1/N). For G ≈ 1.995 and N 4 the factors are ≈
            // 0.917 and ≈ 1.090, and their ratio is ≈ 1.189.
            double LH = Math.Pow(G, (1 / (2 * N))) * Math.Tan(wD / 2);
            // K = cos(w0) is the only place the centre frequency enters the section formulas. For
            // a centre at Fs/4, w0 is π/2, K is 0, and al0, al2, al1H and al3H all vanish.
            double K = Math.Cos(w0);

            double P;

            // n counts sections: N 4 runs n = 1 and 2, and N 6 runs 1 to 3. An Order below 2 runs
            // no pass and returns an empty list.
            for (double n = 1; n <= (N / 2); n++) //Every two orders introduces a new 2nd order section
            {
                // P = cos((0.5 − (2n−1)/(2N))·π), which equals sin((2n−1)π/(2N)). For N 4 it is ≈
                // 0.3827 at n 1 and ≈ 0.9239 at n 2, so each section gets a different damping.
                P = Math.Cos((0.5 - ((2 * n - 1) / (2 * N))) * Math.PI);

                // Common divisor that makes the implied leading denominator term equal to 1. With
                // LL ≥ 0 (0 ≤ wD < π) and P > 0 it is at least 1, so it never reaches zero.
                double denom = (LL * LL + 2 * LL * P + 1);

                // al0 to al3 are the four denominator terms that follow that leading 1, all built
                // from LL.
                double al0 = -(4 * K + 4 * K * LL * P) / denom;
                double al1 = (4 * K * K - 2 * LL * LL + 2) / denom;
                double al2 = -(4 * K - 4 * K * LL * P) / denom;
                double al3 = (LL * LL - 2 * LL * P + 1) / denom;

                // The numerator repeats the denominator pattern with LH in place of LL and has
                // five terms, starting with the leading one. At GaindB 0, G is 1 and LL equals LH,
                // so al0H becomes 1 and al1H to al4H equal al0 to al3: the section is flat.
                double al0H = (LH * LH + 2 * LH * P + 1) / denom;
                double al1H = -(4 * K + 4 * K * LH * P) / denom;
                double al2H = (4 * K * K - 2 * LH * LH + 2) / denom;
                double al3H = -(4 * K - 4 * K * LH * P) / denom;
                double al4H = (LH * LH - 2 * LH * P + 1) / denom;

                // The section's four denominator terms and five numerator terms are packed
                // together and handed to FOC2SOS, which factors them into biquads.
                FourthOrderCoefficients FOCsects = new FourthOrderCoefficients(al0, al1, al2, al3, al0H, al1H, al2H, al3H, al4H);
                // AddRange keeps the sections in loop order. Inside each group the biquads come in
                // the order formsos produces them.
                HOFsects.AddRange(FOC2SOS(FOCsects));
            }

            return HOFsects;
        }

        //<summary>
        //HighOrderShelfBandFcBW - 

        //H = HighOrderShelfBandFcBW(Fs, Order, Gain, Fc, BW)
        //Creates a shelf transfer function: It provides +/- gain between cutoff
        //frequencies Fl and Fu, 0 gain at frequencies outside the cut off range
        //It is a Band Pass / Band Cut format at zero & infinite frequencies

        //Fs:   Sampling Frequency
        //Order:  Order of the filter
        //GaindB: Gain in dB of the band
        //Fc:   Center frequency
        //BW:   Bandwidth - Full Bandwidth centered around Fc (-2db bandwidth)

        //Ref: Butlin, M. Van Waterschoot, T., Moore, A.H. "Higher Order Shelving Filters 
        //With Set-Frequency Boost/Cut - CONCEPT AND FILTER DESIGN PROCEDURE"
        //Acoustics 2020 - https://acoustics.asn.au/conference_proceedings/AASNZ2020/papers/p51.pdf
        //</summary>

        public static List<FilterCoefficients> HighOrderShelfBandFcBW(double Fs, int Order, double GaindB, double Fc, double BW)
        {   //Calculates the coefficients for an exact order shelf filter (only an even Order is allowed)

            // Uses the same section formulas as HighOrderShelfBandFlFu; only the band edges are
            // derived differently, from a centre frequency and an octave bandwidth.
            List<FilterCoefficients> HOFsects = new List<FilterCoefficients>();

            double N = Order; //Order
            double G = Math.Pow(10, GaindB / 20); //Gain converted to linear gain

            // BW is in octaves. The edges are Fc·2^(−BW/2) and Fc·2^(BW/2), so wH/wL is 2^BW. Fc
            // 1000 Hz with BW 1 gives edges of ≈ 707 Hz and ≈ 1414 Hz.
            double wL = Math.Pow(2, -BW / 2) * 2 * Math.PI * Fc / Fs;     //Low Frequency in radians
            double wH = Math.Pow(2, BW / 2) * 2 * Math.PI * Fc / Fs;     //High Frequency in radians
            double wD = wH - wL;                                            //Radian delta frequency
            // There is no Math.Abs here, so both half-angle tangents must stay positive, meaning
            // the upper edge Fc·2^(BW/2) must stay below Fs/2. Otherwise the product is negative,
            // Math.Sqrt returns NaN, and the NaN spreads into every coefficient.
            double w0 = 2 * Math.Atan(Math.Sqrt(Math.Tan(wH / 2) * Math.Tan(wL / 2)));
                                                                            //Wc center frequency (geometric mean) Frequency warping convention of Valimaki & Holters for FO and SO shelf filters
            double LL = Math.Pow(G, (-1 / (2 * N))) * Math.Tan(wD / 2);
            double LH = Math.Pow(G, (1 / (2 * N))) * Math.Tan(wD / 2);
            double K = Math.Cos(w0);

            for (double n = 1; n <= N / 2; n++) //N/2 fourth-order parametric section pairs
                                                //Calc Low - this is all according to the in Fig. 1 of Valimaki-Holters
            {
                double P = System.Math.Cos((0.5 - ((2 * n - 1) / (2 * N))) * Math.PI);
                double denom = (LL * LL + 2 * LL * P + 1);

                // These match HighOrderShelfBandFlFu term for term, so both variants produce the
                // same sections whenever their edges agree and both edges lie below Fs/2.
                double al0 = -(4 * K + 4 * K * LL * P) / denom;
                double al1 = (4 * K * K - 2 * LL * LL + 2) / denom;
                double al2 = -(4 * K - 4 * K * LL * P) / denom;
                double al3 = (LL * LL - 2 * LL * P + 1) / denom;

                double al0H = (LH * LH + 2 * LH * P + 1) / denom;
                double al1H = -(4 * K + 4 * K * LH * P) / denom;
                double al2H = (4 * K * K - 2 * LH * LH + 2) / denom;
                double al3H = -(4 * K - 4 * K * LH * P) / denom;
                double al4H = (LH * LH - 2 * LH * P + 1) / denom;

                FourthOrderCoefficients FOCsects = new FourthOrderCoefficients(al0, al1, al2, al3, al0H, al1H, al2H, al3H, al4H);
                HOFsects.AddRange(FOC2SOS(FOCsects));
            }

            return HOFsects;
        }

        private static List<FilterCoefficients> FOC2SOS(FourthOrderCoefficients foc)
        {
            // Rebuilds the section's denominator as the five-term array [1, A1, A2, A3, A4],
            // restoring the leading 1 the section formulas normalised away. It is paired with the
            // section's Barr numerator and passed to tf2sos.
            double[] prototf = new double[5];
            prototf[0] = 1;
            prototf[1] = foc.A1;
            prototf[2] = foc.A2;
            prototf[3] = foc.A3;
            prototf[4] = foc.A4;

            return tf2sos(foc.Barr, prototf);
        }

        private static List<FilterCoefficients> tf2sos(double[] b, double[] a)
        {
            // Works in two steps. tf2zp turns both coefficient arrays into zeros, poles and one
            // scalar gain, and zp2sos regroups those into biquads and puts the gain into one of
            // them.
            Complex[] z, p;
            double k;

            tf2zp(b, a, out z, out p, out k);
            return zp2sos(z, p, k);
        }

        private static void tf2zp(double[] num, double[] den, out Complex[] z, out Complex[] p, out double k)
        {
            // den0 is the divisor for the gain k. An empty denominator counts as the constant 1 so
            // the division stays defined. FOC2SOS always passes a leading 1, so on that path den0
            // is 1.
            double den0 = 0;
            if (den.Length != 0)
            {
                den0 = den[0];
            }
            else
            {
                den0 = 1;
            }

            //Number of leading non-zero elements
            int numLength = 0;
            while (numLength < num.Length && num[numLength] == 0)
            {
                numLength++;
            }
            double[] numNew = new double[num.Length - numLength];

            for (int i = 0; i < numNew.Length; i++)
            {
                numNew[i] = num[numLength];
                numLength++;
            }

            // Length of the fallback zero array: one entry per numerator coefficient.
            int degree = num.Length;

            // Poles are the denominator's roots as found by roots, which returns null for an empty
            // or all-zero array.
            p = roots(den);

            k = 0;

            //find valid locations of non-zero elements n (roughly where ~=0)
            List<int> n = Utils.find(Utils.abs(num), Utils.Expression.GT, 0.0);

            if (n.Count > 0)
            {
                k = num[n[0]] / den0;
            }

            k = 0;
            // Used when roots returns null (an empty or all-zero numerator): degree entries of 0 +
            // 0i, meaning zeros at the origin.
            z = new Complex[degree];
            Complex[] rr = roots(num);

            if ((rr != null && rr.Length != 0))
            {
                z = rr;
            }

            n = Utils.find(Utils.abs(num), Utils.Expression.GT, 0.0);

            // k ends as the first non-zero numerator coefficient divided by den0, which is the
            // factor poly drops because it always builds monic polynomials. For num [0, 0.5, −0.2]
            // and den0 1, k is 0.5. An all-zero numerator leaves k at 0.
            if (n.Count > 0)
            {
                k = num[n[0]] / den0;
            }
        }

        private static List<FilterCoefficients> zp2sos(Complex[] z, Complex[] p, double k)
        {
            // L is half the pole count by integer division (5 poles give 2), or 0 when there are
            // more zeros than poles. formsos reads it only in its no-zero branches.
            int L = orderzp(z, p);
            Complex[] z_conj, z_real, p_conj, p_real;

            breakconjrealzp(z, p, out z_conj, out z_real, out p_conj, out p_real);

            // sort puts complex values before real ones and orders the complex values by distance
            // from the unit circle, nearest first. formsos pairs neighbouring entries. Conjugates
            // share a magnitude, so they land next to each other unless another pair lies at
            // exactly the same distance.
            Complex[] new_p = sort(p);
            Complex[] new_z = sort(z);

            List<FilterCoefficients> sos = formsos(new_z, new_p, L);
            // The overall gain k is applied once, to the numerator of sos[0] only, because a
            // cascade's gain is the product of its section gains. sos[0] is the section formsos
            // created last, since every helper inserts at index 0.
            sos[0].B0 *= k;
            sos[0].B1 *= k;
            sos[0].B2 *= k;

            return sos;
        }

        private static void sosfun2(int start, int stop, Complex[] z, Complex[] p, ref List<FilterCoefficients> sos)
        {
            // Here stop is inclusive: start 0 and stop 2 run i = 0 and 2, making two biquads from
            // zeros 0–3 and poles 0–3. Zero pair i is always matched with pole pair i.
            for (int i = start; i <= stop; i += 2)
            {
                Complex[] z0 = new Complex[2] {
                    z[i],
                    z[i + 1]
                };
                Complex[] p0 = new Complex[2];
                p0[0] = p[i];
                p0[1] = p[i + 1];

                double[] num, den;

                // With gain 1 and two zeros, zp2tf returns three-term numerator and denominator
                // arrays, both with a leading 1.
                zp2tf(z0, p0, 1, out num, out den);


                // den[0] is always 1 from poly, so only den[1] and den[2] are stored, followed by
                // the three numerator terms. Every section built in this file uses this same
                // argument order.
                FilterCoefficients tempsos = new FilterCoefficients(den[1], den[2], num[0], num[1], num[2]);
                // Inserting at index 0 leaves the list in reverse order of creation.
                sos.Insert(0, tempsos);
            }
        }

        private static void sosfun(int start, int stop, Complex[] p, ref List<FilterCoefficients> sos)
        {
            // Builds biquads from poles only. Here stop is exclusive, unlike in sosfun2: start 4
            // and stop 5 run only i = 4, while start 4 and stop 3 run nothing.
            for (int i = start; i < stop; i += 2)
            {

                Complex[] p0 = new Complex[2];
                p0[0] = p[i];
                p0[1] = p[i + 1];

                double[] num, den;
                // With no zeros, zp2tf returns the numerator [0, 0, 1] for two poles: the gain 1
                // sits in the last place, which is a two-sample delay.
                zp2tf(null, p0, 1, out num, out den);

                FilterCoefficients tempsos = new FilterCoefficients(den[1], den[2], num[0], num[1], num[2]);
                sos.Insert(0, tempsos);
            }
        }

        private static void last_pole(Complex[] z, Complex[] p, ref List<FilterCoefficients> sos)
        {
            double[] num, den;
            // Builds a first-order section from one pole and at most one zero. zp2tf returns
            // two-term arrays, and appending 0 to each pads them to the three terms
            // FilterCoefficients needs. A real pole p with no zero gives numerator [0, 1, 0] and
            // denominator [1, −p, 0]; a zero z makes the numerator [1, −z, 0].
            zp2tf(z, p, 1,out num, out den);
            num = arrayAppend(num, 0);
            den = arrayAppend(den, 0);

            FilterCoefficients temp_sos = new FilterCoefficients(den[1], den[2], num[0], num[1], num[2]);
            sos.Insert(0, temp_sos);
        }

        private static List<FilterCoefficients> formsos(Complex[] new_z, Complex[] new_p, int L)
        {
            int numZlen = new_z.Length;
            int numPlen = new_p.Length;
            List<FilterCoefficients> sos = new List<FilterCoefficients>();

             // last_z is the final sorted zero and end_last_p the final sorted pole. They feed the
             // sections that take a leftover single zero or pole.
             Complex[] last_z = new Complex[1] { new_z[numZlen - 1] };
             Complex[] last_p = new Complex[1] { new_p[numZlen - 1] };
             Complex[] end_last_p = new Complex[1] { new_p[numPlen - 1] };

             //No poles and no zeros
            if (numZlen == 0 && numPlen == 0)
            {
                // With neither poles nor zeros, the result is one pass-through biquad: numerator
                // [1, 0, 0] and no feedback.
                sos.Insert(0, new FilterCoefficients(0, 0, 1, 0, 0));
            }
             //no zeros, even poles
             else if (numZlen == 0 && numPlen % 2 == 0)

             {
                 sosfun(0, 2 * L - 2, new_p, ref sos);
             }
             //no zeros, odd poles
             else if (numZlen == 0 && numPlen % 2 != 0)
             {
                 sosfun(0, 2 * (L - 1) - 2, new_p, ref sos);
                 last_pole(null, end_last_p, ref sos);
             }
             //even zeros
             else if (numZlen % 2 == 0)
             {
                 // For an even zero count, each zero pair is matched with the pole pair at the
                 // same positions. Four zeros run i = 0 and 2, giving two biquads.
                 sosfun2(0, numZlen - 2, new_z, new_p, ref sos);
                 if (numPlen % 2 == 0)
                 {
                     // Leftover poles beyond the zeros are taken in pairs. With equal counts (4
                     // and 4), start 4 and stop 3 run no pass. Four zeros with six poles give one
                     // pole-only biquad from poles 4 and 5.
                     sosfun(numZlen, numPlen - 1, new_p, ref sos);
                 }
                 else
                 {
                     // For an odd pole count, pairs run up to the last-but-one pole and last_pole
                     // takes the final one. Two zeros and five poles give sosfun2 at i 0, sosfun
                     // at i 2 and last_pole on pole 4.
                     sosfun(numZlen, numPlen - 2, new_p, ref sos);

                     last_pole(null, end_last_p, ref sos);
                 }
             //odd zeros
             }
             else
             {
                 // For an odd zero count, stop numZlen − 2 is odd, so the pairs stop before the
                 // last zero. Three zeros give only i = 0.
                 sosfun2(0, numZlen - 2, new_z, new_p, ref sos);

                 //Z = P - call last_pole
                if (numZlen == numPlen)
                {
                    // With equal counts, the last zero and a pole form one first-order section.
                    last_pole(last_z, last_p, ref sos);
                }
                else
                {
                    // With more poles than zeros, the last zero shares a biquad with the poles at
                    // positions numZlen − 1 and numZlen. For 3 zeros and 5 poles these are poles 2
                    // and 3.
                    Complex[] z0 = new Complex[] { new_p[numZlen - 1], new_p[numZlen] };
                    double[] num, den;
                    zp2tf(last_z, z0, 1, out num, out den);
                    FilterCoefficients temp_sos = new FilterCoefficients(den[1], den[2], num[0], num[1], num[2]);
                    sos.Insert(0, temp_sos);
                    //0 < Z < P - sosfun, call last_pole
                    if ((numPlen % 2) == 0)
                    {
                        // For an even pole count, the remaining pairs start at numZlen + 1. Three
                        // zeros and six poles run i = 4, using poles 4 and 5.
                        sosfun(numZlen + 1, numPlen - 1, new_p, ref sos);
                    }

                    //0 < Z < P - sosfun,
                    else
                    {
                        // For an odd pole count, 3 zeros and 5 poles give start 4 and stop 3, so
                        // no pass runs, and last_pole takes pole 4.
                        sosfun(numZlen + 1, numPlen - 2, new_p, ref sos);

                        last_pole(null, end_last_p, ref sos);
                    }
                }
            }
            return sos;
        }

        private static double[] real(Complex[] arr)
        {
            // Keeps only the real parts. For conjugate pairs, poly's coefficients are real up to
            // rounding, so only rounding residue is dropped.
            double[] temp = new double[arr.Length];

            for (int i = 0; i < temp.Length; i++)
            {
                temp[i] = arr[i].Real;
            }

            return temp;
        }

        private static Complex[] poly(Complex[] x)
        {
            // Expands the product of (x − root) into coefficients, highest power first, with a
            // leading 1. Roots [2, 3] step through [1, 0, 0], then [1, −2, 0], then [1, −5, 6]. An
            // empty array gives [1].
            int lenX = x.Length;

            Complex[] temp = new Complex[lenX + 1];
            temp[0] = new Complex(1, 0);
            for (int i = 1; i < temp.Length; i++)
            {
                temp[i] = new Complex(0, 0);
            }

            for (int k = 0; k < lenX; k++)
            {
                // temp2 holds root·coefficient products taken before temp is updated, so every
                // subtraction in this pass uses the previous pass's coefficients rather than ones
                // already changed.
                Complex[] temp2 = new Complex[k + 1];
                for (int j = 0; j <= k; j++)
                {
                    temp2[j] = x[k] * temp[j];
                }
                for (int i = 1; i <= (k + 1); i++)
                {
                    temp[i] = temp[i] - temp2[i - 1];
                }
            }
            return temp;
        }
        private static bool isempty(Complex[] arr)
        {
            // Both null and length 0 count as empty, because sosfun and last_pole pass null when
            // there are no zeros.
            if (arr == null)
            {
                return true;
            }
            else if (arr.Length == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private static double[] arrayAppend(double[] a, double val)
        {
            // Returns a new array one element longer, with val at the end. last_pole uses it to
            // pad two-term arrays to three.
            double[] output = new double[a.Length + 1];
            for (int i = 0; i < a.Length; i++)
            {
                output[i] = a[i];
            }
            output[a.Length] = val;
            return output;

        }
        private static Complex[] CarrayMult(Complex[] c, double val)
        {
            // Scales each element into a new array. zp2tf uses it to apply the gain to poly's
            // output.
            Complex[] inverted = new Complex[c.Length];
            for (int i = 0; i < inverted.Length; i++)
            {
                inverted[i] = c[i] * val;
            }
            return inverted;
        }

        private static void zp2tf(Complex[] z, Complex[] p, double k, out double[] num, out double[] den)
        {
            // The denominator always comes from the poles, so both outputs are one element longer
            // than the pole count.
            den = real(poly(p));

            int denLength = den.Length;

            if (isempty(z))
            {
                // With no zeros, the numerator is all zero except the gain k in the last place,
                // and has the same length as the denominator.
                num = zeros(denLength - 1);

                num = arrayAppend(num, k);
                return;
            }
            // With zeros, the scaled zero polynomial is right-aligned in a numerator as long as
            // the denominator, so having fewer zeros than poles shows up as leading zeros. Two
            // poles and one zero z give [0, k, −k·z].
            double[] temp = real(CarrayMult(poly(z), k));

            num = zeros(denLength);

            int tempcount = 0;
            for (int i = denLength - temp.Length; i < num.Length; i++)
            {
                num[i] = temp[tempcount];
                tempcount++;
            }
        }

        private static Complex[] sort(Complex[] Data)
        {
            // Merge sort: arrays of 0 or 1 element come back as they are. Longer arrays are split,
            // sorted recursively and merged in mergeReal's order.
            if (Data.Length > 1)
            {
                Complex[] A = null;
                Complex[] B = null;

                split(ref A, ref B, Data);
                A = sort(A);
                B = sort(B);

                return mergeReal(A, B);
            }
            else
            {
                return Data;
            }
        }

        private static void split(ref Complex[] C, ref Complex[] D, Complex[] data)
        {
            List<Complex> divA = new List<Complex>();
            List<Complex> divB = new List<Complex>();

            // Splits by index parity, not into halves: [a, b, c, d, e] gives [a, c, e] and [b, d].
            // The merge only needs two smaller sorted parts.
            for (int i = 0; i < data.Length; i++)
            {
                if (i % 2 == 0)
                {
                    divA.Add(data[i]);
                }
                else
                {
                    divB.Add(data[i]);
                }
            }

            C = divA.ToArray();
            D = divB.ToArray();
        }

        private static Complex[] mergeReal(Complex[] A, Complex[] B)
        {
            List<Complex> C = new List<Complex>();
            int i = 0, j = 0;
            // Real values are deferred. If A's head is real, B's head is taken; if only B's is
            // real, A's is taken. Two complex heads are compared by |1 − |x||, their distance from
            // the unit circle. Magnitudes 0.9 and 0.5 give distances 0.1 and 0.5, so 0.9 goes
            // first, and a tie goes to B.
            while ((i < A.Length) && (j < B.Length))
            {
                if (A[i].Imaginary == 0)
                {
                    C.Add(B[j]);
                    j++;
                }
                else if (B[j].Imaginary == 0)
                {
                    C.Add(A[i]);
                    i++;
                }
                else if (Math.Abs(1 - Complex.Abs(A[i])) < Math.Abs(1 - Complex.Abs(B[j])))
                {
                    C.Add(A[i]);
                    i++;
                }
                else
                {
                    C.Add(B[j]);
                    j++;
                }
            }
            // Once either side runs out, the rest of the other side is appended unchanged.
            while (i < A.Length)
            {
                C.Add(A[i]);
                i++;
            }
            while (j < B.Length)
            {
                C.Add(B[j]);
                j++;
            }
            return C.ToArray();
        }

        private static double[] imag(Complex[] arr)
        {
            double[] temp = new double[arr.Length];

            for (int i = 0; i < temp.Length; i++)
            {
                temp[i] = arr[i].Imaginary;
            }

            return temp;
        }

        private static void breakconjrealzp(Complex[] z, Complex[] p, out Complex[] z_conj, out Complex[] z_real, out Complex[] p_conj, out Complex[] p_real)
        {
            int lenz = z.Length;
            int lenp = p.Length;

            // Poles are split into the entries whose index Utils.find returns for the absolute
            // imaginary parts tested with GT against 0, and the remaining entries. Both keep their
            // original index order, and zeros are split the same way below.
            List<int> n = Utils.find(Utils.abs(imag(p)), Utils.Expression.GT, 0);
            p_conj = new Complex[n.Count];

            for (int i = 0; i < n.Count; i++)
            {
                p_conj[i] = p[n[i]];
            }

            // node2 starts with every index and loses those already taken, leaving the rest. Each
            // index occurs once, so List.Remove drops exactly that entry.
            var node2 = new List<int>();
            for (int i = 0; i < lenp; i++)
            {
                node2.Add(i);
            }

            if (n.Count > 0)
            {
                for (int i = 0; i < n.Count; i++)
                {
                    node2.Remove(n[i]);
                }
            }

            p_real = new Complex[node2.Count];
            for (int i = 0; i < p_real.Length; i++)
            {
                p_real[i] = p[node2[i]];
            }

            n = Utils.find(Utils.abs(imag(z)), Utils.Expression.GT, 0);
            z_conj = new Complex[n.Count];

            for (int i = 0; i < n.Count; i++)
            {
                z_conj[i] = z[n[i]];
            }

            node2 = new List<int>();
            for (int i = 0; i < lenz; i++)
            {
                node2.Add(i);
            }

            if (n.Count > 0)
            {
                for (int i = 0; i < n.Count; i++)
                {
                    node2.Remove(n[i]);
                }
            }

            z_real = new Complex[node2.Count];
            for (int i = 0; i < z_real.Length; i++)
            {
                z_real[i] = z[node2[i]];
            }
        }

        private static int orderzp(Complex[] z, Complex[] p)
        {
            int zLength = z.Length;
            int pLength = p.Length;

            int n = pLength / 2;

            if (zLength > pLength)
            {
                return 0;
            }
            else
            {
                return n;
            }
        }

        private static Complex[] roots(double[] c)
        {
            int len = c.Length;
            // Empty input returns null, and tf2zp checks for null before using the result.
            if (len == 0)
            {
                return null;
            }

            double[] temp2 = null;

            // inds are the positions of the non-zero coefficients as Utils.find reports them. If
            // there are none, the polynomial is all zero and null is returned.
            List<int> inds = Utils.find(Utils.abs(c), Utils.Expression.GT, 0.0);

            if (inds.Count == 0)
            {
                return null;
            }

            int num = inds.Count;

            // From here on c holds only the non-zero coefficients, so c[0] is non-zero and
            // createMatrix can divide by it.
            c = arrayIndex(c, inds);

            // Each trailing zero coefficient stands for a root at 0. [1, −3, 2, 0] has its last
            // non-zero at index 2, so 4 − 2 − 1 = 1 zero root. This line must use the original
            // length, before len is reassigned below.
            temp2 = zeros(len - inds[num - 1] - 1);
            len = c.Length;

            // A single remaining coefficient is a constant with no further roots, so only the zero
            // roots are returned.
            if (len <= 1)
            {
                return arrayCombine(temp2, Array.Empty<Complex>());
            }

            // Companion matrix of size len − 1; its eigenvalues are the polynomial's roots.
            Matrix<Double> A = createMatrix(len - 1, c);

            // Symmetricity.Unknown is used because a companion matrix is in general not symmetric,
            // and its eigenvalues may be complex.
            var evd = A.Evd(MathNet.Numerics.LinearAlgebra.Symmetricity.Unknown);

            // The zero roots come first, then the eigenvalues in the order MathNet returns them.
            // zp2sos sorts them again anyway.
            return arrayCombine(temp2, ConvertComplexArray(evd.EigenValues));
        }

        private static Matrix<Double> createMatrix(int dimension, double[] firstRowVals) {

            // The first row holds −c[j+1]/c[0] and the subdiagonal holds ones. c = [1, −3, 2]
            // gives [[3, −2], [1, 0]], whose characteristic polynomial λ² − 3λ + 2 has roots 1 and
            // 2.
            double[,] temp = new double[dimension, dimension];

            for (int j = 0; j < dimension; j++)
            {
                temp[0, j] = (-firstRowVals[j + 1]) / firstRowVals[0];
                if (j < dimension - 1)
                {
                    temp[j + 1, j] = 1;
                }
            }

            return MathNet.Numerics.LinearAlgebra.CreateMatrix.DenseOfArray<double>(temp);

        }

        private static Complex[] arrayCombine(double[] a, Complex[] b)
        {
            // Each real value becomes a complex value with imaginary part 0, and these come before
            // b's entries.
            List<Complex> c = new List<Complex>();
            for (int i = 0; i < a.Length; i++)
            {
                c.Add(new Complex(a[i], 0));
            }
            for (int i = 0; i < b.Length; i++)
            {
                c.Add(b[i]);
            }

            return c.ToArray();
        }

        private static double[] arrayIndex(double[] a, List<int> inds)
        {
            // Picks a's entries at the given positions, in the order listed in inds.
            double[] b = new double[inds.Count];

            for (int i = 0; i < inds.Count; i++)
            {
                b[i] = a[inds[i]];
            }

            return b;
        }

        private static double[] zeros(int firstDim)
        {
            double[] output = new double[firstDim];

            for (int i = 0; i < firstDim; i++)
            {
                output[i] = 0;
            }
            return output;
        }

        private static Complex[] ConvertComplexArray(MathNet.Numerics.LinearAlgebra.Vector<Complex> vector)
        {
            // Copies each eigenvalue from MathNet's vector into a plain System.Numerics.Complex
            // array, one element at a time.
            Complex[] returnval = new Complex[vector.Count];

            for (int i = 0; i < vector.Count; i++)
            {
                returnval[i] = new Complex(vector[i].Real, vector[i].Imaginary);
            }
            return returnval;
        }
        #endregion

        #region Equalizer

        public static FilterCoefficients Peaking(double boost, double frequency, double Q, double gain, double Fs)
        {
            FilterCoefficients filter = new FilterCoefficients();

            double cornerfreq, B0;
            // Zero boost skips the design and returns a plain gain stage: B0 = 10^(gain/20) with
            // no other terms, so gain 6 gives B0 ≈ 1.995.
            if (boost == 0)
            {
                B0 = (Math.Pow(10, gain / 20));
                filter.B0 = B0;
                filter.B1 = 0;
                filter.B2 = 0;
                filter.A1 = 0;
                filter.A2 = 0;
            }
            else
            {
                // Q is floored at 0.01, which bounds alpha = sin(wc)/(2Q) and keeps it from
                // dividing by zero.
                if (Q < 0.01)
                {
                    Q = 0.01;
                }
                // 10^(boost/40) is the square root of the linear boost, and the response at the
                // centre frequency is its square. Boost 6 gives vGain ≈ 1.413 and a centre gain of
                // ≈ 1.995, i.e. 6 dB.
                double vGain = Math.Pow(10, boost / 40);

                double wc = 2 * Math.PI * frequency / Fs;
                double sinWc = Math.Sin(wc);
                double cosWc = Math.Cos(wc);
                double alpha = sinWc / (2 * Q);
                // cornerfreq is the leading denominator term 1 + alpha/vGain, and dividing by it
                // makes that term 1. At the centre frequency the other terms cancel, leaving
                // (alpha·vGain)/(alpha/vGain) = vGain², the boost.
                cornerfreq = 1 + alpha / vGain;
                filter.A1 = -(2 * cosWc) / cornerfreq;
                filter.A2 = (1 - alpha / vGain) / cornerfreq;
                // Here B0 is a shared factor, the output gain divided by the leading term, reused
                // for all three numerator terms before filter.B0 is set.
                B0 = Math.Pow(10, gain / 20) / cornerfreq;
                filter.B0 = (1 + alpha * vGain) * B0;
                filter.B1 = -(2 * cosWc) * B0;
                filter.B2 = (1 - alpha * vGain) * B0;
            }
            return filter;
        }

        public static FilterCoefficients LowShelf(double boost, double frequency, double slope, double gain, double Fs)
        {
            FilterCoefficients filter = new FilterCoefficients();

            // A slope of 0 becomes 0.01, because slope is a divisor in the alpha formula.
            if (slope == 0)
            {
                slope = 0.01;
            }
            double cosw0, calpha;
            double w0, a, alpha;
            double vGain = Math.Pow(10, boost / 40);

            w0 = 2 * Math.PI * frequency / Fs;
            cosw0 = Math.Cos(w0);
            // alpha is sin(w0)·√((vGain² + 1)/slope − (vGain − 1)²), which equals
            // sin(w0)·√((vGain² + 1)(1/slope − 1) + 2·vGain). Math.Abs keeps Math.Sqrt real when a
            // large slope makes the expression negative.
            alpha = Math.Sin(w0) * System.Math.Sqrt(Math.Abs((Math.Pow(vGain, 2) + 1) / slope - Math.Pow((vGain - 1), 2)));

            // a is the leading denominator term that every coefficient is divided by. At boost 0,
            // vGain is 1 and a is 2 + alpha, and the numerator works out to 10^(gain/20) times the
            // denominator: a flat gain.
            a = vGain + 1 + (vGain - 1) * cosw0 + alpha;
            filter.A1 = -2 * (vGain - 1 + (vGain + 1) * cosw0) / a;
            filter.A2 = (vGain + 1 + (vGain - 1) * cosw0 - alpha) / a;
            // calpha combines the output gain and the 1/a normalisation into one factor applied to
            // each numerator term.
            calpha = Math.Pow(10, gain / 20) / a;
            filter.B0 = vGain * (vGain + 1 - (vGain - 1) * cosw0 + alpha) * calpha;
            filter.B1 = 2 * vGain * (vGain - 1 - (vGain + 1) * cosw0) * calpha;
            filter.B2 = vGain * (vGain + 1 - (vGain - 1) * cosw0 - alpha) * calpha;

            return filter;
        }

        public static FilterCoefficients HighShelf(double boost, double frequency, double slope, double gain, double Fs)
        {

            FilterCoefficients filter = new FilterCoefficients();

            if (slope == 0)
            {
                slope = 0.01;
            }
            double cosw0, calpha;
            double w0, a, alpha;
            double vGain = Math.Pow(10, boost / 40);

            w0 = 2 * Math.PI * frequency / Fs;
            cosw0 = Math.Cos(w0);
            alpha = Math.Sin(w0) * System.Math.Sqrt(Math.Abs((Math.Pow(vGain, 2) + 1) / slope - Math.Pow((vGain - 1), 2)));

            // Equals LowShelf with cosw0 replaced by −cosw0 and the z⁻¹ terms negated. This
            // reflects the response about Fs/4 and moves the shelf above the frequency. At boost 0
            // it likewise reduces to a flat 10^(gain/20).
            a = vGain + 1 - (vGain - 1) * cosw0 + alpha;
            filter.A1 = 2 * (vGain - 1 - (vGain + 1) * cosw0) / a;
            filter.A2 = (vGain + 1 - (vGain - 1) * cosw0 - alpha) / a;
            calpha = Math.Pow(10, gain / 20) / a;
            filter.B0 = vGain * (vGain + 1 + (vGain - 1) * cosw0 + alpha) * calpha;
            filter.B1 = -2 * vGain * (vGain - 1 + (vGain + 1) * cosw0) * calpha;
            filter.B2 = vGain * (vGain + 1 + (vGain - 1) * cosw0 - alpha) * calpha;

            return filter;
        }

        public static FilterCoefficients TrebleBass(double freqT, double boostT, double freqB, double boostB, double Fs)
        {
            FilterCoefficients filter = new FilterCoefficients();

            // PreGain is fixed at 0 dB, so OutputScaling below is always 1.
            double PreGain = 0;
            // Both boosts become linear amplitudes with 10^(dB/20), not the /40 used by the biquad
            // shelves.
            boostT = Math.Pow(10, boostT / 20);
            boostB = Math.Pow(10, boostB / 20);
            // K and KB are tan(π·f/Fs), the prewarped corner frequencies of a treble and a bass
            // first-order stage.
            double K = Math.Tan(System.Math.PI * freqT / Fs);
            double KB = Math.Tan(System.Math.PI * freqB / Fs);
            // alpha and beta split each stage's gain: alphaT = 2g/(g + 1) and betaT = 2/(1 + g),
            // so their ratio is g, and both are 1 at 0 dB.
            double alphaT = 2.0 / (1 + 1.0 / boostT);
            double betaT = 2.0 / (1 + boostT);
            double alphaB = 2.0 / (1 + 1.0 / boostB);
            double betaB = 2.0 / (1 + boostB);
            double alpha0 = K + betaT;
            double beta0 = K + alphaT;
            double DeltaB = KB * betaB + 1;
            // The biquad is the expanded product of two first-order stages. The denominator is
            // (alpha0 + (K − betaT)z⁻¹)(DeltaB + (KB·betaB − 1)z⁻¹), the numerator is (beta0 + (K
            // − alphaT)z⁻¹)((KB·alphaB − 1) + (KB·alphaB + 1)z⁻¹), and a0 is the product of the
            // leading terms.
            double a0 = alpha0 * DeltaB;
            filter.A1 = (alpha0 * (KB * betaB - 1) + (K - betaT) * DeltaB) / a0;
            filter.A2 = (K - betaT) * (KB * betaB - 1) / a0;
            double OutputScaling = Math.Pow(10, PreGain / 20);
            // At z = 1 the treble factors both give 2K and cancel, while the bass factors give
            // 2·KB·alphaB over 2·KB·betaB. So the DC gain is the linear value of boostB: boostB 6
            // dB gives ≈ 1.995.
            filter.B0 = beta0 * (KB * alphaB - 1) / a0 * OutputScaling;
            filter.B1 = (beta0 * (KB * alphaB + 1) + (K - alphaT) * (KB * alphaB - 1)) / a0 * OutputScaling;
            filter.B2 = (K - alphaT) * (KB * alphaB + 1) / a0 * OutputScaling;
            return filter;
        }

        #endregion

        #region GENERALIIR(Pass Filter and Stop Filter)

        public static FilterCoefficients GeneralLowPass(double frequency, double Q, double gain, double Fs)
        {
            FilterCoefficients filter = new FilterCoefficients();

            // A Q of 0 becomes 0.01 so that alpha = s/(2Q) stays finite.
            if (Q == 0)
            {
                Q = 0.01;
            }

            double w = 2 * Math.PI * frequency / Fs;
            double a0;
            double s = Math.Sin(w);
            double cw = Math.Cos(w);
            double alpha = s / (2 * Q);
            a0 = 1 + alpha;
            filter.A1 = -(2 * cw) / a0;
            filter.A2 = (1 - alpha) / a0;
            // B1 = (1 − cos w)/a0 times the linear gain, and B0 and B2 are half of it. At DC the
            // numerator sum 2(1 − cos w)/a0 equals the denominator sum 1 + A1 + A2, so the DC gain
            // is exactly 10^(gain/20).
            filter.B1 = (1 - cw) / a0 * Math.Pow(10, gain / 20);
            filter.B0 = filter.B1 / 2;
            filter.B2 = filter.B0;
            return filter;
        }

        public static FilterCoefficients GeneralHighPass(double frequency, double Q, double gain, double Fs)
        {
            FilterCoefficients filter = new FilterCoefficients();
            if (Q == 0)
            {
                Q = 0.01;
            }

            double w = 2 * Math.PI * frequency / Fs;
            double a0;
            double s = Math.Sin(w);
            double cw = Math.Cos(w);
            double alpha = s / (2 * Q);
            a0 = 1 + alpha;
            filter.A1 = -(2 * cw) / a0;
            filter.A2 = (1 - alpha) / a0;
            // Mirrors GeneralLowPass with zeros at DC: B0 = B2 = (1 + cos w)/(2·a0) and B1 =
            // −2·B0, each times the linear gain. At Fs/2 both sums become 2(1 + cos w)/a0, so the
            // gain there is 10^(gain/20).
            filter.B1 = -(1 + cw) / a0 * Math.Pow(10, gain / 20);
            filter.B0 = -filter.B1 / 2;
            filter.B2 = filter.B0;
            return filter;
        }

        public static FilterCoefficients GeneralBandPass(double frequency, double bandwidth, double gain, double Fs)
        {
            FilterCoefficients filter = new FilterCoefficients();

            // A bandwidth of 0 becomes 0.01 so that alpha stays above 0.
            if (bandwidth == 0)
            {
                bandwidth = 0.01;
            }

            double a0;
            double w = 2 * Math.PI * frequency / Fs;
            double s = Math.Sin(w);
            double cw = Math.Cos(w);
            // frequency must lie strictly between 0 and Fs/2 so that s = sin(w) is non-zero. At 0,
            // w/s is 0/0 and alpha becomes NaN.
            double alpha = s * Math.Sinh(0.3465735905 * bandwidth * w / s);
            a0 = 1 + alpha;

            filter.A1 = -(2 * cw) / a0;
            filter.A2 = (1 - alpha) / a0;

            double linearGain = Math.Pow(10, gain / 20);

            // The numerator alpha·(1 − z⁻²)/a0 has zeros at DC and Fs/2. At the centre the
            // denominator reduces to the same alpha·(1 − z⁻²)/a0, so the centre gain is exactly
            // 10^(gain/20).
            filter.B0 = (alpha) / a0 * linearGain;
            filter.B1 = 0;
            filter.B2 = -filter.B0;
            return filter;
        }

        public static FilterCoefficients GeneralBandStop(double frequency, double bandwidth, double gain, double Fs)
        {
            FilterCoefficients filter = new FilterCoefficients();
            if (bandwidth == 0)
            {
                bandwidth = 0.01;
            }

            double a0;
            double w = 2 * Math.PI * frequency / Fs;
            double s = Math.Sin(w);
            double cw = Math.Cos(w);
            double alpha = s * Math.Sinh(0.3465735905 * bandwidth * w / s);
            a0 = 1 + alpha;
            filter.A1 = -(2 * cw) / a0;
            filter.A2 = (1 - alpha) / a0;
            // The numerator 1 − 2cos(w)z⁻¹ + z⁻² puts a pair of zeros on the unit circle at ±w,
            // removing the centre frequency completely. At DC both sums are (2 − 2cos w)/a0,
            // leaving a gain of 10^(gain/20).
            filter.B0 = Math.Pow(10, gain / 20) / a0;
            filter.B1 = -(2 * cw) * filter.B0;
            filter.B2 = filter.B0;

            return filter;
        }

        #endregion

        #region ButterSecondOrder

        public static FilterCoefficients ButterWorthLowPass(double frequency, double gain, double Fs)
        {
            FilterCoefficients filter = new FilterCoefficients();

            //w = 2πf/wHz
            //α = sin(w)/(2*Q); 
            //a0 = 1 + α; 
            //a1 = -2*cos(w)/a0; 
            //a2 = (1 - α) / a0; 
            //b0 = (1 - cos(w)) / 2 / a0; 
            //b1 = (1 - cos(w)) / a0; 
            //b2 = b0;
            //y[n] = b0 * x[n] + b1 * x[n - 1] + b2 * x[n - 2] - a1 * y[n - 1] - a2 * y[n - 2]


            double w = 2 * Math.PI * frequency / Fs;
            double s = Math.Sin(w);
            double cw = Math.Cos(w);
            // Same biquad as GeneralLowPass with Q fixed at 1/√2, so alpha = s/√2. Frequency 1000
            // at Fs 48000 gives alpha ≈ 0.0923, A1 ≈ −1.8153, A2 ≈ 0.8310, and at 0 dB B1 ≈
            // 0.00783.
            double alpha = (s / (2 * (1 / Math.Sqrt(2))));

            double a0;
            a0 = 1 + alpha;
            filter.A1 = -(2 * cw) / a0;
            filter.A2 = (1 - alpha) / a0;
            filter.B1 = (1 - cw) / a0 * Math.Pow(10, gain / 20);
            filter.B0 = filter.B1 / 2;
            filter.B2 = filter.B0;
            return filter;
        }

        public static FilterCoefficients ButterWorthHighPass(double frequency, double gain, double Fs)
        {
            FilterCoefficients filter = new FilterCoefficients();


            double w = 2 * Math.PI * frequency / Fs;
            double s = Math.Sin(w);
            double cw = Math.Cos(w);
            // Same as GeneralHighPass with Q fixed at 1/√2.
            double alpha = (s / (2 * (1 / Math.Sqrt(2))));

            double a0;
            a0 = 1 + alpha;
            filter.A1 = -(2 * cw) / a0;
            filter.A2 = (1 - alpha) / a0;
            filter.B1 = -(1 + cw) / a0 * Math.Pow(10, gain / 20);
            filter.B0 = -filter.B1 / 2;
            filter.B2 = filter.B0;

            return filter;
        }

        public static FilterCoefficients ButterWorthLowPassHigherOrder(double frequency, double gain, double Fs, int orderindex, int i)
        {
            FilterCoefficients filter = new FilterCoefficients();

            double w = 2 * Math.PI * frequency / Fs;
            double s = Math.Sin(w);
            double cw = Math.Cos(w);
            double alpha;
            // Section i gets Q = 1/(2·sin(π(i + 0.5)/orderindex)), so alpha reduces to s·sin(w1).
            // orderindex 4 gives Q ≈ 1.307 for i 0 and ≈ 0.541 for i 1. orderindex must be
            // non-zero.
            double w1 = Math.PI / orderindex * (i + 0.5);
            alpha = (s / (2 * (1 / (2 * Math.Sin(w1)))));
            double a0;
            a0 = 1 + alpha;
            filter.A1 = -(2 * cw) / a0;
            filter.A2 = (1 - alpha) / a0;
            filter.B1 = (1 - cw) / a0 * Math.Pow(10, gain / 20);
            filter.B0 = filter.B1 / 2;
            filter.B2 = filter.B0;
            return filter;
        }

        public static FilterCoefficients ButterWorthHighPassHigherOrder(double frequency, double gain, double Fs, int orderindex, int i)
        {
            FilterCoefficients filter = new FilterCoefficients();

            double w = 2 * Math.PI * frequency / Fs;
            double s = Math.Sin(w);
            double cw = Math.Cos(w);
            double alpha;
            // Uses the same per-section Q as ButterWorthLowPassHigherOrder with the high-pass
            // numerator of GeneralHighPass.
            double w1 = Math.PI / orderindex * (i + 0.5);
            alpha = (s / (2 * (1 / (2 * Math.Sin(w1)))));
            double a0;
            a0 = 1 + alpha;
            filter.A1 = -(2 * cw) / a0;
            filter.A2 = (1 - alpha) / a0;
            filter.B1 = -(1 + cw) / a0 * Math.Pow(10, gain / 20);
            filter.B0 = -filter.B1 / 2;
            filter.B2 = filter.B0;
            return filter;
        }

        #endregion

        #region BesselSecondOrder

        public static FilterCoefficients BesselLowPass(double frequency, double gain, double Fs)
        {
            FilterCoefficients filter = new FilterCoefficients();

            double w = 2 * Math.PI * frequency / Fs;
            double s = Math.Sin(w);
            double cw = Math.Cos(w);
            // Q is fixed at 1/√3 ≈ 0.577, so alpha = s·√3/2; otherwise this is identical to
            // GeneralLowPass.
            double alpha = (s / (2 * (1 / System.Math.Sqrt(3))));

            double a0;
            a0 = 1 + alpha;
            filter.A1 = -(2 * cw) / a0;
            filter.A2 = (1 - alpha) / a0;
            filter.B1 = (1 - cw) / a0 * Math.Pow(10, gain / 20);
            filter.B0 = filter.B1 / 2;
            filter.B2 = filter.B0;

            return filter;
        }

        public static FilterCoefficients BesselHighPass(double frequency, double gain, double Fs)
        {
            FilterCoefficients filter = new FilterCoefficients();

            double w = 2 * Math.PI * frequency / Fs;
            double s = Math.Sin(w);
            double cw = Math.Cos(w);
            // Same Q as BesselLowPass, with the high-pass numerator of GeneralHighPass.
            double alpha = (s / (2 * (1 / System.Math.Sqrt(3))));

            double a0;
            a0 = 1 + alpha;
            filter.A1 = -(2 * cw) / a0;
            filter.A2 = (1 - alpha) / a0;
            filter.B1 = -(1 + cw) / a0 * Math.Pow(10, gain / 20);
            filter.B0 = -filter.B1 / 2;
            filter.B2 = filter.B0;

            return filter;
        }

        #endregion

        #region ChebyshevIfForthOrder

        public static FilterCoefficients ChebyshevLowPass(double frequency, double gain, double ripple, double Fs)
        {
            FilterCoefficients filter = new FilterCoefficients();

            // Check case where ripple = 0
            if (ripple == 0) { ripple = 0.1; }
            // A ripple of 0 would make eps 0 and 1/eps infinite, so it becomes 0.1 dB. A frequency
            // of 0 becomes 1 Hz so that w, and the pole terms scaled by it, are not all zero.
            if (frequency == 0) { frequency = 1; }

            // w is the prewarped cutoff tan(π·f/Fs).
            double w = Math.Tan(2 * Math.PI * frequency / Fs / 2);
            // eps = √(10^(ripple/10) − 1), which is ≈ 0.1526 for ripple 0.1. The next line
            // computes asinh(1/eps)/2 with Math.Log, ≈ 1.289 here.
            double eps = Math.Sqrt(Math.Pow(10, 0.1 * ripple) - 1);
            double alfa = 0.5 * Math.Log(1 / eps + Math.Sqrt(1 / (Math.Pow(eps, 2)) + 1));
            double alfax = w * Math.Sinh(alfa);
            // random is a fixed angle of 3π/4, so cos(random) ≈ −0.7071 and sin(random) ≈ 0.7071
            // in the terms below.
            double random = (3 * Math.PI) / 4;
            double alfay = w * Math.Sin(random);
            // kx = 1/√(1 + eps²) sets the DC gain. Apart from kx, 1 + A1 + A2 and the numerator
            // sum both reduce to 4·(alfax² + alfay²)/deno, so the DC gain is kx·10^(gain/20). For
            // ripple 0.1 at 0 dB that is ≈ 0.9886, about −0.1 dB.
            double kx = Math.Sqrt(1 / (1 + Math.Pow(eps, 2)));
            double deno = 1 - 2 * alfax * Math.Cos(random) + Math.Pow(alfax, 2) + Math.Pow(alfay, 2);
            double const1 = (Math.Pow(alfax, 2) + Math.Pow(alfay, 2)) / deno;

            filter.A1 = 2 * (Math.Pow(alfax, 2) + Math.Pow(alfay, 2) - 1) / deno;
            filter.A2 = (1 + 2 * alfax * Math.Cos(random) + Math.Pow(alfax, 2) + Math.Pow(alfay, 2)) / deno;
            // The numerator is B0·(1 + 2z⁻¹ + z⁻²), a double zero at Fs/2.
            filter.B0 = kx * const1 * Math.Pow(10, gain / 20);
            filter.B2 = filter.B0;
            filter.B1 = filter.B0 * 2;
            return filter;
        }

        public static FilterCoefficients ChebyshevHighPass(double frequency, double gain, double ripple, double Fs)
        {
            FilterCoefficients filter = new FilterCoefficients();

            // Check case where ripple = 0
            if (ripple == 0) { ripple = 0.1; }
            if (frequency == 0) { frequency = 1; }
            double W = 2 * Math.PI * frequency / Fs;
            // Wt is cot(W/2), the reciprocal of the low-pass w, which maps the same prototype to a
            // high-pass.
            double Wt = 1 / Math.Tan(W / 2);

            double eps = Math.Sqrt(Math.Pow(10, 0.1 * ripple) - 1);
            double alfa = 0.5 * Math.Log(1 / eps + Math.Sqrt(1 / (Math.Pow(eps, 2)) + 1));
            double alfax = Wt * Math.Sinh(alfa);
            double random = (3 * Math.PI) / 4;
            double alfay = Wt * Math.Sin(random);
            double kx = Math.Sqrt(1 / (1 + Math.Pow(eps, 2)));
            double deno = 1 - 2 * alfax * Math.Cos(random) + Math.Pow(alfax, 2) + Math.Pow(alfay, 2);
            double const1 = (Math.Pow(alfax, 2) + Math.Pow(alfay, 2)) / deno;

            // A1 and B1 change sign compared with ChebyshevLowPass. The double zero moves to DC,
            // and the gain kx·10^(gain/20) appears at Fs/2 instead of DC.
            filter.A1 = -2 * (Math.Pow(alfax, 2) + Math.Pow(alfay, 2) - 1) / deno;
            filter.A2 = (1 + 2 * alfax * Math.Cos(random) + Math.Pow(alfax, 2) + Math.Pow(alfay, 2)) / deno;
            filter.B0 = kx * const1 * Math.Pow(10, gain / 20);
            filter.B2 = filter.B0;
            filter.B1 = -filter.B0 * 2;

            return filter;
        }

        #endregion

        #region Eliptical

        public static FilterCoefficients EllipticalLowPass(double frequency, double AttPass, double k, double Fs, int n)
        {
            FilterCoefficients filter = new FilterCoefficients();

            // k enters only through (1 − k²)^(1/4) here, so its magnitude must be below 1. q_0
            // refines q with a four-term series in q.
            double q = (1 - Math.Pow((1 - Math.Pow(k, 2)), 0.25)) / (2 * (1 + Math.Pow((1 - Math.Pow(k, 2)), 0.25)));
            double q_0 = q + 2 * Math.Pow(q, 5) + 15 * Math.Pow(q, 9) + 150 * Math.Pow(q, 13);
            // u = (1/(2n))·ln((V + 1)/(V − 1)) with V = 10^(AttPass/20). AttPass must be above 0
            // dB so that V − 1 is positive.
            double u = (1.0 / (2 * n)) * Math.Log((Math.Pow(10, (AttPass / 20)) + 1) / (Math.Pow(10, (AttPass / 20)) - 1));
            double sum_w0 = 0;
            double sum_w1 = 0;

            // Two truncated series in q_0, one with five terms and one with four. Their ratio,
            // scaled by q_0^(1/4), gives w0.
            for (int i = 0; i <= 4; i++)
            {
                double sum_w0_temp = Math.Pow(-1, i) * (Math.Pow(q_0, (i * (i + 1)))) * (Math.Sinh((2 * i + 1) * u));
                sum_w0 = sum_w0 + sum_w0_temp;
            }

            for (int i = 1; i <= 4; i++)
            {
                double sum_w1_temp = Math.Pow(-1, i) * (Math.Pow(q_0, (Math.Pow(i, 2)))) * (Math.Cosh(2 * i * u));
                sum_w1 = sum_w1 + sum_w1_temp;
            }

            double w0 = Math.Abs(Math.Pow(q_0, 0.25) * sum_w0 / (0.5 + sum_w1));
            double w0temp = Math.Abs(w0);
            // ksi combines w0 and k and is reused in every C term below.
            double ksi = Math.Sqrt((1 + Math.Pow(w0, 2) / k) * (1 + k * Math.Pow(w0, 2)));
            double a;
            double hu;

            // a is the number of second-order sections: n/2 for even n and (n − 1)/2 for odd n, so
            // n 4 and n 5 both give 2. n is an int, so both divisions are exact.
            if (Math.IEEERemainder(n, 2) == 0)
            {
                a = n / 2;
            }
            else
            {
                a = (n - 1) / 2;
            }
            double[] w1 = new double[(int)a];
            for (int i = 1; i <= a; i++)
            {
                // hu is i − 0.5 for even n and i for odd n: n 4 gives 0.5 and 1.5, and n 5 gives 1
                // and 2. Each one sets a section's angle hu·π/n in the series.
                if (Math.IEEERemainder(n, 2) == 0)
                {
                    hu = i - 0.5;
                }
                else
                {
                    hu = i;
                }
                double sum01 = 0;
                for (int j = 0; j <= 4; j++)
                {
                    double sum01_temp = Math.Pow(-1, j) * Math.Pow(q_0, (j * (j + 1))) * Math.Sin((2 * j + 1) * (hu * Math.PI / n));
                    sum01 = sum01 + sum01_temp;
                }
                double sum02 = 0;
                for (int j = 1; j <= 4; j++)
                {
                    double sum02_temf = Math.Pow(-1, j) * Math.Pow(q_0, Math.Pow(j, 2)) * Math.Cos(2 * j * Math.PI * hu / n);
                    sum02 = sum02 + sum02_temf;
                }
                // w1[i − 1] is the section's frequency from the same kind of truncated series,
                // evaluated at the angle hu·π/n.
                w1[i - 1] = 2 * Math.Pow(q_0, 0.25) * sum01 / (1 + 2 * sum02);
            }
            double[] aux = new double[(int)a];
            for (int i = 1; i <= a; i++)
            {

                // The square root needs (1 − w1²/k)(1 − k·w1²) to be non-negative; otherwise
                // Math.Sqrt gives NaN.
                aux[i - 1] = Math.Sqrt((1 - Math.Pow(w1[i - 1], 2) / k) * (1 - k * Math.Pow(w1[i - 1], 2)));
            }
            double[] A = new double[(int)a];
            double[] B = new double[(int)a];
            double[] C = new double[(int)a];
            double[] a00 = new double[(int)a];
            double[] a01 = new double[(int)a];
            double[] a02 = new double[(int)a];
            double[] den1 = new double[(int)a];
            double[] den2 = new double[(int)a];

            for (int i = 1; i <= a; i++)
            {
                // Per section, A is 1/w1², and B and C come from w0, aux and ksi. These are the
                // s-domain terms that the bilinear formulas below turn into digital coefficients.
                A[i - 1] = 1 / Math.Pow(w1[i - 1], 2);
                B[i - 1] = 2 * w0temp * aux[i - 1] / (1 + Math.Pow(w0, 2) * Math.Pow(w1[i - 1], 2));
                C[i - 1] = (Math.Pow(w0temp * aux[i - 1], 2) + Math.Pow((w1[i - 1] * ksi), 2)) / Math.Pow(1 + (Math.Pow(w0, 2) * Math.Pow(w1[i - 1], 2)), 2);
            }

            double cte;

            // cte is the product of C/A over all sections, then scaled by 10^(−AttPass/20) for
            // even n or by w0 for odd n.
            if (Math.IEEERemainder(n, 2) == 0)
            {
                cte = 1;
                for (int i = 1; i <= a; i++)
                {
                    double temp = C[i - 1] / A[i - 1];
                    cte = cte * temp;
                }
                cte = Math.Pow(10, (-AttPass / 20)) * cte;
            }
            else
            {
                cte = 1;
                for (int i = 1; i <= a; i++)
                {
                    double temp = C[i - 1] / A[i - 1];
                    cte = cte * temp;
                }
                cte = w0temp * cte;
            }

            double[] norma = new double[(int)a];

            double dt = 1 / Fs;
            double wc = 2 * Math.PI * frequency;
            // PARAM = tan(π·frequency/Fs), the prewarped cutoff. Each s-domain term enters the
            // formulas below divided by PARAM or by its square.
            double PARAM = Math.Tan(wc * dt / 2);

            for (int i = 1; i == a; i++)
            {
                if (Math.IEEERemainder(n, 2) == 0)
                {
                    if (a == 1)
                    {
                        // norma is the leading term 1/PARAM² + B/PARAM + C that every coefficient
                        // is divided by. The numerator term 1/PARAM² + A is used both first and
                        // last.
                        norma[i - 1] = (1 / Math.Pow(PARAM, 2)) + (B[i - 1] / PARAM) + C[i - 1];
                        a00[i - 1] = cte * ((1 / Math.Pow(PARAM, 2) + A[i - 1]) / norma[i - 1]);
                        a01[i - 1] = cte * (((2 * A[i - 1]) - 2 / Math.Pow(PARAM, 2)) / norma[i - 1]);
                        a02[i - 1] = a00[i - 1];
                        den1[i - 1] = ((2 * C[i - 1]) - 2 / Math.Pow(PARAM, 2)) / norma[i - 1];
                        den2[i - 1] = ((1 / Math.Pow(PARAM, 2)) - (B[i - 1] / PARAM) + C[i - 1]) / norma[i - 1];
                    }
                    if (a > 1)
                    {
                        norma[0] = (1 / Math.Pow(PARAM, 2)) + (B[0] / PARAM) + C[0];
                        a00[0] = cte * ((1 / Math.Pow(PARAM, 2)) + A[0]) / norma[0];
                        a01[0] = cte * ((2 * A[0]) - (2 / Math.Pow(PARAM, 2))) / norma[0];
                        a02[0] = a00[0];
                        den1[0] = ((2 * C[0]) - 2 / Math.Pow(PARAM, 2)) / norma[0];
                        den2[0] = ((1 / Math.Pow(PARAM, 2)) - B[0] / PARAM + C[0]) / norma[0];

                        norma[i] = (1 / Math.Pow(PARAM, 2)) + (B[i] / PARAM) + C[i];
                        a00[i] = ((1 / Math.Pow(PARAM, 2)) + A[i]) / norma[i];
                        a01[i] = ((2 * A[i]) - 2 / Math.Pow(PARAM, 2)) / norma[i];
                        a02[i] = a00[i];
                        den1[i] = ((2 * C[i]) - 2 / Math.Pow(PARAM, 2)) / norma[i];
                        den2[i] = ((1 / Math.Pow(PARAM, 2)) - B[i] / PARAM + C[i]) / norma[i];
                    }
                }
                else
                {
                    // For odd n the first section is first-order: its leading term is 1/PARAM +
                    // w0, and a02 and den2 are set to 0.
                    norma[0] = (1 / PARAM) + w0;
                    a00[0] = cte / norma[0];
                    a01[0] = a00[0];
                    a02[0] = 0;
                    den1[0] = (w0 - 1 / PARAM) / norma[0];
                    den2[0] = 0;
                    norma[i] = (1 / Math.Pow(PARAM, 2)) + (B[i] / PARAM) + C[i];
                    a00[i] = ((1 / Math.Pow(PARAM, 2)) + A[i]) / norma[i];
                    a01[i] = ((2 * A[i]) - 2 / Math.Pow(PARAM, 2)) / norma[i];
                    a02[i] = a00[i];
                    den1[i] = ((2 * C[i]) - 2 / Math.Pow(PARAM, 2)) / norma[i];
                    den2[i] = ((1 / Math.Pow(PARAM, 2)) - B[i] / PARAM + C[i]) / norma[i];

                }
            }

            for (int i = 1; i <= a; i++)
            {
                filter.B0 = a00[i - 1];
                filter.B1 = a01[i - 1];
                filter.B2 = a02[i - 1];
                filter.A1 = den1[i - 1];
                filter.A2 = den2[i - 1];
            }

            return filter;
        }

        public static FilterCoefficients EllipticalHighPass(double frequency, double AttPass, double k, double Fs, int n)
        {
            FilterCoefficients filter = new FilterCoefficients();

            double q = (1 - Math.Pow((1 - Math.Pow(k, 2)), 0.25)) / (2 * (1 + Math.Pow((1 - Math.Pow(k, 2)), 0.25)));
            double q_0 = q + 2 * Math.Pow(q, 5) + 15 * Math.Pow(q, 9) + 150 * Math.Pow(q, 13);
            double u = (1.0 / (2 * n)) * Math.Log((Math.Pow(10, (AttPass / 20)) + 1) / (Math.Pow(10, (AttPass / 20)) - 1));
            double sum_w0 = 0;
            double sum_w1 = 0;

            for (int i = 0; i <= 4; i++)
            {
                double sum_w0_temp = Math.Pow(-1, i) * (Math.Pow(q_0, (i * (i + 1)))) * (Math.Sinh((2 * i + 1) * u));
                sum_w0 = sum_w0 + sum_w0_temp;
            }

            for (int i = 1; i <= 4; i++)
            {
                double sum_w1_temp = Math.Pow(-1, i) * (Math.Pow(q_0, (Math.Pow(i, 2)))) * (Math.Cosh(2 * i * u));
                sum_w1 = sum_w1 + sum_w1_temp;
            }

            double w0 = Math.Abs(Math.Pow(q_0, 0.25) * sum_w0 / (0.5 + sum_w1));
            double w0temp = Math.Abs(w0);
            double ksi = Math.Sqrt((1 + Math.Pow(w0, 2) / k) * (1 + k * Math.Pow(w0, 2)));
            double a;
            double hu;

            if (Math.IEEERemainder(n, 2) == 0)
            {
                a = n / 2;
            }
            else
            {
                a = (n - 1) / 2;
            }
            double[] w1 = new double[(int)a];
            for (int i = 1; i <= a; i++)
            {
                if (Math.IEEERemainder(n, 2) == 0)
                {
                    hu = i - 0.5;
                }
                else
                {
                    hu = i;
                }
                double sum01 = 0;
                for (int j = 0; j <= 4; j++)
                {
                    double sum01_temp = Math.Pow(-1, j) * Math.Pow(q_0, (j * (j + 1))) * Math.Sin((2 * j + 1) * (hu * Math.PI / n));
                    sum01 = sum01 + sum01_temp;
                }
                double sum02 = 0;
                for (int j = 1; j <= 4; j++)
                {
                    double sum02_temf = Math.Pow(-1, j) * Math.Pow(q_0, Math.Pow(j, 2)) * Math.Cos(2 * j * Math.PI * hu / n);
                    sum02 = sum02 + sum02_temf;
                }
                w1[i - 1] = 2 * Math.Pow(q_0, 0.25) * sum01 / (1 + 2 * sum02);
            }
            double[] aux = new double[(int)a];
            for (int i = 1; i <= a; i++)
            {
                aux[i - 1] = Math.Sqrt((1 - Math.Pow(w1[i - 1], 2) / k) * (1 - k * Math.Pow(w1[i - 1], 2)));
            }
            double[] A = new double[(int)a];
            double[] B = new double[(int)a];
            double[] C = new double[(int)a];
            double[] a00 = new double[(int)a];
            double[] a01 = new double[(int)a];
            double[] a02 = new double[(int)a];
            double[] den1 = new double[(int)a];
            double[] den2 = new double[(int)a];

            for (int i = 1; i <= a; i++)
            {
                A[i - 1] = 1 / Math.Pow(w1[i - 1], 2);
                B[i - 1] = 2 * w0temp * aux[i - 1] / (1 + Math.Pow(w0, 2) * Math.Pow(w1[i - 1], 2));
                C[i - 1] = (Math.Pow(w0temp * aux[i - 1], 2) + Math.Pow((w1[i - 1] * ksi), 2)) / Math.Pow(1 + (Math.Pow(w0, 2) * Math.Pow(w1[i - 1], 2)), 2);
            }

            double cte;

            if (Math.IEEERemainder(n, 2) == 0)
            {
                cte = 1;
                for (int i = 1; i <= a; i++)
                {
                    double temp = C[i - 1] / A[i - 1];
                    cte = cte * temp;
                }
                cte = Math.Pow(10, (-AttPass / 20)) * cte;
            }
            else
            {
                cte = 1;
                for (int i = 1; i <= a; i++)
                {
                    double temp = C[i - 1] / A[i - 1];
                    cte = cte * temp;
                }
                cte = w0temp * cte;
            }

            double[] norma = new double[(int)a];

            double dt = 1 / Fs;
            double wc = 2 * Math.PI * frequency;
            // PARAM here is −1/tan(π·frequency/Fs). Together with the sign changes on the 2·A and
            // 2·C middle terms, and a01 = −a00 for odd n, this is all that differs from
            // EllipticalLowPass.
            double PARAM = -1 / Math.Tan(wc * dt / 2);

            for (int i = 1; i == a; i++)
            {
                if (System.Math.IEEERemainder(n, 2) == 0)
                {
                    if (a == 1)
                    {
                        norma[i - 1] = (1 / Math.Pow(PARAM, 2)) + (B[i - 1] / PARAM) + C[i - 1];
                        a00[i - 1] = cte * ((1 / Math.Pow(PARAM, 2) + A[i - 1]) / norma[i - 1]);
                        a01[i - 1] = cte * (((-2 * A[i - 1]) + 2 / Math.Pow(PARAM, 2)) / norma[i - 1]);
                        a02[i - 1] = a00[i - 1];
                        den1[i - 1] = ((-2 * C[i - 1]) + 2 / Math.Pow(PARAM, 2)) / norma[i - 1];
                        den2[i - 1] = ((1 / Math.Pow(PARAM, 2)) - (B[i - 1] / PARAM) + C[i - 1]) / norma[i - 1];
                    }
                    if (a > 1)
                    {
                        norma[0] = (1 / Math.Pow(PARAM, 2)) + (B[0] / PARAM) + C[0];
                        a00[0] = cte * ((1 / Math.Pow(PARAM, 2)) + A[0]) / norma[0];
                        a01[0] = cte * ((-2 * A[0]) + (2 / Math.Pow(PARAM, 2))) / norma[0];
                        a02[0] = a00[0];
                        den1[0] = ((-2 * C[0]) + 2 / Math.Pow(PARAM, 2)) / norma[0];
                        den2[0] = ((1 / Math.Pow(PARAM, 2)) - B[0] / PARAM + C[0]) / norma[0];

                        norma[i] = (1 / Math.Pow(PARAM, 2)) + (B[i] / PARAM) + C[i];
                        a00[i] = ((1 / Math.Pow(PARAM, 2)) + A[i]) / norma[i];
                        a01[i] = ((-2 * A[i]) + 2 / Math.Pow(PARAM, 2)) / norma[i];
                        a02[i] = a00[i];
                        den1[i] = ((-2 * C[i]) + 2 / Math.Pow(PARAM, 2)) / norma[i];
                        den2[i] = ((1 / Math.Pow(PARAM, 2)) - B[i] / PARAM + C[i]) / norma[i];
                    }
                }
                else
                {
                    norma[0] = (1 / PARAM) + w0;
                    a00[0] = cte / norma[0];
                    a01[0] = -a00[0];
                    a02[0] = 0;
                    den1[0] = (-w0 + 1 / PARAM) / norma[0];
                    den2[0] = 0;
                    norma[i] = (1 / Math.Pow(PARAM, 2)) + (B[i] / PARAM) + C[i];
                    a00[i] = ((1 / Math.Pow(PARAM, 2)) + A[i]) / norma[i];
                    a01[i] = ((-2 * A[i]) + 2 / Math.Pow(PARAM, 2)) / norma[i];
                    a02[i] = a00[i];
                    den1[i] = ((-2 * C[i]) + 2 / Math.Pow(PARAM, 2)) / norma[i];
                    den2[i] = ((1 / Math.Pow(PARAM, 2)) - B[i] / PARAM + C[i]) / norma[i];

                }
            }

            for (int i = 1; i <= a; i++)
            {
                filter.B0 = a00[i - 1];
                filter.B1 = a01[i - 1];
                filter.B2 = a02[i - 1];
                filter.A1 = den1[i - 1];
                filter.A2 = den2[i - 1];
            }

            return filter;
        }

        #endregion

        #region Zsys
        public static FilterCoefficients Zsys(double frequency, double gain, double Q, double Fs)
        {

            FilterCoefficients filter = new FilterCoefficients();

            // gain is converted to a linear factor in place, so every later use of gain is linear.
            gain = Math.Pow(10, gain / 20);
            double w0 = 2 * Math.PI * frequency / Fs;
            // Q is raised to 1.05·w0/π whenever w0/π reaches it, keeping w0/(2Q) below π/2 so the
            // tangent stays finite and positive. Frequency 12000 at Fs 48000 with Q 0.3 becomes Q
            // 0.525, giving w0/(2Q) ≈ 1.496.
            if (((w0 / System.Math.PI)) >= Q)
                Q = 1.05 * w0 / Math.PI;
            double cosw0 = -Math.Cos(w0);
            double sinw0 = Math.Tan(w0 / (2 * Q));
            // a2 and A1 = −cos(w0)·(1 + a2) define a second-order allpass whose phase is −π at w0.
            // Despite their names, cosw0 holds −cos(w0) and sinw0 holds a tangent.
            double a2 = (1 - sinw0) / (1 + sinw0);
            filter.A1 = cosw0 * (1 + a2);
            filter.A2 = a2;
            // The numerator is half of (1 + allpass) plus gain times half of (1 − allpass). At DC
            // and Fs/2 the allpass is 1 and the response is 1; at w0 it is −1 and the response is
            // the linear gain. At 0 dB the numerator equals the denominator.
            filter.B0 = (filter.A2 + 1 + gain * (1 - filter.A2)) * 0.5;
            filter.B1 = 2 * filter.A1 * 0.5;
            filter.B2 = (1 + filter.A2 + gain * (filter.A2 - 1)) * 0.5;
            return filter;
        }
        #endregion

        #region Allpass

        public static FilterCoefficients AllPass(double frequency, double Q, double gain, double fs)
        {
            //Allpass
            FilterCoefficients filter = new FilterCoefficients();

            double Coeff, ws, sinss, cosws, alpha, P;
            // Coeff is the linear gain and the magnitude at every frequency. Q is not checked and
            // must be non-zero.
            Coeff = Math.Pow(10, gain / 20);
            ws = 2 * Math.PI * frequency / fs;
            sinss = Math.Sin(ws);
            cosws = Math.Cos(ws);
            alpha = sinss / (2 * Q);
            P = 1 + alpha;
            // The numerator is the denominator [1 + alpha, −2cos, 1 − alpha]/P with its terms
            // reversed. This keeps |H| equal to Coeff at every frequency while the phase turns
            // around ws.
            filter.B0 = Coeff * (1 - alpha) / P;
            filter.B1 = Coeff * (-2 * cosws) / P;
            filter.B2 = Coeff * (1 + alpha) / P;
            filter.A1 = -2 * cosws / P;
            filter.A2 = (1 - alpha) / P;
            return filter;
        }
        #endregion

        #region MinimumFirstOrderFilter

        //Method to make a first order filter corresponding to shelf filters
        public static FilterCoefficients FirstOrderShelfFilters(double boost, double frequency1, EFirstOrderFilterType filtertype1, double frequency2, EFirstOrderFilterType filtertype2,
            double gain1, double gain2, bool filter1active, bool filter2active, double fs)
        {
            FilterCoefficients resultingFilter = new FilterCoefficients();
            FirstOrderCoefficients firstCoefficients = new FirstOrderCoefficients();
            FirstOrderCoefficients secondCoefficients = new FirstOrderCoefficients();

            if (filter1active)
            {
                // Both stages use the same boost and differ only in frequency, type and gain. An
                // inactive stage keeps the newly constructed FirstOrderCoefficients.
                firstCoefficients = FirstOrderShelfFilter(boost, frequency1, filtertype1, gain1, fs);
            }

            if (filter2active)
            {
                secondCoefficients = FirstOrderShelfFilter(boost, frequency2, filtertype2, gain2, fs);
            }
            // Multiplies the two first-order sections into one biquad: (b0 + b1·z⁻¹)(c0 + c1·z⁻¹)
            // for the numerator and (1 + a·z⁻¹)(1 + a′·z⁻¹) for the denominator, so A1 is the sum
            // and A2 the product. A1 values of 0.5 and −0.2 give A1 0.3 and A2 −0.1.
            resultingFilter.B0 = firstCoefficients.B0 * secondCoefficients.B0;
            resultingFilter.B1 = firstCoefficients.B0 * secondCoefficients.B1 + firstCoefficients.B1 * secondCoefficients.B0;
            resultingFilter.B2 = firstCoefficients.B1 * secondCoefficients.B1;
            resultingFilter.A1 = firstCoefficients.A1 + secondCoefficients.A1;
            resultingFilter.A2 = firstCoefficients.A1 * secondCoefficients.A1;
            return resultingFilter;
        }

        public static FirstOrderCoefficients FirstOrderShelfFilter(double boost, double frequency, EFirstOrderFilterType type, double g, double fs)
        {
            FirstOrderCoefficients resultingFilter = new FirstOrderCoefficients();
            // Lowpass selects the low shelf and Highpass the high shelf. Any other type, such as
            // Allpass, returns the newly constructed coefficients unchanged.
            if (type == EFirstOrderFilterType.Lowpass)
            {
                resultingFilter = FirstOrderFilterLowShelf(boost, frequency, g, fs);
            }
            else if (type == EFirstOrderFilterType.Highpass)
            {
                resultingFilter = FirstOrderFilterHighShelf(boost, frequency, g, fs);
            }

            return resultingFilter;
        }

        //Method to make a first order filter that is active, filtertype should be pass filter
        public static FilterCoefficients FirstOrderFilters(double frequency1, EFirstOrderFilterType filtertype1, double frequency2, EFirstOrderFilterType filtertype2,
            double gain1, double gain2, bool filter1active, bool filter2active, double fs)
        {
            FilterCoefficients resultingFilter = new FilterCoefficients();
            FirstOrderCoefficients firstCoefficients = new FirstOrderCoefficients();
            FirstOrderCoefficients secondCoefficients = new FirstOrderCoefficients();

            if (filter1active)
            {
                firstCoefficients = FirstOrderFilter(frequency1, filtertype1, gain1, fs);
            }

            if (filter2active)
            {
                secondCoefficients = FirstOrderFilter(frequency2, filtertype2, gain2, fs);
            }
            // FirstOrderFilter stores A1 as the pole itself, entering as +A1·y[n−1]. Negating it
            // gives the 1 + A1·z⁻¹ form the product below expects. The shelf designers already
            // store A1 with that sign, so FirstOrderShelfFilters skips this step.
            firstCoefficients.A1 = firstCoefficients.A1 * -1;
            secondCoefficients.A1 = secondCoefficients.A1 * -1;

            resultingFilter.B0 = firstCoefficients.B0 * secondCoefficients.B0;
            resultingFilter.B1 = firstCoefficients.B0 * secondCoefficients.B1 + firstCoefficients.B1 * secondCoefficients.B0;
            resultingFilter.B2 = firstCoefficients.B1 * secondCoefficients.B1;
            resultingFilter.A1 = firstCoefficients.A1 + secondCoefficients.A1;
            resultingFilter.A2 = firstCoefficients.A1 * secondCoefficients.A1;
            return resultingFilter;
        }


        public static FirstOrderCoefficients FirstOrderFilter(double frequency, EFirstOrderFilterType type, double g, double fs)
        {
            FirstOrderCoefficients resultingFilter = new FirstOrderCoefficients();

            double gain = Math.Pow(10, g / 20);

            if (type == EFirstOrderFilterType.Lowpass)
            {
                // A1 is 2.7 raised to −2π·frequency/fs, a pole between 0 and 1 for positive
                // frequency; frequency 1000 at fs 48000 gives ≈ 0.878. B0 = gain·(1 − A1) makes
                // the DC gain B0/(1 − A1) exactly the linear gain.
                resultingFilter.A1 = Math.Pow(2.7, -(2 * Math.PI * frequency) / fs);
                resultingFilter.B0 = gain * (1 - resultingFilter.A1);
                resultingFilter.B1 = 0;
            }
            else if (type == EFirstOrderFilterType.Highpass)
            {
                resultingFilter.A1 = Math.Pow(2.7, -(2 * Math.PI * frequency) / fs);
                // The numerator gain·(1 + A1)/2·(−1 + z⁻¹) has its zero at DC. At fs/2 its
                // magnitude gain·(1 + A1) is divided by 1 + A1 from the denominator, leaving the
                // linear gain.
                resultingFilter.B1 = (1 + resultingFilter.A1) * 0.5 * gain;
                resultingFilter.B0 = -resultingFilter.B1;
            }
            else if (type == EFirstOrderFilterType.Allpass)
            {
                resultingFilter.A1 = Math.Pow(2.7, -(2 * Math.PI * frequency) / fs);
                // The numerator gain·(−A1 + z⁻¹) over 1 − A1·z⁻¹ is a first-order allpass scaled
                // by the linear gain.
                resultingFilter.B0 = -gain * resultingFilter.A1;
                resultingFilter.B1 = gain;
            }
            return resultingFilter;
        }

        //First order analog filter
        public static FirstOrderCoefficients AnalogFirstOrderLowPass(double frequency, double fs)
        {
            FirstOrderCoefficients analogPara = new FirstOrderCoefficients();

            // Since wc = 2π·f/fs, 2π/wc equals fs/frequency, so w0 = 2/√(4 + (fs/f)²). Frequency
            // 1000 at fs 48000 gives w0 ≈ 0.0416.
            double wc = 2 * Math.PI * frequency / fs;
            double w0 = 2 / System.Math.Sqrt(4 + Math.Pow((2 * Math.PI / wc), 2));

            // kc never falls below √0.5. At that floor √(1 − kc²)/(2·kc) is 0.5, so the tangent is
            // tan(wc/2), and the example gives wr ≈ 0.0654.
            double kc = Math.Max(System.Math.Sqrt(0.5), System.Math.Sqrt(w0));
            double wr = Math.Tan((wc * System.Math.Sqrt(1 - Math.Pow(kc, 2)) / (2 * kc))) * System.Math.Sqrt((Math.Pow(kc, 2) - Math.Pow(w0, 2)) * (1 - Math.Pow(kc, 2))) / (1 - Math.Pow(kc, 2));

            double numreal = wr + w0;
            double numimg = wr - w0;
            double denreal = wr + 1;
            double denimg = wr - 1;
            // With these divisions B0 + B1 = 2wr/(wr + 1) = 1 + A1, so the DC gain is exactly 1,
            // and at fs/2 (B0 − B1)/(1 − A1) reduces to w0. The example gives B0 ≈ 0.1005, B1 ≈
            // 0.0223 and A1 ≈ −0.8772.
            analogPara.B0 = numreal / denreal;
            analogPara.B1 = numimg / denreal;
            analogPara.A1 = denimg / denreal;

            return analogPara;
        }

        public static FilterCoefficients ButterFirstOrderFilters(double frequency1, EFirstOrderFilterType filtertype1, double frequency2, EFirstOrderFilterType filtertype2,
            double gain1, double gain2, bool filter1active, bool filter2active, double fs)
        {
            FilterCoefficients resultingFilter = new FilterCoefficients();
            FirstOrderCoefficients firstCoefficients = new FirstOrderCoefficients();
            FirstOrderCoefficients secondCoefficients = new FirstOrderCoefficients();

            if (filter1active)
            {
                firstCoefficients = ButterFirstOrderFilter(frequency1, filtertype1, gain1, fs);
            }

            if (filter2active)
            {
                secondCoefficients = ButterFirstOrderFilter(frequency2, filtertype2, gain2, fs);
            }
            // Multiplying by 1 leaves A1 unchanged, since ButterFirstOrderFilter's low-pass and
            // high-pass results already use the 1 + A1·z⁻¹ sign. The product below is the same
            // sum-and-product expansion as FirstOrderShelfFilters.
            firstCoefficients.A1 = firstCoefficients.A1 * 1;
            secondCoefficients.A1 = secondCoefficients.A1 * 1;

            resultingFilter.B0 = firstCoefficients.B0 * secondCoefficients.B0;
            resultingFilter.B1 = firstCoefficients.B0 * secondCoefficients.B1 + firstCoefficients.B1 * secondCoefficients.B0;
            resultingFilter.B2 = firstCoefficients.B1 * secondCoefficients.B1;
            resultingFilter.A1 = firstCoefficients.A1 + secondCoefficients.A1;
            resultingFilter.A2 = firstCoefficients.A1 * secondCoefficients.A1;
            return resultingFilter;
        }


        public static FirstOrderCoefficients ButterFirstOrderFilter(double frequency, EFirstOrderFilterType type, double g, double fs)
        {
            FirstOrderCoefficients resultingFilter = new FirstOrderCoefficients();

            double gain = Math.Pow(10, g / 20);

            double W = 2 * Math.PI * frequency / fs;
            double S = Math.Sin(W);
            double CW = Math.Cos(W);
            // alpha = sin W + cos W + 1 equals (1 + cos W)(K + 1) with K = tan(W/2), so A1 = (S −
            // (CW + 1))/alpha equals (K − 1)/(K + 1). This is the bilinear-transform pole in 1 +
            // A1·z⁻¹ form.
            double alpha = (S + CW + 1);
            if (type == EFirstOrderFilterType.Lowpass)
            {
                resultingFilter.A1 = (S - (CW + 1)) / alpha;
                // The low-pass numerator is gain·K/(K + 1)·(1 + z⁻¹). At DC it sums to
                // gain·2S/alpha while 1 + A1 is 2S/alpha, so the gain there is exactly the linear
                // gain.
                resultingFilter.B0 = gain * S / alpha;
                resultingFilter.B1 = gain * S / alpha;
            }
            else if (type == EFirstOrderFilterType.Highpass)
            {
                resultingFilter.A1 = (S - (CW + 1)) / alpha;
                // The high-pass numerator is gain/(K + 1)·(1 − z⁻¹): zero at DC and the linear
                // gain at fs/2.
                resultingFilter.B0 = gain * (1 + CW) / alpha;
                resultingFilter.B1 = -gain * (1 + CW) / alpha;

            }
            else if (type == EFirstOrderFilterType.Allpass)
            {
                // The Allpass branch uses the same formulas as FirstOrderFilter's allpass.
                resultingFilter.A1 = Math.Pow(2.7, -(2 * Math.PI * frequency) / fs);
                resultingFilter.B0 = -gain * resultingFilter.A1;
                resultingFilter.B1 = gain;
            }
            return resultingFilter;
        }


        public static FilterCoefficients NotchFilter(double frequency1, double Q, double g, double fs)
        {
            FilterCoefficients Filter = new FilterCoefficients();
            double W = (frequency1 * 2 * Math.PI) / fs;
            // phi = W/Q is the notch width in radians, and tanphi = 1/(1 + tan(phi/2)). A larger Q
            // gives a smaller phi, a tanphi nearer 1, poles nearer the unit circle and a narrower
            // notch.
            double phi = (W) / Q;
            double tanphi = 1.0 / (1.0 + System.Math.Tan(phi / 2.0));
            double gain = System.Math.Pow(10, g / 20);

            // The numerator tanphi·(1 − 2cos W·z⁻¹ + z⁻²) has zeros on the unit circle at W,
            // removing that frequency. At DC both numerator and denominator reduce to 2·tanphi·(1
            // − cos W), leaving the linear gain. At W = π/2 with Q 1, tanphi is 0.5, B is [0.5, 0,
            // 0.5]·gain, and A1 and A2 are both 0.
            Filter.B0 = gain * tanphi;
            Filter.B1 = gain * (-2 * tanphi * System.Math.Cos(W));
            Filter.B2 = gain * tanphi;
            Filter.A1 = -2 * tanphi * System.Math.Cos(W);
            Filter.A2 = (2 * tanphi) - 1;
            return Filter;
        }

        public static FilterCoefficients PeakingFilter(double frequency1, double Q, double g, double fs)
        {
            FilterCoefficients Filter = new FilterCoefficients();
            double W = (frequency1 * 2 * Math.PI) / fs;
            double phi = (W) / Q;
            double tanphi = 1.0 / (1.0 + System.Math.Tan(phi / 2.0));
            double gain = System.Math.Pow(10, g / 20);

            // Shares NotchFilter's denominator. Its numerator (1 − tanphi)(1 − z⁻²) plus the notch
            // numerator equals that denominator, so the two outputs add up to the input times the
            // linear gain. This band-pass is zero at DC and fs/2 and equals the linear gain at W,
            // where the notch gives zero.
            Filter.B0 = gain * (1 - tanphi);
            Filter.B1 = 0;
            Filter.B2 = gain * (tanphi - 1);
            Filter.A1 = -2 * tanphi * System.Math.Cos(W);
            Filter.A2 = (2 * tanphi) - 1;
            return Filter;
        }

        public static FilterCoefficients PeakingZolzer(double boost, double frequency1, double Q, double g, double fs)
        {
            FilterCoefficients Filter = new FilterCoefficients();
            // sign is −1 for any boost ≤ 0, but boost 0 returns just below, so sign only matters
            // for cuts.
            int sign = boost > 0 ? 1 : -1;

            // Zero boost returns a unity pass-through before g is applied, so g has no effect in
            // that case.
            if (boost == 0)
            {
                Filter.B0 = 1;
                Filter.B1 = 0;
                Filter.B2 = 0;
                Filter.A1 = 0;
                Filter.A2 = 0;

                return Filter;
            }
            // wc = tan(W/2), and the coefficients are the bilinear transform of (s² + (VO/Q)s +
            // 1)/(s² + s/Q + 1) with s scaled by 1/wc. At the centre frequency s maps to j and the
            // ratio is VO, the boost.
            double wc = System.Math.Tan((frequency1 * 2 * Math.PI) / fs / 2);
            double wc2 = wc * wc;
            // VO uses |boost|, so a cut starts from the matching boost design and is inverted
            // below.
            double VO = System.Math.Pow(10, System.Math.Abs(boost) / 20);
            double denom = 1 + (1 / Q) * wc + wc2;
            Filter.B0 = (1 + ((VO / Q) * wc) + wc2) / denom;
            Filter.B1 = (2 * (wc2 - 1)) / denom;
            Filter.B2 = (1 - ((VO / Q) * wc) + wc2) / denom;
            double ga0 = 1;
            Filter.A1 = (2 * (wc2 - 1)) / denom;
            Filter.A2 = (1 - ((1 / Q) * wc) + wc2) / denom;

            // For a cut, numerator and denominator swap, which inverts the centre gain to 1/VO,
            // and ga0 takes the old B0 as the new leading denominator term. Boost −6 gives ≈ 0.501
            // (−6 dB) at the centre.
            if (sign == -1)
            {
                double t0 = Filter.B0;
                double t1 = Filter.B1;
                double t2 = Filter.B2;
                Filter.B0 = ga0;
                Filter.B1 = Filter.A1;
                Filter.B2 = Filter.A2;
                ga0 = t0;
                Filter.A1 = t1;
                Filter.A2 = t2;

            }
            // Dividing by ga0 brings the leading denominator term back to 1. For a boost ga0 is
            // still 1, so P0 is simply the linear g.
            double P0 = System.Math.Pow(10, g / 20) / ga0;
            Filter.B0 = Filter.B0 * P0;
            Filter.B1 = Filter.B1 * P0;
            Filter.B2 = Filter.B2 * P0;
            Filter.A1 = Filter.A1 / ga0;
            Filter.A2 = Filter.A2 / ga0;
            return Filter;

        }

        public static FirstOrderCoefficients FirstOrderFilterLowShelf(double boost, double frequency, double g, double fs)
        {
            FirstOrderCoefficients Filter = new FirstOrderCoefficients();
            // sign is −1 for boost 0 as well, but that case returns at once as a unity
            // pass-through, before g is applied.
            int sign = boost > 0 ? 1 : -1;

            if (boost == 0)
            {
                Filter.B0 = 1;
                Filter.B1 = 0;
                Filter.A1 = 0;
                return Filter;
            }

            double W = (2 * Math.PI * frequency) / fs;
            double c = 1 * System.Math.Tan(W / 2);
            double alpha1 = System.Math.Pow(10, System.Math.Abs(boost) / 20) - 1;
            // akattyoz = (1 − c)/(1 + c), with c = tan(W/2), is the pole of a first-order low-pass
            // h·(1 + z⁻¹)/(1 − akattyoz·z⁻¹). h = (1 − akattyoz)/2 gives that low-pass a DC gain
            // of 1.
            double akattyoz = (1 - c) / (1 + c);
            double h = (1 - akattyoz) / 2;
            // The shelf is 1 + alpha1 times that low-pass over the shared denominator: DC gain 1 +
            // alpha1 = 10^(|boost|/20), unity at fs/2. Boost 6 at 1000 Hz and fs 48000 gives
            // akattyoz ≈ 0.877, B0 ≈ 1.061, B1 ≈ −0.816 and a DC gain of ≈ 1.995.
            Filter.B0 = 1 + alpha1 * h;
            Filter.B1 = alpha1 * h - akattyoz;
            double ga0 = 1;
            Filter.A1 = -akattyoz;
            // For a cut, numerator and denominator swap, inverting the DC gain to
            // 10^(−|boost|/20). ga0 takes the old B0, and the divisions below bring the leading
            // term back to 1.
            if (sign == -1)
            {
                double T0 = Filter.B0;
                double T1 = Filter.B1;
                Filter.B0 = ga0;
                Filter.B1 = Filter.A1;
                ga0 = T0;
                Filter.A1 = T1;
            }
            double P0 = System.Math.Pow(10, g / 20);
            Filter.B0 = Filter.B0 / ga0 * P0;
            Filter.B1 = Filter.B1 / ga0 * P0;
            Filter.A1 = Filter.A1 / ga0;
            return Filter;
        }

        public static FirstOrderCoefficients FirstOrderFilterHighShelf(double boost, double frequency, double g, double fs)
        {
            FirstOrderCoefficients Filter = new FirstOrderCoefficients();
            int sign = boost > 0 ? 1 : -1;

            if (boost == 0)
            {
                Filter.B0 = 1;
                Filter.B1 = 0;
                Filter.A1 = 0;
                return Filter;
            }

            double W = (2 * Math.PI * frequency) / fs;
            double c = 1 * System.Math.Tan(W / 2);
            double alpha1 = System.Math.Pow(10, System.Math.Abs(boost) / 20) - 1;
            double akattyoz = (1 - c) / (1 + c);
            // h = (1 + akattyoz)/2 scales a first-order high-pass h·(1 − z⁻¹)/(1 − akattyoz·z⁻¹)
            // to unity at fs/2. So the gain 10^(|boost|/20) sits at fs/2 and DC stays at 1, and
            // cuts are inverted as in FirstOrderFilterLowShelf.
            double h = (1 + akattyoz) / 2;
            Filter.B0 = 1 + alpha1 * h;
            Filter.B1 = -alpha1 * h - akattyoz;
            double ga0 = 1;
            Filter.A1 = -akattyoz;
            if (sign == -1)
            {
                double T0 = Filter.B0;
                double T1 = Filter.B1;
                Filter.B0 = ga0;
                Filter.B1 = Filter.A1;
                ga0 = T0;
                Filter.A1 = T1;
            }
            double P0 = System.Math.Pow(10, g / 20);
            Filter.B0 = Filter.B0 / ga0 * P0;
            Filter.B1 = Filter.B1 / ga0 * P0;
            Filter.A1 = Filter.A1 / ga0;
            return Filter;
        }

        #endregion

        #region HoltersShelvingFoforth

        public static List<FourthOrderCoefficients> HoltersShelvingFourthOrderSectsGraphic(double frequency, double gaindB, double octavespacing, double fs)
        {   //Calculates the coefficients for an exact order shelf filter (only an even Order is allowed)

            List<FourthOrderCoefficients> fourOrderFilterList = new List<FourthOrderCoefficients>();

            // N is fixed at 4, so this returns exactly two fourth-order sections.
            double G = System.Math.Pow(10, gaindB / 20);  //Gain converted to linear gain
            double N = 4;                                 //Order
            // 1 + LOOPGAIN equals G^(1/4), so G 1 (0 dB) gives LOOPGAIN 0.
            double LOOPGAIN = System.Math.Pow(G, 1 / N) - 1;
            //Calc cut-off frequency
            double A = System.Math.Pow(2, octavespacing);                      //This is the octavespacing used whent he user clicked on the slider buttons
            double f0 = frequency * 2 * System.Math.PI / fs;                    //Gain frequency in radians - this is the graphic centre frequency
            // The edges lie a factor √A either side of f0, so wU/wL = A = 2^octavespacing.
            // Frequency 1000 at fs 48000 with octavespacing 1 gives wL ≈ 0.0926 and wU ≈ 0.1851.
            double wL = 1 / System.Math.Sqrt(A) * f0;                           //Compute upper and lower cutoff frequencies
            double wU = System.Math.Sqrt(A) * f0;                               //Compute upper and lower cutoff frequencies
            double w0 = 2 * System.Math.Atan(System.Math.Sqrt(System.Math.Tan(wU / 2) * System.Math.Tan(wL / 2)));  //Wc center frequency (geometric mean) Frequency warping convention of Valimaki & Holters for FO and SO shelf filters
            double wD = wU - wL;                                                 //Radian delta frequency
            // For N 4 this is G^(−1/8)·tan(wD/2), the same LL that HighOrderShelfBandFlFu computes
            // at Order 4.
            double LL = 1 / System.Math.Pow(G, (1 / (2 * N))) * System.Math.Tan(wD / 2);
            double K = System.Math.Cos(w0);
            //Calc Low - this is all according to the in Fig. 1 of Valimaki-Holters
            //Convert first order Holter's filters to a single biquad filter with 2 parameters

            double w = 0;

            for (int i = 0; i < 2; i++)
            {
                w += 1;
                // w counts 1 then 2, so P is ≈ 0.3827 and then ≈ 0.9239, as in the band shelf
                // designers with N 4.
                double P = System.Math.Cos((0.5 - ((2 * w - 1) / (2 * N))) * System.Math.PI);
                double div = System.Math.Pow(LL, 2) + (2 * (LL * P)) + 1;

                //Section 1 - 4
                var a0 = (-4 * K - ((4 * K * LL) * P)) / div;
                // a0 to a3 are the four denominator terms after an implied leading 1. They are the
                // same expressions as al0 to al3 in HighOrderShelfBandFlFu.
                var a1 = (-2 * (System.Math.Pow(LL, 2)) + (4 * (System.Math.Pow(K, 2))) + 2) / div;
                var a2 = ((4 * K * LL) * P - 4 * K) / div;
                var a3 = (System.Math.Pow(LL, 2) - (2 * (LL * P)) + 1) / div;

                // Because LL·(1 + LOOPGAIN) = G^(1/8)·tan(wD/2), each numerator term equals
                // HighOrderShelfBandFlFu's LH-based al0H to al4H, with LH set to that product. At
                // LOOPGAIN 0 the numerator equals the denominator and the section is flat.
                var al0 = (System.Math.Pow(LL, 2) * System.Math.Pow(LOOPGAIN, 2) + 2 * System.Math.Pow(LL, 2) * LOOPGAIN + System.Math.Pow(LL, 2) + 2 * LL * LOOPGAIN * P + 2 * LL * P + 1) / div;
                var al1 = (-4 * K - 4 * K * LL * P - 4 * K * LL * LOOPGAIN * P) / div;
                var al2 = (-2 * System.Math.Pow(LL, 2) * System.Math.Pow(LOOPGAIN, 2) - 4 * System.Math.Pow(LL, 2) * LOOPGAIN - 2 * System.Math.Pow(LL, 2) + 4 * System.Math.Pow(K, 2) + 2) / div;
                var al3 = (4 * K * LL * P - 4 * K + 4 * K * LL * LOOPGAIN * P) / div;
                var al4 = (System.Math.Pow(LL, 2) * System.Math.Pow(LOOPGAIN, 2) + 2 * System.Math.Pow(LL, 2) * LOOPGAIN + System.Math.Pow(LL, 2) - 2 * LL * LOOPGAIN * P - 2 * LL * P + 1) / div;

                // Unlike the band shelf designers, this keeps the fourth-order sections as they
                // are, without splitting them into biquads.
                FourthOrderCoefficients fourthorder = new FourthOrderCoefficients(a0, a1, a2, a3, al0, al1, al2, al3, al4);
                fourOrderFilterList.Add(fourthorder);
            }
            return fourOrderFilterList;
        }

        public static List<FourthOrderCoefficients> HoltersShelvingFourthOrderSectsParametric(double frequency, double bandwidth, double gaindB, double fs)
        {   //Calculates the coefficients for an exact order shelf filter (only an even Order is allowed)

            //Ref: Valimaki and Holters, "Chapter 12: Graphic Equalizers". In DAFX: Digital Audio Effects, 2nd Ed. U Zolzer (ed.)
            //Wiley: 2011
            //- "EQualizer Prototype" - fig 12.13
            //- Converting first-order Holters equatlizers to second order filters

            List<FourthOrderCoefficients> HOEQsects = new List<FourthOrderCoefficients>();

            double G = Math.Pow(10, gaindB / 20); //Gain converted to linear gain
            double N = 4;
            double LOOPGAIN = System.Math.Pow(G, (1 / N)) - 1;

            // bandwidth is in hertz and sets the width, not an edge: bandwidth 500 at fs 48000
            // gives wc ≈ 0.0654 and LL = G^(−1/8)·tan(wc/2).
            double wc = 2 * Math.PI * bandwidth / fs; //Set cutoff frequency from the bandwidth

            // The float cast applies to −1/(2N) = −0.125, which float represents exactly, so for N
            // 4 the exponent is the same as in double.
            double LL = System.Math.Pow(G, (float)(-1f / (2f * N))) * System.Math.Tan(wc / 2);

            // K uses the centre frequency directly, without the tangent-based geometric mean of
            // HoltersShelvingFourthOrderSectsGraphic.
            double K = Math.Cos(2 * Math.PI * (frequency / fs));
            double w = 0;
            double P;

            //Calc Low - this is all according to the in Fig. 1 of Valimaki-Holters
            for (int i = 0; i < 2; i++) //1st biquad(:,1) & first biquad(:,2)
            {
                w += 1;
                P = System.Math.Cos((0.5 - ((2 * w - 1) / (2 * N))) * System.Math.PI);

                double div = System.Math.Pow(LL, 2) + 2 * LL * P + 1;
                //Section 1
                double cof0 = (-4 * K - (4 * K * LL) * P) / div;
                // These are the same denominator and LOOPGAIN numerator expressions as in
                // HoltersShelvingFourthOrderSectsGraphic, so 0 dB again gives flat sections.
                double cof1 = (-2 * System.Math.Pow(LL, 2) + 4 * System.Math.Pow(K, 2) + 2) / div;
                double cof2 = (4 * K * LL * P - 4 * K) / div;
                double cof3 = (System.Math.Pow(LL, 2) - 2 * LL * P + 1) / div;


                var al0 = (System.Math.Pow(LL, 2) * System.Math.Pow(LOOPGAIN, 2) + 2 * System.Math.Pow(LL, 2) * LOOPGAIN + System.Math.Pow(LL, 2) + 2 * LL * LOOPGAIN * P + 2 * LL * P + 1) / div;
                var al1 = (-4 * K - 4 * K * LL * P - 4 * K * LL * LOOPGAIN * P) / div;
                var al2 = (-2 * System.Math.Pow(LL, 2) * System.Math.Pow(LOOPGAIN, 2) - 4 * System.Math.Pow(LL, 2) * LOOPGAIN - 2 * System.Math.Pow(LL, 2) + 4 * System.Math.Pow(K, 2) + 2) / div;
                var al3 = (4 * K * LL * P - 4 * K + 4 * K * LL * LOOPGAIN * P) / div;
                var al4 = (System.Math.Pow(LL, 2) * System.Math.Pow(LOOPGAIN, 2) + 2 * System.Math.Pow(LL, 2) * LOOPGAIN + System.Math.Pow(LL, 2) - 2 * LL * LOOPGAIN * P - 2 * LL * P + 1) / div;

                //Section 2
                FourthOrderCoefficients HOEQsects2 = new FourthOrderCoefficients(cof0, cof1, cof2, cof3, al0, al1, al2, al3, al4);

                HOEQsects.Add(HOEQsects2);
            }
            return HOEQsects;
        }

        public static List<FourthOrderCoefficients> HoltersShelvingFourthOrderSectsParametricfLfU(double frequencyL, double frequencyU, double gaindB, double fs)
        {   //Calculates the coefficients for an exact order shelf filter (only an even Order is allowed)

            //Ref: Valimaki and Holters, "Chapter 12: Graphic Equalizers". In DAFX: Digital Audio Effects, 2nd Ed. U Zolzer (ed.)
            //Wiley: 2011
            //- "EQualizer Prototype" - fig 12.13
            //- Converting first-order Holters equatlizers to second order filters

            List<FourthOrderCoefficients> HOEQsects = new List<FourthOrderCoefficients>();

            double G = Math.Pow(10, gaindB / 20); //Gain converted to linear gain
            double N = 4;

            double LOOPGAIN = System.Math.Pow(G, (1 / N)) - 1;

            // fc is the geometric mean of the edges in hertz: 500 and 2000 give 1000.
            double fc = System.Math.Sqrt(frequencyL * frequencyU);
            // Despite its name, w0 is the edge-to-edge width in radians, not a centre. It plays
            // the part wc plays in HoltersShelvingFourthOrderSectsParametric.
            double w0 = 2 * System.Math.PI * (frequencyU - frequencyL) / fs;

            double LL = System.Math.Pow(G, (float)(-1f / (2f * N))) * System.Math.Tan(w0 / 2);
            double K = Math.Cos(2 * Math.PI * (fc / fs));

            double w = 0;
            double P;

            //Calc Low - this is all according to the in Fig. 1 of Valimaki-Holters
            for (int i = 0; i < 2; i++) //1st biquad(:,1) & first biquad(:,2)
            {
                w += 1;
                P = System.Math.Cos((0.5 - ((2 * w - 1) / (2 * N))) * System.Math.PI);

                double div = System.Math.Pow(LL, 2) + 2 * LL * P + 1;
                //Section 1
                double cof0 = (-4 * K - (4 * K * LL) * P) / div;
                // The section formulas match HoltersShelvingFourthOrderSectsParametric term for
                // term.
                double cof1 = (-2 * System.Math.Pow(LL, 2) + 4 * System.Math.Pow(K, 2) + 2) / div;
                double cof2 = (4 * K * LL * P - 4 * K) / div;
                double cof3 = (System.Math.Pow(LL, 2) - 2 * LL * P + 1) / div;

                var al0 = (System.Math.Pow(LL, 2) * System.Math.Pow(LOOPGAIN, 2) + 2 * System.Math.Pow(LL, 2) * LOOPGAIN + System.Math.Pow(LL, 2) + 2 * LL * LOOPGAIN * P + 2 * LL * P + 1) / div;
                var al1 = (-4 * K - 4 * K * LL * P - 4 * K * LL * LOOPGAIN * P) / div;
                var al2 = (-2 * System.Math.Pow(LL, 2) * System.Math.Pow(LOOPGAIN, 2) - 4 * System.Math.Pow(LL, 2) * LOOPGAIN - 2 * System.Math.Pow(LL, 2) + 4 * System.Math.Pow(K, 2) + 2) / div;
                var al3 = (4 * K * LL * P - 4 * K + 4 * K * LL * LOOPGAIN * P) / div;
                var al4 = (System.Math.Pow(LL, 2) * System.Math.Pow(LOOPGAIN, 2) + 2 * System.Math.Pow(LL, 2) * LOOPGAIN + System.Math.Pow(LL, 2) - 2 * LL * LOOPGAIN * P - 2 * LL * P + 1) / div;

                //Section 2
                FourthOrderCoefficients HOEQsects2 = new FourthOrderCoefficients(cof0, cof1, cof2, cof3, al0, al1, al2, al3, al4);

                HOEQsects.Add(HOEQsects2);
            }
            return HOEQsects;
        }

        #endregion

        #region HighorderShelvesLow and Bands

        public static List<FilterCoefficients> HighOrderShelfLow(double Fs, int Order, double GaindB, double Fc)
        {   //Calculates the coefficients for an exact order shelf filter (only an even Order is allowed)

            // Returns one biquad per pass, N/2 in all, computed directly without the pole-zero
            // splitting.
            List<FilterCoefficients> LFsects = new List<FilterCoefficients>();

            double N = Order; //Order
            double G = Math.Pow(10, GaindB / 20); //Gain converted to linear gain
            double wc = 2 * Math.PI * Fc / Fs;    //Cutoff frequency in radians
            // As in the band designer, LH/LL = G^(1/N), here with tan(wc/2) in place of the band
            // width.
            double LL = Math.Pow(G, (-1 / (2 * N))) * Math.Tan(wc / 2);
            double LH = Math.Pow(G, (1 / (2 * N))) * Math.Tan(wc / 2);

            for (double n = 1; n <= (N / 2); n++) //Every two orders introduces a new 2nd order section
            {
                double P = System.Math.Cos((0.5 - ((2 * n - 1) / (2 * N))) * System.Math.PI);
                double denom = (LL * LL + 2 * LL * P + 1);

                // Stored in the (den1, den2, num0, num1, num2) order used in this file. At DC the
                // numerator sums to 4·LH²/denom and the denominator to 4·LL²/denom, a section gain
                // of (LH/LL)² = G^(2/N), so N/2 sections give G. At fs/2 both sums are 4/denom,
                // gain 1. GaindB 12 at Order 4 gives ≈ 6 dB per section.
                double HF1 = (2 * LL * LL - 2) / denom;
                double HF2 = (LL * LL - 2 * LL * P + 1) / denom;
                double LF0 = (LH * LH + 2 * LH * P + 1) / denom;
                double LF1 = (2 * LH * LH - 2) / denom;
                double LF2 = (LH * LH - 2 * LH * P + 1) / denom;

                FilterCoefficients tempsos = new FilterCoefficients(HF1, HF2, LF0, LF1, LF2);
                LFsects.Add(tempsos);
            }

            return LFsects;
        }

        public static List<FilterCoefficients> HighOrderShelfHigh(double Fs, int Order, double GaindB, double Fc)
        {   //Calculates the coefficients for an exact order shelf filter (only an even Order is allowed)

            List<FilterCoefficients> HFsects = new List<FilterCoefficients>();

            double N = Order; //Order
            double G = Math.Pow(10, GaindB / 20); //Gain converted to linear gain
            double wc = 2 * Math.PI * Fc / Fs;    //Cutoff frequency in radians
            double LL = Math.Pow(G, (-1 / (2 * N))) * Math.Tan(wc / 2);
            double LH = Math.Pow(G, (1 / (2 * N))) * Math.Tan(wc / 2);
            // KC = cos(wc) enters every term here. At GaindB 0, LL equals LH, LF0 becomes 1 and
            // LF1 and LF2 equal HF0 and HF1, so the section is flat.
            double KC = Math.Cos(wc);
            for (double n = 1; n <= (N / 2); n++) //Every two orders introduces a new 2nd order section
            {
                double P = System.Math.Cos((0.5 - ((2 * n - 1) / (2 * N))) * System.Math.PI);
                double denom = KC * KC * LL * LL - 2 * KC * KC * LL * P + KC * KC + 2 * KC * LL * LL - 2 * KC + LL * LL + 2 * LL * P + 1;

                double HF0 = -(2 * KC * KC * LL * LL - 2 * KC * KC + 4 * KC * LL * LL + 4 * KC + 2 * LL * LL - 2) / denom;
                double HF1 = (KC * KC * LL * LL + 2 * KC * KC * LL * P + KC * KC + 2 * KC * LL * LL - 2 * KC + LL * LL - 2 * LL * P + 1) / denom;
                double LF0 = (KC * KC * LH * LH - 2 * KC * KC * LH * P + KC * KC + 2 * KC * LH * LH - 2 * KC + LH * LH + 2 * LH * P + 1) / denom;
                double LF1 = -(2 * KC * KC * LH * LH - 2 * KC * KC + 4 * KC * LH * LH + 4 * KC + 2 * LH * LH - 2) / denom;
                double LF2 = (KC * KC * LH * LH + 2 * KC * KC * LH * P + KC * KC + 2 * KC * LH * LH - 2 * KC + LH * LH - 2 * LH * P + 1) / denom;

                // Only NaN is caught. Any NaN value turns this section into a pass-through with no
                // feedback and numerator [1, 0, 0]; infinities are not caught.
                if (double.IsNaN(denom) || double.IsNaN(HF0) || double.IsNaN(HF1) || double.IsNaN(LF0) || double.IsNaN(LF1) || double.IsNaN(LF2))
                {
                    denom = 1;
                    HF0 = 0;
                    HF1 = 0;
                    LF0 = 1;
                    LF1 = 0;
                    LF2 = 0;
                }

                FilterCoefficients tempsos = new FilterCoefficients(HF0, HF1, LF0, LF1, LF2);

                HFsects.Add(tempsos);
            }

            return HFsects;
        }

        public static List<List<double>> HoltersLinearApproxTableShelfLow(double Fs, int Order, double MaxGaindB, double MinGaindB, double Fc)
        {
            List<FilterCoefficients>[] insectArray = new List<FilterCoefficients>[3];
            insectArray[0] = new List<FilterCoefficients>();
            insectArray[1] = new List<FilterCoefficients>();
            insectArray[2] = new List<FilterCoefficients>();
            List<List<double>> returnlist = new List<List<double>>();
            List<double>[] finalarray = new List<double>[3];
            finalarray[0] = new List<double>();
            finalarray[1] = new List<double>();
            finalarray[2] = new List<double>();

            // Designs the same shelf three times, at MinGaindB, 0 dB and MaxGaindB. The 0 dB
            // design is flat, because LL equals LH when G is 1.
            insectArray[0] = HighOrderShelfLow(Fs, Order, MinGaindB, Fc);
            insectArray[1] = HighOrderShelfLow(Fs, Order, 0, Fc);
            insectArray[2] = HighOrderShelfLow(Fs, Order, MaxGaindB, Fc);

            double linear = 16; //This is to cover an 8 times boost

            // Row 0 holds the 0 dB coefficients, five per section from Coeffarr, flattened section
            // by section. A low shelf has Order/2 sections.
            for (int i = 0; i < Order / 2; i += 1)
            {
                for (int j = 0; j < 5; j += 1)
                {
                    double zero0 = insectArray[1][i].Coeffarr[j];
                    finalarray[0].Add(zero0);
                }
            }

            for (int i = 0; i < Order / 2; i += 1)
            {
                for (int j = 0; j < 5; j += 1)
                {
                    // Row 1 holds each coefficient's change from 0 dB to MaxGaindB per dB, times
                    // 16; MaxGaindB must be non-zero. A coefficient of 0.80 at 0 dB and 0.86 at 12
                    // dB gives 16·0.06/12 = 0.08.
                    double one = linear * (insectArray[2][i].Coeffarr[j] - insectArray[1][i].Coeffarr[j]) / MaxGaindB;
                    finalarray[1].Add(one);
                }
            }

            for (int i = 0; i < Order / 2; i += 1)
            {
                for (int j = 0; j < 5; j += 1)
                {
                    // Row 2 holds the change from MinGaindB to 0 dB, divided by −MinGaindB
                    // (positive for a cut) and times 16; MinGaindB must be non-zero. 0.74 at −12
                    // dB and 0.80 at 0 dB give 0.08.
                    double two = linear * (insectArray[1][i].Coeffarr[j] - insectArray[0][i].Coeffarr[j]) / -MinGaindB;
                    finalarray[2].Add(two);
                }
            }
            // The returned rows are, in order, the 0 dB coefficients, the boost slopes and the cut
            // slopes.
            returnlist.AddRange(finalarray);
            return returnlist;
        }

        public static List<List<double>> HoltersLinearApproxTableBandFcBW(double Fs, int Order, double MaxGaindB, double MinGaindB, double Fc, double BW)
        {
            List<FilterCoefficients>[] insectArray = new List<FilterCoefficients>[3];
            insectArray[0] = new List<FilterCoefficients>();
            insectArray[1] = new List<FilterCoefficients>();
            insectArray[2] = new List<FilterCoefficients>();
            List<List<double>> returnlist = new List<List<double>>();
            List<double>[] finalarray = new List<double>[3];
            finalarray[0] = new List<double>();
            finalarray[1] = new List<double>();
            finalarray[2] = new List<double>();

            // Converts the octave bandwidth to edges in hertz by the same 2^(±BW/2) rule
            // HighOrderShelfBandFcBW applies in radians, then uses the Fl/Fu designer. Fc 1000
            // with BW 1 gives ≈ 707 Hz and ≈ 1414 Hz.
            double Fl = Fc * Math.Pow(2, -BW / 2);
            double Fu = Fc * Math.Pow(2, BW / 2);

            insectArray[0] = HighOrderShelfBandFlFu(Fs, Order, MinGaindB, Fl, Fu);
            insectArray[1] = HighOrderShelfBandFlFu(Fs, Order, 0, Fl, Fu);
            insectArray[2] = HighOrderShelfBandFlFu(Fs, Order, MaxGaindB, Fl, Fu);

            double linear = 16; //This is to cover an 8 times boost

            // These loops read Order biquads, two for each of the Order/2 fourth-order sections,
            // so they run to Order rather than Order/2. Otherwise the three rows are built as in
            // HoltersLinearApproxTableShelfLow.
            for (int i = 0; i < Order; i += 1)
            {
                for (int j = 0; j < 5; j += 1)
                {
                    double zero0 = insectArray[1][i].Coeffarr[j];
                    finalarray[0].Add(zero0);
                }
            }

            for (int i = 0; i < Order; i += 1)
            {
                for (int j = 0; j < 5; j += 1)
                {
                    double one = linear * (insectArray[2][i].Coeffarr[j] - insectArray[1][i].Coeffarr[j]) / MaxGaindB;
                    finalarray[1].Add(one);
                }
            }

            for (int i = 0; i < Order; i += 1)
            {
                for (int j = 0; j < 5; j += 1)
                {
                    double two = linear * (insectArray[1][i].Coeffarr[j] - insectArray[0][i].Coeffarr[j]) / -MinGaindB;
                    finalarray[2].Add(two);
                }
            }
            returnlist.AddRange(finalarray);
            return returnlist;
        }

        public static List<List<double>> HoltersLinearApproxTableBandFlFu(double Fs, int Order, double MaxGaindB, double MinGaindB, double Fl, double Fu)
        {
            List<FilterCoefficients>[] insectArray = new List<FilterCoefficients>[3];
            insectArray[0] = new List<FilterCoefficients>();
            insectArray[1] = new List<FilterCoefficients>();
            insectArray[2] = new List<FilterCoefficients>();
            List<List<double>> returnlist = new List<List<double>>();
            List<double>[] finalarray = new List<double>[3];
            finalarray[0] = new List<double>();
            finalarray[1] = new List<double>();
            finalarray[2] = new List<double>();

            // Same as HoltersLinearApproxTableBandFcBW, except that the edges are given directly
            // in hertz.
            insectArray[0] = HighOrderShelfBandFlFu(Fs, Order, MinGaindB, Fl, Fu);
            insectArray[1] = HighOrderShelfBandFlFu(Fs, Order, 0, Fl, Fu);
            insectArray[2] = HighOrderShelfBandFlFu(Fs, Order, MaxGaindB, Fl, Fu);

            double linear = 16; //This is to cover an 8 times boost

            for (int i = 0; i < Order; i += 1)
            {
                for (int j = 0; j < 5; j += 1)
                {
                    double zero0 = insectArray[1][i].Coeffarr[j];
                    finalarray[0].Add(zero0);
                }
            }

            for (int i = 0; i < Order; i += 1)
            {
                for (int j = 0; j < 5; j += 1)
                {
                    double one = linear * (insectArray[2][i].Coeffarr[j] - insectArray[1][i].Coeffarr[j]) / MaxGaindB;
                    finalarray[1].Add(one);
                }
            }

            for (int i = 0; i < Order; i += 1)
            {
                for (int j = 0; j < 5; j += 1)
                {
                    double two = linear * (insectArray[1][i].Coeffarr[j] - insectArray[0][i].Coeffarr[j]) / -MinGaindB;
                    finalarray[2].Add(two);
                }
            }
            returnlist.AddRange(finalarray);
            return returnlist;
        }

        public static List<List<double>> HoltersLinearApproxTableShelfHigh(double Fs, int Order, double MaxGaindB, double MinGaindB, double Fc)
        {
            List<FilterCoefficients>[] insectArray = new List<FilterCoefficients>[3];
            insectArray[0] = new List<FilterCoefficients>();
            insectArray[1] = new List<FilterCoefficients>();
            insectArray[2] = new List<FilterCoefficients>();
            List<List<double>> returnlist = new List<List<double>>();
            List<double>[] finalarray = new List<double>[3];
            finalarray[0] = new List<double>();
            finalarray[1] = new List<double>();
            finalarray[2] = new List<double>();

            // Same three-row layout as HoltersLinearApproxTableShelfLow, using HighOrderShelfHigh
            // designs over Order/2 sections.
            insectArray[0] = HighOrderShelfHigh(Fs, Order, MinGaindB, Fc);
            insectArray[1] = HighOrderShelfHigh(Fs, Order, 0, Fc);
            insectArray[2] = HighOrderShelfHigh(Fs, Order, MaxGaindB, Fc);

            double linear = 16; //This is to cover an 8 times boost

            for (int i = 0; i < Order / 2; i += 1)
            {
                for (int j = 0; j < 5; j += 1)
                {
                    double zero0 = insectArray[1][i].Coeffarr[j];
                    finalarray[0].Add(zero0);
                }
            }

            for (int i = 0; i < Order / 2; i += 1)
            {
                for (int j = 0; j < 5; j += 1)
                {
                    double one = linear * (insectArray[2][i].Coeffarr[j] - insectArray[1][i].Coeffarr[j]) / MaxGaindB;
                    finalarray[1].Add(one);
                }
            }

            for (int i = 0; i < Order / 2; i += 1)
            {
                for (int j = 0; j < 5; j += 1)
                {
                    double two = linear * (insectArray[1][i].Coeffarr[j] - insectArray[0][i].Coeffarr[j]) / -MinGaindB;
                    finalarray[2].Add(two);
                }
            }
            returnlist.AddRange(finalarray);
            return returnlist;
        }
        #endregion

        #region FIRIIR

        //freqLowpass is cutoff frequency and orderLowpass is orderFilter
        public static FirFilterCoefficients GeneralLowPassWindowing(double freqLowpass, double orderLowpass, double gainLowpass, int windowType, double freqSampling)
        {
            // FirFilterCoefficients receives the requested order, and its coeff array is replaced
            // with the computed taps at the end.
            FirFilterCoefficients firFilters = new FirFilterCoefficients(orderLowpass);

            double PI = Math.PI;
            double wc;
            // An FIR of order N has N + 1 taps, so order 4 gives five.
            int filterLength = (int)orderLowpass + 1;
            double[] filterLPass = new double[filterLength];
            double[] window = new double[filterLength];
            wc = 2 * Math.PI * freqLowpass / freqSampling;
            // For an even order the taps are symmetric about M = order/2, so only the first M are
            // computed and then mirrored. Order 4 computes taps 0 and 1 and copies them to 4 and
            // 3.
            if (orderLowpass % 2 == 0)
            {
                int M = (int)orderLowpass / 2;
                for (int temp = 0; temp < M; temp++)
                {
                    // Ideal low-pass impulse response sin(wc·(n − M))/(π·(n − M)), shifted so its
                    // peak sits at M.
                    filterLPass[temp] = Math.Sin(wc * (temp - M)) / (PI * (temp - M));
                    filterLPass[filterLength - 1 - temp] = filterLPass[temp];
                }
                // The centre tap is the sinc's limit at n = M, wc/π; a cutoff of Fs/4 gives 0.5.
                filterLPass[M] = wc / PI;
            }
            else
            {
                // For an odd order M is a half-integer, so n − M is never zero and every tap is
                // computed directly, with no special centre.
                double M = orderLowpass / 2;
                for (int temp = 0; temp < filterLength; temp++)
                {
                    filterLPass[temp] = Math.Sin(wc * (temp - M)) / (PI * (temp - M));
                }
            }
            // The window has one point per tap. Each tap is multiplied by its window value and
            // then by the linear gain, so 6 dB scales every tap by ≈ 1.995.
            window = Windowing(filterLength, windowType, orderLowpass);
            for (int i = 0; i < filterLength; i++)
            {
                filterLPass[i] = filterLPass[i] * window[i];
                filterLPass[i] = filterLPass[i] * Math.Pow(10, gainLowpass / 20);
            }
            firFilters.coeff = filterLPass;
            return firFilters;
        }

        //freqHighpass is cutoff frequency and orderHighpass is orderFilter
        public static FirFilterCoefficients GeneralHighPassWindowing(double freqHighpass, double orderHighpass, double gainHighpass, int windowType, double freqSampling)
        {

            FirFilterCoefficients firFilters = new FirFilterCoefficients(orderHighpass);

            double PI = Math.PI;
            double wc = 2 * Math.PI * freqHighpass / freqSampling;
            // An odd order would give an even tap count, whose symmetric response is forced to
            // zero at Fs/2, which a high-pass cannot have. So the order is raised by one: order 5
            // becomes 6, with 7 taps.
            if ((int)orderHighpass % 2 != 0)
                orderHighpass = orderHighpass + 1;
            int filterLength = (int)orderHighpass + 1;
            double[] filterHPass = new double[filterLength];
            double[] window = new double[filterLength];
            int M = (int)orderHighpass / 2;
            for (int temp = 0; temp < M; temp++)
            {
                // The taps are a unit impulse at M minus the low-pass sinc: side taps are the
                // negated sinc, and the centre tap is 1 − wc/π.
                filterHPass[temp] = -Math.Sin(wc * (temp - M)) / (PI * (temp - M));
                filterHPass[filterLength - 1 - temp] = filterHPass[temp];
            }
            filterHPass[M] = 1 - wc / PI;
            window = Windowing(filterLength, windowType, orderHighpass);
            for (int i = 0; i < filterLength; i++)
            {
                filterHPass[i] = filterHPass[i] * window[i];
                filterHPass[i] = filterHPass[i] * Math.Pow(10, gainHighpass / 20);
            }
            firFilters.coeff = filterHPass;
            return firFilters;

        }

        //freqBandpass is cutoff frequency and orderBandpass is orderFilter
        public static FirFilterCoefficients GeneralBandPassWindowing(double freqBandpass, double bwBandpass, double orderBandPass, double gainBandpass, int windowType, double freqSampling)
        {
            FirFilterCoefficients firFilters = new FirFilterCoefficients(orderBandPass);

            double PI = Math.PI;
            double wc1;
            double wc2;
            int filterLength = (int)orderBandPass + 1;
            double[] filterBPass = new double[filterLength];
            double[] window = new double[filterLength];

            wc1 = 2 * Math.PI * (freqBandpass) / freqSampling;
            // bwBandpass is in octaves above freqBandpass, which is the lower edge, not a centre.
            // The upper edge is freqBandpass·2^bw, so 1000 Hz with bw 1 passes 1000 to 2000 Hz.
            wc2 = 2 * Math.PI * (freqBandpass * Math.Pow(2, bwBandpass)) / freqSampling;

            if (orderBandPass % 2 == 0)
            {
                int M = (int)orderBandPass / 2;
                for (int temp = 0; temp < M; temp++)
                {
                    // Difference of two low-pass sincs at wc2 and wc1; the centre tap is their
                    // limit, (wc2 − wc1)/π.
                    filterBPass[temp] = (Math.Sin(wc2 * (temp - M)) - Math.Sin(wc1 * (temp - M))) / (PI * (temp - M));
                    filterBPass[filterLength - 1 - temp] = filterBPass[temp];
                }
                filterBPass[M] = (wc2 - wc1) / PI;
            }
            else
            {
                double M = orderBandPass / 2;
                for (int temp = 0; temp < filterLength; temp++)
                {
                    filterBPass[temp] = (Math.Sin(wc2 * (temp - M)) - Math.Sin(wc1 * (temp - M))) / (PI * (temp - M));
                }
            }

            window = Windowing(filterLength, windowType, orderBandPass);
            for (int i = 0; i < filterLength; i++)
            {
                filterBPass[i] = filterBPass[i] * window[i];
                filterBPass[i] = filterBPass[i] * Math.Pow(10, gainBandpass / 20);
            }
            firFilters.coeff = filterBPass;

            return firFilters;
        }

        /*freqBandstop is cutoff frequency and orderBandstop is orderFilter, bwBandstop is bandwidth*/
        public static FirFilterCoefficients GeneralBandStopWindowing(double freqBandstop, double bwBandstop, double orderBandstop, double gainBandstop, int windowType, double freqSampling)
        {
            FirFilterCoefficients firFilters = new FirFilterCoefficients(orderBandstop);

            double PI = Math.PI;
            double wc1 = 2 * Math.PI * freqBandstop / freqSampling;
            double wc2 = 2 * Math.PI * (freqBandstop * Math.Pow(2, bwBandstop)) / freqSampling;
            // Raised to an even order for the same reason as in GeneralHighPassWindowing: a
            // band-stop must pass Fs/2.
            if ((int)orderBandstop % 2 != 0)
                orderBandstop = orderBandstop + 1;
            int filterLength = (int)orderBandstop + 1;
            double[] filterBStop = new double[filterLength];
            double[] window = new double[filterLength];
            int M = (int)orderBandstop / 2;
            for (int temp = 0; temp < M; temp++)
            {
                // A low-pass sinc at wc1 plus a high-pass at wc2, which is the band-pass taps
                // negated, with a centre tap of 1 − (wc2 − wc1)/π.
                filterBStop[temp] = (Math.Sin(wc1 * (temp - M)) - Math.Sin(wc2 * (temp - M))) / (PI * (temp - M));
                filterBStop[filterLength - 1 - temp] = filterBStop[temp];
            }
            filterBStop[M] = (PI - (wc2 - wc1)) / PI;
            window = Windowing(filterLength, windowType, orderBandstop);
            for (int i = 0; i < filterLength; i++)
            {
                filterBStop[i] = filterBStop[i] * window[i];
                filterBStop[i] = filterBStop[i] * Math.Pow(10, gainBandstop / 20);
            }
            firFilters.coeff = filterBStop;
            return firFilters;
        }

        public static double[] Windowing(int filterLength, double windowType, double orderFilter)
        {
            double[] windowOutput = new double[filterLength];
            // windowType is cast to int: 0 Hann, 1 rectangular, 2 Hamming, 3 Blackman. Any other
            // value leaves every entry 0, which zeroes all taps.
            switch ((int)windowType)
            {
                //Hanning Window
                case 0:
                    for (int i = 0; i < filterLength; i++)
                    {
                        // Dividing by orderFilter, which is filterLength − 1 for integer orders,
                        // makes the window symmetric: Hann is 0 at both ends and 1 at the centre.
                        windowOutput[i] = 0.5 * (1 - Math.Cos(2 * Math.PI * i / orderFilter));
                    }
                    break;
                // Rectangular Window
                case 1:
                    for (int i = 0; i < filterLength; i++)
                    {
                        windowOutput[i] = 1;
                    }
                    break;
                //hamming window
                case 2:
                    for (int i = 0; i < filterLength; i++)
                    {
                        // Hamming ends at 0.54 − 0.46 = 0.08 rather than 0, so the outer taps keep
                        // a small weight.
                        windowOutput[i] = 0.54 - 0.46 * Math.Cos(2 * Math.PI * i / orderFilter);
                    }
                    break;
                //Blackman window
                case 3:
                    // The Blackman loop runs to orderFilter + 1, which equals filterLength for
                    // integer orders. Its ends are 0.42 − 0.5 + 0.08 = 0.
                    for (int i = 0; i < orderFilter + 1; i++)
                    {
                        windowOutput[i] = 0.42 - 0.5 * Math.Cos(2 * Math.PI * i / orderFilter) + 0.08 * Math.Cos(4 * Math.PI * i / orderFilter);
                    }
                    break;
            }
            return windowOutput;
        }

        #endregion

    }
}
