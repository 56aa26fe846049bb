namespace DortaTor.Plugins.ComputeFunctions.BasicAlgorithms
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// A compute function that returns the RMS hold coefficient based on the abstracted parameters.
    /// </summary>
    public class RMSHold : BaseCompute
    {
        /// <summary>
        /// Gets the plugin friendly name for this assembly.
        /// Anything that follows this plugin type must use this naming convention for this version.
        /// </summary>
        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.BasicAlgorithms.RMSHold"; }
        }

        /// <summary>
        /// Gets the specific version number for this version.
        /// </summary>
        public override System.Version VersionNumber
        {
            get { return new System.Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Computes the hold coefficient from the abstracted parameters.
        /// </summary>
        /// <param name="abstractedParameters"> List of IParameter structures representing the parameters </param>
        /// <param name="moduleParameters"> List of module parameters </param>
        public override void Compute(
            IReadOnlyCollection<IParameter> abstractedParameters,
            ICollection<IParameter> moduleParameters)
        {
            double alpha = 1.0;
            double valueInDecibel = 1.0;
            foreach (var parameter in abstractedParameters)
            {
                // Any name containing "SIGGOOD" is processed, and every match writes the single
                // module parameter containing "SIGGOOD", so the last match wins; with none,
                // nothing is written.
                if (parameter.Name.Contains("SIGGOOD"))
                {
                    valueInDecibel = (parameter as NumericParameter).Value;

                    double temporaryValue = 1;
                    // In log mode the setting is used as given; otherwise it is converted through
                    // 20000 / (dB * ln 10), rounded to an integer, and a setting that rounds to
                    // zero leaves it at 1.
                    if ((abstractedParameters.SingleOrDefault(t => t.Name == "LOGMODE") as BooleanParameter).Value)
                    {
                        temporaryValue = valueInDecibel;
                    }
                    else if (System.Convert.ToInt32(valueInDecibel) != 0)
                    {
                        // The decibel value is rounded to an integer before the division, so 3.4
                        // and 2.6 both act as 3.
                        temporaryValue = System.Convert.ToInt32(20000 / (System.Convert.ToInt32(valueInDecibel) * Math.Log(10)));
                    }

                    // The coefficient is 1 - 10^(value / (10 * FDA)); with value -20 and FDA 10,
                    // this is 1 - 10^-0.2, about 0.369.
                    alpha = 1 - Math.Pow(10, temporaryValue / (10 * (double)(abstractedParameters.SingleOrDefault(t => t.Name == "FDA") as NumericParameter).Value));
                    (moduleParameters.SingleOrDefault(t => t.Name.Contains("SIGGOOD")) as NumericParameter).Value = Math.Abs(alpha);
                }
            }
        }
    }
}
