/*
 * Converts the abstracted Threshold_dB value into the module's Threshold_dB by scaling it with a
 * sampling rate and rounding it to a whole number. When an FS parameter is supplied, it replaces
 * the stored rate before any conversion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.DynamicProcessors
{
    public class EnvelopePeakExtDecay : BaseCompute
    {
        #region Fields

        /// <summary>
        /// This is the default rate. An FS value overwrites it, and that value stays in this
        /// instance for later calls that omit FS.
        /// </summary>
        private double _samplingRate = 48000;

        #endregion

        #region Properties

        public override string Name =>
            "DortaTor.Plugins.ComputeFunctions.DynamicProcessors.EnvelopePeakExtDecay";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        #endregion

        #region Methods

        public override void Compute(
            IReadOnlyCollection<IParameter> abstractedParameters,
            ICollection<IParameter> moduleParameters)
        {
            if (abstractedParameters.Any(testc => testc.Name == "FS"))
            {
                _samplingRate = ((NumericParameter) abstractedParameters.Single(t => t.Name == "FS")).Value;
            }

            foreach (var abstractedParam in abstractedParameters)
            {
                if (abstractedParam.Name.Equals("Threshold_dB", StringComparison.CurrentCulture))
                {
                    // Scales by rate/1000, so at 48000 a value of 10 gives 480.
                    var dbAbstractedThreshold =
                        _samplingRate * ((NumericParameter) abstractedParam).Value / 1000;
                    // Convert.ToInt32 rounds to the nearest value with ties to even, so 480.5
                    // becomes 480. Results beyond the Int32 range throw.
                    dbAbstractedThreshold = Convert.ToInt32(dbAbstractedThreshold);
                    ((NumericParameter) moduleParameters.Single(t => t.Name.Equals("Threshold_dB", StringComparison.CurrentCulture)))
                        .Value = dbAbstractedThreshold;
                }
            }
        }

        #endregion
    }
}
