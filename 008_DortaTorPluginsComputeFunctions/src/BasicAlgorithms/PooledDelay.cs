namespace DortaTor.Plugins.ComputeFunctions.BasicAlgorithms
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// A compute function that returns pooled delays based on the abstracted parameters.
    /// </summary>
    public class PooledDelay : BaseCompute
    {
        /// <summary>
        /// Gets the plugin friendly name for this assembly.
        /// Anything that follows this plugin type must use this naming convention for this version.
        /// </summary>
        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.BasicAlgorithms.PooledDelay"; }
        }

        /// <summary>
        /// Gets the specific version number for this version.
        /// </summary>
        public override System.Version VersionNumber
        {
            get { return new System.Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Transform pooled delays into delays
        /// </summary>
        /// <param name="abstractedParameters"> List of IParameter structures representing the parameters </param>
        /// <param name="moduleParameters"> List of delays </param>
        public override void Compute(
            IReadOnlyCollection<IParameter> abstractedParameters,
            ICollection<IParameter> moduleParameters)
        {
            // The sampling interval is rounded to a whole number before scaling, so a fractional
            // FDA value changes every delay and jitter computed below.
            int samplingInterval = System.Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "FDA") as NumericParameter).Value);
            int numberOfDelays = System.Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "NUMBEROFDELAYS") as NumericParameter).Value);

            // Each index i expects both an "Actual_Jitter_i" and a "PD_i" parameter in the
            // abstracted and the module collections; a missing name makes the cast result null and
            // the assignment throws.
            for (int i = 0; i < numberOfDelays; i++)
            {
                // Index text uses the current culture, so the names must match what the same
                // culture produces for the digits.
                string jitterParameterName = "Actual_Jitter_" + i.ToString(CultureInfo.CurrentCulture);
                string delayParameterName = "PD_" + i.ToString(CultureInfo.CurrentCulture);

                // Both values are scaled by the interval and divided by 1000; a delay of 250 with
                // an interval of 48 gives 250 * 48 / 1000 = 12.
                double jitterParameterDataValue = (abstractedParameters.SingleOrDefault(t => t.Name == jitterParameterName) as NumericParameter).Value;
                double delayParameterDataValue = (abstractedParameters.SingleOrDefault(t => t.Name == delayParameterName) as NumericParameter).Value;
                (moduleParameters.SingleOrDefault(t => t.Name == jitterParameterName) as NumericParameter).Value = jitterParameterDataValue * samplingInterval / 1000.0;
                (moduleParameters.SingleOrDefault(t => t.Name == delayParameterName) as NumericParameter).Value = delayParameterDataValue * samplingInterval / 1000.0;
            }
        }
    }
}
