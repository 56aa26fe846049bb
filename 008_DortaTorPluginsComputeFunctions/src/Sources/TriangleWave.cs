using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.Sources
{
    /// <summary>
    /// Compute function that turns a frequency and wave length into the rotation and increment
    /// values for the triangle-wave module.
    /// </summary>
    public class TriangleWave : BaseCompute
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
            get { return "DortaTor.Plugins.ComputeFunctions.Sources.TriangleWave"; }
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
            double frequency = ((NumericParameter)abstractedParameters.SingleOrDefault(t => t.Name == "Frequency")).Value;
            bool updateFlag = ((BooleanParameter)abstractedParameters.SingleOrDefault(t => t.Name == "Update Now")).Value;
            // Convert.ToInt32 rounds a fractional wave length to the nearest integer, sending
            // halves to the even neighbour.
            int length = Convert.ToInt32(((NumericParameter)abstractedParameters.SingleOrDefault(t => t.Name == "WaveLength")).Value);

            // Sine and cosine of the same angle 2*pi*frequency/length, so each step is a rotation
            // by that angle; for example frequency 1 and length 4 give an angle of pi/2, a sine of
            // 1 and a cosine close to 0.
            double cmplx_sin = Math.Sin(2 * Math.PI * frequency / length);
            double cmplx_cos = Math.Cos(2 * Math.PI * frequency / length);
            // With frequency 1 and length 4 the increment is 1.0 per step. A length of zero
            // divides a double by zero, so the result is infinity or NaN and no exception is
            // thrown.
            double increment = 4 * frequency / length;

            ((NumericParameter)moduleParameters.SingleOrDefault(t => t.Name == "cmplx_sin_i")).Value = cmplx_sin;
            ((NumericParameter)moduleParameters.SingleOrDefault(t => t.Name == "cmplx_cos_r")).Value = cmplx_cos;
            ((NumericParameter)moduleParameters.SingleOrDefault(t => t.Name == "increment_s")).Value = increment;
            ((NumericParameter)moduleParameters.SingleOrDefault(t => t.Name == "Update Now")).Value = Convert.ToDouble(updateFlag);
        }
    }
}
