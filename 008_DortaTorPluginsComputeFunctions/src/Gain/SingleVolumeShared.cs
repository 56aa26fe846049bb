/*
 * Sets a module's volume from a linear or decibel input and uses a shift amount in one of two
 * ways, depending on which parameters the module declares. If it declares fee_exp_b0_param, the
 * shift becomes a reciprocal pair of exponential coefficients; otherwise it becomes a power-of-two
 * scale factor. All inputs are read before any output is written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.Gain
{
    public class SingleVolumeShared : BaseCompute
    {
        private double volume;
        private double _boost2;
        private double shift;
        private bool useDB;
        private double rc_sample;

        public override string Name => "DortaTor.Plugins.ComputeFunctions.Gain.SingleVolumeShared";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters,
            ICollection<IParameter> moduleParameters)
        {
            double volumeParam = ((NumericParameter)abstractedParameters.SingleOrDefault(t => t.Name == LiteralDb.Db["volume"])).Value;
            shift = ((NumericParameter)abstractedParameters.SingleOrDefault(t => t.Name == LiteralDb.Db["bitsForShift"])).Value;
            useDB = ((BooleanParameter)abstractedParameters.Single(t => t.Name == LiteralDb.Db["DecibelParameters"])).Value;
            rc_sample = ((NumericParameter)abstractedParameters.SingleOrDefault(t => t.Name == LiteralDb.Db["rc_sample"])).Value;
            
            if (useDB) {volume = Math.Pow(10.0, volumeParam/20.0);}
            else {volume = volumeParam;}
            
            // Only b0's presence is checked, and a1 is looked up without a check. With shift 6 and
            // rc_sample 1000, b0 = 10^(6/20) ≈ 1.995 and a1 ≈ 0.501, its reciprocal.
            if(moduleParameters.Any(t => t.Name == LiteralDb.Db["fee_exp_b0_param"]))
            {
                ((NumericParameter)moduleParameters.SingleOrDefault(t => t.Name == LiteralDb.Db["fee_exp_b0_param"])).Value =
                    Math.Pow(10.0, (((shift*1000.0)/rc_sample)/20.0));
                ((NumericParameter)moduleParameters.SingleOrDefault(t => t.Name == LiteralDb.Db["fee_exp_a1_param"])).Value =
                    Math.Pow(10.0, (((-shift*1000.0)/rc_sample)/20.0));
            }
            else
            {
                // The negative exponent makes a divisor, so shift 3 gives 0.125, which is written
                // back under the same bitsForShift name.
                _boost2 = Math.Pow(2.0, -1.0*shift);
                ((NumericParameter)moduleParameters.SingleOrDefault(t => t.Name == LiteralDb.Db["bitsForShift"])).Value =
                    _boost2;
            }
            ((NumericParameter)moduleParameters.SingleOrDefault(t => t.Name == LiteralDb.Db["volume"])).Value = volume;
        }
    }
}
