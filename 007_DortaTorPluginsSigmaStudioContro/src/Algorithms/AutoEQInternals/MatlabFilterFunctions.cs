/*
 * Designs a cascade of biquad sections from a measured phase curve, alongside small array and
 * polynomial helpers. Calculate takes the last 512 phase points and interpolates them fourfold. It
 * differentiates them into a delay curve and mirrors that curve. An FFT and a power-series
 * recurrence then turn it into a denominator polynomial, and the reversed copy of that polynomial
 * serves as the numerator. tf2sos factors that transfer function: tf2zp finds zeros and poles
 * through companion-matrix eigenvalues in roots, zp2sos reorders them with verifyOrder, and
 * BuildSections pairs them into second- and first-order sections. Calculate then rescales section
 * numerators around a 15.9999 MaximumBs limit, doubling the shared field N while it runs.
 */
using System;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Operations;
using MathNet.Numerics.IntegralTransforms;
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.LinearAlgebra.Factorization;
using Complex = System.Numerics.Complex;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals;

/// <summary>
/// Holds the point count N; the public static helpers work without an instance, while Calculate,
/// FOC2SOS and the factoring path need one because they read N or call private instance helpers.
/// </summary>
public class MatlabFilterFunctions
{
	/// <summary>
	/// Point count shared by the instance; the constructor sets 2048, and Calculate works with
	/// twice this value while it runs, then restores it.
	/// </summary>
	public int N;

    public MatlabFilterFunctions()
    {
        N = 2 * 1024;
    }

    public static double[,] zeros(int firstDim, int secondDim)
    {
        var d = new double[firstDim, secondDim];
        for (var i = 0; i < firstDim; i++)
        {
            for (var j = 0; j < secondDim; j++)
            {
                d[i, j] = 0.0;
            }
        }
        return d;
    }

    public static double[] zeros(int firstDim)
    {
        var d = new double[firstDim];
        for (var i = 0; i < firstDim; i++)
        {
            d[i] = 0.0;
        }
        return d;
    }

    public static double[,] ones(int firstDim, int secondDim)
    {
        var d = new double[firstDim, secondDim];
        for (var i = 0; i < firstDim; i++)
        {
            for (var j = 0; j < secondDim; j++)
            {
                d[i, j] = 1.0;
            }
        }
        return d;
    }

    public static double[] ones(int firstDim)
    {
        var d = new double[firstDim];
        for (var i = 0; i < firstDim; i++)
        {
            d[i] = 1.0;
        }
        return d;
    }

    /// <summary>
    /// Keeps only imaginary parts; SplitComplexAndReal uses it to tell real roots from complex
    /// ones.
    /// </summary>
    public static double[] imag(ComplexNumber[] arr)
    {
        var retArr = new double[arr.Length];
        for (var i = 0; i < retArr.Length; i++)
        {
            retArr[i] = arr[i].Imaginary;
        }
        return retArr;
    }

    /// <summary>
    /// Deals the roots out by index parity, so [a, b, c, d, e] gives evens [a, c, e] and odds [b,
    /// d]; verifyOrder recurses on each half.
    /// </summary>
    private void SplitAlternate(out ComplexNumber[] evens, out ComplexNumber[] odds, ComplexNumber[] roots)
    {
        var tEvens = new List<ComplexNumber>();
        var tOdds = new List<ComplexNumber>();
        for (var i = 0; i < roots.Length; i++)
        {
            if ((i % 2) == 0)
            {
                tEvens.Add(roots[i]);
            }
            else
            {
                tOdds.Add(roots[i]);
            }
        }

        evens = tEvens.ToArray();
        odds = tOdds.ToArray();
        return;
    }

    /// <summary>
    /// Merges two lists front to front, keeping each list's own order. A real front of numers
    /// (imaginary part exactly 0) yields to the denoms front, and a real denoms front yields to a
    /// complex numers front. Between two complex fronts, the one whose magnitude is nearer 1 goes
    /// first: 0.5+0.5i (distance about 0.293) loses to 0.9i (distance 0.1). Leftovers of either
    /// list are appended unchanged.
    /// </summary>
    private ComplexNumber[] MergeClosestToUnitCircle(ComplexNumber[] numers, ComplexNumber[] denoms)
    {
        var retList = new List<ComplexNumber>();
        var numInd = 0;
        var denInd = 0;
        while ((numInd < numers.Length) && (denInd < denoms.Length))
        {
            if (numers[numInd].Imaginary == 0)
            {
                retList.Add(denoms[denInd]);
                denInd++;
            }
            else if (denoms[denInd].Imaginary == 0)
            {
                retList.Add(numers[numInd]);
                numInd++;
            }
            else if (Math.Abs(1 - numers[numInd].Absolute()) < Math.Abs(1 - denoms[denInd].Absolute()))
            {
                //pick closest to unit circle
                retList.Add(numers[numInd]);
                numInd++;
            }
            else
            {
                retList.Add(denoms[denInd]);
                denInd++;
            }
        }
        while (numInd < numers.Length)
        {
            retList.Add(numers[numInd]);
            numInd++;
        }
        while (denInd < denoms.Length)
        {
            retList.Add(denoms[denInd]);
            denInd++;
        }

        return retList.ToArray();
    }

    /// <summary>
    /// Recursive split and merge: halves the roots by index parity, reorders each half the same
    /// way, then merges them with MergeClosestToUnitCircle; arrays of length 0 or 1 come back as
    /// given. The result holds the same roots, only reordered, and zp2sos runs it on both poles and
    /// zeros before pairing them into sections.
    /// </summary>
    private ComplexNumber[] verifyOrder(ComplexNumber[] ps)
    {
        if (ps.Length > 1)
        {
            ComplexNumber[] evens, odds;
            SplitAlternate(out evens, out odds, ps);
            evens = verifyOrder(evens);
            odds = verifyOrder(odds);
            return MergeClosestToUnitCircle(evens, odds);
        }
        return ps;
    }

