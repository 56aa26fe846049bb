using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.Sources
{
    public class TriangleWaveSigma300 : BaseCompute
    {

        /// <summary>
        /// Gets the name of the compute function. For UI identification purposes.
        /// Usually the name of the compute function including its namespace to make it unique.
        /// </summary>
        /// <value>
        /// The name of the compute function.
        /// </value>
        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.Sources.TriangleWaveSigma300"; }
        }

        /// <summary>
        /// Gets the version number of the compute function. For UI identification purposes.
        /// </summary>
        /// <value>
        /// The version number of the compute function.
        /// </value>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Performs the compute function.
        /// </summary>
        /// <param name="abstractedParameters">The abstracted parameters.</param>
        /// <param name="moduleParameters">The module parameters.</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Any of these lookups throws if a parameter name is missing, because the null cast is
            // dereferenced. It also throws if a name appears twice.
            double frequency = ((NumericParameter)abstractedParameters.SingleOrDefault(t => t.Name == "Frequency")).Value;
            int sampleRate = Convert.ToInt32(((NumericParameter)abstractedParameters.SingleOrDefault(t => t.Name == "WaveLength")).Value);
            int samplesNb = Convert.ToInt32(((NumericParameter)abstractedParameters.SingleOrDefault(t => t.Name == "Samples number")).Value);

            // sampleRate / 2 is integer division, so an odd value drops its half; for example 9
            // gives 4. Any value below 2 makes the divisor zero, and the double division then
            // gives infinity or NaN.
            double increment = frequency / (sampleRate / 2);
            ((NumericParameter)moduleParameters.SingleOrDefault(t => t.Name == "increment")).Value = increment;

            // Each tone takes two slots: the whole part of its phase at even index 2*ii and the
            // fraction at odd index 2*ii+1.
            double[] phases = new double[2 * samplesNb];

            for (int ii = 0; ii < samplesNb; ii++)
            {
                string GainName = ("GainData_" + ii);
                string ShiftName = ("ToneShift_" + ii);
                string EnName = ("ToneEn_" + ii);
                
                double GainValue = ((NumericParameter)abstractedParameters.SingleOrDefault(t => t.Name == GainName)).Value;
                double shiftValue = ((NumericParameter)abstractedParameters.SingleOrDefault(t => t.Name == ShiftName)).Value;
                bool EnValue = ((BooleanParameter)abstractedParameters.SingleOrDefault(t => t.Name == EnName)).Value;

                double Gain = 0;
                if (EnValue)
                {
                    // Gain is given in decibels and converted to a linear amplitude; for example 0
                    // dB gives 1 and -20 dB gives 0.1. A disabled tone always gets a gain of 0.
                    Gain = Math.Pow(10, GainValue / 20);
                }
                else
                {
                    Gain = 0;
                }
                ((NumericParameter)moduleParameters.SingleOrDefault(t => t.Name == "GainData_" + ii)).Value = Gain;
                double intPart;
                // Degrees are scaled so that 360 degrees equals 1024 units; for example 90 degrees
                // gives 256 and 45.5 degrees gives 129.42.
                intPart = ((double)shiftValue) * 1024 / 360;
                phases[2 * ii] = (int)intPart;
                // The fraction becomes a 32-bit fixed-point value; for example 0.42 gives about
                // 1803886264. The int cast truncates toward zero, so negative shifts keep a
                // negative fraction.
                phases[2 * ii + 1] = (long)((intPart - ((int)intPart)) * Math.Pow(2, 32));

            }
            ((NumericArrayParameter)moduleParameters.SingleOrDefault(t => t.Name == "CORDIC_data")).Values = phases;
        }
    }
}
