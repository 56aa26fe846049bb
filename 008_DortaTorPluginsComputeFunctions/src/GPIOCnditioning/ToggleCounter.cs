namespace DortaTor.Plugins.ComputeFunctions.GPIOCnditioning
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;
    
    /// <summary>
    /// The Toggle counter adaptive parameter compute
    /// </summary>
    public class ToggleCounter : BaseCompute
    {
        public override string Name => "DortaTor.Plugins.ComputeFunctions.GPIOCnditioning.ToggleCounter";

        public override Version VersionNumber => new Version(1, 0, 0, 0);
        #region Compute Method
        /// <summary>
        /// Compute the changes to the module based on changes to the abstracted parameters
        /// </summary>
        /// <param name="abstractedParameters">The abstracted parameter that has changed on the algorithm definition</param>
        /// <param name="moduleParameters">The module parameters that can be changed based on the abstracted parameter changes</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            double value = 0.0;
            foreach (var abstractedParameter in abstractedParameters)
            {
                if (abstractedParameter.Name == "rate")
                {
                    value = (abstractedParameter as NumericParameter).Value;
                    // The value 1.0 is never used, because both branches below overwrite it.
                    var settingValue = 1.0;
                    // Lin_unit_ must be present as a BooleanParameter, or this line throws as soon
                    // as rate is found.
                    if ((abstractedParameters.SingleOrDefault(t=>t.Name== "Lin_unit_") as BooleanParameter).Value)
                    {
                        settingValue = value;
                    }
                    else
                    {
                        // In dB mode the slew count is 10^(rate/20) rounded to a whole number, so
                        // 20 gives 10, 40 gives 100, and any negative rate gives 0 or 1. Linear
                        // mode keeps the fraction.
                        settingValue = Convert.ToInt32(Math.Pow(10, value / 20));
                    }
                    (moduleParameters.SingleOrDefault(t=>t.Name=="Mod_Sw_slew_count") as NumericParameter).Value= settingValue;
                }
            }
           
        }
        #endregion Compute Method
        #region Constructor
        public ToggleCounter()
        {
        }
        #endregion Constructor
    }
}
