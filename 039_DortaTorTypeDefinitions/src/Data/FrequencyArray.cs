/*
 * Holds a table of frequencies together with its sampling frequency; the table is either generated
 * from a range and spacing rule or supplied directly. The generating constructor fills numPoints
 * values from minimumFrequency to maximumFrequency with linear, base-10 logarithmic or exponential
 * spacing. It does so only when maximumFrequency is below half the sampling frequency; otherwise
 * the array stays null and SamplingFreqency stays 0. An unknown spacing type leaves all zeros.
 */
#region Using Directives

using System;

#endregion Using Directives

namespace DortaTor.TypeDefinitions.Data
    {
    public class FrequencyArray
    {
        double[] _array;
        #region Constructors

        public FrequencyArray(double samplingFrequency, int numPoints, EFrequencyArrayType spacingType, double minimumFrequency, double maximumFrequency)
        {
            if (samplingFrequency / 2.0 > maximumFrequency)
            {
                SamplingFreqency = samplingFrequency;
                _array = new double[numPoints];
                if (spacingType == EFrequencyArrayType.Linear)
                {
                    // From 20 to 20000 over 4 points, the step is 6660, giving 20, 6680, 13340 and
                    // 20000. With numPoints 1 the step is infinite and the single entry becomes
                    // NaN.
                    double step = (maximumFrequency - minimumFrequency) / (numPoints - 1);
                    for (int i = 0; i < numPoints; i++)
                        _array[i] = step * i + minimumFrequency;
                }
                else if (spacingType == EFrequencyArrayType.Logarithmic)
                {
                    // Equal steps in log10: 10 to 1000 over 3 points gives 10, 100 and 1000.
                    // minimumFrequency must be positive for the logarithm to be finite.
                    double a = Math.Log10(minimumFrequency);
                    double b = (Math.Log10(maximumFrequency) - a) / (numPoints - 1);
                    for (int i = 0; i < numPoints; i++)
                        _array[i] = Math.Pow(10, a + b * i);
                }
                else if (spacingType == EFrequencyArrayType.Exponential)
                {
                    // Points are spaced evenly in e^(f/fs) and mapped back through fs times the
                    // natural log, so the first and last entries return the minimum and maximum
                    // and the gaps shrink toward the maximum.
                    double a = Math.Pow(Math.E, minimumFrequency / samplingFrequency);
                    double b = (Math.Pow(Math.E, maximumFrequency / samplingFrequency) - a) / (numPoints - 1);
                    for (int i = 0; i < numPoints; i++)
                        _array[i] = samplingFrequency * Math.Log(a + b * i);
                }
            }
        }
        /// <summary>
        /// Keeps the caller's array reference rather than copying it, so later edits by the caller
        /// show here.
        /// </summary>
        public FrequencyArray(double[] aFreqs, int samplingfrequency)
        {
            SamplingFreqency = samplingfrequency;
            _array = aFreqs;
        }

        #endregion Constructors

        public int Size
        {
            get
            {
                return _array.Length;
            }
        }

        public double SamplingFreqency { get; set; }

        /// <summary>
        /// Returns the internal array itself, so writes to it change this object's frequencies.
        /// </summary>
        public double[] GetArray()
        {
            return _array;
        }

        public void SetArray(double[] array)
        {
            _array = array;
        }
    }
}
