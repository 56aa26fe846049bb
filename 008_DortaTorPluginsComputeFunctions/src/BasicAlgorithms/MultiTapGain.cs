using System;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Parameters;
using System.Collections.Generic;

namespace DortaTor.Plugins.ComputeFunctions.BasicAlgorithms
{

    /// <summary>
    /// This compute function takes in 2 abstracted parameters; gain and coefficient list and apply the gain to the horse blocks and upmix blocks depending on which multitap delay block was used
    /// </summary>
    public class MultiTapGain : BaseCompute
    {
        /// <summary>
        /// These fields persist between calls, so an input absent on a later call keeps the
        /// previous call's list, and on the first call an absent input leaves it null.
        /// </summary>
        private IList<double>newGainValues;
        private IList<double>gainValues;

        /// <summary>
        /// Name of the compute function
        /// </summary>
        public override string Name => "DortaTor.Plugins.ComputeFunctions.BasicAlgorithms.MultiTapGain";

        /// <summary>
        /// Version number of the compute function
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Used to compute the dynamic parameters
        /// </summary>
        /// <param name="abstractedParameters">A collection of parameters that were discovered for the abstracted function</param>
        /// <param name="moduleParameters">A collection of parameters that belong to the function to be modified</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // When a name repeats in the inputs, the last match wins.
            foreach (var item in abstractedParameters)
            {
                if(item.Name == "gainValues")
                {
                    gainValues = (item as NumericArrayParameter).Values.ToList<double>();
                }
                else if (item.Name == "coefValues")
                {
                    newGainValues = (item as NumericArrayParameter).Values.ToList<double>();
                }
            }

            // Writes happen only when the module holds exactly two parameters per coefficient,
            // that is one gain and one coefficient each; otherwise the call changes nothing.
            if(moduleParameters.Count == (newGainValues.Count * 2))
            {
                // Module names are numbered from 1 while the lists are indexed from 0, so
                // gainValues1 receives the negated first gain.
                for (int i = 1; i <= gainValues.Count; i++)
                {
                    (moduleParameters.SingleOrDefault(t => t.Name == "gainValues" + i) as NumericParameter).Value = -1.0 * gainValues[i-1];
                }

                for (int i = 1; i <= newGainValues.Count; i++)
                {
                    (moduleParameters.SingleOrDefault(t => t.Name == "coefValues" + i) as NumericParameter).Value = newGainValues[i-1];
                }
            }

        }
    }
}