    /// <summary>
    /// Unlike the Complex overload below, takes the real parts without scaling; RootsToPolynomials
    /// uses it, so any imaginary residue of a polynomial built from roots that are not conjugate
    /// pairs is dropped.
    /// </summary>
    public static double[] real(ComplexNumber[] arr)
    {
        var retArr = new double[arr.Length];
        for (var i = 0; i < retArr.Length; i++)
        {
            retArr[i] = arr[i].Real;
        }
        return retArr;
    }

    /// <summary>
    /// Every value is divided by 64 here; Calculate applies this overload to its FFT output, so
    /// changing the divisor changes every tap derived from it.
    /// </summary>
    public static double[] real(Complex[] arr)
    {
        var retArr = new double[arr.Length];
        for (var i = 0; i < retArr.Length; i++)
        {
            retArr[i] = arr[i].Real / 64;
        }
        return retArr;
    }

    /// <summary>
    /// Null and zero length both count as empty, so callers can pass null for "no zeroes", as
    /// AddPoleSections and AddFirstOrderSection do.
    /// </summary>
    public static bool isempty(ComplexNumber[] arr)
    {
        if (arr == null)
        {
            return true;
        }
        if (arr.Length == 0)
        {
            return true;
        }
        return false;
    }

    public static List<ComplexNumber> CArrayToList(ComplexNumber[] arr)
    {
        var rList = new List<ComplexNumber>();
        for (var i = 0; i < arr.Length; i++)
        {
            rList.Add(arr[i]);
        }
        return rList;
    }

    /// <summary>
    /// Copies the MathNet eigenvalues into ComplexNumber values in the same order.
    /// </summary>
    private ComplexNumber[] ToComplexNumbers(Vector<Complex> values)
    {
        var result = new ComplexNumber[values.Count];
        for (var i = 0; i < values.Count; i++)
        {
            result[i] = new ComplexNumber(values[i].Real, values[i].Imaginary);
        }
        return result;
    }

    /// <summary>
    /// Splits keys and values by index parity in step, so each key stays beside its value; it walks
    /// keys.Length, so values must be at least as long, which SortByKeys checks.
    /// </summary>
    private void SplitAlternatePairs(out double[] evenKeys, out double[] oddKeys, out ComplexNumber[] evenValues, out ComplexNumber[] oddValues, double[] keys, ComplexNumber[] values)
    {
        var tList1 = new List<double>();
        var tList2 = new List<double>();
        var tList3 = new List<ComplexNumber>();
        var tList4 = new List<ComplexNumber>();
        for (var i = 0; i < keys.Length; i++)
        {
            if ((i % 2) == 0)
            {
                tList1.Add(keys[i]);
                tList3.Add(values[i]);
            }
            else
            {
                tList2.Add(keys[i]);
                tList4.Add(values[i]);
            }
        }
        evenKeys = tList1.ToArray();
        oddKeys = tList2.ToArray();
        evenValues = tList3.ToArray();
        oddValues = tList4.ToArray();
        return;
    }

