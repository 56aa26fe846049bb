/*
 * Copies the abstracted "sample_count" into the module's "Delay_length" parameter, converted to an
 * integer. Other abstracted parameters are ignored.
 */
namespace DortaTor.Plugins.ComputeFunctions.GPIOCnditioning
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.Plugins;
    using DortaTor.TypeDefinitions.Parameters;

    /// <summary>
    /// The Software debounce adaptive parameter compute.
    /// </summary>
    public class SoftwareDebounce : BaseCompute
    {
        public override string Name => "DortaTor.Plugins.ComputeFunctions.GPIOCnditioning.SwDebounce";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public SoftwareDebounce()
        {
        }

        #region Compute Method
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            foreach (var t in abstractedParameters)
            {
                // Convert.ToInt32 rounds to the nearest integer, with halves going to even, so
                // 10.5 becomes 10 and 11.5 becomes 12.
                if (t.Name == "sample_count")
                {
                    (moduleParameters.SingleOrDefault(a => a.Name == "Delay_length")as NumericParameter).Value = Convert.ToInt32((t as NumericParameter).Value);
                }
            }
         
        }
        #endregion Compute Method
    }
}
