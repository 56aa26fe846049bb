/*MuteSWSlew*/

using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.Gain
{
    /// <summary>
    /// Turns the mute switch, a dB level and a slew rate into gain ramp step factors. The factors
    /// depend on whether the packaging is single-rate or multi-rate.
    /// </summary>
    public class MuteSWSlew : BaseCompute
    {
        #region Variables
        /// <summary>
        /// A per-step dB change: the level times 1000, divided by the slew rate. For example, 6 dB
        /// at rate 1000 gives a 6 dB step, so the up factor is 10^(6/20) ≈ 1.995 and the down
        /// factor is its reciprocal ≈ 0.501.
        /// </summary>
        private double gain_in_db;
        private double gain_slew_rate;
        private bool mute;
        #endregion

        #region Properties
        public override string Name => "DortaTor.Plugins.ComputeFunctions.Gain.MuteSWSlew";

        public override Version VersionNumber => new Version(1, 0, 0, 0);
        #endregion
        
        #region Compute
        /// <summary>
        /// "Slew Rate-S" divides the level. A value of zero gives an infinite exponent, so the
        /// factors become infinity and 0.
        /// </summary>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // This is the mute parameter coming in from the model
            mute = (abstractedParameters.SingleOrDefault(t => t.Name == "Mute") as BooleanParameter).Value; 

            // Populate the module mute parameter (inverse of mute) here in this compute cycle.
            (moduleParameters.SingleOrDefault(t => t.Name == "Mute") as NumericParameter).Value = Convert.ToDouble(!(mute));

            // Level in dB
            gain_in_db = (abstractedParameters.SingleOrDefault(t => t.Name == "Alpha") as NumericParameter).Value;

            // Slew Rate param value
            gain_slew_rate = (abstractedParameters.SingleOrDefault(t => t.Name == "Slew Rate-S") as NumericParameter).Value;

            // Single-rate packaging is detected by "Alpha_Debounced Up". The "Down" parameter is
            // then written without a check, so it must also be present.
            if (moduleParameters.Any(t => t.Name == "Alpha_Debounced Up"))
            {
                // Populate the up coefficient value
                (moduleParameters.SingleOrDefault(t => t.Name == "Alpha_Debounced Up") as NumericParameter).Value = Math.Pow(10, ((gain_in_db * 1000 / gain_slew_rate) / 20));

                // Populate the Down Coefficient Value
                (moduleParameters.SingleOrDefault(t => t.Name == "Alpha_Debounced Down") as NumericParameter).Value = Math.Pow(10, ((-gain_in_db * 1000 / gain_slew_rate) / 20));
            }
            else
            {
                // Multi-rate checks start here.  If you have reached here,
                // then, this is the packaging where there is a multi-rate operation
                if (moduleParameters.Any(t => t.Name == "Alpha"))
                {
                    // Populate the multi-rate step value
                    (moduleParameters.SingleOrDefault(t => t.Name == "Alpha") as NumericParameter).Value = Math.Pow(2, -1 * gain_in_db);
                }
            }
        }
        #endregion
    }
}