    /// <summary>
    /// Two-way merge by magnitude; on a tie the entry from b goes first, and whatever remains of
    /// either array is appended.
    /// </summary>
    private ComplexNumber[] MergeByMagnitude(ComplexNumber[] a, ComplexNumber[] b)
    {
        var ret = new List<ComplexNumber>();
        var indA = 0;
        var indB = 0;
        while ((indA < a.Length) && (indB < b.Length))
        {
            if (a[indA].Absolute() < b[indB].Absolute())
            {
                ret.Add(a[indA]);
                indA++;
            }
            else
            {
                ret.Add(b[indB]);
                indB++;
            }
        }
        while (indA < a.Length)
        {
            ret.Add(a[indA]);
            indA++;
        }
        while (indB < b.Length)
        {
            ret.Add(b[indB]);
            indB++;
        }
        return ret.ToArray();
    }
    private double[] Concat(double[] a, double[] b)
    {
        var ret = new List<double>();
        for (var i = 0; i < a.Length; i++)
        {
            ret.Add(a[i]);
        }
        for (var i = 0; i < b.Length; i++)
        {
            ret.Add(b[i]);
        }
        return ret.ToArray();
    }
    /// <summary>
    /// Recursive split and merge like verifyOrder: both arrays are split by index parity, each half
    /// is reordered the same way, and the halves are merged with MergeByMagnitude, which compares
    /// value magnitudes while keys travel with their values through the split. Mismatched lengths
    /// throw before any work.
    /// </summary>
    private ComplexNumber[] SortByKeys(double[] keys, ComplexNumber[] values)
    {
        if (keys.Length != values.Length)
        {
            throw new Exception(Translator_46.oZG5Ch3cQC58T(492238));
        }
        if (values.Length > 1)
        {
            double[] evenKeys, oddKeys;
            ComplexNumber[] evenValues, oddValues;
            SplitAlternatePairs(out evenKeys, out oddKeys, out evenValues, out oddValues, keys, values);
            evenValues = SortByKeys(evenKeys, evenValues);
            oddValues = SortByKeys(oddKeys, oddValues);
            return MergeByMagnitude(evenValues, oddValues);
        }
        return values;
    }
    /// <summary>
    /// Real entries come first as complex numbers with zero imaginary part; roots uses this to
    /// place one root at 0 per trailing zero coefficient ahead of the eigenvalues.
    /// </summary>
    private ComplexNumber[] PrependReals(double[] reals, ComplexNumber[] values)
    {
        var retList = new List<ComplexNumber>();
        for (var i = 0; i < reals.Length; i++)
        {
            retList.Add(new ComplexNumber(reals[i], 0));
        }
        for (var i = 0; i < values.Length; i++)
        {
            retList.Add(values[i]);
        }
        return retList.ToArray();
    }
    private double[] TakeFirst(double[] a, int count)
    {
        var retList = new List<double>();
        for (var i = 0; i < count; i++)
        {
            retList.Add(a[i]);
        }
        return retList.ToArray();
    }
    /// <summary>
    /// Returns a new array one longer; callers use it to pad coefficient arrays to the three
    /// entries a biquad needs, so [1, -p] becomes [1, -p, 0].
    /// </summary>
    private double[] Append(double[] a, double d)
    {
        var ret = new double[a.Length + 1];
        for (var i = 0; i < a.Length; i++)
        {
            ret[i] = a[i];
        }
        ret[a.Length] = d;
        return ret;
    }
    private ComplexNumber[] ComplexMinusScalar(ComplexNumber[] a, ComplexNumber b)
    {
        var ret = new ComplexNumber[a.Length];
        for (var i = 0; i < ret.Length; i++)
        {
            ret[i] = a[i] - b;
        }
        return ret;
    }
    private ComplexNumber[] ComplexMinusArray(ComplexNumber[] a, ComplexNumber[] b)
    {
        var ret = new ComplexNumber[a.Length];
        for (var i = 0; i < ret.Length; i++)
        {
            ret[i] = a[i] - b[i];
        }
        return ret;
    }
    private ComplexNumber[] ComplexTimesScalar(ComplexNumber[] a, double b)
    {
        var ret = new ComplexNumber[a.Length];
        for (var i = 0; i < ret.Length; i++)
        {
            ret[i] = a[i] * b;
        }
        return ret;
    }
    /// <summary>
    /// Divides element by element, except where both inputs are zero; there the zero input is kept
    /// instead of dividing by zero, which SortByUnitCircleDistance relies on for roots at the
    /// origin.
    /// </summary>
    private ComplexNumber[] ComplexDivideArray(ComplexNumber[] a, double[] b)
    {
        var ret = new ComplexNumber[a.Length];
        for (var i = 0; i < ret.Length; i++)
        {
            if ((a[i].Absolute() == 0) && (b[i] == 0))
            {
                ret[i] = a[i];
            }
            else
            {
                ret[i] = a[i] / b[i];
            }
        }
        return ret;
    }
    private double[] MinusScalar(double[] a, double b)
    {
        var ret = new double[a.Length];
        for (var i = 0; i < ret.Length; i++)
        {
            ret[i] = a[i] - b;
        }
        return ret;
    }
    private double[] PowerScalar(double[] a, double b)
    {
        var ret = new double[a.Length];
        for (var i = 0; i < ret.Length; i++)
        {
            ret[i] = Math.Pow(a[i], b);
        }
        return ret;
    }
    private double[] TimesScalar(double[] a, double b)
    {
        var ret = new double[a.Length];
        for (var i = 0; i < ret.Length; i++)
        {
            ret[i] = a[i] * b;
        }
        return ret;
    }
    /// <summary>
    /// Allocates a.Length but loops over b.Length, so b must not be longer than a; entries past b's
    /// length come out as 0.
    /// </summary>
    private double[] MinusArray(double[] a, double[] b)
    {
        var ret = new double[a.Length];
        for (var i = 0; i < b.Length; i++)
        {
            ret[i] = a[i] - b[i];
        }
        return ret;
    }
    /// <summary>
    /// Same length rule as MinusArray: entries past b's length stay 0.
    /// </summary>
    private double[] TimesArray(double[] a, double[] b)
    {
        var ret = new double[a.Length];
        for (var i = 0; i < b.Length; i++)
        {
            ret[i] = a[i] * b[i];
        }
        return ret;
    }
    /// <summary>
    /// Gathers arr at the listed indices in list order; Calculate and roots use it to cut out a
    /// contiguous index range.
    /// </summary>
    private double[] PickIndices(double[] arr, List<int> inds)
    {
        var ret = new double[inds.Count];
        for (var i = 0; i < inds.Count; i++)
        {
            ret[i] = arr[inds[i]];
        }
        return ret;
    }

    /// <summary>
    /// Returns the negated slope of data against angular frequency (2π·freqs), scaled by 48000, one
    /// value per interval: data [0, 1] at freqs [0, 1] gives -(1)/(2π)·48000 ≈ -7639.4. Only NaN
    /// slopes, such as 0/0 from a repeated frequency with unchanged data, are reset to 0. The final
    /// entry copies the one before it, so data needs at least two points.
    /// </summary>
    public static double[] simpleDerivative(double[] data, double[] freqs)
    {
        var retData = new double[data.Length];
        for (var i = 0; i < (data.Length - 1); i++)
        {
            retData[i] = (-(data[i + 1] - data[i])) / ((freqs[i + 1] * 2 * Math.PI) - (freqs[i] * 2 * Math.PI)) * 48000;
            if (double.IsNaN(retData[i]))
            {
                retData[i] = 0;
            }
        }
        retData[retData.Length - 1] = retData[retData.Length - 2];
        return retData;
    }

    /// <summary>
    /// Linearly interpolates factor points per original interval, starting at each interval's left
    /// end. The output is freqs.Length·factor long, but the loop fills only (Length - 1)·factor
    /// entries, so the last factor slots copy the last interpolated point: freqs [0, 4, 8] with
    /// factor 2 gives [0, 2, 4, 6, 6, 6]. A factor of 1 or less leaves both arrays untouched, and
    /// freqs and data must be equally long.
    /// </summary>
    public void MulitplyNumPoints(ref double[] freqs, ref double[] data, int factor)
    {
        if (factor <= 1)
        {
            return; //no mulitplication, do nothing
        }
        var retFreqsList = new double[freqs.Length * factor];
        var retDataList = new double[retFreqsList.Length];
        var indToAssign = 0;
        for (var i = 0; i < (data.Length - 1); i++)
        {
            var freqStep = (freqs[i + 1] - freqs[i]) / factor;
            var dataStep = (data[i + 1] - data[i]) / factor;
            for (var x = 0; x < factor; x++)
            {
                retFreqsList[indToAssign] = freqs[i] + (freqStep * x);
                retDataList[indToAssign] = data[i] + (dataStep * x);
                indToAssign++;
            }
        }
        freqs = retFreqsList;
        data = retDataList;
        for (var x = 0; x < factor; x++)
        {
            freqs[freqs.Length - 1 - x] = freqs[freqs.Length - 1 - factor];
            data[data.Length - 1 - x] = data[data.Length - 1 - factor];
        }
    }

