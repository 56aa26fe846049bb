/*
 * Builds a chain of filter sections from the group delay implied by a phase response. Calculate
 * takes the last 512 phase points and interpolates them fourfold. It differentiates them to group
 * delay, mirrors the delay shortfall into a 4096-point array and transforms it. It then expands
 * the result into polynomial coefficients with a power-series exponential recursion. DesignBiquads
 * turns the first 2·numFilts coefficients and their reverse into zeros, poles and gain, orders the
 * roots with SortRoots and rebuilds sections through Poly. Calculate then rescales the B terms so
 * that none exceeds about 16, while the product of all scale factors stays close to 1.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    using DortaTor.TypeDefinitions.Data;
    using DortaTor.TypeDefinitions.Operations;
    using MathNet.Numerics.IntegralTransforms;
    using MathNet.Numerics.LinearAlgebra;
    using MathNet.Numerics.LinearAlgebra.Factorization;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Numerics;

    public class PhaseCorrection
    {
        private const double TwoPi = 2d * Math.PI;

        /// <summary>
        /// Working FFT length. Calculate sets it to 4096 on every call.
        /// </summary>
        private int N;

        public PhaseCorrection()
        {
            this.N = 2048;
        }

        /// <summary>
        /// Returns a firstDim by secondDim array with every entry set to 0.
        /// </summary>
        public static double[,] Zeros(int firstDim, int secondDim)
        {
            double[,] result = new double[firstDim, secondDim];
            for (int row = 0; row < firstDim; row++)
            {
                for (int column = 0; column < secondDim; column++)
                {
                    result[row, column] = 0d;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns firstDim zeros; Roots uses it for roots at the origin and
        /// ZerosPolesToTransferFunction uses it for numerator padding.
        /// </summary>
        public static double[] Zeros(int firstDim)
        {
            double[] result = new double[firstDim];
            for (int index = 0; index < firstDim; index++)
            {
                result[index] = 0d;
            }
            return result;
        }

        /// <summary>
        /// Returns a firstDim by secondDim array with every entry set to 1.
        /// </summary>
        public static double[,] Ones(int firstDim, int secondDim)
        {
            double[,] result = new double[firstDim, secondDim];
            for (int row = 0; row < firstDim; row++)
            {
                for (int column = 0; column < secondDim; column++)
                {
                    result[row, column] = 1d;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns firstDim ones.
        /// </summary>
        public static double[] Ones(int firstDim)
        {
            double[] result = new double[firstDim];
            for (int index = 0; index < firstDim; index++)
            {
                result[index] = 1d;
            }
            return result;
        }

        /// <summary>
        /// SplitComplexAndReal uses these imaginary parts to tell complex roots from real ones.
        /// </summary>
        public static double[] Imag(ComplexNumber[] arr)
        {
            double[] result = new double[arr.Length];
            for (int index = 0; index < result.Length; index++)
            {
                result[index] = arr[index].Imaginary;
            }
            return result;
        }

        /// <summary>
        /// Copies real parts unscaled, unlike the Complex overload below.
        /// </summary>
        public static double[] Real(ComplexNumber[] arr)
        {
            double[] result = new double[arr.Length];
            for (int index = 0; index < result.Length; index++)
            {
                result[index] = arr[index].Real;
            }
            return result;
        }

        /// <summary>
        /// Divides by 64 because Calculate passes a 4096-point transform here. That transform
        /// already carries the default symmetric 1/sqrt(4096) = 1/64 scaling, so the total becomes
        /// 1/4096, the usual inverse-transform factor.
        /// </summary>
        public static double[] Real(Complex[] arr)
        {
            double[] result = new double[arr.Length];
            for (int index = 0; index < result.Length; index++)
            {
                result[index] = arr[index].Real / 64d;
            }
            return result;
        }

        /// <summary>
        /// A null array and a zero-length array both count as empty.
        /// </summary>
        public static bool IsEmpty(ComplexNumber[] arr)
        {
            if (arr == null)
            {
                return true;
            }
            if (arr.Length != 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies the elements in order; a null array throws on the Length access.
        /// </summary>
        public static List<ComplexNumber> CArrayToList(ComplexNumber[] arr)
        {
            List<ComplexNumber> result = new List<ComplexNumber>();
            for (int index = 0; index < arr.Length; index++)
            {
                result.Add(arr[index]);
            }
            return result;
        }

        /// <summary>
        /// Forward difference of phase over angular frequency, negated and multiplied by 48000. For
        /// example, a drop of 0.01 between points 1 apart in freqs gives 0.01 / (2π) · 48000 ≈
        /// 76.4. The arrays must be the same length, and there must be at least two points.
        /// </summary>
        public static double[] SimpleDerivative(double[] data, double[] freqs)
        {
            double[] result = new double[data.Length];
            for (int index = 0; index < data.Length - 1; index++)
            {
                result[index] = -(data[index + 1] - data[index]) / (freqs[index + 1] * TwoPi - freqs[index] * TwoPi) * 48000d;
                // Two equal neighbouring points give 0/0. The repeated tail from MulitplyNumPoints
                // produces exactly this, and the guard turns the result into 0. A division of a
                // nonzero value by zero still yields infinity.
                if (double.IsNaN(result[index]))
                {
                    result[index] = 0d;
                }
            }
            // The forward difference has no successor for the final point, so the final point
            // copies the previous value.
            result[result.Length - 1] = result[result.Length - 2];
            return result;
        }

        /// <summary>
        /// Linearly interpolates factor points per original interval and replaces both arrays
        /// through ref. The arrays must have equal lengths. A factor of 1 or less leaves them
        /// untouched.
        /// </summary>
        public void MulitplyNumPoints(ref double[] freqs, ref double[] data, int factor)
        {
            if (factor <= 1)
            {
                return;
            }
            double[] newFreqs = new double[freqs.Length * factor];
            double[] newData = new double[newFreqs.Length];
            int position = 0;
            // With 512 points and factor 4, this fills positions 0 to 2043 of the 2048-slot
            // arrays. Each interval contributes its start value plus three interpolated steps.
            for (int index = 0; index < data.Length - 1; index++)
            {
                double freqStep = (freqs[index + 1] - freqs[index]) / factor;
                double dataStep = (data[index + 1] - data[index]) / factor;
                for (int step = 0; step < factor; step++)
                {
                    newFreqs[position] = freqs[index] + freqStep * step;
                    newData[position] = data[index] + dataStep * step;
                    position++;
                }
            }
            freqs = newFreqs;
            data = newData;
            // Fills the four unwritten tail slots 2044 to 2047 from position 2043, the last
            // interpolated point. The new length therefore stays freqs.Length · factor.
            for (int step = 0; step < factor; step++)
            {
                freqs[freqs.Length - 1 - step] = freqs[freqs.Length - 1 - factor];
                data[data.Length - 1 - step] = data[data.Length - 1 - factor];
            }
        }

        /// <summary>
        /// phase needs at least 512 entries, or start turns negative. freqs must be at least as
        /// long as phase, because the same indices are read from both. Outtau receives the mirrored
        /// delay array before it is centred.
        /// </summary>
        public List<FilterCoefficients> Calculate(double[] phase, double[] freqs, int numFilts, out double[] Outtau)
        {
            // N is set to 4096 on every call, and the later half-length loops read
            // groupDelay[0..N/2). With 512 points times 4 = 2048 delay values, half = 2048 fits.
            N = 4096;
            // Each requested filter contributes two polynomial coefficients; numFilts = 2 gives
            // order 4.
            int order = numFilts * 2;
            int start = phase.Length - 512;
            List<int> indices = new List<int>();
            for (int index = start; index < phase.Length; index++)
            {
                indices.Add(index);
            }
            double[] selectedFreqs = SelectIndices(freqs, indices);
            double[] selectedPhase = SelectIndices(phase, indices);
            // The 512 selected points become 2048, which matches half of N = 4096.
            MulitplyNumPoints(ref selectedFreqs, ref selectedPhase, 4);
            double[] groupDelay = SimpleDerivative(selectedPhase, selectedFreqs);
            // Subtracting every delay from the maximum makes each tau entry zero or positive. The
            // point with the largest delay gets 0.
            double maxDelay = Utils.Max(groupDelay);
            int half = N / 2;
            double[] tau = new double[N];
            for (int index = 0; index < half; index++)
            {
                tau[index] = maxDelay - groupDelay[index];
            }
            // Mirrors the first half into the second so that the 4096 values are symmetric; for
            // example, tau[2048] = tau[2047] and tau[4095] = tau[0].
            for (int index = 0; index < half; index++)
            {
                tau[half + index] = tau[half - index - 1];
            }
            Outtau = tau;
            // Removing the mean puts a zero at bin 0 of the transform, and the later series
            // ignores index 0 anyway.
            double mean = Utils.Mean(tau);
            double[] centered = new double[N];
            for (int index = 0; index < N; index++)
            {
                centered[index] = -(tau[index] - mean) / 2d;
            }
            Complex[] spectrum = new Complex[centered.Length];
            for (int index = 0; index < spectrum.Length; index++)
            {
                spectrum[index] = new Complex(centered[index], 0d);
            }
            // The inverse-exponent option combined with the extra division by 64 in Real makes
            // this an inverse transform with 1/4096 scaling.
            Fourier.Forward(spectrum, FourierOptions.InverseExponent);
            double[] cepstrum = Real(spectrum);
            double[] series = new double[N];
            // index 0 stays 0. Index 1 is doubled. From 2 upward, each value is doubled and
            // divided by its index, so index 4 holds cepstrum[4] / 2.
            series[1] = 2d * cepstrum[1];
            for (int index = 2; index < N; index++)
            {
                series[index] = 2d * cepstrum[index] / index;
            }
            // Clears the upper half so that only the causal part 1 to 2047 feeds the recursion.
            for (int index = N / 2; index < N; index++)
            {
                series[index] = 0d;
            }
            // polynomial is 1-based: polynomial[n + 1] holds coefficient a_n, and a_0 = 1 sits at
            // index 1.
            double[] polynomial = new double[N + 1];
            for (int index = 1; index < N + 1; index++)
            {
                polynomial[index] = 0d;
            }
            polynomial[1] = 1d;
            // Applies a_n = (1/n) · Σ k·s_k·a_(n−k) with s = series, which gives the coefficients
            // of exp(Σ s_k z^k). The inner guard stops k from exceeding n. Both loops run to N −
            // 2, roughly 16.8 million steps, although only the first order coefficients are read
            // afterwards.
            for (int outer = 1; outer < N - 1; outer++)
            {
                for (int inner = 1; inner < N - 1; inner++)
                {
                    if (outer - inner >= 0)
                    {
                        polynomial[outer + 1] = polynomial[outer + 1] + series[inner] * polynomial[outer - inner + 1] * inner / outer;
                    }
                }
            }
            // The numerator is the denominator reversed, which is the all-pass form with unit
            // magnitude on the unit circle for real coefficients. With order 4, the denominator is
            // a_0..a_3 and the numerator is a_3, a_2, a_1, a_0.
            double[] denominator = new double[order];
            double[] numerator = new double[order];
            int reversed = order - 1;
            for (int index = 0; index < order; index++)
            {
                denominator[index] = polynomial[index + 1];
                numerator[reversed] = denominator[index];
                reversed--;
            }
            List<FilterCoefficients> filters = DesignBiquads(numerator, denominator);
            List<Coefficients> coefficients = new List<Coefficients>(filters.Count);
            for (int index = 0; index < filters.Count; index++)
            {
                coefficients.Add(new Coefficients(filters[index]));
            }
            // MaximumBs is read from the wrappers built before any rescaling. A section counts as
            // overflowing above 15.9999, and maximum keeps the largest such value.
            List<int> overflowing = new List<int>();
            double maximum = 0d;
            for (int index = 0; index < filters.Count; index++)
            {
                if (coefficients[index].MaximumBs > 15.9999)
                {
                    if (coefficients[index].MaximumBs > maximum)
                    {
                        maximum = coefficients[index].MaximumBs;
                    }
                    overflowing.Add(index);
                }
            }
            // Spreads the overflow reduction over the other sections. For example, with three
            // sections and one at 32, the overflowing one is scaled by about 0.5 and each of the
            // other two by (32/16)^(1/2) ≈ 1.414, whose product of 2 offsets it. With no overflow,
            // this is Math.Pow(0, 0) = 1.
            double compensation = Math.Pow(maximum / 15.999999, overflowing.Count / (double)(filters.Count - overflowing.Count));
            for (int index = 0; index < filters.Count; index++)
            {
                if (!overflowing.Contains(index))
                {
                    filters[index].B0 = filters[index].B0 * compensation;
                    filters[index].B1 = filters[index].B1 * compensation;
                    filters[index].B2 = filters[index].B2 * compensation;
                }
                else
                {
                    // Every overflowing section takes the same factor, chosen from the largest
                    // maximum, so that largest one lands at 15.99999.
                    filters[index].B0 = filters[index].B0 * (15.99999 / maximum);
                    filters[index].B1 = filters[index].B1 * (15.99999 / maximum);
                    filters[index].B2 = filters[index].B2 * (15.99999 / maximum);
                }
            }
            return filters;
        }

        /// <summary>
        /// Puts elements at even positions into even and those at odd positions into odd. For
        /// example, [a, b, c] gives [a, c] and [b].
        /// </summary>
        private void SplitAlternate(ref ComplexNumber[] even, ref ComplexNumber[] odd, ComplexNumber[] source)
        {
            List<ComplexNumber> evenItems = new List<ComplexNumber>();
            List<ComplexNumber> oddItems = new List<ComplexNumber>();
            for (int index = 0; index < source.Length; index++)
            {
                if (index % 2 == 0)
                {
                    evenItems.Add(source[index]);
                }
                else
                {
                    oddItems.Add(source[index]);
                }
            }
            even = evenItems.ToArray();
            odd = oddItems.ToArray();
        }

        /// <summary>
        /// Merge step of SortRoots. When first's current root is real, second's is taken;
        /// otherwise, when second's is real, first's is taken. When both are complex, the root
        /// whose magnitude is nearer 1 goes first, and ties go to second. Leftovers are appended in
        /// order.
        /// </summary>
        private ComplexNumber[] MergeRoots(ComplexNumber[] first, ComplexNumber[] second)
        {
            List<ComplexNumber> merged = new List<ComplexNumber>();
            int firstIndex = 0;
            int secondIndex = 0;
            while (firstIndex < first.Length && secondIndex < second.Length)
            {
                if (first[firstIndex].Imaginary == 0d)
                {
                    merged.Add(second[secondIndex]);
                    secondIndex++;
                }
                else if (second[secondIndex].Imaginary == 0d)
                {
                    merged.Add(first[firstIndex]);
                    firstIndex++;
                }
                else if (Math.Abs(1d - first[firstIndex].Absolute()) < Math.Abs(1d - second[secondIndex].Absolute()))
                {
                    merged.Add(first[firstIndex]);
                    firstIndex++;
                }
                else
                {
                    merged.Add(second[secondIndex]);
                    secondIndex++;
                }
            }
            while (firstIndex < first.Length)
            {
                merged.Add(first[firstIndex]);
                firstIndex++;
            }
            for (; secondIndex < second.Length; secondIndex++)
            {
                merged.Add(second[secondIndex]);
            }
            return merged.ToArray();
        }

        /// <summary>
        /// A merge sort that splits by alternate positions instead of halves and recurses down to
        /// single elements. Arrays of length 0 or 1 come back unchanged.
        /// </summary>
        private ComplexNumber[] SortRoots(ComplexNumber[] roots)
        {
            if (roots.Length > 1)
            {
                ComplexNumber[] even = null;
                ComplexNumber[] odd = null;
                SplitAlternate(ref even, ref odd, roots);
                even = SortRoots(even);
                odd = SortRoots(odd);
                return MergeRoots(even, odd);
            }
            return roots;
        }

        /// <summary>
        /// Converts eigenvalues from the Math.NET vector into ComplexNumber, keeping their order.
        /// </summary>
        private ComplexNumber[] ToComplexNumbers(Vector<Complex> values)
        {
            ComplexNumber[] result = new ComplexNumber[values.Count];
            for (int index = 0; index < values.Count; index++)
            {
                result[index] = new ComplexNumber(values[index].Real, values[index].Imaginary);
            }
            return result;
        }

        /// <summary>
        /// Real values come first as ComplexNumber entries with imaginary part 0, followed by
        /// values.
        /// </summary>
        private ComplexNumber[] Concatenate(double[] reals, ComplexNumber[] values)
        {
            List<ComplexNumber> result = new List<ComplexNumber>();
            for (int index = 0; index < reals.Length; index++)
            {
                result.Add(new ComplexNumber(reals[index], 0f));
            }
            for (int index = 0; index < values.Length; index++)
            {
                result.Add(values[index]);
            }
            return result.ToArray();
        }

        /// <summary>
        /// Returns a new array one longer with value at the end; the input is not modified.
        /// </summary>
        private double[] Append(double[] values, double value)
        {
            double[] result = new double[values.Length + 1];
            for (int index = 0; index < values.Length; index++)
            {
                result[index] = values[index];
            }
            result[values.Length] = value;
            return result;
        }

        /// <summary>
        /// Scales every element by factor into a new array.
        /// </summary>
        private ComplexNumber[] Multiply(ComplexNumber[] values, double factor)
        {
            ComplexNumber[] result = new ComplexNumber[values.Length];
            for (int index = 0; index < result.Length; index++)
            {
                result[index] = values[index] * factor;
            }
            return result;
        }

        /// <summary>
        /// Gathers values at the listed positions in list order; any out-of-range index throws.
        /// </summary>
        private double[] SelectIndices(double[] values, List<int> indices)
        {
            double[] result = new double[indices.Count];
            for (int index = 0; index < indices.Count; index++)
            {
                result[index] = values[indices[index]];
            }
            return result;
        }

        /// <summary>
        /// Finds the zeros, poles and gain of numerator/denominator, then groups them into
        /// sections.
        /// </summary>
        private List<FilterCoefficients> DesignBiquads(double[] numerator, double[] denominator)
        {
            ComplexNumber[] zeros, poles;
            double gain;
            ZerosPolesGain(numerator, denominator, out zeros, out poles, out gain);
            return ZerosPolesToBiquads(zeros, poles, gain);
        }

        /// <summary>
        /// The gain is the first nonzero numerator coefficient divided by the leading denominator
        /// coefficient. From Calculate, that leading value is a_0 = 1, so the gain is a_(order−1)
        /// when it is nonzero.
        /// </summary>
        private void ZerosPolesGain(double[] numerator, double[] denominator, out ComplexNumber[] zeros, out ComplexNumber[] poles, out double gain)
        {
            double leading = 0d;
            // An empty denominator falls back to a leading value of 1.
            if (denominator.Length != 0)
            {
                leading = denominator[0];
            }
            else
            {
                leading = 1d;
            }
            int position = 0;
            for (; position < numerator.Length && numerator[position] == 0d; position++)
            {
            }
            double[] trimmed = new double[numerator.Length - position];
            for (int index = 0; index < trimmed.Length; index++)
            {
                trimmed[index] = numerator[position];
                position++;
            }
            int length = numerator.Length;
            // Roots returns null for an empty or all-zero denominator.
            poles = Roots(denominator);
            gain = 0d;
            List<int> nonZero = Utils.Find(Utils.Abs(numerator), Utils.Expression.GT, 0d);
            if (nonZero.Count > 0)
            {
                gain = numerator[nonZero[0]] / leading;
            }
            gain = 0d;
            // When Roots gives null or nothing, zeros stays an array of numerator.Length unset
            // entries.
            zeros = new ComplexNumber[length];
            ComplexNumber[] roots = Roots(numerator);
            if (roots != null && roots.Length != 0)
            {
                zeros = roots;
            }
            nonZero = Utils.Find(Utils.Abs(numerator), Utils.Expression.GT, 0d);
            if (nonZero.Count > 0)
            {
                gain = numerator[nonZero[0]] / leading;
            }
        }

        /// <summary>
        /// Roots come from a companion-matrix eigen decomposition. For example, [1, −3, 2, 0] has
        /// one trailing zero and so yields one root at 0, while [1, −3, 2] yields 1 and 2. The
        /// method returns null for empty or all-zero input.
        /// </summary>
        private ComplexNumber[] Roots(double[] coefficients)
        {
            int count = coefficients.Length;
            if (count == 0)
            {
                return null;
            }
            double[] zeroRoots = null;
            List<int> nonZero = Utils.Find(Utils.Abs(coefficients), Utils.Expression.GT, 0d);
            if (nonZero.Count == 0)
            {
                return null;
            }
            int nonZeroCount = nonZero.Count;
            // Keeps only the nonzero coefficients, in order, so the first coefficient handed to
            // Companion is never zero.
            coefficients = SelectIndices(coefficients, nonZero);
            // Each trailing zero after the last nonzero coefficient gives one root at 0.
            zeroRoots = Zeros(count - nonZero[nonZeroCount - 1] - 1);
            count = coefficients.Length;
            // A single remaining coefficient has no finite roots, so only the zero roots are
            // returned.
            if (count <= 1)
            {
                return Concatenate(zeroRoots, new ComplexNumber[0]);
            }
            Evd<double> evd = Companion(count - 1, coefficients).Evd(Symmetricity.Unknown);
            return Concatenate(zeroRoots, ToComplexNumbers(evd.EigenValues));
        }

        /// <summary>
        /// The first row holds −c[i+1]/c[0] and the subdiagonal holds ones, so the characteristic
        /// polynomial is the monic form of coefficients. Its eigenvalues are therefore the roots.
        /// For [1, −3, 2], the matrix is [[3, −2], [1, 0]].
        /// </summary>
        private Matrix<double> Companion(int size, double[] coefficients)
        {
            double[,] matrix = new double[size, size];
            for (int index = 0; index < size; index++)
            {
                matrix[0, index] = -coefficients[index + 1] / coefficients[0];
                if (index < size - 1)
                {
                    matrix[index + 1, index] = 1d;
                }
            }
            return CreateMatrix.DenseOfArray<double>(matrix);
        }

        /// <summary>
        /// Sorts poles and zeros with SortRoots before grouping them, and multiplies the gain into
        /// the B terms of the first list entry.
        /// </summary>
        private List<FilterCoefficients> ZerosPolesToBiquads(ComplexNumber[] zeros, ComplexNumber[] poles, double gain)
        {
            int sectionCount = SectionCount(zeros, poles);
            ComplexNumber[] complexZeros, realZeros, complexPoles, realPoles;
            SplitComplexAndReal(zeros, poles, out complexZeros, out realZeros, out complexPoles, out realPoles);
            ComplexNumber[] sortedPoles = SortRoots(poles);
            ComplexNumber[] sortedZeros = SortRoots(zeros);
            List<FilterCoefficients> sections = BuildSections(sortedZeros, sortedPoles, sectionCount);
            // BuildSections inserts the first-order section at the front last, so the gain lands
            // on that section.
            sections[0].B0 *= gain;
            sections[0].B1 *= gain;
            sections[0].B2 *= gain;
            return sections;
        }

        /// <summary>
        /// Integer half of the pole count, for example 5 poles gives 2, or 0 when there are more
        /// zeros than poles.
        /// </summary>
        private int SectionCount(ComplexNumber[] zeros, ComplexNumber[] poles)
        {
            int zeroCount = zeros.Length;
            int poleCount = poles.Length;
            int sections = poleCount / 2;
            if (zeroCount > poleCount)
            {
                return 0;
            }
            return sections;
        }

        /// <summary>
        /// Sorts zeros and poles by whether the absolute imaginary part is above 0. Complex entries
        /// keep their original order, and so do the real ones.
        /// </summary>
        private void SplitComplexAndReal(ComplexNumber[] zeros, ComplexNumber[] poles, out ComplexNumber[] complexZeros, out ComplexNumber[] realZeros, out ComplexNumber[] complexPoles, out ComplexNumber[] realPoles)
        {
            int zeroCount = zeros.Length;
            int poleCount = poles.Length;
            List<int> complexIndices = Utils.Find(Utils.Abs(Imag(poles)), Utils.Expression.GT, 0d);
            complexPoles = new ComplexNumber[complexIndices.Count];
            for (int index = 0; index < complexIndices.Count; index++)
            {
                complexPoles[index] = poles[complexIndices[index]];
            }
            List<int> realIndices = new List<int>();
            for (int index = 0; index < poleCount; index++)
            {
                realIndices.Add(index);
            }
            if (complexIndices.Count > 0)
            {
                for (int index = 0; index < complexIndices.Count; index++)
                {
                    realIndices.Remove(complexIndices[index]);
                }
            }
            realPoles = new ComplexNumber[realIndices.Count];
            for (int index = 0; index < realPoles.Length; index++)
            {
                realPoles[index] = poles[realIndices[index]];
            }
            complexIndices = Utils.Find(Utils.Abs(Imag(zeros)), Utils.Expression.GT, 0d);
            complexZeros = new ComplexNumber[complexIndices.Count];
            for (int index = 0; index < complexIndices.Count; index++)
            {
                complexZeros[index] = zeros[complexIndices[index]];
            }
            realIndices = new List<int>();
            for (int index = 0; index < zeroCount; index++)
            {
                realIndices.Add(index);
            }
            if (complexIndices.Count > 0)
            {
                for (int index = 0; index < complexIndices.Count; index++)
                {
                    realIndices.Remove(complexIndices[index]);
                }
            }
            realZeros = new ComplexNumber[realIndices.Count];
            for (int index = 0; index < realZeros.Length; index++)
            {
                realZeros[index] = zeros[realIndices[index]];
            }
        }

        /// <summary>
        /// Pairs of sorted poles and zeros from the start become biquads, and the entries at
        /// zeroCount − 1 form the first-order section. With four of each, end is 2, so indices 0
        /// and 1 form the single biquad and index 3 forms the first-order section.
        /// </summary>
        private List<FilterCoefficients> BuildSections(ComplexNumber[] zeros, ComplexNumber[] poles, int sectionCount)
        {
            int zeroCount = zeros.Length;
            List<FilterCoefficients> sections = new List<FilterCoefficients>();
            AddSecondOrderSections(0, poles.Length - 2, zeros, poles, ref sections);
            ComplexNumber[] lastZero = new ComplexNumber[1];
            lastZero[0] = zeros[zeroCount - 1];
            ComplexNumber[] lastPole = new ComplexNumber[1];
            lastPole[0] = poles[zeroCount - 1];
            AddFirstOrderSection(lastZero, lastPole, ref sections);
            return sections;
        }

        /// <summary>
        /// One zero and one pole give two-term polynomials. Each is padded with a trailing 0 to
        /// fill the three slots.
        /// </summary>
        private void AddFirstOrderSection(ComplexNumber[] zeros, ComplexNumber[] poles, ref List<FilterCoefficients> sections)
        {
            double[] numerator, denominator;
            ZerosPolesToTransferFunction(zeros, poles, 1d, out numerator, out denominator);
            numerator = Append(numerator, 0d);
            denominator = Append(denominator, 0d);
            // The denominator's leading term is always 1, because Poly starts at 1. The
            // constructor therefore receives denominator terms 1 and 2, followed by the three
            // numerator terms.
            FilterCoefficients section = new FilterCoefficients(denominator[1], denominator[2], numerator[0], numerator[1], numerator[2]);
            // Inserting at index 0 puts later sections ahead of earlier ones.
            sections.Insert(0, section);
        }

        /// <summary>
        /// Walks two entries at a time from start while index &lt; end. Each pair of zeros and
        /// poles becomes one set of quadratic coefficients.
        /// </summary>
        private void AddSecondOrderSections(int start, int end, ComplexNumber[] zeros, ComplexNumber[] poles, ref List<FilterCoefficients> sections)
        {
            for (int index = start; index < end; index += 2)
            {
                ComplexNumber[] zeroPair = new ComplexNumber[2];
                zeroPair[0] = zeros[index];
                zeroPair[1] = zeros[index + 1];
                ComplexNumber[] polePair = new ComplexNumber[2];
                polePair[0] = poles[index];
                polePair[1] = poles[index + 1];
                double[] numerator, denominator;
                ZerosPolesToTransferFunction(zeroPair, polePair, 1d, out numerator, out denominator);
                FilterCoefficients section = new FilterCoefficients(denominator[1], denominator[2], numerator[0], numerator[1], numerator[2]);
                sections.Insert(0, section);
            }
        }

        /// <summary>
        /// Expands the roots into coefficients and keeps only their real parts, which are exact
        /// when complex roots come in conjugate pairs.
        /// </summary>
        private void ZerosPolesToTransferFunction(ComplexNumber[] zeros, ComplexNumber[] poles, double gain, out double[] numerator, out double[] denominator)
        {
            denominator = Real(Poly(poles));
            int length = denominator.Length;
            // With no zeros, the numerator becomes [0, ..., 0, gain], the same length as the
            // denominator.
            if (IsEmpty(zeros))
            {
                numerator = Zeros(length - 1);
                numerator = Append(numerator, gain);
                return;
            }
            // Right-aligns the zero polynomial into a denominator-length array, so fewer zeros
            // than poles leaves leading zeros. More zeros than poles would start the index below
            // 0.
            double[] scaled = Real(Multiply(Poly(zeros), gain));
            numerator = Zeros(length);
            int source = 0;
            for (int index = length - scaled.Length; index < numerator.Length; index++)
            {
                numerator[index] = scaled[source];
                source++;
            }
        }

        /// <summary>
        /// Expands ∏(z − r) into descending coefficients starting with 1. For example, roots 2 and
        /// 3 give [1, −2, 0] after the first root and [1, −5, 6] after the second.
        /// </summary>
        private ComplexNumber[] Poly(ComplexNumber[] roots)
        {
            int count = roots.Length;
            ComplexNumber[] coefficients = new ComplexNumber[count + 1];
            coefficients[0] = new ComplexNumber(1d, 0f);
            for (int index = 1; index < coefficients.Length; index++)
            {
                coefficients[index] = new ComplexNumber(0d, 0f);
            }
            for (int root = 0; root < count; root++)
            {
                // The products are taken from the coefficients before this root's update. Updating
                // in place would make coefficients[index − 1] already include the current root.
                ComplexNumber[] products = new ComplexNumber[root + 1];
                for (int index = 0; index <= root; index++)
                {
                    products[index] = roots[root] * coefficients[index];
                }
                for (int index = 1; index <= root + 1; index++)
                {
                    coefficients[index] = coefficients[index] - products[index - 1];
                }
            }
            return coefficients;
        }
    }
}
