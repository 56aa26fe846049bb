/*
 * Converts a volume setting to a linear gain and, when a shift count is given, to the two
 * coefficients of a one-pole RC smoother, then writes them into the module's parameters. Compute
 * reads every input from the abstracted parameters before it writes any output. Outputs go only to
 * module parameters whose names exist, and the fields keep the last call's values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.Gain
{
    public class SingleVolumeRCAccurateAdj : BaseCompute
    {
        private double volume;
        private double shift;
        private double tau;
        private bool useDB;
        private double rc_sample;

        public override string Name => "DortaTor.Plugins.ComputeFunctions.Gain.SingleVolumeRCAccurateAdj";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters,
            ICollection<IParameter> moduleParameters)
        {
            // SingleOrDefault yields null for an absent name, so a missing volume or rc_sample
            // fails when .Value is read, while Single on the decibel flag throws directly.
            double volumeParam = ((NumericParameter) abstractedParameters.SingleOrDefault(t => t.Name == LiteralDb.Db["volume"])).Value;
            useDB = ((BooleanParameter) abstractedParameters.Single(t => t.Name == LiteralDb.Db["DecibelParameters"])).Value;
            rc_sample = ((NumericParameter)abstractedParameters.SingleOrDefault(t => t.Name == LiteralDb.Db["rc_sample"])).Value;
            // Decibels become an amplitude ratio, so 6 dB gives 10^0.3, about 1.995.
            if (useDB) {volume = Math.Pow(10.0, volumeParam/20.0);}
            else {volume = volumeParam;}
            if(abstractedParameters.Any(t => t.Name == LiteralDb.Db["bitsForShift"]))
            {
                shift = ((NumericParameter)abstractedParameters.Single(t => t.Name == LiteralDb.Db["bitsForShift"])).Value;
                // The time constant in seconds doubles with each shift step: shift 1 gives 0.00004
                // s, and with rc_sample 48000 the code sets a1 = exp(-1/1.92) ≈ 0.594 and b0 ≈
                // 0.406, which sum to 1.
                tau = ((0.040*Math.Pow(2.0, shift-1.0))/1000.0);
                ((NumericParameter) moduleParameters.SingleOrDefault(t => t.Name == LiteralDb.Db["funReference_RC_a1"])).Value = Math.Exp(-1.0/(tau*rc_sample));
                ((NumericParameter)moduleParameters.SingleOrDefault(t => t.Name == LiteralDb.Db["funReference_RC_b0"])).Value = 1.0 - Math.Exp(-1.0/(tau*rc_sample));
            }
            if(moduleParameters.Any(t => t.Name == LiteralDb.Db["GAIN"])) {((NumericParameter)moduleParameters.SingleOrDefault(t => t.Name == LiteralDb.Db["GAIN"])).Value = volume;}
            if(moduleParameters.Any(t => t.Name == LiteralDb.Db["GlobalLINK_Value"])) {((NumericParameter)moduleParameters.SingleOrDefault(t => t.Name == LiteralDb.Db["GlobalLINK_Value"])).Value = volume;}
        }
    }
}
