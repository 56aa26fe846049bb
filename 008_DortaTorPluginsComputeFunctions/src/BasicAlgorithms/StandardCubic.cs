/*
 * Turns a cubic threshold into the module's threshold and its reciprocal, converting from decibels
 * unless the reference is flagged absolute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.BasicAlgorithms
{
    public class StandardCubic:BaseCompute
    {
        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.BasicAlgorithms.StandardCubic"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }
        /// <summary>
        /// Both fields are overwritten on each Compute that finds a threshold and keep the last
        /// values afterward.
        /// </summary>
        private double threshold;
       private bool isReferenceAbsolute;

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            foreach (var currentParameter in abstractedParameters)
            {
                if (currentParameter.Name == "SACubic_Threshold")
                {
                    threshold = (currentParameter as NumericParameter).Value;
                    // The absolute flag is looked up only when a threshold is present, and must
                    // then exist exactly once.
                    isReferenceAbsolute = (abstractedParameters.Single(t => t.Name == "SA_isreferenceabsolute_Omega_hat_cube" ) as BooleanParameter).Value;
                    if (!isReferenceAbsolute)
                    {
                        // Decibel amplitude to linear: 20 gives 10 and -6 gives about 0.501, so
                        // Constant_2 then receives 0.1 or about 1.995; an absolute threshold of 0
                        // makes Constant_2 positive infinity, since double division does not
                        // throw.
                        threshold = Math.Pow(10, threshold / 20);
                    }
                    (moduleParameters.Single(t => t.Name == "SACubic_Threshold" ) as NumericParameter).Value = threshold;
                    (moduleParameters.Single(t => t.Name == "Constant_2" ) as NumericParameter).Value = 1/threshold;
                }
            }
        }
        public StandardCubic()
        {

        }
    }
}
