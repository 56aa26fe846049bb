/*
 * Builds simulated frequency responses for charting. CalculateTF chooses low-, high- or band-pass
 * filter coefficients and evaluates them over a fixed logarithmic frequency grid, keeping the grid
 * and working arrays in fields. GenerateGraphs blends two transfer functions into one curve per
 * detector level, weighting each by gains read from two dB curves through interpolateValues.
 * Complex supplies the arithmetic plus degree-based angle and power helpers, and wArray builds the
 * frequency grids under half the sampling rate.
 */
using System;
using System.Windows;
using DortaTor.TypeDefinitions.Data;
using LiveCharts;
using LiveCharts.Wpf;
using LiveCharts.Defaults;
using LiveCharts.Events;

namespace SimulatedResponseCalculation
{
    public class SimulatedResponseGraphCalculation
    {

        private ComplexArr FilTrans;
        private wArray w;
        private ComplexArr Z1;
        private ComplexArr Z2;
        private ComplexArr Num;

        /// <summary>
        /// Type 0 (low pass) and 1 (high pass) use freq and q, and 2 (band pass) uses freq and bw.
        /// Any other type leaves coeffs null, so the read of coeffs.A1 throws
        /// NullReferenceException. FS reaches only the coefficient math; the grid is always the one
        /// below.
        /// </summary>
        public ComplexArr CalculateTF(double FS, int type, double freq, double q, double bw)
        {
            FilterCoefficients coeffs = null;

            if (type == 0)
            { //type = low pass
              // calculate filter coefficients
                coeffs = FilterMath.GeneralLowPass(freq, q, 0, FS);
            }

            if (type == 1)
            { //type = high pass
                coeffs = FilterMath.GeneralHighPass(freq, q, 0, FS);
            }

            if (type == 2)
            {
                coeffs = FilterMath.GeneralBandPass(freq, bw, 0, FS);
            }

            //Set up settings for generating the transfer function
            w = new wArray(48000, 300, wArrayType.logarithmic, 3, Math.Floor(23999.5));
            // The grid w just built holds 300 log-spaced points from 3 to 23999 Hz;
            // Math.Floor(23999.5) is 23999, just under the 24000 limit wArray enforces at 48000.
            FilTrans = new ComplexArr(w, 0);
            Z1 = new ComplexArr(FilTrans.WArr, -1);
            Z2 = new ComplexArr(FilTrans.WArr, -2);
            Num = new ComplexArr(FilTrans.WArr);

            // Z1, Z2 and Num all come from FilTrans.WArr, so the polynomial is evaluated on the
            // same grid it is multiplied into.
            FilTrans *= Num.Polinomial(coeffs.A1, coeffs.A2, coeffs.B0, coeffs.B1, coeffs.B2, Z1, Z2);

            return FilTrans;


        }

        /// <summary>
        /// NumSteps is truncated to int and must be at least 2, since the spacing divides by
        /// NumSteps − 1; for example 3 steps from −60 to 0 give levels −60, −30 and 0.
        /// </summary>
        public ComplexArray[] GenerateGraphs(ComplexArray transferfunctioninput1, ComplexArray transferfunctioninput2, double NumSteps, double MinDetector, double MaxDetector, bool IncludeDetector, ObservablePoint[] datapoins1, ObservablePoint[] datapoins2)
        {
            double[] magnitudearray1 = new double[(int)NumSteps];
            double[] magnitudearray2 = new double[(int)NumSteps];
            double[] freqarray = new double[(int)NumSteps];
            
            string[] legendlabels = new string[(int)NumSteps];
            int i;
            for (i = 0; i < (int)NumSteps; i++)
            {
                double xx = MinDetector + i * (MaxDetector - MinDetector) / (NumSteps - 1);
                freqarray[i] = xx;
                // Each dB curve becomes a linear gain with 10^(dB/20): −6 dB gives about 0.501,
                // and a level outside the curve's X range reads as 0 dB, giving 1.
                magnitudearray1[i] = Math.Pow(10, interpolateValues(datapoins1, xx) / 20);
                magnitudearray2[i] = Math.Pow(10, interpolateValues(datapoins2, xx) / 20);
            }

            ComplexArray[] tempcarr = new ComplexArray[(int)NumSteps];

            // j walks the levels down while i fills upward, so tempcarr[0] belongs to MaxDetector;
            // the example above yields curves for 0, −30, −60 in that order.
            int j = (int)NumSteps - 1;
            for (i = 0; j > -1;)
            {

                tempcarr[i] = magnitudearray1[j] * transferfunctioninput1 + magnitudearray2[j] * transferfunctioninput2;
                if (IncludeDetector)
                {
                    // The detector level itself is applied as a further dB gain, so −30 scales by
                    // about 0.0316.
                    tempcarr[i] = Math.Pow(10, freqarray[j] / 20) * tempcarr[i]; // Adding if Usesimulatedgraph is selected
                }
                // legendlabels is indexed by j in ascending level order, but each curve's
                // SenderName still names its own level, rounded to two decimals.
                legendlabels[j] = "Detector: " + Math.Round(freqarray[j], 2);
                tempcarr[i].SenderName = legendlabels[j];
                j--;
                i++;
            }
            return (tempcarr);
        }


