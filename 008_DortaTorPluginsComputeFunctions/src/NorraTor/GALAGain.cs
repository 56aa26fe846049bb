/*
 * Copies "BoostValue" into the module and converts "GALAout" from dB to a linear factor
 * 10^(dB/20). When any module parameters exist, it also sets "ForthFilter" and "FifthFilter" from
 * fixed dB limits of +1 and −3, each divided by the abstracted "Fs" value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.NorraTor
{
    public class GALAGain : BaseCompute
    {
        public override string Name
        {
            get
            {
                return "DortaTor.Plugins.ComputeFunctions.NorraTor.GALAGain";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            double maxgaindB = 1.0;
            double mingaindB = -3.0;
            foreach (IParameter param in abstractedParameters)
            {
                // Names are matched by substring. Each Single call needs exactly one module
                // parameter whose name contains the text, otherwise it throws
                // InvalidOperationException.
                if (param.Name.Contains("BoostValue"))
                {
                    //pull values from absParameter into moduleParameter
                    (moduleParameters.Single(t => t.Name.Contains("BoostValue")) as NumericParameter).Value = (param as NumericParameter).Value;
                }
                if (param.Name.Contains("GALAout"))
                {
                    //convert negsat dB into absolute gain value
                    double negsatdB = (param as NumericParameter).Value;
                    (moduleParameters.Single(t => t.Name.Contains("GALAout")) as NumericParameter).Value = Math.Pow(10, negsatdB / 20.0);
                }
            }

            if (moduleParameters.Any())
            {
                // Exactly one abstracted parameter must be named exactly "Fs".
                double maxgain = (abstractedParameters.Single(t => t.Name.Equals("Fs")) as NumericParameter).Value;

                // This computes 10^((1/Fs)/20), so Fs 48000 gives ≈ 1.0000024, and the −3 limit
                // below gives ≈ 0.9999928.
                double maxgainval = Math.Pow(10, (maxgaindB / maxgain) / 20.0);
                (moduleParameters.Single(t => t.Name.Equals("ForthFilter")) as NumericParameter).Value = maxgainval;

                double mingainval = Math.Pow(10, (mingaindB / maxgain) / 20.0);
                (moduleParameters.Single(t => t.Name.Equals("FifthFilter")) as NumericParameter).Value = mingainval;
            }
        }
    }
}
