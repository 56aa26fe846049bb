/*
 * Turns abstracted detector settings into module values: a dB threshold becomes a linear gain, and
 * a release time with a sample rate becomes a per-sample release factor, paired with a fixed decay
 * constant. Names not listed are ignored, and a missing setting keeps its default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.Basic.LookupTables
{
    public class SignalDetection : BaseCompute
    {
        public override string Name => "DortaTor.Plugins.ComputeFunctions.Basic.LookupTables.SignalDetection";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            double upperThresholddB = 0;
            double releaseTime = 120;
            // Fixed, not read from input; Release is 10^(−log10(16 − decayRate) /
            // (releaseTime·fs/2)), a factor that, multiplied over releaseTime·fs/2 samples,
            // reaches 1/(16 − decayRate); with defaults, 120·48000/2 = 2,880,000 and Release ≈
            // 0.999999.
            double decayRate = 0.0001;
            double fs = 48000;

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
            ((NumericParameter)moduleParameters.Single(x => x.Name == "Release")).Value = Math.Pow(10, ((-1) * Math.Log10(16 - decayRate)) / ((releaseTime * fs) / 2));
            ((NumericParameter)moduleParameters.Single(x => x.Name == "Decay")).Value = decayRate;
        }
    }
}
