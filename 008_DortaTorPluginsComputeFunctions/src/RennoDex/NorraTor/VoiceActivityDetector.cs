using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Parameters;

namespace RennoDex.NorraTor
{
    /// <summary>
    /// A class that defines a simple voice activity detection algorithm
    /// </summary>
    public class VoiceActivityDetector : BaseCompute
    {
        /// <summary>
        /// These fields hold the last values read from the client. Compute overwrites them all on
        /// every call, so the constructor values only matter before the first call.
        /// </summary>
        private double ppgTime;
        private double thrDp;
        private double thrDn;
        private double thrAp;
        private double thrAn;
        private double powerFilterFc;
        private double attackTime;
        private double releaseTime;
        private double gainFactorExitToHold;

        /// <summary>
        /// The name of the algorithm, this is displayed by clients.
        /// </summary>
        public override string Name => "VoiceActivityDetector";

        /// <summary>
        /// The version number of the algorithm, this is displayed by clients, it is not enforced by SigmaStudio.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);
        /// <summary>
        /// A function for Compute that configures a subset of parameters.
        /// </summary>
        /// <param name="abstractedParameters">Parameters that are changeable by the client.</param>
        /// <param name="moduleParameters">Parameters that are mapped directly from the C# plugin to schematic module
        /// properties.</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Every lookup requires exactly one parameter with the given name. A duplicate name
            // makes SingleOrDefault throw, and a missing or non-numeric one yields null, so
            // reading Value throws.
            var fs = (abstractedParameters.SingleOrDefault(t => t.Name == "Sampling Frequency") as NumericParameter).Value;
            ppgTime = (abstractedParameters.SingleOrDefault(t => t.Name == "PPG Length") as NumericParameter).Value;
            thrDp = (abstractedParameters.SingleOrDefault(t => t.Name == "Threshold Upper") as NumericParameter).Value;
            thrDn = (abstractedParameters.SingleOrDefault(t => t.Name == "Threshold Lower") as NumericParameter).Value;
            thrAp = (abstractedParameters.SingleOrDefault(t => t.Name == "Enter Threshold") as NumericParameter).Value;
            thrAn = (abstractedParameters.SingleOrDefault(t => t.Name == "Exit Threshold") as NumericParameter).Value;
            powerFilterFc = (abstractedParameters.SingleOrDefault(t => t.Name == "Power Filter Fc Factor") as NumericParameter).Value;
            attackTime = (abstractedParameters.SingleOrDefault(t => t.Name == "vadA") as NumericParameter).Value;
            releaseTime = (abstractedParameters.SingleOrDefault(t => t.Name == "vadR") as NumericParameter).Value;
            // After this read the module values are derived. For fs = 48000 and the default
            // ppgTime of 30, filterAlpha = 1 - e^(-2π·30/48000) ≈ 0.0039. Each threshold becomes a
            // per-sample gain of 10^(dB/(20·fs)); the default Upper of 1000 gives about 1.0024.
            // The Lower and Exit thresholds are negated, so their factors fall below 1. vadR
            // becomes a sample count, fs·releaseTime, which is 48000 for the default of 1.
            gainFactorExitToHold = (abstractedParameters.SingleOrDefault(t => t.Name == "Gain Factor in State 2") as NumericParameter).Value;

            (moduleParameters.SingleOrDefault(t => t.Name == "filterAlpha") as NumericParameter).Value = 1 - Math.Pow(Math.E, -(2 * Math.PI * ppgTime / fs));
            (moduleParameters.SingleOrDefault(t => t.Name == "thrAmpDPos") as NumericParameter).Value = Math.Pow(10, thrDp / (20 * fs));
            (moduleParameters.SingleOrDefault(t => t.Name == "thrAmpDNeg") as NumericParameter).Value = Math.Pow(10, -thrDn / (20 * fs));
            (moduleParameters.SingleOrDefault(t => t.Name == "thrAmpAPos") as NumericParameter).Value = Math.Pow(10, thrAp / (20 * fs));
            (moduleParameters.SingleOrDefault(t => t.Name == "thrAmpANeg") as NumericParameter).Value = Math.Pow(10, -thrAn / (20 * fs));
            (moduleParameters.SingleOrDefault(t => t.Name == "Power Filter Fc Factor") as NumericParameter).Value = fs * powerFilterFc;
            (moduleParameters.SingleOrDefault(t => t.Name == "vadR") as NumericParameter).Value = fs * releaseTime;
            (moduleParameters.SingleOrDefault(t => t.Name == "timeBasedControlW") as NumericParameter).Value = Math.Pow(10, -thrDn * attackTime / (20 * fs));
            (moduleParameters.SingleOrDefault(t => t.Name == "gainFactorW") as NumericParameter).Value = Math.Pow(10, thrAp * gainFactorExitToHold / (20 * fs));
        }

        /// <summary>
        /// The constructor; sets the default values of the parameters.
        /// </summary>
        public VoiceActivityDetector()
        {
            // Defaults are in the client's units: dB for thresholds and seconds or factors for the
            // rest.
            ppgTime = 30;
            thrDp = 1000;
            thrDn = 20;
            thrAp = 2;
            thrAn = 500;
            powerFilterFc = 0.5;
            attackTime = 20;
            releaseTime = 1;
            gainFactorExitToHold = 8;
        }
    }
}