    /// <summary>
    /// Builds the denominator [1, A1, A2, A3, A4] with an implied leading 1 and factors the
    /// fourth-order transfer function with numerator Barr into sections through tf2sos.
    /// </summary>
    public List<FilterCoefficients> FOC2SOS(FourthOrderCoefficients foc)
    {
        var lista = new[] { 1, foc.A1, foc.A2, foc.A3, foc.A4 };
        var listsosout = tf2sos(foc.Barr, lista);
        return listsosout;
    }

    public List<FilterCoefficients> Calculate(double[] phase, double[] freqs, int numFilts, out double[] Outtau)
    {
        // N is doubled for the calculation and restored before returning, so every call works
        // with 4096 points.
        var baseN = N;
        N *= 2;
        // The designed polynomial keeps 2·numFilts coefficients, so its degree is 2·numFilts - 1.
        // With numFilts 2 it is a cubic, which BuildSections splits into one second-order and one
        // first-order section when neither polynomial has leading or trailing zero coefficients.
        var fsdN = numFilts * 2;
        // Only the last 512 phase points are used, so phase needs at least 512 values and freqs at
        // least as many as phase.
        var fcpGDCalc = phase.Length - 512;
        var inds = new List<int>();
        for (var i = fcpGDCalc; i < phase.Length; i++)
        {
            inds.Add(i);
        }
        var freqs2 = PickIndices(freqs, inds);
        var phase2 = PickIndices(phase, inds);

        // Fourfold interpolation turns 512 points into 2048, whose last four repeat the last
        // interpolated value.
        MulitplyNumPoints(ref freqs2, ref phase2, 4);

        var dP_dW = simpleDerivative(phase2, freqs2);

        // Subtracting each slope from the maximum makes every tau entry non-negative, with 0 where
        // the slope peaks.
        var maxOfdPdW = Utils.Max(dP_dW);
        var tau = new double[N];

        var halfLen = N / 2;
        // dP_dW must hold at least halfLen values; halfLen is 2048 and 2048 points exist.
        for (var i = 0; i < halfLen; i++)
        {
            tau[i] = maxOfdPdW - dP_dW[i];
        }
        // The second half mirrors the first, tau[2048 + i] = tau[2047 - i], so the 4096-point
        // curve is symmetric about its midpoint; Outtau receives this same array.
        for (var i = 0; i < halfLen; i++)
        {
            tau[halfLen + i] = tau[halfLen - i - 1];
        }

        Outtau = tau;
        var meanTau = Utils.Mean(tau);

        // Removing the mean and halving gives a zero-mean sequence, so bin 0 of the transform,
        // which is proportional to the plain sum, is 0.
        var impz = new double[N];
        for (var i = 0; i < N; i++)
        {
            impz[i] = -(tau[i] - meanTau) / 2;
        }
        var impzArr = new Complex[impz.Length];
        for (var i = 0; i < impzArr.Length; i++)
        {
            impzArr[i] = new Complex(impz[i], 0);
        }

        // Transforms impzArr in place with the inverse-exponent sign convention; real() then keeps
        // the real parts divided by 64.
        Fourier.Forward(impzArr, FourierOptions.InverseExponent);
        var ret = real(impzArr);
        var taps = new double[N];
        // taps[0] stays 0, and each later tap is twice its bin value divided by its index; taps[1]
        // fits the same rule with i = 1. Only bins below N/2 are kept, and the upper half is
        // cleared below.
        taps[1] = 2 * ret[1];

        for (var i = 2; i < N; i++)
        {
            taps[i] = 2 * ret[i] / i;
        }
        for (var i = N / 2; i < N; i++)
        {
            taps[i] = 0;
        }

        // tapsTS is 1-based: tapsTS[1] = 1 is the constant term, and tapsTS[0] is never read.
        var tapsTS = new double[N + 1];
        for (var i = 1; i < (N + 1); i++)
        {
            tapsTS[i] = 0;
        }
        tapsTS[1] = 1;

        // Power-series recurrence c_i = (1/i)·Σ k·taps[k]·c_(i-k), with c_i stored at tapsTS[i +
        // 1], which yields the coefficients of exp(Σ taps[k]·z^k): c_1 = taps[1] and c_2 = taps[2]
        // + taps[1]²/2. The i - k >= 0 test limits k to i, and the double loop makes about 16.8
        // million inner passes.
        for (var i = 1; i < (N - 1); i++)
        {
            for (var k = 1; k < (N - 1); k++)
            {
                if (i - k >= 0)
                {
                    tapsTS[i + 1] = tapsTS[i + 1] + (taps[k] * tapsTS[i - k + 1] * k / i);
                }
            }
        }

        // The first fsdN coefficients form the denominator, and the same list reversed forms the
        // numerator; the roots of the reversed polynomial are the reciprocals of the denominator's
        // roots, so each pole gets a zero at its reciprocal.
        var tapsHead = new double[fsdN];
        var tapsHeadReversed = new double[fsdN];
        var tmpInd = fsdN - 1;
        for (var i = 0; i < fsdN; i++)
        {
            tapsHead[i] = tapsTS[i + 1];
            tapsHeadReversed[tmpInd] = tapsHead[i];
            tmpInd--;
        }
        var retList = tf2sos(tapsHeadReversed, tapsHead);

        // Each section is wrapped in Coefficients to read its MaximumBs.
        var tmp = new List<Coefficients>(retList.Count);
        for (var i = 0; i < retList.Count; i++)
        {
            tmp.Add(new Coefficients(retList[i]));
        }

        // Sections whose MaximumBs exceeds 15.9999 are recorded by index, and tmpBiqB0Max keeps
        // the largest such value; it stays 0 when none exceeds.
        var tmpBiqInds = new List<int>();
        var tmpBiqB0Max = 0.0;
        for (var i = 0; i < retList.Count; i++)
        {
            if (tmp[i].MaximumBs > 15.9999)
            {
                if (tmp[i].MaximumBs > tmpBiqB0Max)
                {
                    tmpBiqB0Max = tmp[i].MaximumBs;
                }
                //We found an offender
                tmpBiqInds.Add(i);
            }
        }
        // Offending sections are scaled down by 15.99999/max, and every other section is scaled up
        // by scale, so the product of all factors stays about 1: with four sections and one at
        // MaximumBs 32, the offender gets 0.5 and the other three get 2^(1/3) ≈ 1.26 each. With no
        // offenders, Math.Pow(0, 0) is 1 and nothing changes. When every section offends, the
        // exponent divides by zero, but scale is never applied.
        var scale = Math.Pow(tmpBiqB0Max / 15.999999, tmpBiqInds.Count / (retList.Count - (double)tmpBiqInds.Count));


        for (var i = 0; i < retList.Count; i++)
        {
            if (!tmpBiqInds.Contains(i))
            {
                retList[i].B0 *= scale;
                retList[i].B1 *= scale;
                retList[i].B2 *= scale;
            }
            else
            {
                retList[i].B0 *= 15.99999 / tmpBiqB0Max;
                retList[i].B1 *= 15.99999 / tmpBiqB0Max;
                retList[i].B2 *= 15.99999 / tmpBiqB0Max;
            }
        }
        N = baseN;
        return retList;
    }

