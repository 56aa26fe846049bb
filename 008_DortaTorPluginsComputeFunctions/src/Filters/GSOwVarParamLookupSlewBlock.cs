/*
 * Turns a set of named numeric inputs into one flat coefficient array for a chain of filter steps
 * whose frequency sweeps between two bounds. Compute reads every input into fields and writes a
 * small header. Then, for each of nDivisions steps, it picks a FilterMath design by filter type
 * and direction and stores that step's five coefficients in its own slot. The finished array
 * replaces the Values of the outCoeffArray module parameter. Every field except curFilterCoeffs is
 * rewritten on each call, so only that field carries over from one call to the next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Operations;


namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    public class GSOwVarParamLookupSlewBlock : BaseCompute
    {

        /// <summary>
        /// The name reported to the host is the namespace-qualified class name.
        /// </summary>
        public override string Name => "DortaTor.Plugins.ComputeFunctions.Filters.GSOwVarParamLookupSlewBlock";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public GSOwVarParamLookupSlewBlock()
        {
        }
        #region local variable definitions
        private double inFs;
        private double inF0;
        private double inDbGain;
        private double inBw;
        private double inQ;
        private double inLowFreq;
        private double inHighFreq;
        private double inGain;
        private double inRipple;
        private int nDivisions;
        private int inFilterType;
        private int inDirection;
        /// <summary>
        /// Offset that places step i's five values at indices 5i+5 through 5i+9, just past the
        /// header. Header indices 3 and 4 are never written and stay 0.
        /// </summary>
        private int nAdded = 4;
        /// <summary>
        /// Holds the coefficients of the latest step and is kept after Compute returns. The default
        /// case does not change it.
        /// </summary>
        private FilterCoefficients curFilterCoeffs;
        #endregion

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Single throws InvalidOperationException if a name is missing or repeated.
            // SingleOrDefault gives null when a name is missing, so the member access then throws
            // NullReferenceException. Convert.ToInt32 rounds a fractional value to the nearest
            // whole number, ties to even.
            nDivisions = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "inNumDivisions") as NumericParameter).Value);
            // inFs is rounded to a whole number before being kept as a double, so 44100.6 becomes
            // 44101.
            inFs = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "inFs") as NumericParameter).Value);
            inBw = (abstractedParameters.Single(t => t.Name == "inBw") as NumericParameter).Value;
            double inQb = (abstractedParameters.Single(t => t.Name == "inQb") as NumericParameter).Value;
            inLowFreq = (abstractedParameters.Single(t => t.Name == "inLowFreq") as NumericParameter).Value;
            inHighFreq = (abstractedParameters.Single(t => t.Name == "inHighFreq") as NumericParameter).Value;
            inF0 = (abstractedParameters.Single(t => t.Name == "inF0") as NumericParameter).Value;
            inDbGain = (abstractedParameters.Single(t => t.Name == "inDbGain") as NumericParameter).Value;
            inQ = (abstractedParameters.Single(t => t.Name == "inQ") as NumericParameter).Value;
            inGain = (abstractedParameters.Single(t => t.Name == "inGain") as NumericParameter).Value;
            inRipple = (abstractedParameters.Single(t => t.Name == "inRipple") as NumericParameter).Value;
            inFilterType = Convert.ToInt32((abstractedParameters.Single(t => t.Name == "inFilterType") as NumericParameter).Value);
            inDirection = Convert.ToInt32((abstractedParameters.Single(t => t.Name == "inDirection") as NumericParameter).Value);
            // Five header slots plus five per step. nDivisions 3 gives 20 entries, and step 2
            // writes the last index, 19, at 5*2+9. With nDivisions 0 the array has 5 entries, the
            // loop is skipped and slot 0 holds -1.
            double[] coefArray = new double[5 + (5 * nDivisions)];
            // Example: inFs 48000 and inQb 0.5 give 48000*0.5*16 = 384000, and slot 2 then holds
            // 1/384000. A zero product makes slot 2 an infinite value rather than throwing.
            double centerFreq = inFs * inQb * 16;

            // Slot 0 holds the last step index, slot 1 the product above and slot 2 its
            // reciprocal.
            coefArray[0 + 0] = nDivisions - 1;
            coefArray[0 + 1] = centerFreq;
            coefArray[0 + 2] = 1 / centerFreq;

            //slew parameters
            double deltaEqFreq = ((inF0) - inDbGain) / Math.Max(nDivisions - 1, 1);
            // The filters sweep evenly on a log scale. With nDivisions 1 the divisor is held at 1,
            // so the single step sits at the start of each sweep. A
            // bound that is zero or negative also gives a non-finite log.
            double deltaFilterFreq = (Math.Log10(inLowFreq) - Math.Log10(inHighFreq)) / Math.Max(nDivisions - 1, 1);
            // Same step with the sign reversed, so high-pass cutoffs climb from inLowFreq to
            // inHighFreq while low-pass cutoffs fall from inHighFreq to inLowFreq. Example:
            // inLowFreq 100, inHighFreq 10000 and nDivisions 3 give steps of -1 and +1 in log10.
            // Low-pass cutoffs are then 10000, 1000, 100 and high-pass cutoffs 100, 1000, 10000.
            double deltaFilterFreq2 = (Math.Log10(inHighFreq) - Math.Log10(inLowFreq)) / Math.Max(nDivisions - 1, 1);
            for (int i = 0; i < nDivisions; i++)
            {
                // Linear sweep from inDbGain toward inF0, used only by the shelf and peaking
                // cases. Example: inDbGain 2, inF0 10 and nDivisions 5 give a step of 2 and values
                // 2, 4, 6, 8, 10.
                double updatedEqFreq = inDbGain + deltaEqFreq * i;
                // Types 0 and 1 move only updatedEqFreq and pass inLowFreq unchanged to every
                // step. Types 2 to 5 sweep the cutoff on the log scale instead. inDirection 0
                // selects the first design of a pair, and any other value selects the second.
                switch (inFilterType) //Selects which filter type to run
                {                            
                    case 0://Low Shelf / High Shelf
                        if (inDirection == 0) //LowShelf
                        {
                            curFilterCoeffs = FilterMath.LowShelf(updatedEqFreq, inLowFreq, inGain, inQ, inBw);
                        }
                        else //High Shelf
                        {
                            curFilterCoeffs = FilterMath.HighShelf(updatedEqFreq, inLowFreq, inGain, inQ, inBw);
                        }
                        // Each case stores B2, B1, B0, then A2 and A1 with their signs flipped, in
                        // that order. These five writes are repeated in every case, so a change to
                        // the slot layout must be made in all of them.
                        coefArray[nAdded + 5 * i + 1] = curFilterCoeffs.B2;
                        coefArray[nAdded + 5 * i + 2] = curFilterCoeffs.B1;
                        coefArray[nAdded + 5 * i + 3] = curFilterCoeffs.B0;
                        coefArray[nAdded + 5 * i + 4] = -1 * curFilterCoeffs.A2;
                        coefArray[nAdded + 5 * i + 5] = -1 * curFilterCoeffs.A1;
                        break;
                    case 1://Peak Filter Design
                        // Peaking has no direction choice, so inDirection is ignored for type 1.
                        curFilterCoeffs = FilterMath.Peaking(updatedEqFreq, inLowFreq, inGain, inQ, inBw);
                        coefArray[nAdded + 5 * i + 1] = curFilterCoeffs.B2;
                        coefArray[nAdded + 5 * i + 2] = curFilterCoeffs.B1;
                        coefArray[nAdded + 5 * i + 3] = curFilterCoeffs.B0;
                        coefArray[nAdded + 5 * i + 4] = -1 * curFilterCoeffs.A2;
                        coefArray[nAdded + 5 * i + 5] = -1 * curFilterCoeffs.A1;
                        break;
                    case 2://general low pass/high pass
                        if (inDirection == 0) //LowPass
                        {
                            // Step 0 starts exactly at inHighFreq, and each later step multiplies
                            // the cutoff by 10 raised to deltaFilterFreq.
                            var lowPassFreq4 = Math.Pow(10, Math.Log10(inHighFreq) + deltaFilterFreq * i);
                            curFilterCoeffs = FilterMath.GeneralLowPass(lowPassFreq4, inGain, inQ, inBw);
                        }
                        else //HighPass
                        {
                            var hightPassCutoff4 = Math.Pow(10, Math.Log10(inLowFreq) + deltaFilterFreq2 * i);
                            curFilterCoeffs = FilterMath.GeneralHighPass(hightPassCutoff4, inGain, inQ, inBw);
                        }
                        coefArray[nAdded + 5 * i + 1] = curFilterCoeffs.B2;
                        coefArray[nAdded + 5 * i + 2] = curFilterCoeffs.B1;
                        coefArray[nAdded + 5 * i + 3] = curFilterCoeffs.B0;
                        coefArray[nAdded + 5 * i + 4] = -1 * curFilterCoeffs.A2;
                        coefArray[nAdded + 5 * i + 5] = -1 * curFilterCoeffs.A1;
                        break;
                    case 3:
                        if (inDirection == 0)
                        {
                            var lowPassFreq = Math.Pow(10, Math.Log10(inHighFreq) + deltaFilterFreq * i);
                            // The Butterworth and Bessel designs take neither inGain nor inRipple,
                            // so those inputs have no effect for types 3 and 4.
                            curFilterCoeffs = FilterMath.ButterWorthLowPass(lowPassFreq, inQ, inBw);
                        }
                        else
                        {
                            var hightPassCutoff = Math.Pow(10, Math.Log10(inLowFreq) + deltaFilterFreq2 * i);
                            curFilterCoeffs = FilterMath.ButterWorthHighPass(hightPassCutoff, inQ, inBw);
                        }
                        coefArray[nAdded + 5 * i + 1] = curFilterCoeffs.B2;
                        coefArray[nAdded + 5 * i + 2] = curFilterCoeffs.B1;
                        coefArray[nAdded + 5 * i + 3] = curFilterCoeffs.B0;
                        coefArray[nAdded + 5 * i + 4] = -1 * curFilterCoeffs.A2;
                        coefArray[nAdded + 5 * i + 5] = -1 * curFilterCoeffs.A1;
                        break;
                    case 4:
                        if (inDirection == 0)
                        {
                            var lowPassFreq2 = Math.Pow(10, Math.Log10(inHighFreq) + deltaFilterFreq * i);
                            curFilterCoeffs = FilterMath.BesselLowPass(lowPassFreq2, inQ, inBw);
                        }
                        else
                        {
                            var hightPassCutoff2 = Math.Pow(10, Math.Log10(inLowFreq) + deltaFilterFreq2 * i);
                            curFilterCoeffs = FilterMath.BesselHighPass(hightPassCutoff2, inQ, inBw);
                        }
                        coefArray[nAdded + 5 * i + 1] = curFilterCoeffs.B2;
                        coefArray[nAdded + 5 * i + 2] = curFilterCoeffs.B1;
                        coefArray[nAdded + 5 * i + 3] = curFilterCoeffs.B0;
                        coefArray[nAdded + 5 * i + 4] = -1 * curFilterCoeffs.A2;
                        coefArray[nAdded + 5 * i + 5] = -1 * curFilterCoeffs.A1;
                        break;
                    case 5:
                        if (inDirection == 0)
                        {
                            var lowPassFreq3 = Math.Pow(10, Math.Log10(inHighFreq) + deltaFilterFreq * i);
                            // Only the Chebyshev designs take inRipple. Shelf, peaking and general
                            // designs take inGain in its place.
                            curFilterCoeffs = FilterMath.ChebyshevLowPass(lowPassFreq3, inQ, inRipple, inBw);
                        }

                        else
                        {
                            var hightPassCutoff3 = Math.Pow(10, Math.Log10(inLowFreq) + deltaFilterFreq2 * i);
                            curFilterCoeffs = FilterMath.ChebyshevHighPass(hightPassCutoff3, inQ, inRipple, inBw);
                        }
                        coefArray[nAdded + 5 * i + 1] = curFilterCoeffs.B2;
                        coefArray[nAdded + 5 * i + 2] = curFilterCoeffs.B1;
                        coefArray[nAdded + 5 * i + 3] = curFilterCoeffs.B0;
                        coefArray[nAdded + 5 * i + 4] = -1 * curFilterCoeffs.A2;
                        coefArray[nAdded + 5 * i + 5] = -1 * curFilterCoeffs.A1;
                        break;
                    // Any other filter type lands here. That step's five slots stay 0, and
                    // curFilterCoeffs keeps the previous step's value.
                    default:
                        break;
                }
            }

            (moduleParameters.SingleOrDefault(t => t.Name == "outCoeffArray") as NumericArrayParameter).Values = coefArray;
        }

    }

}
