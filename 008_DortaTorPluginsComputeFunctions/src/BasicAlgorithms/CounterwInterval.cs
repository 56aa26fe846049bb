/*
 * Reads four numeric abstracted parameters and writes three module parameters from them. Two are
 * straight copies, and the third is a product scaled down by 1000. Each call overwrites all four
 * fields before using them, so no value carries over from an earlier call.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.BasicAlgorithms
{
    public class CounterwInterval : BaseCompute
    {
        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.BasicAlgorithms.CounterwInterval"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        private double fm;
        private double FastIntSINC;
        private double SINCRateFactor;
        private double SINCRateFactorStage2;

        /// <summary>
        /// interval_accumulator is SINCRateFactor2 times FastIntSINC divided by 1000, so 4 and 500
        /// give 2. M0_CS_SINC_SKIP_RATE receives the fadc value unchanged.
        /// </summary>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            //Get values for the fields
            fm = (abstractedParameters.Single(t => t.Name == "fadc") as NumericParameter).Value;
            FastIntSINC = (abstractedParameters.Single(t => t.Name == "FastIntSINC") as NumericParameter).Value;
            SINCRateFactor = (abstractedParameters.Single(t => t.Name == "SINCRateFactor") as NumericParameter).Value;
            // Each of these four names must occur exactly once in the abstracted set, as a numeric
            // parameter. Otherwise the call stops here, before any module parameter is written.
            SINCRateFactorStage2 = (abstractedParameters.Single(t => t.Name == "SINCRateFactor2") as NumericParameter).Value;

            //Set up the fields and parameters to be sent to the device
            (moduleParameters.Single(t => t.Name.Equals("M0_CS_SINC_SKIP_RATE", StringComparison.CurrentCulture))
                        as NumericParameter).Value = fm;
            (moduleParameters.Single(t => t.Name.Equals("M0_CS_SINC_DEC_RATE", StringComparison.CurrentCulture))
                        as NumericParameter).Value = SINCRateFactor;
            (moduleParameters.Single(t => t.Name.Equals("interval_accumulator", StringComparison.CurrentCulture))
                        as NumericParameter).Value = SINCRateFactorStage2 * FastIntSINC / 1000;
        }
    }
}