    /// <summary>
    /// Passes the section coefficients to Polinomial in the order A1, A2, B0, B1, B2, together with
    /// two ComplexArray values built on the same FrequencyArray with arguments -1 and -2.
    /// </summary>
    protected static ComplexArray freqz(FilterCoefficients B_A, double[] freqs, int fs)
    {
        var tmp_z = new ComplexArray(new FrequencyArray(freqs, fs), 0, string.Empty);
        var ret = tmp_z.Polinomial(B_A.A1, B_A.A2, B_A.B0, B_A.B1, B_A.B2, new ComplexArray(tmp_z.FrequencyArray, -1, string.Empty), new ComplexArray(tmp_z.FrequencyArray, -2, string.Empty));
        return ret;
    }

    protected List<FilterCoefficients> tf2sos(double[] b, double[] a)
    {   //Second order section where the second order section only has  weighted sums of not more than two delays.
        ComplexNumber[] z;
        ComplexNumber[] p;
        double k;
        // The gain k found here is folded by zp2sos into a single section's numerator, not spread
        // over all of them.
        tf2zp(b, a, out z, out p, out k);
        return zp2sos(z, p, k);
    }

    protected void tf2zp(double[] num, double[] den, out ComplexNumber[] z, out ComplexNumber[] p, out double k)
    {
        //returns a complex vector of roots of the denominator polynomial of transfer function G(s), stored in p.
        //Similarly, a complex vector of roots of the numerator polynomial of G(s) is stored in z
        //gain pertaining to the transfer function is stored in k
        var d = 0.0;
        if (den.Length != 0)  // get the leading coefficient of the denominator.
        {
            d = den[0];  
        }
        else
        {
            d = 1;
        }
        var i = 0;
        //Drop leading zeros. i.e., remove all zeros due to leading coefficients in numerator and denominator, 
        //saving a vector of just non-zero(positive) coefficients.
        while ((i < num.Length) && (num[i] == 0))
            i++;
        var trimmedNum = new double[num.Length - i];
        for (var x = 0; x < trimmedNum.Length; x++)
        {
            trimmedNum[x] = num[i];
            i++;
        }

        var numLength = num.Length;

        // p comes back null when den is empty or when Utils.Find reports no coefficient with
        // magnitude above zero.
        p = roots(den);
        
        k = 0.0;
        var inds = Utils.Find(Utils.Abs(num), Utils.Expression.GT, 0);
        if (inds.Count > 0)
        {
            k = num[inds[0]] / d;
        }

        k = 0.0;

        // If roots(num) gives null or nothing, z stays an array of num.Length default entries
        // rather than an empty one.
        z = new ComplexNumber[numLength];
        var numRoots = roots(num);
        if ((numRoots != null) && (numRoots.Length != 0))
        {
            z = numRoots;
        }
        // k is the first coefficient Utils.Find reports with magnitude above zero, divided by d:
        // num [0, 2, 4] with den [2, 1] gives k = 1, and a num with no such entry leaves k at 0.
        inds = Utils.Find(Utils.Abs(num), Utils.Expression.GT, 0);
        if (inds.Count > 0)
        {
            k = num[inds[0]] / d;
        }
    }

    protected ComplexNumber[] roots(double[] c)
    {
        var size = c.Length;
        if (size == 0)
            return null;
        double[] zeroBuffer = null;  // Array of Zeros; includes zeros due to trailing zeros of the coefficient vector and zeros introduced by the algorithm.
        // Leading zero coefficients are dropped without adding roots, while each trailing zero
        // adds a root at 0: c = [0, 1, -3, 2, 0] trims to [1, -3, 2] with one buffered zero, and
        // the companion eigenvalues 1 and 2 follow it in the order Evd returns them.
        var p_inds = Utils.Find(Utils.Abs(c), Utils.Expression.GT, 0);
        if (p_inds.Count == 0)
            return null;
        else
        {
            // lastPolyInd is a count, so p_inds[lastPolyInd - 1] is the last kept index.
            var lastPolyInd = p_inds.Count;

            var span = new List<int>();
            for (var x = p_inds[0]; x <= p_inds[lastPolyInd - 1]; x++)
            {
                span.Add(x);
            }
            c = PickIndices(c, span);
            zeroBuffer = zeros(size - p_inds[lastPolyInd - 1] - 1);
            size = c.Length;

            // A single remaining coefficient is a constant with no roots of its own, so only the
            // buffered zeros are returned.
            if (size <= 1)
            {
                return PrependReals(zeroBuffer, new ComplexNumber[0]);
            }
            var tmp = CompanionMatrix(size - 1, c).Evd(Symmetricity.Unknown);
            return PrependReals(zeroBuffer, ToComplexNumbers(tmp.EigenValues));
        }
    }

