/*
 * Turns per-tone settings into values for a multi-tone sine source. Compute reads the sampling
 * frequency, output frame length and tone count, and writes the ratio of sampling frequency to
 * half the frame length. For each tone it then turns the decibel level into a linear gain, which
 * is zero when the tone is off, and splits the scaled frequency into a whole value and a 32-bit
 * fraction. The per-tone pairs are gathered in one array, written to the module parameter named
 * "Sampling Frequency".
 */
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.Sources
{
    public class SineToneSigma300 : BaseCompute
    {
        /// <summary>
        /// Name of the target
        /// </summary>
        public override string Name { get { return "DortaTor.Plugins.ComputeFunctions.Sources.SineToneSigma300"; } }

        /// <summary>
        /// Version number
        /// </summary>
        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }

        /// <summary>
        /// Compute function
        /// </summary>
        /// <param name="abstractedParameters">An IReadOnlyCollection of IParameter objects being the abstraced parameters preset in the XML file.</param>
        /// <param name="moduleParameters">A collection of computed IParameter objects to be returned</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Each lookup expects the named parameter to exist with the cast type. A missing or
            // differently typed one gives null and throws a NullReferenceException.
            double SamplingFrequency = (abstractedParameters.SingleOrDefault(t => t.Name == "Sampling Frequency") as NumericParameter).Value;
            int OutputFrameLength = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "Output Frame Length") as NumericParameter).Value);
            int NumberOfTones = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "Number Of Tones") as NumericParameter).Value);
            // OutputFrameLength / 2 is integer division, so an odd length is truncated first. For
            // example, 48000 with a length of 1024 gives 48000 / 512 = 93.75.
            double Octave = SamplingFrequency / (OutputFrameLength / 2);
            (moduleParameters.SingleOrDefault(t => t.Name == "Octave to Real number") as NumericParameter).Value = Octave;

            // Two slots per tone: index 2i holds the scaled frequency and 2i+1 its fraction. Zero
            // tones yields an empty array.
            double[] SinePhase = new double[2 * NumberOfTones];
            for (int i = 0; i < NumberOfTones; i++)
            {
                string amplitudeParamName = "Tone Amplitude " + i.ToString(CultureInfo.CurrentCulture);
                string toneParamName = "Tone Frequency " + i.ToString(CultureInfo.CurrentCulture);
                string SineTonStatus = "Tone Status " + i.ToString(CultureInfo.CurrentCulture);
                double ToneFrequency = (abstractedParameters.SingleOrDefault(t => t.Name == toneParamName) as NumericParameter).Value;
                double ToneAmplitude = (abstractedParameters.SingleOrDefault(t => t.Name == amplitudeParamName) as NumericParameter).Value;
                bool ToneStatus = (abstractedParameters.SingleOrDefault(t => t.Name == SineTonStatus) as BooleanParameter).Value;
                double SineAmplitude = 0;
                if (ToneStatus)
                {
                    // Decibels become a linear amplitude here: 0 dB gives 1 and -20 dB gives 0.1.
                    SineAmplitude = Math.Pow(10, (ToneAmplitude / 20));
                }
                else
                {
                    SineAmplitude = 0;
                }

                (moduleParameters.SingleOrDefault(t => t.Name == "Tone Amplitude " + i) as NumericParameter).Value = SineAmplitude;
                // For 1000, temp = 2048000 / 360 ≈ 5688.889, so the odd slot gets 0.889 × 2^32,
                // about 3.82 × 10^9.
                var temp = ToneFrequency * 2048 / 360;
                SinePhase[2 * i] = temp;
                // The cast truncates toward zero, so a negative frequency gives a negative
                // fraction.
                SinePhase[2 * i + 1] = ((temp) - (int)temp) * Math.Pow(2, 32);

            }
            (moduleParameters.SingleOrDefault(t => t.Name == "Sampling Frequency") as NumericArrayParameter).Values = SinePhase;
        }
    }
}
