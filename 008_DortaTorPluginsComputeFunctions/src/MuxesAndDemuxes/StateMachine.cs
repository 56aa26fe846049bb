using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.MuxesandDemuxes
{
    /// <summary>
    /// This class converts the user's choice(abstracted model parameters) to actual model parameters which can be 
    /// understood by System Canvas Model
    /// </summary>
    public class StateMachine : BaseCompute
    {
        /// <summary>
        /// Name of the model this compute is calculating for
        /// </summary>
        public override string Name => "DortaTor.Plugins.ComputeFunctions.MuxesandDemuxes.StateMachine";

        /// <summary>
        /// The version of the model, this compute is calculating for
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Assign parameters to model depending on the No_of_outputs parameter
        /// </summary>
        /// <param name="abstractedParameters"> Input values for compute function </param>
        /// <param name="moduleParameters"> Output values from compute function </param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Convert.ToInt32 rounds the numeric value to the nearest integer, for example 2.5
            // gives 2 and 3.5 gives 4.
            int No_of_outputs = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "No_of_outputs") as NumericParameter).Value, CultureInfo.CurrentCulture);

            // Only indices below No_of_outputs are copied; Condition_ or Target_ entries at higher
            // indices keep their module values.
            for (int i = 0; i < No_of_outputs; i++)
            {
                string condition = "Condition_" + i.ToString(CultureInfo.CurrentCulture);
                string target = "Target_" + i.ToString(CultureInfo.CurrentCulture);
                foreach (var param in abstractedParameters)
                {
                    // No_of_outputs is excluded here, though it can never match a Condition_ or
                    // Target_ name anyway.
                    if (param.Name != "No_of_outputs")
                    {
                        if (param.Name == condition)
                        {
                            // Condition and target values are rounded to whole numbers before they
                            // are written to the module.
                            int condVal = Convert.ToInt32((param as NumericParameter).Value);
                            (moduleParameters.SingleOrDefault(t => t.Name == condition) as NumericParameter).Value = condVal;
                        }
                        else if (param.Name == target)
                        {
                            int tgtValue = Convert.ToInt32((param as NumericParameter).Value);
                            (moduleParameters.SingleOrDefault(t => t.Name == target) as NumericParameter).Value = tgtValue;
                        }
                    }
                }
            }
        }
    }
}