    /// <summary>
    /// Builds the m×m companion matrix with first row -c[k+1]/c[0] and ones on the subdiagonal, so
    /// its eigenvalues are the roots of c; for c = [1, -3, 2] that is [[3, -2], [1, 0]], with
    /// eigenvalues 1 and 2. c[0] must be nonzero, and roots trims leading zeros before calling.
    /// </summary>
    Matrix<double> CompanionMatrix(int m, double[] c)
    {
        var matrix = new double[m, m];
        for (var k = 0; k < m; k++)
        {
            matrix[0, k] = -c[k + 1] / c[0];
            if (k < (m - 1))
            {
                matrix[k + 1, k] = 1;
            }
        }
        return MathNet.Numerics.LinearAlgebra.CreateMatrix.DenseOfArray<double>(matrix);
    }

    /// <summary>
    /// Reorders zeros and poles with verifyOrder, then pairs them; k goes into the numerator of
    /// ret[0], which is the section BuildSections built last, because it inserts each section at
    /// the front.
    /// </summary>
    private List<FilterCoefficients> zp2sos(ComplexNumber[] z, ComplexNumber[] p, double k)
    {
        var nsec = SectionCount(z, p);
        ComplexNumber[] zc, zr, pc, pr;
        SplitComplexAndReal(z, p, out zc, out zr, out pc, out pr);

        var poles = verifyOrder(p);
        var zeroes = verifyOrder(z);

        var ret = BuildSections(zeroes, poles, nsec);
        ret[0].B0 *= k;
        ret[0].B1 *= k;
        ret[0].B2 *= k;
        return ret;
    }

    /// <summary>
    /// nsec is half the pole count rounded down, so 5 poles give 2, or 0 when there are more zeros
    /// than poles.
    /// </summary>
    private int SectionCount(ComplexNumber[] z, ComplexNumber[] p)
    {
        var lp = p.Length; //size of denominator poly coefficients
        var lz = z.Length; //size of numerator poly coefficients
        var nsec = lp / 2;
        if (lz > lp)
        {
            return 0;
        }
        return nsec;
    }

    /// <summary>
    /// Splits each root set by whether Utils.Find reports a nonzero imaginary magnitude: those
    /// roots go to zc or pc, and the remaining indices, in original order, go to zr or pr.
    /// </summary>
    private void SplitComplexAndReal(ComplexNumber[] z, ComplexNumber[] p, out ComplexNumber[] zc, out ComplexNumber[] zr, out ComplexNumber[] pc, out ComplexNumber[] pr)
    {
        var lp = p.Length; //size of denominator poly coefficients
        var lz = z.Length; //size of numerator poly coefficients
        //FIND ZEROES
        var complexInds = Utils.Find(Utils.Abs(imag(z)), Utils.Expression.GT, 0);
        zc = new ComplexNumber[complexInds.Count];
        for (var i = 0; i < complexInds.Count; i++)
        {
            zc[i] = z[complexInds[i]];
        }
        var realInds = new List<int>();
        for (var i = 0; i < lz; i++)
        {
            realInds.Add(i);
        }
        if (complexInds.Count > 0)
        {
            for (var i = 0; i < complexInds.Count; i++)
            {
                realInds.Remove(complexInds[i]);
            }
        }
        zr = new ComplexNumber[realInds.Count];
        for (var i = 0; i < zr.Length; i++)
        {
            zr[i] = z[realInds[i]];
        }
        //FIND POLES
        complexInds = Utils.Find(Utils.Abs(imag(p)), Utils.Expression.GT, 0);
        pc = new ComplexNumber[complexInds.Count];
        for (var i = 0; i < complexInds.Count; i++)
        {
            pc[i] = p[complexInds[i]];
        }

        realInds.Clear();
        for (var i = 0; i < lp; i++)
        {
            realInds.Add(i);
        }
        if (complexInds.Count > 0)
        {
            for (var i = 0; i < complexInds.Count; i++)
            {
                realInds.Remove(complexInds[i]);
            }
        }
        pr = new ComplexNumber[realInds.Count];
        for (var i = 0; i < pr.Length; i++)
        {
            pr[i] = p[realInds[i]];
        }
    }

    /// <summary>
    /// Passes ||z| - 1| as keys for first, and |z - z/|z||, the distance from each root to the
    /// unit-circle point in its direction, as keys for second, both to SortByKeys.
    /// ComplexDivideArray's zero rule gives a root at the origin the key 0. Both arrays are
    /// replaced through ref, and their concatenation, first then second, is returned.
    /// </summary>
    private ComplexNumber[] SortByUnitCircleDistance(ref ComplexNumber[] first, ref ComplexNumber[] second)
    {
        first = SortByKeys(Utils.Abs(MinusScalar(Utils.Abs(first), 1)), first);
        second = SortByKeys(Utils.Abs(ComplexMinusArray(second, ComplexDivideArray(second, Utils.Abs(second)))), second);
        var tList1 = new List<ComplexNumber>();
        for (var i = 0; i < first.Length; i++)
        {
            tList1.Add(first[i]);
        }
        for (var i = 0; i < second.Length; i++)
        {
            tList1.Add(second[i]);
        }
        return tList1.ToArray();
    }

