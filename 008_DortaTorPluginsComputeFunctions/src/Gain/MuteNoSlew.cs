using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.Gain
{
    /// <summary>
    /// Maps the abstracted mute settings onto module parameters. It sets the inverted mute value,
    /// the smoothing coefficients and a per-mode target slew rate.
    /// </summary>
    public class MuteNoSlew : BaseCompute
    {
        public override string Name => "DortaTor.Plugins.ComputeFunctions.Gain.MuteNoSlew";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        #region Variables
        // variable to store mute state
        private bool mute;

        //variable to store sampling period
        private double period;

        //array to store slew rate filter coefficients.
        private double[] c;

        //variable to store target slew rate;
        private double abstractedLevel;

        private double level;

        //variable to store Slew Limit Mode.
        private string dabMode;
        #endregion

        #region Constructor
        public MuteNoSlew()
        {
            // Fixed sampling period fed into the pole formula at line 61.
            period = 0.01;
            c = new double[2];
            level = 1.0;
            dabMode = string.Empty;
        }
        #endregion

        #region Compute Function
        //Compute function
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // The module's "Mute" value is the inverse of the switch: muted gives 0.0, unmuted
            // gives 1.0.
            mute = (abstractedParameters.SingleOrDefault(t => t.Name == "Mute") as BooleanParameter).Value;
            (moduleParameters.SingleOrDefault(t => t.Name == "Mute") as NumericParameter).Value = Convert.ToDouble(!(mute));

            // Only packagings that expose "cc" get smoothing coefficients. In that case "c" must
            // also exist, or the write to it fails.
            if (moduleParameters.Any(t => t.Name == "cc"))
            {
                double slewRate = (abstractedParameters.SingleOrDefault(t => t.Name == "Slew Rate-S") as NumericParameter).Value;

                // Pole of a one-pole smoother: exp(-1/(period*slewRate)). With period 0.01 and
                // slewRate 100, c[0] = exp(-1) ≈ 0.368. A slewRate of zero gives exp(-infinity) =
                // 0, so c[0] is 0 and c[1] is 1.
                c[0] = Math.Exp(-1.0 / (period * slewRate));
                // The two coefficients always sum to 1, so a constant input passes through at
                // unity gain.
                c[1] = 1.0 - c[0];

                (moduleParameters.SingleOrDefault(t => t.Name == "cc") as NumericParameter).Value = c[0];
                (moduleParameters.SingleOrDefault(t => t.Name == "c") as NumericParameter).Value = c[1];

            }

            foreach (IParameter x in abstractedParameters)
            {
                if (x.Name == "SR client control")
                {
                    dabMode = ((ListParameter)x).SelectedValues.First().ToString(CultureInfo.CurrentCulture);

                    // These two modes leave "Target Slew Rate-D" unwritten. The return also skips
                    // any later parameters in the loop.
                    if (dabMode == "Mute only" || dabMode == "I2S only")
                    {
                        //Do nothing and return from the block
                        return;
                    }

                    // Read before the switch, but used only by the two Custom modes.
                    level = Convert.ToDouble((abstractedParameters.Single(x => x.Name == "Mute Level") as NumericParameter).Value);

                    // Check the mode and populate the value for co-efficient
                    // from the target slew rate reported by the solver
                    // in a given use-case to unmute
                    switch (dabMode)
                    {
                        // Slew Rate is either 48 kHz or 44.1 kHz
                        // and Mode of operation is Direct SR
                        case "Direct - 48 kHz":
                        case "Direct - 44.1 kHz":
                            abstractedLevel = 8330;
                            break;

                        // Slew Rate is either 96 kHz or 88.2 kHz
                        // and Mode of operation is Direct SR
                        case "Direct - 96 kHz":
                        case "Direct - 88.2 kHz":
                            abstractedLevel = 8325;
                            break;

                        // Slew Rate is either 192 kHz or 176.4 kHz
                        // and Mode of operation is Direct SR
                        case "Direct - 192 kHz":
                        case "Direct - 176.4 kHz":
                            abstractedLevel = 8320;
                            break;

                        // Slew Rate configured by the customer
                        // using the Gain slew rate param
                        case "Custom (up to 192kHz)":
                        case "Custom (through SRC)":
                            abstractedLevel = level;
                            break;

                        // An unknown mode still writes a target below, using the value from the
                        // previous Compute call, or 0 on the first call.
                        default:
                            break;
                    }

                    // Store the value computed for that particular mode
                    (moduleParameters.Single(x => x.Name == "Target Slew Rate-D") as NumericParameter).Value = abstractedLevel;
                }
            }

        }

        #endregion
    }
}
