using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    /// <summary>
    /// Class defines the plugin to calculate State Feedback filter coefficients
    /// </summary>
    /// <remarks>
    /// Inherits from Base Compute class
    /// </remarks>
    /// <seealso cref="DortaTor.TypeDefinitions.Plugins.BaseCompute"/>
    /// <seealso cref="DortaTor.Plugins.ComputeFunctions.Filters.StateVariableQInput"/>
    public class StateVariable : BaseCompute
    {
        /// <summary>
        /// Gets the Name
        /// </summary>
        /// <remarks>
        /// Overrides the the Name property in Base Compute.
        /// </remarks>
        /// <value>
        /// Name property returns the current Name defined in this class "DortaTor.Plugins.ComputeFunctions.Filters.StateVariable"
        /// </value>
        public override string Name {
            get {
                return "DortaTor.Plugins.ComputeFunctions.Filters.StateVariable";
            }
        }

        /// <summary>
        /// Gets the Version
        /// </summary>
        /// <remarks>
        /// Overrides the the VersionNumber property in Base Compute.
        /// </remarks>
        /// <value>
        /// Version property returns the current Version of this Plugin
        /// </value>
        public override Version VersionNumber {
            get {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Computes the filter coefficients based on the incoming parameters
        /// </summary>
        /// <remarks>
        /// Overrides the the Compute function in Base Compute.
        /// <para>
        /// In this function, the loop goes through the abstracted parameters. For the parameter named Frequency
        /// the tuning coefficient is set from the frequency and the Ts value, for the parameter named Q Factor
        /// the module's Q Factor parameter is set to its reciprocal.
        ///</para>
        /// </remarks>
        /// <param name="abstractedParameters">The abstractedParameters read only list of parameters defining Frequency, Ts and Q Factor.</param>
        /// <param name="moduleParameters">The moduleParameters defining the actual filter coefficients based on the incoming abstracted parameters.</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters) {
            // Each matching abstracted entry writes its module value again, so if a name repeats,
            // the last one in enumeration order wins.
            foreach (IParameter parameter in abstractedParameters) {
                if (parameter.Name == "Frequency") {
                    // Single throws if Ts is missing or appears more than once, so every Frequency
                    // entry needs exactly one Ts beside it; the lookup is repeated for each
                    // Frequency entry.
                    double ts = ((NumericParameter)(abstractedParameters.Single(t => t.Name == "Ts"))).Value;

                    // The argument is 2*pi*Value/ts, so ts is used as a rate, not a period; with
                    // Value 1000 and ts 48000 the angle is about 0.1309 rad, giving wc = 2 -
                    // 2*cos(0.1309) of about 0.01711.
                    double wc = (2.0 - (2.0 * Math.Cos((2.0 * Math.PI * ((NumericParameter)parameter).Value) / ts)));

                    ((NumericParameter)moduleParameters.Single(t => t.Name == "Frequency")).Value = Math.Sqrt(wc);
                }

                // The module value is 1/Q, so Q 0.707 gives about 1.414; a Q of zero gives
                // positive infinity rather than an exception, because the division is done in
                // double.
                if(parameter.Name == "Q Factor" )
                {
                    ((NumericParameter)moduleParameters.Single(t=> t.Name == "Q Factor")).Value = 1/((NumericParameter) parameter).Value;
                }
            }

        }
    }
}
