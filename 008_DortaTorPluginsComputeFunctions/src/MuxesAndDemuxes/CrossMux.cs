using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.MuxesAndDemuxes
{
    /// <summary>
    /// This class converts the user's choice(abstracted model parameters) to actual model parameters which can be 
    /// understood by System Canvas Model
    /// </summary>
    public class CrossMux : BaseCompute
    {
        /// <summary>
        /// Name of the model this compute is calculating for
        /// </summary>
        public override string Name => "DortaTor.Plugins.ComputeFunctions.MuxesAndDemuxes.CrossMux";

        /// <summary>
        /// The version of the model, this compute is calculating for
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Assign parameters to model depending on the PortCount parameter
        /// </summary>
        /// <param name="abstractedParameters"> Input values for compute function </param>
        /// <param name="moduleParameters"> Output values from compute function </param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // PortCount is rounded to an integer; a missing PortCount leaves a null and the cast
            // throws.
            int portCount = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "PortCount") as NumericParameter).Value, CultureInfo.CurrentCulture);
            // Only Select_0 up to Select_(portCount-1) are copied; other select entries are left
            // as they are.
            for (int i = 0; i < portCount; i++)
            {
                string select = "Select_" + i.ToString(CultureInfo.CurrentCulture);
                foreach (var param in abstractedParameters)
                {
                    if (param.Name != "PortCount")
                    {
                        // Select values are copied as they are, without rounding, unlike the state
                        // machine.
                        if (param.Name == select)
                        {
                            (moduleParameters.Single(t => t.Name == select) as NumericParameter).Value = (param as NumericParameter).Value;
                        }
                    }
                }
            }
        }
    }
}
