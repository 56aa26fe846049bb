/*
 * Maps RefLevel, Threshold and MaxGain onto the same-named module parameters and skips other
 * names. RefLevel and MaxGain use power-of-ten formulas, while Threshold becomes a power of two
 * that does not depend on FS. FS is still required because it divides the RefLevel exponent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.DynamicProcessors
{
    public class Sigma300Limiter : BaseCompute
    {
        #region Properties

        public override string Name => "DortaTor.Plugins.ComputeFunctions.DynamicProcessors.Sigma300Limiter";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        #endregion

        #region Methods

        public override void Compute(
            IReadOnlyCollection<IParameter> abstractedParameters,
            ICollection<IParameter> moduleParameters)
        {
            // Single throws when FS is absent or repeated, even if no RefLevel parameter is
            // present.
            var clipAt = ((NumericParameter) abstractedParameters.Single(t => t.Name == "FS")).Value;

            foreach (var abstractedParam in abstractedParameters)
            {
                if (abstractedParam.Name == "RefLevel")
                {
                    // With FS 1, a RefLevel of 10 gives |1 - 10^1| = 9.
                    var refLevel = ((NumericParameter) abstractedParam).Value;
                    ((NumericParameter) moduleParameters.Single(t => t.Name == "RefLevel")).Value =
                        Math.Abs(1 - Math.Pow(10, refLevel / (10 * clipAt)));
                }
                else if (abstractedParam.Name == "Threshold")
                {
                    // The value is negated and then used as a base-2 exponent: Threshold 3 gives
                    // 2^-3 = 0.125, and 0 gives 1.
                    var threshold = -((NumericParameter) abstractedParam).Value;
                    ((NumericParameter) moduleParameters.Single(t => t.Name == "Threshold")).Value =
                        Math.Pow(2, threshold);
                }
                else if (abstractedParam.Name == "MaxGain")
                {
                    // Converts decibels to an amplitude ratio, so 20 gives 10.
                    var maxGain = ((NumericParameter) abstractedParam).Value;
                    ((NumericParameter) moduleParameters.Single(t => t.Name == "MaxGain")).Value =
                        Math.Pow(10, maxGain / 20);
                }
            }
        }

        #endregion
    }
}
