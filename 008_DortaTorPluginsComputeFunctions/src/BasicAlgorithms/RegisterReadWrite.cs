namespace DortaTor.Plugins.ComputeFunctions.BasicAlgorithms
{
    using System.Collections.Generic;
    using System.Linq;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// A compute function that copies abstracted parameter values into the matching module parameters.
    /// </summary>
    public class RegisterReadWrite : BaseCompute
    {
        /// <summary>
        /// Gets the plugin friendly name for this assembly.
        /// Anything that follows this plugin type must use this naming convention for this version.
        /// </summary>
        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.BasicAlgorithms.RegisterReadWrite"; }
        }

        /// <summary>
        /// Gets the specific version number for this version.
        /// </summary>
        public override System.Version VersionNumber
        {
            get { return new System.Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Copies the values of the matching abstracted parameters into the module parameters.
        /// </summary>
        /// <param name="abstractedParameters"> List of IParameter structures representing the parameters </param>
        /// <param name="moduleParameters"> List of module parameters </param> 
        public override void Compute(
            IReadOnlyCollection<IParameter> abstractedParameters,
            ICollection<IParameter> moduleParameters)
        {
            foreach (var abstractedParameter in abstractedParameters)
            {
                // Only names beginning with this prefix are copied; the module target has the same
                // name with the prefix swapped for "Unlocked_Image_Bias".
                if (abstractedParameter.Name.StartsWith("Locked_Rearview_Control", System.StringComparison.CurrentCulture))
                {
                    (moduleParameters.FirstOrDefault(t => t.Name == abstractedParameter.Name.Replace("Locked_Rearview_Control", "Unlocked_Image_Bias")) as NumericParameter).Value
                        = (abstractedParameter as NumericParameter).Value;
                }
            }
        }
    }
}
