/*
 * Expands a segment list into per-index module values. Compute reads wavLength, then for each
 * index i reads amp{i} and seg{i} and writes pgen{i}_val and pgen{i}_end; a missing or duplicated
 * name makes Single throw.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.MasterControlPort
{
    public sealed class WavPlayer : BaseCompute
    {
        /// <summary>
        /// Overwritten at the start of every Compute call, so the initial 1 is never used.
        /// </summary>
        private int lengthWav = 1;

        public override string Name => "DortaTor.Plugins.ComputeFunctions.MasterControlPort.WavPlayer";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            lengthWav = Convert.ToInt32((abstractedParameters.Single(t => t.Name == "wavLength") as NumericParameter).Value);

            for (int i = 0; i < lengthWav; i++)
            {
                double ampval = (abstractedParameters.Single(t => t.Name == "amp" + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value;
                double freqval = (abstractedParameters.Single(t => t.Name == "seg" + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value;
                // The end value counts seg{i} steps from the start inclusively: amp 100 with seg
                // 50 ends at 149; wavLength zero or less writes nothing.
                double val = ampval + freqval - 1;

                (moduleParameters.Single(t => t.Name == "pgen" + i.ToString() + "_val") as NumericParameter).Value = ampval;
                (moduleParameters.Single(t => t.Name == "pgen" + i.ToString() + "_end") as NumericParameter).Value = val;
            }
        }
    }
}
