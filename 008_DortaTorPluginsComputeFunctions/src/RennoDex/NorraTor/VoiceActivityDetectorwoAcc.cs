/*
 * Converts voice activity detector settings into the numeric values a module expects. Compute
 * reads the sample rate and five settings from the abstracted parameters, stores the five settings
 * in fields, and writes five derived values into the module parameters. The fields carry no state
 * between calls, because each call reassigns them before using them.
 */
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
namespace RennoDex.NorraTor
{
    public class VoiceActivityDetectorwoAcc : BaseCompute
    {
        public override string Name
        {
            get
            {
                // Identifier this compute function reports; it differs from the class namespace.
                return "RALDAREN.PreParams.VoiceActivityDetectorwoAcceleration";
            }
        }
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }
        double attackMillis;
        double Tsensmillisec;
        double OnDbspl;
        double AttackDb;
        double OffDbspl;
        /// <summary>
        /// Every named parameter, input and output, must be present as a NumericParameter, because
        /// a missing one makes SingleOrDefault return null and the member access then throws. The
        /// attack coefficient is 1 - e^(-2π·AttackMillis/Fs): with 30 and Fs 16000, 2π·30/16000 ≈
        /// 0.01178, giving about 0.0117. The other four outputs use 10^(x/(20·Fs)), with x taken,
        /// in this order, from Tsensmillisec, -OnDbspl, AttackDb and -OffDbspl.
        /// </summary>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            //get accordingly
            double Fs = (abstractedParameters.SingleOrDefault(t => t.Name == "Fs") as NumericParameter).Value;
            attackMillis = (abstractedParameters.SingleOrDefault(t => t.Name == "AttackMillis") as NumericParameter).Value;
            Tsensmillisec = (abstractedParameters.SingleOrDefault(t => t.Name == "Tsensmillisec") as NumericParameter).Value;
            OnDbspl = (abstractedParameters.SingleOrDefault(t => t.Name == "OnDbspl") as NumericParameter).Value;
            AttackDb = (abstractedParameters.SingleOrDefault(t => t.Name == "AttackDb") as NumericParameter).Value;
            OffDbspl = (abstractedParameters.SingleOrDefault(t => t.Name == "OffDbspl") as NumericParameter).Value;
            
            (moduleParameters.SingleOrDefault(t => t.Name == "attack.value") as NumericParameter).Value = 
                1 - Math.Pow(Math.E, -(2 * Math.PI * attackMillis / Fs));
            (moduleParameters.SingleOrDefault(t => t.Name == "OnThreshold.value") as NumericParameter).Value =
                Math.Pow(10, (Tsensmillisec / (20 * Fs)));
            (moduleParameters.SingleOrDefault(t => t.Name == "OffDB.value") as NumericParameter).Value =
                Math.Pow(10, (-OnDbspl / (20 * Fs)));
            (moduleParameters.SingleOrDefault(t => t.Name == "OffThreshold.value") as NumericParameter).Value =
                Math.Pow(10, (AttackDb / (20 * Fs)));
            (moduleParameters.SingleOrDefault(t => t.Name == "adaptive_threshold.value") as NumericParameter).Value =
                Math.Pow(10, (-OffDbspl / (20 * Fs)));
        }

        /// <summary>
        /// Default settings; Compute replaces all five from the parameters before using them.
        /// </summary>
        public VoiceActivityDetectorwoAcc()
        {
            attackMillis = 30; // time constant for samples; lower value will lead to more fluctuations
            Tsensmillisec = 1000;  // Sensitivity; lower value will lead to more fluctuations
            OnDbspl = 20;  // Voice onset threshold; use lower value for noisy surroundings
            AttackDb = 2;  // set lower value to avoid voice attact toggling
            OffDbspl = 500; // Threshold to check voice offset  and index increment
        }
    }
}
