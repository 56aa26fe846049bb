/*
 * Turns loudness settings (sampling rate, attenuation in dB, low and high corner frequencies, two
 * gain levels and a mode flag) into one-pole filter coefficients and gains for the output
 * parameters. Compute reads the inputs into instance fields, passing some straight through to
 * outputs. It then calls ComputeLoudnessLowHigh, which picks one of two coefficient formulas based
 * on normalizeDB. It writes six coefficients and a two-element gain array into outputs of matching
 * names. Every output name it writes must already exist in moduleParameters with the expected
 * parameter type.
 */
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.NorraTor
{
    /// <summary>
    /// Computes the loudness low and high filter coefficients
    /// </summary>
    public class LoudnessLowAndHigh : BaseCompute
    {
        /// <summary>
        /// The name of the compute
        /// </summary>
        public override string Name
        {
            get
            {
                return "Loudness_Low_And_High_Computation";
            }
        }

        /// <summary>
        /// Version of the compute
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Overwritten at the start of every Compute call, so the 48000 default is never used in a
        /// calculation.
        /// </summary>
        private double mySamplingFrequency = 48000;

        private bool myNormalizedDB;

        /// <summary>
        /// These defaults hold only until an input of the matching name is seen. Because they are
        /// instance fields, a value set by an earlier Compute call on the same instance carries
        /// into later calls that omit that input.
        /// </summary>
        private double myBoostCutLevel = 0.5;

        private double myBoostCutLevelDB;

        private double myCornerFrequency = 0.5;

        private double myLowPassCF = 10;

        private double myHighPassCF = 7000;

        /// <summary>
        /// The six coefficient fields are filled by ComputeLoudnessLowHigh and copied one-to-one
        /// into outputs whose names match the field names.
        /// </summary>
        private double myAPF21;

        private double myAPF12;

        private double myLowPassC0;

        private double myLowPassC1;

        private double myHighPassC0;

        private double myHighPassC1;

        /// <summary>
        /// Index 0 is derived from gain_nominal and index 1 from gain_hpf; the same array instance
        /// is handed to the gain output on every call.
        /// </summary>
        private double[] myBootToDacGainArray = new double[2];

        /// <summary>
        /// Computes the filter coefficients and gains and prepares the output parameters
        /// </summary>
        /// <param name="abstractedParameters">List of input parameters</param>
        /// <param name="moduleParameters">List of output parameters</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // samplingFrequency must appear exactly once as a NumericParameter; otherwise
            // SingleOrDefault throws or the null result is dereferenced.
            mySamplingFrequency = (abstractedParameters.SingleOrDefault(t => t.Name == "samplingFrequency") as NumericParameter).Value;

            // Input names not matched below are ignored. attenuation and hpfCornerFrequency are
            // written to outputs right away, while the rest only update fields used later.
            foreach (IParameter par in abstractedParameters)
            {
                if (par.Name == "normalizeDB")
                {
                    myNormalizedDB = (par as BooleanParameter).Value;
                }

                else if (par.Name == "attenuation")
                {
                    // Converts dB to a linear factor, e.g. -6 dB gives 10^(-0.3) ≈ 0.501.
                    myBoostCutLevelDB = (par as NumericParameter).Value;
                    (moduleParameters.SingleOrDefault(x => x.Name == "attenuation") as NumericParameter).Value = Math.Pow(10, myBoostCutLevelDB / 20);
                }

                else if (par.Name == "hpfCornerFrequency")
                {
                    // Treats the input as a power-of-two exponent, e.g. 3 gives 2^-3 = 0.125.
                    var highPassCornerFrequency = Math.Pow(2, -(par as NumericParameter).Value);
                    (moduleParameters.SingleOrDefault(x => x.Name == "hpfCornerFrequency") as NumericParameter).Value = highPassCornerFrequency;
                }

                else if (par.Name == "lpfCornerFrequency")
                {
                    myLowPassCF = (par as NumericParameter).Value;
                }
                else if (par.Name == "highCornerFrequency")
                {
                    myHighPassCF = (par as NumericParameter).Value;
                }
                else if (par.Name == "gain_nominal")
                {
                    myBoostCutLevel = (par as NumericParameter).Value;
                }
                else if (par.Name == "gain_hpf")
                {
                    myCornerFrequency = (par as NumericParameter).Value;
                }
            }

            // Must run after the loop, because it reads the fields the loop has just set.
            ComputeLoudnessLowHigh(moduleParameters);
        }

        private void ComputeLoudnessLowHigh(ICollection<IParameter> outputParameters)
        {
            try
            {
                // Uses exp(-2π·f/fs) decay factors. At 7000 Hz and 48000 Hz this is ≈ 0.400, and
                // at 10 Hz it is ≈ 0.99869, so LowPassC0 ≈ 0.00131.
                if (myNormalizedDB == true)
                {
                    var cornerFrequencyNormalized = Math.Pow(Math.E, -2 * Math.PI * myHighPassCF / mySamplingFrequency);
                    var cornerFrequenceNormalized = Math.Pow(Math.E, -2 * Math.PI * myHighPassCF / mySamplingFrequency);
                    var boostLevelNormalized = 1 - Math.Pow(Math.E, -2 * Math.PI * myLowPassCF / mySamplingFrequency);
                    var boostCutLevelNormalized = Math.Pow(Math.E, -2 * Math.PI * myHighPassCF / mySamplingFrequency);
                    var cornerFrequencyLowNormalized = Math.Pow(Math.E, -2 * Math.PI * myLowPassCF / mySamplingFrequency);
                    myLowPassC1 = cornerFrequencyNormalized;
                    myHighPassC1 = -cornerFrequenceNormalized;
                    myHighPassC0 = boostCutLevelNormalized;
                    myLowPassC0 = boostLevelNormalized;
                    myAPF21 = cornerFrequencyLowNormalized;
                    // This branch has no second all-pass term.
                    myAPF12 = 0;
                }
                else
                {
                    var mask = 1;
                    // O2 and O1 are the low and high corner frequencies in radians per sample.
                    var O2 = (2 * Math.PI * myLowPassCF) / mySamplingFrequency;
                    var O1 = (2 * Math.PI * myHighPassCF) / mySamplingFrequency;
                    var g1_sin = Math.Sin(O2);
                    var g1_cos = Math.Cos(O2);
                    var g1 = g1_sin + g1_cos + 1;
                    var g2_sin = Math.Sin(O1);
                    var g2_cos = Math.Cos(O1);
                    var g3 = g2_sin + g2_cos + 1;
                    // At 10 Hz and 48000 Hz, sin ≈ 0.001309 and cos ≈ 1, so g1 ≈ 2.0013 and this
                    // gives ≈ -0.99869 before the sign flip below. LowPassC0 and APF12 become ≈
                    // 0.000654.
                    myAPF21 = ((g1_sin - g1_cos - 1) / g1);
                    myLowPassC0 = (mask * g1_sin) / g1;
                    myAPF12 = (mask * g1_sin) / g1;
                    myHighPassC0 = (g2_sin - g2_cos - 1) / g3;
                    myLowPassC1 = (mask * (1 + g2_cos)) / g3;
                    myHighPassC1 = -(mask * (1 + g2_cos)) / g3;
                    // The sign flips make HighPassC0 and APF21 positive for corner frequencies
                    // well below fs/4.
                    myHighPassC0 = -1 * myHighPassC0;
                    myAPF21 = -1 * myAPF21;
                }
            }
            catch
            {
                // If any step above throws, all six coefficients are zeroed so the outputs below
                // are still written.
                myAPF21 = 0;
                myLowPassC0 = 0;
                myAPF12 = 0;
                myHighPassC0 = 0;
                myLowPassC1 = 0;
                myHighPassC1 = 0;
            }

            // Maps a level onto (2·level + 50)/100, e.g. 25 gives 1.0 and the default 0.5 gives
            // 0.51.
            myBootToDacGainArray[0] = ((myBoostCutLevel * 2) + 50) / 100;
            myBootToDacGainArray[1] = ((myCornerFrequency * 2) + 50) / 100;
            (outputParameters.SingleOrDefault(t => t.Name == "gain") as NumericArrayParameter).Values = myBootToDacGainArray;
            (outputParameters.SingleOrDefault(t => t.Name == "myAPF21") as NumericParameter).Value = myAPF21;
            (outputParameters.SingleOrDefault(t => t.Name == "myHighPassC1") as NumericParameter).Value = myHighPassC1;
            (outputParameters.SingleOrDefault(t => t.Name == "myHighPassC0") as NumericParameter).Value = myHighPassC0;
            (outputParameters.SingleOrDefault(t => t.Name == "myLowPassC1") as NumericParameter).Value = myLowPassC1;
            (outputParameters.SingleOrDefault(t => t.Name == "myLowPassC0") as NumericParameter).Value = myLowPassC0;
            (outputParameters.SingleOrDefault(t => t.Name == "myAPF12") as NumericParameter).Value = myAPF12;
        }
    }
}