    /// <summary>
    /// Greedy matching: while targetsA remains, it takes every setA entry tied for nearest to
    /// targetsA[0], then every entry nearest targetsA[1], and drops those two targets, so targetsA
    /// must hold at least two entries whenever it is non-empty. After that it matches against
    /// targetsB, dropping up to two per pass, and with no targets left it appends the rest
    /// unchanged. setB follows with one target per pass from whatever targets remain.
    /// </summary>
    private ComplexNumber[] MatchClosestRoots(ComplexNumber[] setA, ComplexNumber[] targetsA, ComplexNumber[] setB, ComplexNumber[] targetsB)
    {
        var result = new List<ComplexNumber>();
        var listA = CArrayToList(setA);
        var listTargetsA = CArrayToList(targetsA);
        var listB = CArrayToList(setB);
        var listTargetsB = CArrayToList(targetsB);

        while (setA.Length != 0)
        {
            if (!isempty(targetsA))
            {
                var inds = Utils.Find(Utils.Abs(ComplexMinusScalar(setA, targetsA[0])), Utils.Expression.EQ, Utils.Min(Utils.Abs(ComplexMinusScalar(setA, targetsA[0]))));
                // Matches are removed from the highest index down, so the earlier indices in inds
                // stay valid after each RemoveAt.
                for (var i = inds.Count - 1; i >= 0; i--)
                {
                    result.Add(setA[inds[i]]);
                    listA.RemoveAt(inds[i]);
                }
                setA = listA.ToArray();

                var nextInds = Utils.Find(Utils.Abs(ComplexMinusScalar(setA, targetsA[1])), Utils.Expression.EQ, Utils.Min(Utils.Abs(ComplexMinusScalar(setA, targetsA[1]))));
                for (var i = nextInds.Count - 1; i >= 0; i--)
                {
                    result.Add(setA[nextInds[i]]);
                    listA.RemoveAt(nextInds[i]);
                }

                listTargetsA.RemoveRange(0, 2);
                setA = listA.ToArray();
                targetsA = listTargetsA.ToArray();
            }
            else if (!isempty(targetsB))
            {
                var inds = Utils.Find(Utils.Abs(ComplexMinusScalar(setA, targetsB[0])), Utils.Expression.EQ, Utils.Min(Utils.Abs(ComplexMinusScalar(setA, targetsB[0]))));
                for (var i = inds.Count - 1; i >= 0; i--)
                {
                    result.Add(setA[inds[i]]);
                    listA.RemoveAt(inds[i]);
                }
                listTargetsB.RemoveAt(0);
                if (listTargetsB.Count > 0)
                {
                    listTargetsB.RemoveAt(0);
                }
                setA = listA.ToArray();
                targetsB = listTargetsB.ToArray();
            }
            else
            {
                for (var i = 0; i < setA.Length; i++)
                {
                    result.Add(setA[i]);
                }
                break;
            }
        }
        while (setB.Length != 0)
        {
            if (!isempty(targetsA))
            {
                var matches = Utils.Find(Utils.Abs(ComplexMinusScalar(setB, targetsA[0])), Utils.Expression.EQ, Utils.Min(Utils.Abs(ComplexMinusScalar(setB, targetsA[0]))));
                for (var i = matches.Count - 1; i >= 0; i--)
                {
                    result.Add(listB[matches[i]]);
                    listB.RemoveAt(matches[i]);
                }
                // Only one target is consumed per match in the setB loop, unlike the pairs taken
                // for setA.
                listTargetsA.RemoveAt(0);
                setB = listB.ToArray();
                targetsA = listTargetsA.ToArray();
            }
            else if (!isempty(targetsB))
            {
                var matches = Utils.Find(Utils.Abs(ComplexMinusScalar(setB, targetsB[0])), Utils.Expression.EQ, Utils.Min(Utils.Abs(ComplexMinusScalar(setB, targetsB[0]))));
                for (var i = matches.Count - 1; i >= 0; i--)
                {
                    result.Add(listB[matches[i]]);
                    listB.RemoveAt(matches[i]);
                }
                listTargetsB.RemoveAt(0);
                setB = listB.ToArray();
                targetsB = listTargetsB.ToArray();
            }
            else
            {
                for (var i = 0; i < setB.Length; i++)
                {
                    result.Add(setB[i]);
                }
                break;
            }
        }
        return result.ToArray();
    }

    /// <summary>
    /// Pairs roots by position: zero pairs go with the pole pairs at the same indices, the
    /// remaining poles pair up without zeros, and an odd leftover becomes a first-order section.
    /// Each section is inserted at index 0, so the returned list runs from the last section built
    /// to the first.
    /// </summary>
    private List<FilterCoefficients> BuildSections(ComplexNumber[] zeroes, ComplexNumber[] poles, int nsec)
    {
        var lz = zeroes.Length;
        var lp = poles.Length;
        var sos_list = new List<FilterCoefficients>();
        var zeroTmp = new[] { zeroes[lz - 1] };
        var poleTmp = new[] { poles[lz - 1] };
        var poleTmpLast = new[] { poles[lp - 1] };

        //No zeroes?
        if (lz == 0)
        {
            // With neither zeros nor poles, the single section passes the signal through; as the
            // other constructions show, the argument order is A1, A2, B0, B1, B2, so only B0 = 1
            // is set.
            if (lp == 0)
            {
                sos_list.Insert(0, new FilterCoefficients(0, 0, 1, 0, 0));
            }
            else if (((lp % 2) == 0))
            {
                // AddPoleSections takes pairs starting at even indices below its end argument.
                AddPoleSections(0, (2 * nsec) - 2, poles, ref sos_list);
            }
            else
            {
                AddPoleSections(0, (2 * (nsec - 1)) - 2, poles, ref sos_list);
                AddFirstOrderSection(null, poleTmpLast, ref sos_list);
            }
        }
        else if (((lz % 2) == 0))
        {
            // Even zero count: zeros i and i+1 pair with poles i and i+1, and the poles from index
            // lz on pair among themselves. For lz = 2 and lp = 5 this gives zero-pole section
            // (0,1), pole section (2,3) and a first-order section for pole 4.
            AddZeroPoleSections(0, lz - 2, zeroes, poles, ref sos_list);
            if (((lp % 2) == 0))
            {
                AddPoleSections(lz, lp - 1, poles, ref sos_list);
            }
            else
            {
                AddPoleSections(lz, lp - 2, poles, ref sos_list);
                AddFirstOrderSection(null, poleTmpLast, ref sos_list);
            }
        }
        else
        {
            // Odd zero count: the pairs cover zeros 0 to lz - 2, leaving zero lz - 1. With equal
            // counts it joins pole lz - 1 in a first-order section, so lz = lp = 3 gives section
            // (0,1) plus first-order (2). Otherwise it joins poles lz - 1 and lz in one
            // second-order section, and the poles from lz + 1 pair up as before.
            AddZeroPoleSections(0, lz - 2, zeroes, poles, ref sos_list);
            if (lz == lp)
            {
                AddFirstOrderSection(zeroTmp, poleTmp, ref sos_list);
            }
            else
            {
                //Take a zero and combine it with a pair of poles
                var poleTmp2 = new[] { poles[lz - 1], poles[lz] };
                double[] B_2;
                double[] A2;
                RootsToPolynomials(zeroTmp, poleTmp2, 1, out B_2, out A2);
                // With one zero and two poles, RootsToPolynomials right-aligns the numerator, so
                // B_2 is [0, 1, -z] and the section starts with b0 = 0.
                var tmpObj = new FilterCoefficients(A2[1], A2[2], B_2[0], B_2[1], B_2[2]);
                sos_list.Insert(0, tmpObj);
                if (((lp % 2) == 0))
                {
                    AddPoleSections(lz + 1, lp - 1, poles, ref sos_list);
                }
                else
                {
                    AddPoleSections(lz + 1, lp - 2, poles, ref sos_list);
                    AddFirstOrderSection(null, poleTmpLast, ref sos_list);
                }
            }
        }
        return sos_list;
    }

