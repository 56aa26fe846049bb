using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.Sources
{
    /// <summary>
    /// Plugin for generating white noise
    /// </summary>
    public class WhiteNoise : BaseCompute
    {
        /// <summary>
        /// Name of the model this compute is calculating for
        /// </summary>
        public override string Name => "DortaTor.Plugins.ComputeFunctions.Sources.WhiteNoise";

        /// <summary>
        /// The version of the white noise plugin
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Generates random seed for the noise generator
        /// </summary>
        /// <param name="abstractedParameters">Parameters to be converted</param>
        /// <param name="moduleParameters">Parameters used in model</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // A new unseeded Random per call means each Compute gives a different seed;
            // Next(65535) yields 0 to 65534.
            var rnd = new Random();
            foreach (var param in abstractedParameters)
            {
                // Seed is only written when Use_external_seed is present, so without it neither
                // module parameter changes.
                if (param.Name == "Use_external_seed")
                {
                    // Copy Use_external_seed to the module
                    (moduleParameters.Single(t => t.Name == param.Name) as NumericParameter).Value = (param as BooleanParameter).Value ? 1 : 0;

                    // Generate and set Seed
                    (moduleParameters.SingleOrDefault(t => t.Name == "Seed") as NumericParameter).Value = rnd.Next(65535);
                }
            }
        }
    }
}
