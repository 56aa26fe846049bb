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
    /// <seealso cref="DortaTor.Plugins.ComputeFunctions.Filters.StateVariable"/>
    public class StateVariableQInput : BaseCompute
    {
        /// <summary>
        /// Gets the Name
        /// </summary>
        /// <remarks>
        /// Overrides the the Name property in Base Compute.
        /// </remarks>
        /// <value>
        /// Name property returns the current Name defined in this class "DortaTor.Plugins.ComputeFunctions.Filters.StateVariableQInput"
        /// </value>
        public override string Name
        {
            get
            {
                return "DortaTor.Plugins.ComputeFunctions.Filters.StateVariableQInput";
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
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Computes the filter coefficients based on the incoming parameters
        /// </summary>
        /// <remarks>
        /// Overrides the the Compute function in Base Compute.
        /// <para>
        /// In this function, the loop goes through the abstracted parameters to find the one named Frequency
        /// and sets the tuning coefficient from the frequency and the Ts value.
        ///</para>
        /// </remarks>
        /// <param name="abstractedParameters">The abstractedParameters read only list of parameters defining Frequency and Ts.</param>
        /// <param name="moduleParameters">The moduleParameters defining the actual filter coefficients based on the incoming abstracted parameters.</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters) {
            // Only Frequency is translated here; unlike StateVariable, no Q Factor module value is
            // set, so Q reaches the block some other way or not at all.
            foreach (IParameter parameter in abstractedParameters) {
                if (parameter.Name == "Frequency") {
                    // Single throws when Ts is absent or duplicated, and a non-numeric Ts throws
                    // on the cast.
                    double ts = ((NumericParameter)(abstractedParameters.Single(t => t.Name == "Ts"))).Value;

                    // 2 - 2*cos(x) equals 4*sin^2(x/2), so after the square root the module value
                    // is 2*sin(pi*Value/ts), which lies between 0 and 2; with Value 1000 and ts
                    // 48000 it is about 0.1308.
                    double wc = (2.0 - (2.0 * Math.Cos((2.0 * Math.PI * ((NumericParameter)parameter).Value) / ts)));

                    ((NumericParameter)moduleParameters.Single(t => t.Name == "Frequency")).Value = Math.Sqrt(wc);
                }
            }
        }
    }
}
