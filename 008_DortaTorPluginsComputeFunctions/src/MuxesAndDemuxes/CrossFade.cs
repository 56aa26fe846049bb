using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.MuxesAndDemuxes
{
    /// <summary>
    /// Used for converting abstraced model parameters to system model parameters. 
    /// </summary>
    public class CrossFade : BaseCompute
    {
        /// <summary>
        /// Name of the model this compute is calculating for
        /// </summary>
        public override string Name => "DortaTor.Plugins.ComputeFunctions.MuxesAndDemuxes.CrossFade";

        /// <summary>
        /// The version of the model, this compute is calculating for
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Assign coefficients to moudle, which were calculated from user parameters using compute function
        /// </summary>
        /// <param name="abstractedParameters"> Input values for compute function </param>
        /// <param name="moduleParameters"> Output values from compute function </param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // The outer loop repeats the whole inner pass once per abstracted parameter, so Gain
            // is written as many times as there are parameters, each time with the same value.
            foreach (var param1 in abstractedParameters)
            {
                foreach (var item in abstractedParameters)
                {
                    if (item.Name == "Gain")
                    {
                        // The input is used as an exponent: Gain becomes 2^-value, for example 3
                        // gives 0.125 and 0 gives 1.
                        double minsettlingtime = (item as NumericParameter).Value;
                        (moduleParameters.Single(t => t.Name == "Gain") as NumericParameter).Value = Math.Pow(2, -1.0 * minsettlingtime);
                    }
                }
            }
        }
    }
}
