/*
 * Two plugins turn abstract parameters into module parameter values. Each Compute first reads a
 * rate into _Fs; the field persists across calls and starts at 48000. It then walks every abstract
 * parameter and, for three names, writes a derived value into the one module parameter with the
 * same name. Reading the rate before the loop means every conversion in the same call uses the new
 * rate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.DynamicProcessors
{
    /// <summary>
    /// Keeps the rate between calls, so a later call without the rate parameter reuses the last one
    /// seen.
    /// </summary>
    public class SignalEnvelope: BaseCompute
    {
        #region Class Variables
        /// <summary>
        /// Variable to hold the sampling frequency
        /// </summary>
        private double _Fs = 48000;
        #endregion
        #region Properties

        /// <summary>
        /// Returns the unique name of this class
        /// </summary>
        public override string Name => "DortaTor.Plugins.ComputeFunctions.DynamicProcessors.SignalEnvelope";

        /// <summary>
        /// The version of this plugin.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        #endregion

        #region Methods

        /// <summary>
        /// Method to update the sampling computation parameters
        /// </summary>
        /// <param name="abstractedParameters"></param>
        /// <param name="moduleParameters"></param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {

            if (abstractedParameters.Any(testc => testc.Name == ProtectedStrings.Get(552)))
            {
                // Any guards against a missing entry, but Single still throws if two entries share
                // the name. The cast throws if the entry is not a NumericParameter.
                _Fs = ((NumericParameter)abstractedParameters.Single(t => t.Name == ProtectedStrings.Get(552))).Value;
            }

            foreach (var abstractedParameter in abstractedParameters)
            {
                // The module collection must hold exactly one parameter with this name, or the
                // Single call below throws.
                if (abstractedParameter.Name.Equals(ProtectedStrings.Get(13492), StringComparison.CurrentCulture))
                {
                    // The 1e-6 keeps the divisor nonzero when _Fs is zero. At Fs 48000 and value
                    // 480, the exponent is about 0.001, so 1 - 1.0023 gives about -0.0023.
                    var alpha = 1 - Math.Pow(10, ((NumericParameter)abstractedParameter).Value / (10 * (_Fs + 1e-6)));
                    // For positive input, alpha comes out negative. Abs stores the magnitude, so
                    // 480 and -480 give nearly the same coefficient.
                    alpha = Math.Abs(alpha);
                    ((NumericParameter)moduleParameters.Single(t => t.Name.Equals(ProtectedStrings.Get(13492), StringComparison.CurrentCulture))).Value = alpha;
                }

                if (abstractedParameter.Name.Equals(ProtectedStrings.Get(13002), StringComparison.CurrentCulture))
                {

                    // Positive values give a result in (0,1), zero gives 1, and negatives give
                    // more than 1. At Fs 48000 and value 240, the exponent is about 0.001, so
                    // alpha is about 0.9977.
                    var alpha = 1 / Math.Pow(10, (((NumericParameter)abstractedParameter).Value * 2) / (10 * (_Fs + 1e-6)));
                    ((NumericParameter)moduleParameters.Single(t => t.Name.Equals(ProtectedStrings.Get(13002), StringComparison.CurrentCulture))).Value = alpha;
                }

                if (abstractedParameter.Name.Equals(ProtectedStrings.Get(5622), StringComparison.CurrentCulture))
                {
                    // The value is scaled by Fs/1000, so at 48000 a value of 2.5 becomes 120.
                    // Convert.ToInt32 rounds halves to the even integer and throws
                    // OverflowException past the int range.
                    var numSamples = Convert.ToInt32((_Fs * ((NumericParameter)abstractedParameter).Value) / 1000);
                    ((NumericParameter)moduleParameters.Single(t => t.Name.Equals(ProtectedStrings.Get(5622), StringComparison.CurrentCulture))).Value = numSamples;
                }
            }
        }

        #endregion
    }
}
namespace DortaTor.Plugins.ComputeFunctions.DynamicProcessors
{
    /// <summary>
    /// Calculate filter coefficient of a single pole low pass filter
    /// </summary>
    public class Sigma300RunningAverage : BaseCompute
    {
        #region Class Variables

        /// <summary>
        /// Variable to hold the sampling frequency
        /// </summary>
        double _Fs = 48000;

        #endregion
        #region Properties

        /// <summary>
        /// Returns the unique name of this class
        /// </summary>
        public override string Name => "DortaTor.Plugins.ComputeFunctions.DynamicProcessors.Sigma300RunningAverage";

        /// <summary>
        /// The version of this plugin.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        #endregion

        #region Methods

        /// <summary>
        /// Method to update the sampling computation parameters
        /// </summary>
        /// <param name="abstractedParameters"></param>
        /// <param name="moduleParameters"></param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            if (abstractedParameters.Any(testc => testc.Name == ProtectedStrings.Get(552)))
            {
                _Fs = ((NumericParameter)abstractedParameters.Single(t => t.Name == ProtectedStrings.Get(552))).Value;
            }

            // The three name checks are independent ifs, so one parameter is tested against all of
            // them.
            foreach (var abstractedParameter in abstractedParameters)
            {

                if (abstractedParameter.Name.Equals(ProtectedStrings.Get(13492), StringComparison.CurrentCulture))
                {
                    // Unlike SignalEnvelope, the divisor is exactly 10 * _Fs, with no offset.
                    // Value 480 at 48000 still gives about 0.0023 after Abs.
                    var alpha = 1 - Math.Pow(10, ((NumericParameter)abstractedParameter).Value / (10 * _Fs));
                    alpha = Math.Abs(alpha);
                    ((NumericParameter)moduleParameters.Single(t => t.Name.Equals(ProtectedStrings.Get(13492), StringComparison.CurrentCulture))).Value = alpha;
                }

                if (abstractedParameter.Name.Equals(ProtectedStrings.Get(13002), StringComparison.CurrentCulture))
                {

                    // This coefficient is linear in the input, not exponential: 4608 at Fs 48000
                    // gives 4608 / 4608000 = 0.001.
                    var alpha = ((NumericParameter)abstractedParameter).Value / (96 * _Fs);
                    ((NumericParameter)moduleParameters.Single(t => t.Name.Equals(ProtectedStrings.Get(13002), StringComparison.CurrentCulture))).Value = alpha;
                }

                if (abstractedParameter.Name.Equals(ProtectedStrings.Get(5622), StringComparison.CurrentCulture))
                {
                    // Same sample count as in SignalEnvelope, with the same rounding and overflow
                    // behavior.
                    var numSamples = Convert.ToInt32(_Fs * ((NumericParameter)abstractedParameter).Value / 1000);
                    ((NumericParameter)moduleParameters.Single(t => t.Name.Equals(ProtectedStrings.Get(5622), StringComparison.CurrentCulture))).Value = numSamples;
                }
            }
        }

        #endregion
    }
}
