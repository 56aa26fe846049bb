/*
 * Converts two envelope settings into module values using a sampling rate. The rate comes from FS
 * when supplied, and otherwise from an earlier call or the 48000 default. Threshold is divided by
 * 96 times the rate, and its module parameter is marked target-defined before the value is
 * written. Threshold_dB is scaled by rate/1000 and rounded to an integer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.DynamicProcessors
{
    public class Sigma300EnvelopePeak : BaseCompute
    {
        #region Fields

        /// <summary>
        /// Overwritten by FS whenever FS is present, and kept for later calls.
        /// </summary>
        private double _samplingRate = 48000;

        #endregion

        #region Properties

        public override string Name => "DortaTor.Plugins.ComputeFunctions.DynamicProcessors.Sigma300EnvelopePeak";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        #endregion

        #region Methods

        public override void Compute(
            IReadOnlyCollection<IParameter> abstractedParameters,
            ICollection<IParameter> moduleParameters)
        {
            if (abstractedParameters.Any(testc => testc.Name == "FS"))
            {
                // Single throws if FS appears more than once, even though Any has already
                // confirmed it exists.
                _samplingRate = ((NumericParameter) abstractedParameters.Single(t => t.Name == "FS")).Value;
            }

            foreach (var abstractedParam in abstractedParameters)
            {
                if (abstractedParam.Name.Equals("Threshold", StringComparison.CurrentCulture))
                {
                    // At 48000, a value of 96 gives 96 / 4608000, about 0.0000208. The module
                    // Threshold is looked up by Single for each of the two writes, so a missing or
                    // duplicated entry throws.
                    var attack = ((NumericParameter) abstractedParam).Value / (96 * _samplingRate);
                    ((NumericParameter) moduleParameters.Single(testc => testc.Name.Equals("Threshold", StringComparison.CurrentCulture)))
                        .DataFormat = EDataFormat.TargetDefined;
                    ((NumericParameter) moduleParameters.Single(testc => testc.Name.Equals("Threshold", StringComparison.CurrentCulture)))
                        .Value = attack;
                }

                // This is a separate if rather than an else, but a parameter whose name matched
                // Threshold cannot also equal Threshold_dB.
                if (abstractedParam.Name.Equals("Threshold_dB", StringComparison.CurrentCulture))
                {
                    // At 48000, a value of 10 becomes 480. Convert.ToInt32 then rounds ties to
                    // even.
                    var dbAbstractedThreshold =
                        _samplingRate * ((NumericParameter) abstractedParam).Value / 1000;
                    dbAbstractedThreshold = Convert.ToInt32(dbAbstractedThreshold);
                    ((NumericParameter) moduleParameters.Single(t => t.Name.Equals("Threshold_dB", StringComparison.CurrentCulture)))
                        .Value = dbAbstractedThreshold;
                }
            }
        }

        #endregion
    }
}