        //Read volume graph at a certain frequency
        private double interpolateValues(ObservablePoint[] currarray, double x_val)
        {
            // prev and next end up bracketing x_val, and prev_volGraphdataplot, the nearer of the
            // two, anchors the line through them.
            ObservablePoint prev_dataplot = null;
            ObservablePoint next_dataplot = null;

            int j;
            ObservablePoint prev_volGraphdataplot = null;

            // The scan covers every gap between neighbouring points, the last one included.
            for (j = 0; j < currarray.Length - 1; j++)
            {
                //If you find the value, great
                if (x_val == currarray[j].X)
                {
                    return currarray[j].Y;
                }
                else if (x_val == currarray[j + 1].X)
                {
                    return currarray[j + 1].Y;
                }


                if ((x_val > currarray[j].X) && (x_val < currarray[j + 1].X))
                {
                    prev_dataplot = currarray[j];
                    next_dataplot = currarray[j + 1];

                    // An exact tie picks the right-hand point; both anchors lie on the same line,
                    // so the result matches plain linear interpolation either way.
                    if ((Math.Abs(x_val - currarray[j].X)) < (Math.Abs(x_val - currarray[j + 1].X)))
                    {
                        prev_volGraphdataplot = currarray[j];
                    }
                    else
                    {
                        prev_volGraphdataplot = currarray[j + 1];
                    }
                    break;
                }
            }
            double interpolatedX = 0;

            // With no bracketing gap, as outside the X range or with fewer than two points, the
            // pointers stay null and 0 is returned. Example: points (0,0) and (10,−10) with x 8
            // give slope −1, anchor (10,−10), result −1·(8−10) − 10 = −8.
            if (prev_dataplot != null && next_dataplot != null)
            {
                interpolatedX = (prev_dataplot.Y - next_dataplot.Y) / (prev_dataplot.X - next_dataplot.X) * (x_val - prev_volGraphdataplot.X) + prev_volGraphdataplot.Y;
            }

            return interpolatedX;
        }
    }
    public class Complex
    {

        public Complex(double rea, double ima)
        {
            real = rea;
            imaginary = ima;
        }

        /// <summary>
        /// Phase is in radians. An int or float second argument binds to this overload, so new
        /// Complex(0, 0) passes through here and still gives 0 + 0i.
        /// </summary>
        public Complex(double magnitude, float phase)
        {
            real = magnitude * Math.Cos(phase);
            imaginary = magnitude * Math.Sin(phase);
        }

        private double real;
        public double Real
        {
            set { real = value; }
            get { return real; }
        }

        private double imaginary;
        public double Imaginary
        {
            set { imaginary = value; }
            get { return imaginary; }
        }


        public static Complex operator +(Complex arg1, Complex arg2)
        {
            Complex arg4 = new Complex(arg1.real + arg2.real, arg1.imaginary + arg2.imaginary);
            return arg4;
        }