    /// <summary>
    /// With poles [p] and no zeros this yields B [0, 1, 0] and A [1, -p, 0]; with zeros [z], B
    /// becomes [1, -z, 0]. The appended zeros supply the index-2 entries the biquad constructor
    /// reads.
    /// </summary>
    private void AddFirstOrderSection(ComplexNumber[] zeroes, ComplexNumber[] poles, ref List<FilterCoefficients> ret)
    {
        double[] B_1;
        double[] A2;
        RootsToPolynomials(zeroes, poles, 1, out B_1, out A2);
        B_1 = Append(B_1, 0);
        A2 = Append(A2, 0);
        var sos = new FilterCoefficients(A2[1], A2[2], B_1[0], B_1[1], B_1[2]);
        ret.Insert(0, sos);
    }

    /// <summary>
    /// Each pole pair gets a section whose numerator, built with no zeros, is [0, 0, 1]; end is
    /// exclusive.
    /// </summary>
    private void AddPoleSections(int start, int end, ComplexNumber[] poles, ref List<FilterCoefficients> ret)
    {
        for (var i = start; i < end; i = i + 2)
        {
            var tmpPoles = new ComplexNumber[2];
            tmpPoles[0] = poles[i];
            tmpPoles[1] = poles[i + 1];
            double[] B_1;
            double[] A2;
            RootsToPolynomials(null, tmpPoles, 1, out B_1, out A2);
            var sos = new FilterCoefficients(A2[1], A2[2], B_1[0], B_1[1], B_1[2]);
            ret.Insert(0, sos);
        }
    }

    /// <summary>
    /// end is inclusive here, unlike AddPoleSections: pairs start at every even i up to and
    /// including end.
    /// </summary>
    private void AddZeroPoleSections(int start, int end, ComplexNumber[] zeroes, ComplexNumber[] poles, ref List<FilterCoefficients> ret)
    {
        //Combine each next pair of zeroes with the matching pair of poles
        for (var i = start; i <= end; i = i + 2)
        {
            var tmpZeroes = new ComplexNumber[2];
            tmpZeroes[0] = zeroes[i];
            tmpZeroes[1] = zeroes[i + 1];
            var tmpPoles = new ComplexNumber[2];
            tmpPoles[0] = poles[i];
            tmpPoles[1] = poles[i + 1];
            double[] resB_1;
            double[] resA_1;
            RootsToPolynomials(tmpZeroes, tmpPoles, 1, out resB_1, out resA_1);
            var sos = new FilterCoefficients(resA_1[1], resA_1[2], resB_1[0], resB_1[1], resB_1[2]);
            ret.Insert(0, sos);
        }
    }

    //Builds numerator and denominator polynomials from zeroes and poles
    private void RootsToPolynomials(ComplexNumber[] zeroes, ComplexNumber[] poles, double d, out double[] resB_1, out double[] resA_1)
    {
        // The denominator is the monic polynomial of the poles with imaginary parts dropped, which
        // loses nothing for a conjugate pair: poles 0.5 ± 0.5i give [1, -1, 0.5].
        resA_1 = real(Poly(poles)); //Convolution of poles
        var len = resA_1.Length;
        // Without zeros, the numerator is len - 1 zeros followed by d, so two poles with d = 1
        // give [0, 0, 1].
        if (isempty(zeroes))
        {
            resB_1 = zeros(len - 1);
            resB_1 = Append(resB_1, d);
            return;
        }
        // With zeros, the scaled zero polynomial is right-aligned into len entries; this needs no
        // more zeros than poles, so that the start index len - tmp.Length is not negative.
        var tmp = real(ComplexTimesScalar(Poly(zeroes), d));
        resB_1 = zeros(len);
        var tmpInd = 0;
        for (var i = len - tmp.Length; i < resB_1.Length; i++)
        {
            resB_1[i] = tmp[tmpInd];
            tmpInd++;
        }
    }

    /// <summary>
    /// Expands the product of (x - c[i]) into coefficients, highest power first. Each step
    /// subtracts c[i] times the previous coefficients shifted by one place, and the conj buffer
    /// holds the values from before this step's updates: roots [2, 3] give [1, -2, 0] and then [1,
    /// -5, 6].
    /// </summary>
    private ComplexNumber[] Poly(ComplexNumber[] c)
    {
        var len = c.Length;
        var result = new ComplexNumber[len + 1];
        result[0] = new ComplexNumber(1, 0);
        for (var i = 1; i < result.Length; i++)
        {
            result[i] = new ComplexNumber(0, 0);
        }
        for (var i = 0; i < len; i++)
        {
            var conj = new ComplexNumber[i + 1];
            for (var j = 0; j <= i; j++)
            {
                conj[j] = c[i] * result[j];
            }
            for (var z = 1; z <= (i + 1); z++)
            {
                result[z] = result[z] - conj[z - 1];
            }
        }
        return result;
    }
}
