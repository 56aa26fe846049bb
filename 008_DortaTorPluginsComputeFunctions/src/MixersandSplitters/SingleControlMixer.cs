using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.MixersAndSplitters
{
    /// <summary>
    /// Mixer with Routing Matrix
    /// </summary>
    public class SingleControlMixer : BaseCompute
    {
        #region Public Properties

        /// <summary>
        /// Fingerprint for the associated Rest API
        /// </summary>
        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.MixersAndSplitters.SingleControlMixer"; }
        }

        /// <summary>
        /// Version of the plugin
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Method for computing the module parameters based on the abstracted parameters.
        /// Reads the abstracted parameters, performs the needed calculations, and writes to the module parameters.
        /// </summary>
        /// <param name="abstractedParameters">Parameters abstracted for the user to define by a higher level set of information</param>
        /// <param name="moduleParameters">Parameters defining the functionality of the Profile Element, can be defined directly by the user.</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Only the gain control is used; every other abstracted parameter is ignored.
            foreach (IParameter parameter in abstractedParameters)
            {
                // The module gain is written once for each matching entry, so a duplicate entry
                // leaves the last value in place. If the module lacks the target, Single throws.
                if (parameter.Name == "DortaTor.TlMotion.Ab.Fingerprint.Module.Param.GainControl")
                {
                    (
                        moduleParameters.Single(t => t.Name == "DortaTor.TlMotion.Ab.Fingerprint.Module.Param.GainControl") as NumericParameter
                    ).Value = Math.Pow(10, (parameter as NumericParameter).Value / 20);
                }
            }
        }
        #endregion
    }
}
