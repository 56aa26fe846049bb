/*
 * Designs a symmetric lowpass FIR with the Kaiser windowed-sinc method. FilterOrder picks an odd
 * length from Kaiser's estimate for 78 dB attenuation. CalcFilterCoefficients builds the ideal
 * response, weights it with a Kaiser window from the I0 series, and mirrors it.
 */
using System;

namespace DortaTor.Plugins.ComputeFunctions.AdvancedDSP.MultiRateProcessing
{
    public static class MultiRateFilterCoeff
    {
        public static int FilterOrder(int nFactor, double Fs)
        {
            double stopbandAtten = 78;
            double f_2;

            if (nFactor >= 16) { f_2 = Fs / 20.0; }
            else { f_2 = Fs / 10.0; }

            // f_2/Fs is 0.1 or 0.05 whatever Fs is. For example, 70 / 1.436 = 48.75, which
            // truncates to 48 and becomes 49; a factor of 16 or more gives 97.
            int filtOrder = (int)((stopbandAtten - 8) / (14.36 * f_2 / Fs));

            //make sure order is odd for true symmetry
            if (filtOrder % 2 == 0)
                filtOrder += 1;

            filtOrder = Math.Max(filtOrder, 11);

            return (filtOrder);
        }

        public static double[] CalcFilterCoefficients(int nFactor, double Fs)
        {
            double StopAttn = 78;
            double Beta = 0.1102 * (StopAttn - 8.7); // Kaiser window beta

            int FiltOrder = FilterOrder(nFactor, Fs);

            double FCut1 = 0;
            // The cut-off sits Fs/40 below the new Nyquist, e.g. nFactor 4 and Fs 48000 give 6000
            // - 1200 = 4800.
            double FCut2 = (Fs / (2 * nFactor)) - (Fs / 40.0);

            int Len_2 = (FiltOrder - 1) / 2;
            double[] Ham = new double[FiltOrder];
            Ham[0] = 2.0 * (FCut2 - FCut1) / Fs;

            for (int i = 1; i <= Len_2; i++)
            {
                Ham[i] = (Math.Sin(2.0 * i * Math.PI * FCut2 / Fs) - Math.Sin(2.0 * i * Math.PI * FCut1 / Fs)) / (i * Math.PI);
            }

            double Den_I0 = I0(Beta);

            double[] Lp = new double[FiltOrder];

            for (int i = 0; i <= Len_2; i++)
            {
                double x = Math.Sqrt(1.0 - i * i / (double)(Len_2 * Len_2));
                // Fills the centre (Len_2) and the upper half, with x falling from 1 at the centre
                // to 0 at the last tap.
                Lp[Len_2 + i] = Ham[i] * I0(Beta * x) / Den_I0;
            }

            // Make Filter Symmetrical
            for (int i = 0; i < Len_2; i++)
            {
                Lp[i] = Lp[FiltOrder - 1 - i];
            }

            return Lp;
        }

        private static double I0(double x)
        {
            double I0UpperLimit = 0;
            double Den = 1.0;
            double NumTerm = 1.0;

            do
            {
                I0UpperLimit += 2;
                // Each term is the previous one times x²/(2k)², summing the I0 power series until
                // a term falls below a millionth of the total.
                NumTerm *= (x * x) / (I0UpperLimit * I0UpperLimit);
                Den += NumTerm;
            }
            while (NumTerm > Den * 1.0E-06);

            return Den;
        }
    }
}
