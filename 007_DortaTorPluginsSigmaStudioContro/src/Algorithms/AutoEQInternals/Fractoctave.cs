/*
 * Turns an impulse response into a log-spaced, fractional-octave smoothed magnitude in dB and a
 * matching phase curve. The constructor builds the frequency grid, then takes a 65536-point FFT of
 * the impulse. Low grid points are linearly interpolated between two bins, and the rest average
 * every bin within a 1/smoothing-octave window. Only the magnitude is converted to decibels.
 */
using System;
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Data;
using MathNet.Numerics.IntegralTransforms;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    public class Fractoctave
    {
        private double[] _impulser;
        private double[] _freqr;
        private readonly double[] _phaser;
        public double[] freqr
        {
            get
            {
                return _freqr;
            }
            set
            {
                _freqr = value;
            }
        }
        public double[] dBsplr
        {
            get
            {
                return _impulser;
            }
            set
            {
                _impulser = value;
            }
        }
        public double[] phaser
        {
            get
            {
                return _phaser;
            }
        }
        public Fractoctave()
        {
        }
        /// <summary>
        /// With a null impulse every array stays null. If the FFT fails, freqr and a zero-filled
        /// magnitude array exist but phaser stays null.
        /// </summary>
        public Fractoctave(double[] impulse, float fs, float res, float smoothing)
        {
            if (impulse == null)
            {
                return;
            }
            int num = 65536;
            int num2 = num / 2;
            float num3 = fs / num;
            // The grid starts at 1000 / 2^7 = 7.8125 Hz.
            double value = 1000.0 / Math.Pow(2.0, 7.0);
            // Example: res = 3 gives round(34) + 1 = 35 points, the last at 7.8125 · 2^(34/3) ≈
            // 20159 Hz.
            int num4 = (int)Math.Round(11.333333333 * (double)res) + 1;
            _impulser = new double[num4];
            freqr = new double[num4];
            for (int i = 0; i < num4; i++)
            {
                freqr[i] = value * Math.Pow(2.0, i / (double)res);
            }
            // freqr must be filled before this call, since the FFT result is wrapped with it.
            ComplexArray complexArray = CalculateMagAndPhase(impulse, num, fs);
            if (complexArray == null)
            {
                return;
            }
            double[] array2 = complexArray.Angle(true);
            _phaser = new double[num4];
            double[] array = complexArray.Magnitude();
            // num6 counts the points handled by interpolation. Example: fs = 48000 (bin spacing ≈
            // 0.732 Hz) with res = smoothing = 3 gives num5 ≈ 2.49 Hz, below the grid start. num6
            // then computes to -4 and is raised to 1.
            double num5 = 2.0 * (double)(res / smoothing) * (double)num3 / (Math.Pow(2.0, 2.0 / (double)smoothing) - 1.0);
            int num6 = (int)Math.Round((double)res * Math.Log(num5 / value, 2.0)) + 1;
            if (num6 < 1)
            {
                num6 = 1;
            }
            for (int j = 0; j < num6; j++)
            {
                double num7 = freqr[j] / (double)num3;
                int num8 = (int)Math.Floor(num7);
                int num9 = num8 + 1;
                // Bins are treated as one-based numbers, hence the -1. Example: 7.8125 Hz at 0.732
                // Hz spacing is bin 10.67, so array[9] and array[10] are blended with weight 0.67.
                double num10 = array[num8 - 1];
                double num11 = array[num9 - 1];
                // When num7 is a whole number, the weight of num9 is zero and the point equals bin num8.
                _impulser[j] = num10 + (num11 - num10) / (num9 - num8) * (num7 - num8);
                phaser[j] = array2[num8 - 1] + (array2[num9 - 1] - array2[num8 - 1]) / (num9 - num8) * (num7 - num8);
            }
            for (int k = num6; k < num4; k++)
            {
                // The window spans 2^(-1/(2·smoothing)) to 2^(1/(2·smoothing)) times the grid
                // frequency. For example, 1000 Hz with smoothing 3 covers 890.9 to 1122.5 Hz, bins
                // 1217 to 1532, so 316 bins are averaged. The upper bin is capped at 32767.
                int num12 = (int)Math.Ceiling(freqr[k] * Math.Pow(2.0, -1.0 / (2.0 * (double)smoothing)) / (double)num3);
                int num13 = (int)(freqr[k] * Math.Pow(2.0, 1.0 / (2.0 * (double)smoothing)) / (double)num3);
                if (num13 >= num2)
                {
                    num13 = num2 - 1;
                }
                double num14 = 0.0;
                double num15 = 0.0;
                for (int l = num12; l <= num13; l++)
                {
                    num14 += array[l - 1];
                    num15 += array2[l - 1];
                }
                _impulser[k] = num14 / (num13 - num12 + 1);
                phaser[k] = num15 / (num13 - num12 + 1);
            }
            PowToDecibels(ref _impulser);
        }
        private ComplexArray CalculateMagAndPhase(double[] a, int segmentLength, float sampFreq)
        {
            try
            {
                // The real input is zero-padded or truncated to segmentLength, with a zero
                // imaginary part. AsymmetricScaling leaves the forward transform unscaled, and any
                // exception yields null.
                double[] array = new double[segmentLength];
                double[] array2 = new double[segmentLength];
                if (segmentLength > a.Length)
                {
                    a.CopyTo(array, 0);
                }
                else
                {
                    for (int i = 0; i < segmentLength; i++)
                    {
                        array[i] = a[i];
                    }
                }
                Fourier.Forward(array, array2, FourierOptions.AsymmetricScaling);
                return new ComplexArray(array, array2, (double)sampFreq, new FrequencyArray(freqr, (int)sampFreq));
            }
            catch
            {
                return null;
            }
        }
        private void PowToDecibels(ref double[] impulse)
        {
            for (int i = 0; i < impulse.Length; i++)
            {
                // A zero magnitude becomes negative infinity.
                impulse[i] = 20.0 * Math.Log10(Math.Abs(impulse[i]));
            }
        }
    }
}