        public static Complex operator +(double arg1, Complex arg2)
        {
            Complex arg4 = new Complex(arg1 + arg2.real, arg2.imaginary);
            return arg4;
        }

        public static Complex operator -(Complex arg1)
        {
            Complex arg2 = new Complex(-arg1.real, -arg1.imaginary);
            return arg2;
        }

        public static Complex operator -(Complex arg1, Complex arg2)
        {
            Complex arg4 = new Complex(arg1.real - arg2.real, arg1.imaginary - arg2.imaginary);
            return arg4;
        }

        public static Complex operator *(Complex arg1, Complex arg2)
        {
            Complex arg4 = new Complex(arg1.real * arg2.real - arg1.imaginary * arg2.imaginary, arg1.real * arg2.imaginary + arg2.real * arg1.imaginary);
            return arg4;
        }
        public static Complex operator *(Complex arg1, double arg2)
        {
            Complex arg3 = new Complex(arg1.real * arg2, arg2 * arg1.imaginary);
            return arg3;
        }
        public static Complex operator *(double arg2, Complex arg1)
        {
            Complex arg3 = new Complex(arg1.real * arg2, arg2 * arg1.imaginary);
            return arg3;
        }
        /// <summary>
        /// Multiplies by the divisor's conjugate and divides by its squared magnitude:
        /// (1+2i)/(3+4i) gives (11+2i)/25 = 0.44+0.08i. A zero divisor shows a message box and
        /// returns 0+0i without throwing.
        /// </summary>
        public static Complex operator /(Complex arg1, Complex arg2)
        {
            Complex arg4;

            double denominator = arg2.real * arg2.real + arg2.imaginary * arg2.imaginary;
            if (denominator == 0)
            {
                System.Windows.Forms.MessageBox.Show("Attempted to divide by 0");
                arg4 = new Complex(0, 0);
                return arg4; ;
            }
            arg4 = new Complex(arg1.real * arg2.real + arg1.imaginary * arg2.imaginary, arg1.imaginary * arg2.real - arg1.real * arg2.imaginary);
            arg4.real = arg4.real / denominator;
            arg4.imaginary = arg4.imaginary / denominator;

            return arg4;
        }
        public static Complex operator /(Complex arg2, double arg1)
        {
            Complex arg4 = new Complex(arg2.real / arg1, arg2.imaginary / arg1);

            return arg4;
        }
        public static Complex operator /(double arg1, Complex arg2)
        {
            Complex arg4;

            double denominator = arg2.real * arg2.real + arg2.imaginary * arg2.imaginary;
            if (denominator == 0)
            {
                System.Windows.Forms.MessageBox.Show("Attempted to divide by 0");
                arg4 = new Complex(0, 0);
                return arg4;
            }
            arg4 = new Complex(arg1 * arg2.real, 0 - arg1 * arg2.imaginary);
            arg4.real = arg4.real / denominator;
            arg4.imaginary = arg4.imaginary / denominator;

            return arg4;
        }

        public double Abs()
        {
            return Math.Sqrt(real * real + imaginary * imaginary);
        }

        /// <summary>
        /// This operator keeps C#'s XOR precedence, below + and comparisons, so a ^ 2 + b parses as
        /// a ^ (2 + b).
        /// </summary>
        public static Complex operator ^(Complex arg1, double arg2)
        {
            return arg1.Pow(arg2);
        }

        /// <summary>
        /// Degrees, using 180/π. Math.Atan covers only −90 to 90, so quadrant steps follow: −1−1i
        /// gives 45 + 180 = 225 and 1−1i gives −45 + 360 = 315.
        /// </summary>
        public double Arg()
        {
            double xx = 0;
            if (real != 0)
            {
                xx = 57.2957795130823208767981548141051703 * Math.Atan(imaginary / real);
            }

            if ((real == 0 && imaginary > 0))
            {
                xx = 90;
            }

            if ((real == 0) && (imaginary < 0))
            {
                xx = -90;
            }

            if ((imaginary < 0) && (real < 0))
            {
                xx = xx + 180;
            }

            if ((imaginary > 0) && (real < 0))
            {
                xx = 180 + xx;
            }

            if ((imaginary < 0) && (real > 0))
            {
                xx = 360 + xx;
            }

            return xx;
        }


