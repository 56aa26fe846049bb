/*
 * Computes three coefficients for each of N first-order filter sections and writes them into
 * numbered module parameters. The section count and sample rate are read once. Each loop pass then
 * looks up that section's settings by a fixed prefix plus the zero-based index, converts the gain
 * from decibels, and picks the coefficient formulas by filter type. Two flags can then override
 * the result: PeakNotch off forces a fixed coefficient set, and HighPass off flips the sign of two
 * coefficients. The fields only carry values within one loop pass and are overwritten by the next.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using Math = System.Math;

namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    public class GeneralFirstOrder : BaseCompute
    {
        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.Filters.GeneralFirstOrder"; }
        }

        public override Version VersionNumber
        {
            // 1.0.0.0 - Initial Release
            get { return new Version(1, 0, 0, 0); }
        }

        private int N;
        private int FilterType;
        private double centerFrequency;
        private double Gain;
        private double fsample;
        private bool HighPass;
        private bool PeakNotch;

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Returns without writing anything when either collection is empty. Otherwise, Single
            // throws unless exactly one parameter matches each name.
            if (!abstractedParameters.Any() || !moduleParameters.Any()) return;

            N = Convert.ToInt32((abstractedParameters.Single(t => t.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(11710)) as NumericParameter).Value);
            fsample = Convert.ToDouble((abstractedParameters.Single(t => t.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(552)) as NumericParameter).Value);
           
            
            for (var i = 0; i < N; ++i)
            {
                centerFrequency = Convert.ToDouble((abstractedParameters.Single(t => t.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(25648) + i.ToString(CultureInfo.InvariantCulture)) as NumericParameter).Value);
                Gain = Convert.ToDouble((abstractedParameters.Single(t => t.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(25682) + i.ToString(CultureInfo.InvariantCulture)) as NumericParameter).Value);
                FilterType = Convert.ToInt32((abstractedParameters.Single(t => t.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(25706) + i.ToString(CultureInfo.InvariantCulture)) as NumericParameter).Value);
                PeakNotch = Convert.ToBoolean((abstractedParameters.Single(t => t.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(25742) + i.ToString(CultureInfo.InvariantCulture)) as BooleanParameter).Value);
                HighPass = Convert.ToBoolean((abstractedParameters.Single(t => t.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(25772) + i.ToString(CultureInfo.InvariantCulture)) as BooleanParameter).Value);
                // Converts decibels to a linear factor, so 6 dB gives 10^0.3 ≈ 1.995 and 0 dB
                // gives 1.
                Gain = Math.Pow(10, Gain / 20);

                // Filter Type:
                //        0: LPF
                //        1: HPF
                //        2: BPF

                // Lowpass filter
                // Step 1: Calculate y(n) = A*x(n) + B1*x(n-1) + A1*y(n-1), n is index for singular values of x(n)
                // A = gain; B1 = -A*e^(-w0); A1 = e^(-w0)                       
                var a_coeff = 0.0;
                var b1_coeff = 0.0;
                var a1_coeff = 0.0;
                // If FilterType is not 0, 1 or 2, all three coefficients stay 0.0 until the flag
                // checks below.
                if (FilterType == 0)
                {
                    // a1 is 2.7 raised to -2π·fc/fs. For fc = 1000 and fs = 48000 the exponent is
                    // about -0.131, which gives a1 ≈ 0.878.
                    a1_coeff = Math.Pow(2.7, -1 * 2 * (Math.PI) * (centerFrequency / fsample));
                    b1_coeff = -Gain * a1_coeff;
                    a_coeff = Gain;
                }

                // Highpass filter
                //Step 1: Calculate y(n) = A * x(n) + B1 * x(n - 1) + A1 * y(n - 1)
                if (FilterType == 1)
                {
                    a1_coeff = Math.Pow(2.7, -1 * 2 * (Math.PI) * (centerFrequency / fsample));
                    // For this type a stays zero and b1 carries the gain scaled by (1 - a1). With
                    // gain 1 and a1 ≈ 0.878, b1 ≈ 0.122.
                    b1_coeff = Gain * (1 - a1_coeff);
                    a_coeff = 0.0;
                }

                // Bandpass filter
                // Step 1: Calculate y(n) = A *x(n) + B1*x(n-2) + A1*y(n-1) + A2 *y(n - 2)
                if (FilterType == 2)
                {
                    a1_coeff = Math.Pow(2.7, -1 * 2 * (Math.PI) * (centerFrequency / fsample));
                    // With a1 ≈ 0.878 and gain 1, a ≈ -0.939 and b1 ≈ +0.939, so the two always
                    // have equal size and opposite sign.
                    a_coeff = -1 * (1 + a1_coeff) * .5 * Gain;
                    b1_coeff = -a_coeff;
                }

                // Runs after the type-specific formulas, whatever FilterType is, and replaces
                // their results with a = 0, b1 = 1, a1 = 0.
                if (PeakNotch == false)
                {
                    a_coeff = 0;
                    b1_coeff = 1;
                    a1_coeff = 0;
                }
                // Runs last, so it also acts on the PeakNotch set. With both flags false the
                // written values are a = -0.0, b1 = -1 and a1 = 0. a1 is never negated.
                if (HighPass == false)
                {
                    a_coeff = -a_coeff;
                    b1_coeff = -b1_coeff;
                }

                // Output names use i + 1, so section 0 writes the parameters whose names end in 1,
                // while the input names use i.
                var moduleParam1 = moduleParameters.Single(t => t.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(25798) + (i + 1).ToString(CultureInfo.InvariantCulture)) as NumericParameter;
                moduleParam1.Value = a_coeff;
                var moduleParam2 = moduleParameters.Single(t => t.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(25808) + (i + 1).ToString(CultureInfo.InvariantCulture)) as NumericParameter;
                moduleParam2.Value = b1_coeff;
                var moduleParam3 = moduleParameters.Single(t => t.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(25818) + (i + 1).ToString(CultureInfo.InvariantCulture)) as NumericParameter;
                moduleParam3.Value = a1_coeff;

            }
        }
    }
}
