/*
 * Converts a delay setting into a sample count and writes it to the module's "Delay time"
 * parameter. Compute first copies the delay, unit and sampling rate from the abstracted parameters
 * into fields. It then scales the delay and writes the result to the single module parameter of
 * that name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace RennoDex.BasicAlgorithms
{
    public class VoltageControlledDelayMultiTap : BaseCompute
    {
        /// <summary>
        /// The three fields keep their values between Compute calls, so a parameter absent from one
        /// call reuses the previous value or the constructor default.
        /// </summary>
        private double delay;
        private double samplingRate;
        private double type;

        public override string Name
        {
            get
            {
                return "Voltage Controlled Delay Multi Tap";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        public VoltageControlledDelayMultiTap()
        {
            // By default the delay is 1 and the unit is 1, so the delay passes through unscaled;
            // the sampling rate defaults to 44000.
            this.delay = 1;
            this.samplingRate = 44000;
            this.type = 1;
        }

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            foreach (var parameter in abstractedParameters)
            {
                if (parameter.Name == "Delay time")
                {
                    this.delay = (parameter as NumericParameter).Value;
                }
                else if (parameter.Name == "Delay unit")
                {
                    this.type = (parameter as NumericParameter).Value;
                }
                else if (parameter.Name == "FS")
                {
                    this.samplingRate = (parameter as NumericParameter).Value;
                }
            }

            double delayInSamples = this.delay;
            // Any unit value other than exactly 1 scales by FS / 1000, reading the delay as
            // milliseconds; for example 10 at 48000 gives 10 * 48 = 480 samples.
            if (this.type != 1)
            {
                delayInSamples *= (this.samplingRate / 1000);
            }

            (moduleParameters.Single(t => t.Name == "Delay time") as NumericParameter).Value = delayInSamples;
        }
    }
}