        /// <summary>
        /// Places the magnitude of the Atan angle inside the 90-degree band holding d, with d's
        /// sign: d 200 and angle 30 give 210, d −100 and angle −30 give −120, and d 0 gives 0.
        /// </summary>
        public double Arg(double d)
        {
            double xx = 0;
            if (real != 0)
            {
                xx = 57.2957795130823208767981548141051703 * Math.Atan(imaginary / real);
            }
            
            int signo =  Math.Sign(d) ;
            double div = Math.Floor(Math.Abs(d) / 90.0);

            xx = 90.0 * div * signo  + signo * Math.Abs(xx);


            return xx;
        }


        public double ArgRadians()
        {
            return (Math.PI * Arg() / 180.0);

        }


        public Complex Conj()
        {
            Complex xx = new Complex(0, 0);
            xx.real = real;
            xx.imaginary = imaginary * -1;
            return xx;
        }


        /// <summary>
        /// De Moivre on the polar form with Arg's angle: (0+1i)^2 has magnitude 1 and angle π/2,
        /// giving about −1 + 0i.
        /// </summary>
        public Complex Pow(double p)
        {
            Complex res = new Complex(0, 0);
            res.real = Math.Pow(Abs(), p) * Math.Cos(p * ArgRadians());
            res.imaginary = Math.Pow(Abs(), p) * Math.Sin(p * ArgRadians());
            return res;
        }

        public override String ToString()
        {
            return String.Format("{0} + {1}i", Math.Round(real, 3), Math.Round(imaginary, 3));
        }
    }
    /// <summary>
    /// When the maximum is not below half the sampling frequency, a message box appears and Array
    /// stays null, so Size would throw. Each spacing divides by numpoints − 1 and includes both end
    /// frequencies.
    /// </summary>
    public class wArray
    {
        public wArray(double samplingfrequency, int numpoints, wArrayType spacingtype, double minimumfreq, double maxaximumfreq)
        {
            if (samplingfrequency / 2 > maxaximumfreq)
            {
                SamplingFreq = samplingfrequency;
                warray = new double[numpoints];
                if (spacingtype == wArrayType.linear)
                {
                    int i;
                    double stepsize = (maxaximumfreq - minimumfreq) / (numpoints - 1);
                    for (i = 0; i < numpoints; i++)
                    {
                        warray[i] = stepsize * i + minimumfreq;
                    }
                }
                if (spacingtype == wArrayType.logarithmic)
                {
                    int i;
                    // Equal steps in log10, so minimumfreq must be positive; 10 to 1000 over 3
                    // points gives 10, 100 and 1000.
                    double minlog = Math.Log10(minimumfreq);
                    double maxlog = Math.Log10(maxaximumfreq);
                    double stepsizelog = (maxlog - minlog) / (numpoints - 1);
                    for (i = 0; i < numpoints; i++)
                    {
                        warray[i] = Math.Pow(10, minlog + (stepsizelog * i));
                    }
                }
                if (spacingtype == wArrayType.exponential)
                {
                    int i;
                    // Equal steps in e^(f/fs), mapped back with fs·ln, which packs points slightly
                    // closer toward the high end.
                    double minexp = Math.Pow(Math.E, minimumfreq / samplingfrequency);
                    double maxexp = Math.Pow(Math.E, maxaximumfreq / samplingfrequency);
                    double stepsizeexp = (maxexp - minexp) / (numpoints - 1);
                    for (i = 0; i < numpoints; i++)
                    {
                        warray[i] = samplingfrequency * Math.Log(minexp + (stepsizeexp * i));
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Please select a maximum frequency value that satisfies the Nyquist Theorem. Maximum frequency must be less than half the sampling frequency");
            }
        }

        private double sampfreq;
        private double[] warray;
        public double[] Array
        {
            get { return warray; }
            set { warray = value; }
        }

        public int Size
        {
            get { return warray.Length; }
        }

        public double SamplingFreq
        {
            get { return sampfreq; }
            set { sampfreq = value; }
        }
    }
}
