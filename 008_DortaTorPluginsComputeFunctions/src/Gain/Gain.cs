/*
 * Translates user-facing gain and noise-mode settings into module parameter values. Compute walks
 * the abstracted parameters once. A "GainIn dB, V/V" entry is turned into a linear gain when a
 * GaindB or VoltagedB flag is set, then copied to whichever of the two gain module parameters
 * exist. A "Noise" list selection either derives smoothing coefficients from the master clock rate
 * or picks an input resistor value for R_FLT_IN. The instance fields keep the last computed values
 * between Compute calls on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.Gain
{
    public class Gain : BaseCompute
    {
        public override string Name => "DortaTor.Plugins.ComputeFunctions.Gain.Gain";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        private double abstractValue;
        private double inputResistorValue;
        private double inputResistor = 1;
        private string precisionValue = string.Empty;

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            foreach (var parameter in abstractedParameters)
            {
                if (parameter.Name == "GainIn dB, V/V")
                {
                    var gainIn = (parameter as NumericParameter).Value;
                    // The flag is found under either name, so the abstracted set must hold exactly
                    // one of GaindB or VoltagedB. When it is true the input is in dB and
                    // 10^(dB/20) gives V/V, so 6 dB becomes about 1.995 and 20 dB becomes 10.
                    if ((abstractedParameters.SingleOrDefault(t => t.Name == "GaindB" || t.Name == "VoltagedB") as BooleanParameter).Value)
                    {
                        abstractValue = Math.Pow(10, gainIn / 20.0);
                    }
                    else
                    {
                        abstractValue = gainIn;
                    }
                    // The same linear value goes to both Gain and GainIn dB, V/V, and each is
                    // written only when the module contains it.
                    if (moduleParameters.Any(t => t.Name == "Gain"))
                    {
                        (moduleParameters.Single(t => t.Name == "Gain") as NumericParameter).Value = abstractValue;
                    }
                    if (moduleParameters.Any(t => t.Name == "GainIn dB, V/V"))
                    {
                        (moduleParameters.Single(t => t.Name == "GainIn dB, V/V") as NumericParameter).Value = abstractValue;
                    }
                }
                else if (parameter.Name == "Noise")
                {
                    precisionValue = (parameter as ListParameter).SelectedValues.First().ToString(CultureInfo.CurrentCulture);
                    // The two unused modes leave every module parameter unchanged.
                    if (precisionValue != "Unused Mode 1" && precisionValue != "Unused Mode 2")
                    {
                        if (precisionValue == "Smoothing Mode")
                        {
                            var clockRate = (abstractedParameters.SingleOrDefault(t => t.Name.Contains("MasterClockRate")) as NumericParameter).Value;
                            // The time constant works out to 0.04. At a 48000 Hz clock the product
                            // is 1920, so the coefficient is exp(-1/1920) ≈ 0.99948 and the
                            // complement ≈ 0.00052, and the two sum to 1.
                            var timeConstant = 0.04 * Math.Pow(2, 0);
                            var coefficient = Math.Exp(-1.0 / (timeConstant * clockRate));
                            var complement = 1.0 - coefficient;
                            (moduleParameters.SingleOrDefault(t => t.Name == "SmoothingCoefficient") as NumericParameter).Value = coefficient;
                            (moduleParameters.SingleOrDefault(t => t.Name == "SmoothingComplement") as NumericParameter).Value = complement;
                        }
                        else
                        {
                            // A mode outside every listed pair still writes R_FLT_IN, using the
                            // value left in inputResistorValue by an earlier call, or 0 on a new
                            // instance.
                            if (precisionValue == "Ultra Low Noise Mode" || precisionValue == "Low Power Mode")
                            {
                                inputResistorValue = 8330;
                            }
                            else if (precisionValue == "Low Noise Mode" || precisionValue == "Low Power & Low Noise Mode")
                            {
                                inputResistorValue = 8325;
                            }
                            else if (precisionValue == "Low Drift Mode" || precisionValue == "Ultra Low Drift Mode")
                            {
                                inputResistorValue = 8320;
                            }
                            else if (precisionValue == "SINAD Boost Mode" || precisionValue == "Aux_SINAD Boost Mode")
                            {
                                inputResistor = Convert.ToDouble((abstractedParameters.Single(t => t.Name == "SINAD Boost Resistor") as NumericParameter).Value);
                                inputResistorValue = inputResistor;
                            }
                            (moduleParameters.Single(t => t.Name == "R_FLT_IN") as NumericParameter).Value = inputResistorValue;
                        }
                    }
                }
            }
        }
    }
}
