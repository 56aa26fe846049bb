/*
 * Maps user-facing parameters onto a down-sampling module's parameters. A parameter whose name
 * contains the down sampling factor label makes it copy the rounded factor, design lowpass FIR
 * coefficients at the "Frequency" sample rate, and write both the coefficients and their count. A
 * bypass parameter is written as 1.0 or 0.0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.AdvancedDSP.MultiRateProcessing
{
    public class DownSampler : BaseCompute
    {
        private double fSInput;
        private int decimationFactor;
        private double FIRBypass;

        private double[] FIRCoeff = new double[1];

        public override string Name => "DortaTor.Plugins.ComputeFunctions.AdvancedDSP.MultiRateProcessing.DownSampler";

        public override Version VersionNumber => new Version(1, 0, 0, 0);


        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            foreach (var x in abstractedParameters)
            {
                // This is re-read on every pass, so the rate is known before the factor is
                // handled. Single throws unless exactly one parameter is named "Frequency".
                fSInput = (abstractedParameters.Single((t) => t.Name == "Frequency") as NumericParameter).Value;

                if (x.Name.Contains("Down Sampling Factor"))
                {
                    // Convert.ToInt32 rounds the double to the nearest integer, with halves going
                    // to even.
                    decimationFactor = Convert.ToInt32((x as NumericParameter).Value);
                    (moduleParameters.Single(t => t.Name.Contains("Down Sampling Factor")) as NumericParameter).Value = decimationFactor;

                    //Calc FIR Coefficients
                    FIRCoeff = MultiRateFilterCoeff.CalcFilterCoefficients(decimationFactor, fSInput);
                    (moduleParameters.Single(t => t.Name.Contains("Down_FIR_Coeff")) as NumericArrayParameter).Values = FIRCoeff;
                    (moduleParameters.Single(t => t.Name.Contains("Down_FIR_Len")) as NumericParameter).Value = FIRCoeff.Length;
                }

                if (x.Name.Contains("FIR7 Bypass"))
                {
                    // The module side holds a number, so true becomes 1.0 and false becomes 0.0.
                    FIRBypass = (x as BooleanParameter).Value ? 1.0 : 0.0;
                    (moduleParameters.Single(t => t.Name.Contains("FIR7 Bypass")) as NumericParameter).Value = FIRBypass;
                }
            }
        }
    }
}
