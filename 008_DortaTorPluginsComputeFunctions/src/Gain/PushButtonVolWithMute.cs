/*
 * Turns volume control settings into the module's push-button gain parameters. Compute first reads
 * the module sample rate. It then walks every abstracted parameter and writes a converted value
 * into the module parameter that matches its name. The increment and decrement times are
 * multiplied by 0.001 and the sample rate, which turns milliseconds into samples. The initial
 * volume becomes zero-based, the maximum becomes a power-of-two factor, and the gain table is
 * passed through.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.Gain
{
    public class PushButtonVolWithMute : BaseCompute
    {
        /// <summary>
        /// Starts at 48000 but is replaced from the abstracted parameters at the start of every
        /// Compute call.
        /// </summary>
        private double _sampleRate;

        public PushButtonVolWithMute()
        {
            _sampleRate = 48000;
        }

        public override string Name => "DortaTor.Plugins.ComputeFunctions.Gain.PushButtonVolWithMute";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(
            IReadOnlyCollection<IParameter> abstractedParameters,
            ICollection<IParameter> moduleParameters)
        {
            // Single throws unless exactly one ModuleSampleRate exists, and Convert.ToUInt32
            // rounds the value to a whole number. Reading it before the loop means both time
            // conversions use it, whatever order the parameters arrive in.
            _sampleRate = Convert.ToUInt32((abstractedParameters.Single(x => x.Name == "ModuleSampleRate") as NumericParameter)
                .Value);
            
            // Parameters with other names are ignored. ModuleInitialVol minus one goes to PB_steps
            // (5 gives 4). ModuleMaxVol becomes 2 to its negative power in PB_maximum (3 gives
            // 0.125). ModuleVolArray's values go to PB_gain.
            foreach (var abstractedParameter in abstractedParameters)
            {
                if (abstractedParameter.Name == "IncrementVol")
                {
                    // Example: 10 at 48000 Hz gives 10 × 0.001 × 48000 = 480.
                    var linTime = ((abstractedParameter as NumericParameter).Value * 0.001d) * _sampleRate;
                    (moduleParameters.SingleOrDefault(x => x.Name == "PB_UVagessFR") as
                        NumericParameter).Value = linTime;
                }
                else if (abstractedParameter.Name == "DecrementVol")
                {
                    // Same scaling, written to PB_UagessFR; for example, 20 at 44100 Hz gives 882.
                    var dbTime = ((abstractedParameter as NumericParameter).Value * 0.001d) * _sampleRate;
                    (moduleParameters.SingleOrDefault(x => x.Name == "PB_UagessFR") as
                        NumericParameter).Value = dbTime;
                }
                else if (abstractedParameter.Name == "ModuleInitialVol")
                {
                    (moduleParameters.SingleOrDefault(x => x.Name == "PB_steps") as
                        NumericParameter).Value = (abstractedParameter as NumericParameter).Value - 1;
                }
                else if (abstractedParameter.Name == "ModuleMaxVol")
                {
                    (moduleParameters.SingleOrDefault(x => x.Name == "PB_maximum") as
                        NumericParameter).Value = Math.Pow(2, (-1 * (abstractedParameter as NumericParameter).Value));
                }
                else if (abstractedParameter.Name == "ModuleVolArray")
                {
                    (moduleParameters.SingleOrDefault(x => x.Name == "PB_gain") as
                        NumericArrayParameter).Values=(abstractedParameter as NumericArrayParameter).Values;
                }
            }
        }
    }
}
