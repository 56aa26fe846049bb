/*
 * Maps RefLevel, Threshold and MaxGain onto the same-named module parameters, each through a
 * power-of-ten formula, and ignores any other names. FS is required and divides the RefLevel and
 * Threshold exponents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.DynamicProcessors
{
    public class Limiter : BaseCompute
    {
        #region Properties

        public override string Name => "DortaTor.Plugins.ComputeFunctions.DynamicProcessors.Limiter";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        #endregion

        #region Methods

        public override void Compute(
            IReadOnlyCollection<IParameter> abstractedParameters,
            ICollection<IParameter> moduleParameters)
        {
            // Single throws if FS is missing or repeated, and the cast throws if FS is not a
            // NumericParameter.
            var clipAt = ((NumericParameter) abstractedParameters.Single(t => t.Name == "FS")).Value;

            foreach (var abstractedParam in abstractedParameters)
            {
                if (abstractedParam.Name == "RefLevel")
                {
                    // For example, RefLevel 0 gives |1 - 10^0| = 0. The absolute value keeps the
                    // result non-negative whichever sign RefLevel has.
                    var refLevel = ((NumericParameter) abstractedParam).Value;
                    ((NumericParameter) moduleParameters.Single(t => t.Name == "RefLevel")).Value =
                        Math.Abs(1 - Math.Pow(10, refLevel / (10 * clipAt)));
                }
                else if (abstractedParam.Name == "Threshold")
                {
                    // The value is negated, and the 0.000001 keeps the divisor non-zero when FS is
                    // 0. With FS 1, a Threshold of 10 gives about 10^-1 = 0.1.
                    var threshold = -((NumericParameter) abstractedParam).Value;
                    ((NumericParameter) moduleParameters.Single(t => t.Name == "Threshold")).Value =
                        Math.Pow(10, threshold / (clipAt + 0.000001) / 10);
                }
                else if (abstractedParam.Name == "MaxGain")
                {
                    // Converts decibels to an amplitude ratio: 20 gives 10, and 6 gives about
                    // 1.995.
                    var maxGain = ((NumericParameter) abstractedParam).Value;
                    ((NumericParameter) moduleParameters.Single(t => t.Name == "MaxGain")).Value =
                        Math.Pow(10, maxGain / 20);
                }
            }
        }

        #endregion
    }
}
