/*
 * Converts two millisecond timing settings into whole sample counts for the module. Compute reads
 * the sample rate once, before it scans the abstracted parameters. Each of the two timing names it
 * finds is scaled by 0.001 and by that rate, rounded to an integer, and written to its own module
 * parameter. The fields keep the last millisecond values read.
 */
namespace DortaTor.Plugins.ComputeFunctions.GPIOCnditioning
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.Plugins;
    using DortaTor.TypeDefinitions.Parameters;

    /// <summary>
    /// The PushAndHold adaptive parameter compute.
    /// </summary>
    public class PushAndHold : BaseCompute
    {
        #region Private Fields
        private double pushAndHoldTime;
        private double holdTime;
        #endregion Private Fields

        public override string Name => "DortaTor.Plugins.ComputeFunctions.GPIOCnditioning.PushAndHold";

        public override Version VersionNumber => new Version(1, 0, 0, 0);
        #region Compute Method
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // The rate must be present as a numeric parameter, because both conversions below
            // depend on it.
            var framerate = (abstractedParameters.SingleOrDefault(t => t.Name == "master_sample_rate") as NumericParameter).Value;
            foreach (var abstractedParameter in abstractedParameters)
            {
                if (abstractedParameter.Name == "Push_and_hold_time_(ms):")
                {
                    // For example, 20 ms at a rate of 48000 gives 20 * 0.001 * 48000 = 960
                    // samples. Convert.ToInt32 rounds to the nearest integer, with halves going to
                    // even, so 2.5 becomes 2.
                    this.pushAndHoldTime = (abstractedParameter as NumericParameter).Value;
                    (moduleParameters.SingleOrDefault(t => t.Name == "N_DEBOUNCE_PUSH") as NumericParameter).Value = Convert.ToInt32(this.pushAndHoldTime * 0.001 * framerate);
                }
                // This is a separate if rather than an else-if, so both settings are handled in
                // one pass when both are present.
                if (abstractedParameter.Name == "GPIO_Hold_TIme_(ms):")
                {
                    this.holdTime = (abstractedParameter as NumericParameter).Value;
                    (moduleParameters.SingleOrDefault(t => t.Name == "N_DEBOUNCE_DRIVE") as NumericParameter).Value = Convert.ToInt32(this.holdTime * 0.001 * framerate);
                }
            }
           
        }
        #endregion Compute Method

        #region Constructor
        public PushAndHold()
        {
        }
        #endregion Constructor
    }
}
