/*
 * Copies four abstracted mux settings onto module parameters, using an else-if chain keyed by
 * name. The input selector is lowered by one. The output selector is copied unchanged. The
 * coefficient array is passed through. The linear-unit value becomes the power 2^-value.
 */
namespace DortaTor.Plugins.ComputeFunctions.GPIOCnditioning
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// The RotaryVolume adaptive parameter compute
    /// </summary>
    public class RotaryVolume : BaseCompute
    {

        /// <summary>
        /// Holds the coefficient list most recently passed through. It starts empty from the
        /// constructor.
        /// </summary>
        private IList<double> coefficients;
        public override string Name => "DortaTor.Plugins.ComputeFunctions.GPIOCnditioning.RotaryVolume";

        public override Version VersionNumber => new Version(1, 0, 0, 0);
        #region Compute Method
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {

            foreach (var t in abstractedParameters)
            {
                // The input selector is written minus one, so a setting of 3 becomes 2. The output
                // selector is not shifted.
                if (t.Name == "in_mux_val_switch_0")
                {
                    (moduleParameters.SingleOrDefault(a => a.Name == "Mod_Volup_mux_msel_0") as NumericParameter).Value = (t as NumericParameter).Value - 1;
                }
                else if (t.Name == "in_mux_val_switch_array_0")
                {
                    // The as-cast does not copy, so this field and the module parameter refer to
                    // the same list object that Values returned.
                    this.coefficients = (t as NumericArrayParameter).Values as List<double>;
                    (moduleParameters.SingleOrDefault(a => a.Name == "Mod_Volup_mux_val_switch_array") as NumericArrayParameter).Values = this.coefficients;
                }
                else if (t.Name == "out_mux_val_switch_0")
                {
                    (moduleParameters.SingleOrDefault(a => a.Name == "Mod_Volout_mux_msel_0") as NumericParameter).Value = (t as NumericParameter).Value;
                }
                else if (t.Name == "in_mux_val_switch_linear_array_0")
                {
                    (moduleParameters.SingleOrDefault(a => a.Name == "Mod_Volup_Use_linear_unit") as NumericParameter).Value = Math.Pow(2, (-1 * (t as NumericParameter).Value));
                }
            }
           
        }
        #endregion Compute Method
        #region Constructor
        public RotaryVolume()
        {
            // Starts as an empty list until a coefficient array arrives.
            this.coefficients = new List<double>();
        }
        #endregion Constructor
    }
}
