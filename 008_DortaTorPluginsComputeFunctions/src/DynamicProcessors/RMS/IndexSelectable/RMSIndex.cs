/*
 * Translates the settings of a configurable number of RMS engines into the values their module
 * expects. Compute reads the engine count and sampling rate once. For each index i it looks up the
 * parameters whose names end in that index. It converts the threshold and differential into
 * integer time constants unless that engine is in level mode, and scales them by the sampling
 * rate. It turns the filter time into a sample count and writes each result to the module
 * parameter of the same name. The private fields only carry values between the steps of one
 * engine's pass.
 */
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.DynamicProcessors.RMS.IndexSelectable
{
    public class RMSIndex : BaseCompute
    {
        /// <summary>
        /// Working values for the engine being processed; each pass of the loop overwrites them.
        /// </summary>
        private int mNumberOfRMSEngines;
        private double mSampleRate;
        private double mFilterTime;
        private double mThreshold;
        private double mDifferential;
        private bool mIsLevelMode;

        public override string Name => "DortaTor.Plugins.ComputeFunctions.DynamicProcessors.RMS.IndexSelectable.RMSIndex";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Single throws unless exactly one parameter has this name, and the as-cast yields
            // null when that parameter is of another type.
            this.mNumberOfRMSEngines = Convert.ToInt32((abstractedParameters.Single(t => t.Name == "NumberOfRMSEngines") as NumericParameter).Value, CultureInfo.CurrentCulture);
            // The sampling rate is rounded to a whole number (halves go to the even neighbour)
            // before being kept as a double.
            this.mSampleRate = Convert.ToInt32((abstractedParameters.Single(t => t.Name == "Sampling Rate (Hz)") as NumericParameter).Value, CultureInfo.CurrentCulture);

            for (int i = 0; i < this.mNumberOfRMSEngines; i++)
            {
                this.mIsLevelMode = (abstractedParameters.Single(t => t.Name.Equals("IsLevelMode_" + i.ToString(CultureInfo.CurrentCulture), StringComparison.CurrentCulture)) as BooleanParameter).Value;
                this.mThreshold = (abstractedParameters.Single(t => t.Name == "Threshold (dB_" + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value;

                // Outside level mode the dB value is rounded and turned into an integer time
                // constant, 20000 / (T * ln 10); a rounded value of zero is used as given.
                if (this.mIsLevelMode == false && Convert.ToInt32(this.mThreshold) != 0)
                {
                    this.mThreshold = Convert.ToInt32(20000.0 / (Convert.ToInt32(this.mThreshold) * Math.Log(10)));
                }

                // The tiny offset keeps the divisor nonzero at a rate of 0. Example: a threshold
                // of 20 outside level mode becomes 434, and at 48000 Hz this gives 1 -
                // 10^(434/480000), about -0.00208, stored as 0.00208.
                double fThreshold = 1 - Math.Pow(10, this.mThreshold / (10 * (this.mSampleRate + 0.000001)));
                (moduleParameters.Single(t => t.Name == "Threshold (dB_" + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value = Math.Abs(fThreshold);

                this.mDifferential = (abstractedParameters.Single(t => t.Name == "Differential Threshold (dB)_" + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value;

                if (this.mIsLevelMode == false && Convert.ToInt32(this.mDifferential) != 0)
                {
                    this.mDifferential = Convert.ToInt32(20000.0 / (Convert.ToInt32(this.mDifferential) * Math.Log(10)));
                }

                // Spreads the differential over one second of samples, for example 434 / 48000 ≈
                // 0.00904 per sample.
                fThreshold = this.mDifferential / (this.mSampleRate + 0.000001);
                (moduleParameters.Single(t => t.Name == "Differential Threshold (dB)_" + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value = fThreshold;

                this.mFilterTime = (abstractedParameters.Single(t => t.Name == "Filter Time (ms)_" + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value;
                (moduleParameters.Single(t => t.Name == "Filter Time (ms)_" + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value = Convert.ToInt32(this.mSampleRate * this.mFilterTime / 1000.0);

                ICollection<double> weightarray = (abstractedParameters.Single(t => t.Name.Equals("Weighting_" + i.ToString(CultureInfo.CurrentCulture), StringComparison.CurrentCulture)) as NumericArrayParameter).Values;
                Collection<double> dweightarray = new Collection<double>();

                foreach (double item in weightarray)
                {
                    dweightarray.Add(item);
                }

                // The value appended after the weights is the converted mThreshold, not the float
                // threshold written to the module above.
                dweightarray.Add(this.mThreshold);
                (moduleParameters.Single(t => t.Name.Equals("Weighting_" + i.ToString(CultureInfo.CurrentCulture), StringComparison.CurrentCulture)) as NumericArrayParameter).Values = new Collection<double>(dweightarray);
            }
        }
    }
}
