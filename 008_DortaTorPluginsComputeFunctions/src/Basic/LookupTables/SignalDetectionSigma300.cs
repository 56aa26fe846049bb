/*
 * Turns abstracted detector settings into module values: the dB threshold becomes a linear gain
 * via 10^(dB/20), so −20 dB gives 0.1, Release is written as a sample count, and Decay is fixed at
 * 1. Unrecognised names are ignored and absent settings keep their defaults.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.Basic.LookupTables
{
    public class SignalDetectionSigma300 : BaseCompute
    {
        public override string Name => "DortaTor.Plugins.ComputeFunctions.Basic.LookupTables.SignalDetectionSigma300";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            double upperThresholddB = 0;
            // Release is releaseTime times fs with no further scaling; with both defaults, 120 ×
            // 48000 = 5,760,000.
            double releaseTime = 120;
            double fs = 48000;

            // A later parameter with the same name overwrites the earlier value.
            foreach (IParameter parameter in abstractedParameters)
            {
                if (parameter.Name == "UpperThresholddB")
                {
                    upperThresholddB = ((NumericParameter)parameter).Value;
                }
                else if (parameter.Name == "ReleaseTime")
                {
                    releaseTime = ((NumericParameter)parameter).Value;
                }
                else if (parameter.Name == "fs")
                {
                    fs = ((NumericParameter)parameter).Value;
                }
            }

            //Compute Threshold Params
            ((NumericParameter)moduleParameters.Single(x => x.Name == "UpperThresholddB")).Value = Math.Pow(10, upperThresholddB / 20);
            ((NumericParameter)moduleParameters.Single(x => x.Name == "Release")).Value = releaseTime * fs;
            ((NumericParameter)moduleParameters.Single(x => x.Name == "Decay")).Value = 1;
        }
    }
}
