/*
 * Designs a linear-phase FIR lowpass for multirate conversion by shaping an ideal lowpass with a
 * Kaiser window. FilterOrder picks an odd tap count, CalcFilterCoefficients fills the right half
 * and mirrors it, and BesselI0 supplies the window terms.
 */
using System;

namespace DortaTor.Plugins.Algorithms.AdvancedDSP.MultiRateProcessing
{
    public static class MultiRateFilterCoeff
    {
        /// <summary>
        /// Filter order calculation
        /// </summary>
        /// <param name="nFactor">multi factor</param>
        /// <param name="Fs">sampling frequency of input</param>
        public static int FilterOrder(int nFactor, double Fs)
        {
            const double Amin = 78;
            double df;
            //empirical values
            df = nFactor < 16 ? Fs / 10 : Fs / 20;

            // Fs cancels out, so the length depends only on nFactor. Below 16, df/Fs is 0.1, and
            // 70/1.436 truncates to 48, which is raised to the odd 49. From 16 on, the result is
            // 97.
            var nLen = (int)((Amin - 8) / (14.36 * df / Fs));
            if (nLen % 2 == 0)
                ++nLen;

            return Math.Max(nLen, 11);
        }

        /// <summary>
        /// Filter coefficient calculation
        /// </summary>
        /// <param name="nFactor">multirate factor </param>
        /// <param name="Fs">input sampling frequency</param>
        public static double[] CalcFilterCoefficients(int nFactor, double Fs)
        {
            const double Amin = 78;
            var alpha = 0.1102 * (Amin - 8.7);

            var ntaps = FilterOrder(nFactor, Fs);
            const double f0 = 0;
            // For nFactor 2 and Fs 48000 this gives 12000 - 1200 = 10800 Hz, so hh[0] is 0.45.
            var f1 = Fs / (2 * nFactor) - (Fs / 40);
            var M = (ntaps - 1) / 2;

            var hh = new double[ntaps];

            // the ideal lowpass filter
            hh[0] = 2 * (f1 - f0) / Fs;
            for (var n = 1; n <= M; n++)
                hh[n] = (Math.Sin(2 * n * Math.PI * f1 / Fs) - Math.Sin(2 * n * Math.PI * f0 / Fs)) / (n * Math.PI);

            var denom = BesselI0(alpha);
            var h = new double[ntaps];

            // the Kaiser window part
            for (var n = 0; n <= M; n++)
            {
                // v falls from 1 at the centre tap to 0 at the outermost tap.
                var v = Math.Sqrt(1.0 - n * n / (double)(M * M));
                h[M + n] = hh[n] * BesselI0(alpha * v) / denom;
            }

            // Copies the right half onto the left so the taps stay symmetric.
            for (var n = 0; n < M; n++)
                h[n] = h[ntaps - 1 - n];

            return h;
        }

        private static double BesselI0(double x)
        {
            const double eps = 1e-6;
            double q = 0;
            var res = 1.0;
            double m = 1.0;
            // Sums ((x/2)^k/k!)^2. With q = 2k, each term is the previous one times x²/q². The
            // loop stops once a term drops to 1e-6 of the sum.
            do
            {
                q += 2;
                m *= x * x / (q * q);
                res += m;
            } while (m > res * eps);

            return res;
        }
    }
}
