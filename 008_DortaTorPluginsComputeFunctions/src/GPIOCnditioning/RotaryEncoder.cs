/*
 * Maps one gain setting onto the module in one of two ways, chosen by the boolean "Lin_unit_".
 * When that flag is true, the raw value is written to the mux value parameter. Otherwise the value
 * is treated as decibels and converted to a linear factor for the constant parameter.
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
    /// The RotaryEncoder adaptive parameter compute
    /// </summary>
    public class RotaryEncoder : BaseCompute
    {
        public override string Name => "DortaTor.Plugins.ComputeFunctions.GPIOCnditioning.RotaryEncoder";

        public override Version VersionNumber => new Version(1, 0, 0, 0);
        #region Compute Method
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            double  settingValue = 0.0;
            foreach (var abstractedParameter in abstractedParameters)
            {
                if (abstractedParameter.Name == "Volup_gain_in_dB")
                {
                    settingValue = (abstractedParameter as NumericParameter).Value;
                    // For example, 6 dB in the dB branch gives 10^(6/20), which is about 1.995.
                    // Above 60 dB neither branch writes anything, so the module keeps its previous
                    // value.
                    if ((abstractedParameters.SingleOrDefault(t => t.Name == "Lin_unit_") as BooleanParameter).Value)
                    {
                        (moduleParameters.SingleOrDefault(t => t.Name == "Mod_Volup_mux_val_0")as NumericParameter).Value = settingValue;
                    }
                    else if (settingValue <= 60)
                    {
                        (moduleParameters.SingleOrDefault(t => t.Name == "Mod_Volup_const_val0") as  NumericParameter).Value = Math.Pow(10, settingValue / 20);
                    }
                }
            }
           
        }
        #endregion Compute Method
        public RotaryEncoder()
        {
        }
    }
}
