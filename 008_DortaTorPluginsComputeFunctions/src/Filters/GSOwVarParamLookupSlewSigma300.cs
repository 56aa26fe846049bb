/*
 * Turns a set of named abstract parameters into second-order filter coefficients for a chain of N
 * sections and writes them into the module's parameters. Compute first reads every input into
 * fields. It then picks a filter family from FilterType and a variant from FilterOrder. Across the
 * N sections it sweeps either a linear first argument or a log-spaced cutoff, calling one
 * FilterMath method per section. Each section adds five values to one flat array stored in Coeff.
 * When the module has a Slew parameter, half the sample rate is packed into it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Operations;

namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    public class GSOwVarParamLookupSlewSigma300 : BaseCompute
    {
        public override string Name =>
            "DortaTor.Plugins.ComputeFunctions.Filters.GSOwVarParamLookupSlewSigma300";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        // abstract parameters
        private double sampleC;
        private double Fl;
        private double Fh;
        private double Fc;
        private double QS;
        private double dS;
        private double dE;
        private double SO;
        private double ord;
        /// <summary>
        /// Number of filter sections. Every Compute call overwrites this and the other fields
        /// before any use, so no value carries over between calls.
        /// </summary>
        private int       N;

        /// <summary>
        /// FType picks the filter family in the switch (0 to 5). FOrder picks the variant within
        /// it, 0 for low and 1 for high; Peaking ignores FOrder.
        /// </summary>
        private int FType;
        private int FOrder;

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters,
            ICollection<IParameter> moduleParameters)
        {
            // N and SampleFreq use SingleOrDefault, but the cast result is read at once, so a
            // missing entry still throws, just as Single does for the others.
            N = Convert.ToInt32(((NumericParameter) abstractedParameters.SingleOrDefault(t => t.Name == "N")).Value);
            // Convert.ToInt32 rounds the sample rate to a whole number before it is stored as a
            // double.
            sampleC = Convert.ToInt32(((NumericParameter)abstractedParameters.SingleOrDefault(t => t.Name == "SampleFreq")).Value);
            QS = ((NumericParameter)abstractedParameters.Single(t => t.Name == "QS")).Value;
            Fh = ((NumericParameter)abstractedParameters.Single(t => t.Name == "Fh")).Value;
            Fl = ((NumericParameter)abstractedParameters.Single(t => t.Name == "Fl")).Value;
            Fc = ((NumericParameter)abstractedParameters.Single(t => t.Name == "Fc")).Value;
            dE = ((NumericParameter)abstractedParameters.Single(t => t.Name == "dE")).Value;
            dS = ((NumericParameter)abstractedParameters.Single(t => t.Name == "dS")).Value;
            SO = ((NumericParameter)abstractedParameters.Single(t => t.Name == "dOff")).Value;
            ord = ((NumericParameter)abstractedParameters.Single(t => t.Name == "Order")).Value;
            FType = Convert.ToInt32(((NumericParameter)abstractedParameters.Single(t => t.Name == "FilterType")).Value);
            FOrder = Convert.ToInt32(((NumericParameter)abstractedParameters.Single(t => t.Name == "FilterOrder")).Value);

            // Five slots per section. An N of 0 gives an empty array, and the loop below then does
            // nothing.
            var coefficients  = new double[5*N];

            //Generate parameters based on vars:
            // 0 = "Low Shelf"
            // 1 = "Peaking"
            // 2 = "General"
            // 3 = "ButterWorth"
            // 4 = "Bessel"
            // 5 = "Chebyshev"

            var dTemp = (Fc - dE) / Math.Max(N - 1, 1);
            // Cutoffs are spaced evenly on a log scale. For example, Fl=100, Fh=10000 and N=3 give
            // a step of 1 decade, so the cutoffs are 100, 1000 and 10000. With N 1 the divisor is
            // held at 1, so the single step sits at the start of each sweep.
            var fTempLP = (Math.Log10(Fh) - Math.Log10(Fl)) / Math.Max(N - 1, 1);
            // The high-pass step is the low-pass step negated, so high-pass cutoffs run downward
            // from Fh. For example, Fl=100, Fh=10000 and N=3 give 10000, 1000 and 100.
            var fTempHP = (Math.Log10(Fl) - Math.Log10(Fh)) / Math.Max(N - 1, 1);

            int inc = 0;
            // i runs from 2 to N+1, so i - 2 is the section index 0 to N-1 that every sweep uses.
            for (int i = 2; i < 2 + N; i++)
            {
                // Stays null when FType is outside 0 to 5, or when FOrder is not 0 or 1 outside
                // Peaking; reading its fields below then throws.
                FilterCoefficients filterTemp = null;

                switch (FType)
                {
                    case 0:
                        if (FOrder == 0)
                        {
                            // The first argument steps linearly from dE to Fc in steps of dTemp,
                            // so dE=0, Fc=12 and N=4 give 0, 4, 8 and 12. Shelf and peaking
                            // sections all keep Fh as their second argument.
                            filterTemp = FilterMath.LowShelf(dE + dTemp * (i - 2), Fh, SO, dS, QS);
                        }

                        if (FOrder == 1)
                        {
                            filterTemp = FilterMath.HighShelf(dE + dTemp * (i - 2), Fh, SO, dS, QS);
                        }

                        break;
                    case 1:
                        filterTemp = FilterMath.Peaking(dE + dTemp * (i - 2), Fh, SO, dS, QS);

                        break;
                    case 2:
                        if (FOrder == 0)
                        {
                            filterTemp = FilterMath.GeneralLowPass(Math.Pow(10,Math.Log10(Fl) + fTempLP * (i - 2)), SO, dS, QS);
                        }

                        if (FOrder == 1)
                        {
                            filterTemp = FilterMath.GeneralHighPass(Math.Pow(10, Math.Log10(Fh) + fTempHP * (i - 2)), SO, dS, QS);
                        }
                        break;

                    case 3:
                        if (FOrder == 0)
                        {
                            filterTemp = FilterMath.ButterWorthLowPass(Math.Pow(10, Math.Log10(Fl) + fTempLP * (i - 2)), dS, QS);
                        }

                        if (FOrder == 1)
                        {
                            filterTemp = FilterMath.ButterWorthHighPass(Math.Pow(10, Math.Log10(Fh) + fTempHP * (i - 2)), dS, QS);
                        }
                        break;

                    case 4:
                        if (FOrder == 0)
                        {
                            filterTemp = FilterMath.BesselLowPass(Math.Pow(10, Math.Log10(Fl) + fTempLP * (i - 2)), dS, QS);
                        }

                        if (FOrder == 1)
                        {
                            filterTemp = FilterMath.BesselHighPass(Math.Pow(10, Math.Log10(Fh) + fTempHP * (i - 2)), dS, QS);
                        }
                        break;

                    case 5:
                        if (FOrder == 0)
                        {
                            // Only the Chebyshev variants take ord, which is read from the Order
                            // parameter.
                            filterTemp = FilterMath.ChebyshevLowPass(Math.Pow(10, Math.Log10(Fl) + fTempLP * (i - 2)), dS, ord, QS);
                        }

                        if (FOrder == 1)
                        {
                            filterTemp = FilterMath.ChebyshevHighPass(Math.Pow(10, Math.Log10(Fh) + fTempHP * (i - 2)), dS, ord, QS);
                        }
                        break;
                }

                // Each section fills five consecutive slots: B2, B1 and B0, then A2 and A1 with
                // their signs flipped, so section k starts at index 5k.
                coefficients[inc++] = filterTemp.B2;
                coefficients[inc++] = filterTemp.B1;
                coefficients[inc++] = filterTemp.B0;
                coefficients[inc++] = -1 * filterTemp.A2;
                coefficients[inc++] = -1 * filterTemp.A1;
            }

            (moduleParameters.SingleOrDefault(p => p.Name == "Coeff") as NumericArrayParameter).Values = coefficients;
            // Coeff must exist, because the result of SingleOrDefault above is used without a
            // check; Slew is optional.
            if (moduleParameters.Any(x => x.Name == "Slew"))
            {
                // Half the sample rate, truncated to an int, is written twice into one value,
                // shifted by 4 and by 10 bits, then ORed with 10. For example, SampleFreq 8 gives
                // 4, and 64 | 4096 | 10 is 4170.
                var stepTemp = sampleC / 2;
                (moduleParameters.SingleOrDefault(p => p.Name == "Slew") as NumericParameter).Value = (int)stepTemp << 4 | (int)stepTemp << 10 | 10;
            }
        }
    }
}
