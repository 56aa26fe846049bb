/*
 * Derives the clip stage's module values from one clip point: it is taken as linear or converted
 * from dB according to "useLinear", then written along with 1 − clipPoint as ClipResiduals and
 * that value's reciprocal as ClippingProduct.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.BasicAlgorithms
{
    public class AdvancedClip : BaseCompute
    {
        public override string Name => "DortaTor.Plugins.ComputeFunctions.BasicAlgorithms.AdvancedClip";
        public override Version VersionNumber => new Version(1, 0, 0, 0);
        /// <summary>
        /// Fields hold the last computed values between calls; each ClipPoint match overwrites
        /// both.
        /// </summary>
        private bool useLinear;
        private double clipPoint;

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            foreach (IParameter parameter in abstractedParameters)
            {
                if (parameter.Name == "ClipPoint")
                {
                    clipPoint = ((NumericParameter)parameter).Value;
                    useLinear = ((BooleanParameter)abstractedParameters.Single(x => x.Name == "useLinear")).Value;
                    // For example, −6 dB gives about 0.501, a residual of 0.499 and a product of
                    // about 2.004; a clip point of exactly 1 makes the product 1/0, positive
                    // infinity in double arithmetic.
                    if (useLinear == false)
                    {
                        clipPoint = Math.Pow(10, clipPoint / 20); // convert to linear
                    }
                    ((NumericParameter)moduleParameters.Single(x => x.Name == "ClipPoint")).Value = clipPoint;
                    ((NumericParameter)moduleParameters.Single(x => x.Name == "ClippingProduct")).Value = ((1) / (1 - clipPoint));
                    ((NumericParameter)moduleParameters.Single(x => x.Name == "ClipResiduals")).Value = 1 - clipPoint;
                }
            }
        }
    }
}
