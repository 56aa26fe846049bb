/*
 * Fits a bank of EQ filters so that a measured response plus the filter curves comes close to a
 * weighted target, and reports progress and curves through events. Calculate stores the curves and
 * picks a fitting band, then runs DesignFilters: it places one filter per slot at the centre of
 * the worst error region and refines it by random search. PostOpt then revisits the filters in
 * frequency order and searches each again, with that filter's own curve taken out of the response
 * first. Both passes share dBsplrOrg, ErrorValue, the error history and one Random instance.
 * Static helpers build filter coefficients, evaluate biquad and Linkwitz-Riley cascade responses,
 * and resample real or complex curves onto another frequency grid.
 */
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Operations;
using System;
using System.Collections.Generic;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    /// <summary>
    /// Calculate reloads every input curve, but errorPerOperation and numOperations are never
    /// reset, so the error history keeps growing across repeated Calculate calls on one instance.
    /// </summary>
    public class AutoEQ
    {
        /// <summary>
        /// Error history with one slot per search trial. DesignFilters seeds slot 0 with the
        /// starting error. Each trial then either repeats the previous entry or, when it improves,
        /// stores the new best error.
        /// </summary>
        private List<double> errorPerOperation;
        /// <summary>
        /// Position of the next slot in errorPerOperation; it starts at 1 because slot 0 holds the
        /// starting error. When it has run past the list's end, writes append instead of overwrite,
        /// so slots and trials can drift apart after trials that produced no filter.
        /// </summary>
        private int numOperations = 1;
        private double mLinkWitzDelay;
        /// <summary>
        /// The one generator behind every random trial in both DesignFilters and PostOpt.
        /// </summary>
        private Random randomGenerator;

        public event EventHandler DelayChanged;

        /// <summary>
        /// Returns ErrorValue unchanged: the last mean absolute weighted error the searches
        /// computed or accepted.
        /// </summary>
        public double ErrordB
        {
            get
            {
                return ErrorValue;
            }
        }

        /// <summary>
        /// When false, PostOpt returns at once and the filters keep the values DesignFilters chose.
        /// </summary>
        public bool PostOptimization { get; set; } = true;
        public int SampleRate { get; set; } = 48000;
        /// <summary>
        /// Number of filter slots fitted and cascaded. Calculate, DesignFilters and PostOpt index
        /// the first NumSOS filters, so the filter list must hold at least that many.
        /// </summary>
        public int NumSOS { get; set; } = 10;

        /// <summary>
        /// Lower edge of the fitting band; also the lowest frequency any trial may use.
        /// </summary>
        public double FreqLow { get; set; } = 100;

        /// <summary>
        /// Upper edge of the fitting band; also the highest frequency any trial may use.
        /// </summary>
        public double FreqHigh { get; set; } = 10000;

        /// <summary>
        /// Number of full PostOpt passes over all NumSOS filters.
        /// </summary>
        public int Post { get; set; } = 2;

        public FilterCoefficients[] Sos;

        /// <summary>
        /// Calculate assigns the caller's list object here, and EQFilter is a reference type (its
        /// properties are set through the list indexer), so tuned parameters land in the caller's
        /// filters.
        /// </summary>
        public List<EQFilter> Filters;
        /// <summary>
        /// Mean absolute weighted error over the band. Each DesignFilters slot sets it from that
        /// slot's starting guess, and PostOpt resets it before each filter; accepted trials lower
        /// it.
        /// </summary>
        public double ErrorValue { get; set; } = 0.0;
        /// <summary>
        /// Set by Calculate from Utils.FindLast for frequencies at or below FreqLow; the start of
        /// every error average and of the worst-region scan.
        /// </summary>
        public int IndexInitial { get; set; }
        /// <summary>
        /// Set by Calculate from Utils.FindFirst for frequencies at or above FreqHigh. The region
        /// scan reads E up to this index, so the frequency grid must reach it.
        /// </summary>
        public int IndexEnd { get; set; }
        public Random Rand { get; set; } = new Random();
        public TargetResponse Freq { get; set; }

        /// <summary>
        /// The getter never hands out dBsplrOrg itself: it returns a new curve offset by Gain, and
        /// null before any response is set. For example, a stored 80 with Gain of -3 reads as 77.
        /// The setter stores its value without the offset.
        /// </summary>
        public TargetResponse DBSpl
        {
            get
            {
                if (dBsplrOrg == null)
                    return null;
                TargetResponse dBsplr = new TargetResponse(new double[dBsplrOrg.Length]);
                for (int i = 0; i < dBsplr.Length; i++)
                    dBsplr[i] = dBsplrOrg[i] + Gain;
                return dBsplr;
            }
            set
            {
                dBsplrOrg = value;
            }
        }

        public TargetResponse Target { get; set; }
        public TargetResponse Weight { get; set; }
        public AutoEQParams Params { get; set; } = new AutoEQParams();
        public TargetResponse HT { get; set; }

        public TargetResponse Phaser { get; set; }
        /// <summary>
        /// Raises DelayChanged only when the new value differs. A NaN compares unequal even to NaN,
        /// so assigning NaN raises it every time.
        /// </summary>
        public double Delay
        {
            get
            {
                return mLinkWitzDelay;
            }
            set
            {
                if (mLinkWitzDelay != value)
                {
                    mLinkWitzDelay = value;
                    OnDelayChanged();
                }
            }
        }

        public double Gain { get; set; }
        /// <summary>
        /// Optional complex crossover response. Calculate resamples it onto the fitting grid and
        /// multiplies every filter response into it; when null, Calculate starts from a fresh
        /// ComplexArray instead.
        /// </summary>
        public ComplexArray XOverResp { get; set; }


        public event EventHandler<StatusUpdateArgs> StatusUpdate;
        public event EventHandler<HandleCurveArgs> UpdateCurve;


        /// <summary>
        /// Running response, read and replaced by both searches. It starts as the measured SPL;
        /// after each DesignFilters slot it also holds the curve accepted for that slot. (Target
        /// minus this) times Weight is the error both searches minimise.
        /// </summary>
        private TargetResponse dBsplrOrg;

        /// <summary>
        /// Only stores settings; nothing is computed until Calculate supplies the curves.
        /// numOperations starts at 1 to match the starting error that DesignFilters adds to
        /// errorPerOperation.
        /// </summary>
        public AutoEQ(int sampleRate, int numSOS, double fLow, double fHigh, int postOpPasses, AutoEQParams Params)
        {
            errorPerOperation = new List<double>();
            numOperations = 1;
            randomGenerator = new Random();
            SampleRate = sampleRate;
            NumSOS = numSOS;
            FreqLow = fLow;
            FreqHigh = fHigh;
            Post = postOpPasses;
            this.Params = Params;
        }
        /// <summary>
        /// All four arrays share one frequency grid, and filters must hold at least NumSOS entries.
        /// The ref on filters lets the method hand the same list object to Filters, which is how
        /// tuned parameters reach the caller.
        /// </summary>
        public void Calculate(double[] freqs, double[] dBsplr, double[] dBTarget, double[] weights, ref List<EQFilter> filters)
        {
            Freq = new TargetResponse(freqs);
            dBsplrOrg = new TargetResponse(dBsplr);
            Target = new TargetResponse(dBTarget);
            Weight = new TargetResponse(weights);
            Filters = filters;
            // Band edges as grid indices. Both searches average the error only over this band, and
            // the worst-region scan walks it.
            IndexInitial = Utils.FindLast(freqs, Utils.Expression.LTE, FreqLow);
            IndexEnd = Utils.FindFirst(freqs, Utils.Expression.GTE, FreqHigh);

            Update("Searching Filters", false);
            // DesignFilters must run before PostOpt. PostOpt subtracts each filter's current curve
            // from dBsplrOrg, which only works once DesignFilters has added every curve into it.
            DesignFilters();

            // Starts from zeros, so this sum holds only the filter curves at their fitted
            // settings, without the measurement.
            TargetResponse measured = new TargetResponse(new double[Freq.Length]);
            for (int i = 0; i < NumSOS; i++)
            {
                ComplexArray resp = GetResponse(freqs, filters[i].FilterType, filters[i].Frequency, filters[i].Gain, filters[i].QFactor, SampleRate);
                measured = new TargetResponse(measured + new TargetResponse(resp.AbsArray));
            }
            Plot(Freq, measured, "Phase Optimized");
            PostOpt();
            Update("Get Windowed Data", false);
            // Interpolate returns null when XOverResp is null, which is why the fallback below is
            // needed.
            ComplexArray xov = Interpolate(XOverResp, freqs);

            if (xov == null)
            {
                xov = new ComplexArray(new FrequencyArray(freqs, SampleRate), 0, string.Empty);
            }

            // Calculate the HT frequency response
            Sos = new FilterCoefficients[NumSOS];
            // Multiplies each filter's complex response into xov, so the result is the whole
            // cascade on top of the crossover.
            for (int idx = 0; idx < NumSOS; idx++)
            {
                ComplexArray d = GetResponse(freqs, filters[idx].FilterType, filters[idx].Frequency, filters[idx].Gain, filters[idx].QFactor, SampleRate);
                xov *= d;
            }

            // This local curve, the cascade magnitude, is what gets plotted. Phaser keeps the
            // cascade phase taken from Angle.
            TargetResponse HT = new TargetResponse(xov.AbsArray);
            Phaser = new TargetResponse(xov.Angle(true));
            // Show HT vs target
            Plot(Freq, HT, "Phase Optimized");

            // Only this final status carries Complete = true; every earlier Update passes false.
            Update("Get Windowed Data", true);
        }

        /// <summary>
        /// Places one filter per slot, in order. For each slot it finds the worst error region,
        /// starts a guess at its centre, and then random-searches until Params.nobest trials in a
        /// row fail to improve. The winning curve is folded into dBsplrOrg so later slots work on
        /// what is left.
        /// </summary>
        public void DesignFilters()
        {
            // Minimize error
            TargetResponse E = new TargetResponse(new TargetResponse((Target - dBsplrOrg) * Weight));

            // Starting error: the mean of |E| over the band built from IndexInitial and IndexEnd +
            // 1. It becomes slot 0 of the error history.
            ErrorValue = Utils.Mean(Utils.Abs((double[])(new TargetResponse(E, IndexInitial, IndexEnd + 1))));

            errorPerOperation.Add(ErrorValue);

            TargetResponse P_new = null;
            bool isBetterValueFounded;
            int currentIteration;
            ComplexArray GB;

            // minTargetResponse is read only when isBetterValueFounded was set in the same slot,
            // and that flag is cleared for every slot, so a value left from an earlier slot is
            // never applied.
            ComplexArray Hk = null;
            double minError = 0.0;
            TargetResponse minTargetResponse = null;

            for (int idx = 0; idx < NumSOS; idx++)
            {
                Update(string.Format("DesignFilters: {0}", idx), false);

                // find region of maximum error
                List<double> diffError = new List<double>();
                diffError.Add(0);
                int index = 0;
                // Boundary indices of the error regions. The list starts as [IndexInitial - 2 (or
                // 0), IndexEnd], and each zero crossing is inserted before IndexEnd, so region k
                // spans entries k and k + 1.
                List<int> rangesOfMaxErrorValues = new List<int>();
                if (IndexInitial < 2)
                {
                    rangesOfMaxErrorValues.Add(0);
                }
                else
                {
                    rangesOfMaxErrorValues.Add(IndexInitial - 2);
                }

                rangesOfMaxErrorValues.Add(IndexEnd);

                // Splits the band wherever E changes sign between i and i + 1. Within a region it
                // adds E[i]·Weight[i], scaled by hole_penal where E is positive (target above
                // response) and by peak_penal where E is zero or negative.
                for (int i = IndexInitial; i < IndexEnd; i++)
                {
                    // Calculate difference between Target error and current value
                    if ((E[i] > 0.0) & (E[i + 1] > 0.0))
                        diffError[index] = diffError[index] + E[i] * Weight[i] * Params.hole_penal;
                    else if ((E[i] <= 0.0) & (E[i + 1] <= 0.0))
                        diffError[index] = diffError[index] + E[i] * Weight[i] * Params.peak_penal;
                    else
                    {
                        // Zero Cross
                        index++;
                        rangesOfMaxErrorValues.Insert(index, 0);
                        rangesOfMaxErrorValues[index] = i;
                        diffError.Add(0);
                    }
                }

                // Each Insert already pushes IndexEnd to the last slot, so this assignment keeps
                // the same value there.
                if (index > 1)
                    rangesOfMaxErrorValues[index + 1] = IndexEnd;

                var diffErrorABs = Utils.Abs(diffError);
                var maxErrorValueIndex = Utils.FindIndex(diffErrorABs, Utils.Expression.EQ, Utils.Max(diffErrorABs));
                int startRangeValue = rangesOfMaxErrorValues[maxErrorValueIndex];
                int lastRangeValue = rangesOfMaxErrorValues[maxErrorValueIndex + 1];
                // Centre of the region with the largest absolute sum. Math.Round sends halves to
                // the even neighbour. For example, IndexInitial 5, crossings at 10 and 16 and
                // IndexEnd 24 give boundaries [3, 10, 16, 24]; if region 0 wins, the centre is
                // round(6.5) = 6.
                int maxErrorValue = (int)(Math.Round((startRangeValue + lastRangeValue) / 2.0));

                double max_err_f = Freq[maxErrorValue];
                double max_err_g = E[maxErrorValue];
                // The starting gain is the error at the centre itself, clamped below. For example,
                // an error of 9 with gmax 6 starts the filter at 6.
                double max_err_q = Params.qdef;

                if (max_err_g > Params.gmax)
                    max_err_g = Params.gmax;
                if (max_err_g < Params.gmin)
                    max_err_g = Params.gmin;

                // Filters not marked for search, and every type other than PeakingFilter, start
                // from their own frequency, gain and Q. The random search below still moves them
                // unless they are fixed.
                if (!Filters[idx].Search || Filters[idx].FilterType != EFilterType.PeakingFilter)
                {
                    max_err_f = Filters[idx].Frequency;
                    max_err_g = Filters[idx].Gain;
                    max_err_q = Filters[idx].QFactor;
                }

                // Try adding new filter
                GB = GetResponse(Freq.Response, Filters[idx].FilterType, max_err_f, max_err_g, max_err_q, SampleRate);

                // Calculate new filter coeffs
                FilterCoefficients currFilter = GetFilter(Filters[idx].FilterType, max_err_f, max_err_g, max_err_q, SampleRate);

                // Update response
                P_new = new TargetResponse(dBsplrOrg + new TargetResponse(GB.AbsArray));
                // The error of the starting guess becomes the bar each trial must beat. P_new is
                // kept if no trial improves on it, including when nobest is zero or less and the
                // loop never runs.
                E = new TargetResponse((Target - P_new) * Weight);
                ErrorValue = Utils.Mean(Utils.Abs((double[])(new TargetResponse(E, IndexInitial, IndexEnd + 1))));

                isBetterValueFounded = false;


                currentIteration = 0;
                // Stops after nobest trials in a row that fail to improve; each improvement resets
                // the count to zero.
                while (currentIteration < Params.nobest)
                {
                    TargetResponse H_best;
                    TargetResponse E_new;
                    double try_F;

                    // Fixed filters skip the search: their stored settings become the accepted
                    // curve, and the loop ends after one history entry without advancing
                    // numOperations.
                    if (Filters[idx].IsFixed)
                    {
                        max_err_f = Filters[idx].Frequency;
                        max_err_g = Filters[idx].Gain;
                        max_err_q = Filters[idx].QFactor;
                        Hk = GetResponse(Freq.Response, Filters[idx].FilterType, max_err_f, max_err_g, max_err_q, SampleRate);
                        H_best = new TargetResponse(dBsplrOrg + new TargetResponse(Hk.AbsArray));
                        minTargetResponse = new TargetResponse(H_best);
                        isBetterValueFounded = true;
                        E_new = new TargetResponse((Target - H_best) * Weight);
                        minError = Utils.Mean(Utils.Abs((double[])(new TargetResponse(E_new, IndexInitial, IndexEnd + 1))));
                        if (numOperations < errorPerOperation.Count)
                            errorPerOperation[numOperations] = errorPerOperation[numOperations - 1];
                        else
                            errorPerOperation.Add(errorPerOperation[errorPerOperation.Count - 1]);
                        break;
                    }

                    double rndv = randomGenerator.NextDouble();
                    // Frequency moves by up to ±fr as a fraction. For example, 1000 Hz with fr 0.1
                    // and a draw of 0.75 gives 1000·(1 + 0.1·0.5) = 1050 Hz. Gain moves by at most
                    // ±0.1 whatever the parameters, and Q moves by up to ±qr as a fraction.
                    try_F = max_err_f * (1 + Params.fr * (2 * rndv - 1));
                    rndv = randomGenerator.NextDouble();
                    double try_g = max_err_g + 0.1 * (2 * rndv - 1);
                    rndv = randomGenerator.NextDouble();
                    double try_q = max_err_q * (1 + Params.qr * (2 * rndv - 1));
                    // Clamps keep each trial in Q, gain and band limits, so a trial can never
                    // leave the FreqLow to FreqHigh range.
                    if (try_q > Params.qmax) try_q = Params.qmax;
                    if (try_q < Params.qmin) try_q = Params.qmin;
                    if (try_g > Params.gmax) try_g = Params.gmax;
                    if (try_g < Params.gmin) try_g = Params.gmin;
                    if (try_F < FreqLow) try_F = FreqLow;
                    if (try_F > FreqHigh) try_F = FreqHigh;

                    // These filter types keep gain at 0, so only frequency and Q are searched.
                    if (Filters[idx].FilterType == EFilterType.GeneralHighPass
                        || Filters[idx].FilterType == EFilterType.GeneralLowPass
                        || Filters[idx].FilterType == EFilterType.FirstOrderLowPass
                        || Filters[idx].FilterType == EFilterType.FirstOrderHighPass)
                        try_g = 0.0;

                    // get next try_gain
                    var nextFilter = GetFilter(Filters[idx].FilterType, try_F, try_g, try_q, SampleRate);
                    // GetFilter returns null for types it cannot design (the Linkwitz-Riley
                    // cascades among them). Such trials count as failures, so those slots end up
                    // keeping the starting guess that GetResponse built.
                    if (nextFilter == null)
                    {
                        currentIteration++;
                        numOperations++;
                        continue;
                    }
                    Hk = GetFilterResponse(nextFilter, Freq.Response, SampleRate);
                    // Each trial is added to the response as it stood before this slot, so it
                    // replaces the starting guess rather than stacking on it.
                    H_best = new TargetResponse(dBsplrOrg + new TargetResponse(Hk.AbsArray));
                    E_new = new TargetResponse((Target - H_best) * Weight);
                    minError = Utils.Mean(Utils.Abs((double[])(new TargetResponse(E_new, IndexInitial, IndexEnd + 1))));

                    // Records one history entry per trial, copying the previous value; an
                    // improving trial then overwrites it just below.
                    if (numOperations < errorPerOperation.Count)
                        errorPerOperation[numOperations] = errorPerOperation[numOperations - 1];
                    else
                        errorPerOperation.Add(errorPerOperation[errorPerOperation.Count - 1]);

                    // Accepting moves the search centre to the trial values, so later trials
                    // perturb around the best found so far.
                    if (minError < ErrorValue)
                    {
                        max_err_f = try_F;
                        max_err_g = try_g;
                        max_err_q = try_q;
                        ErrorValue = minError;
                        E = E_new;

                        if (numOperations < errorPerOperation.Count)
                            errorPerOperation[numOperations] = ErrorValue;
                        else
                            errorPerOperation.Add(ErrorValue);

                        isBetterValueFounded = true;
                        minTargetResponse = H_best;

                        currentIteration = 0;

                    }
                    else
                        currentIteration++;

                    numOperations++;

                }


                // Folds this slot's winning curve into the running response before the next slot
                // measures its error.
                if (isBetterValueFounded)
                    dBsplrOrg = minTargetResponse;
                else
                    dBsplrOrg = P_new;

                // Display optimization step
                Filters[idx].Frequency = max_err_f;
                // Writes the accepted values back into the shared filter object, which is the
                // caller's own.
                Filters[idx].Gain = max_err_g;
                Filters[idx].QFactor = max_err_q;

                if (Filters[idx].FilterType == EFilterType.GeneralHighPass
                        || Filters[idx].FilterType == EFilterType.GeneralLowPass
                        || Filters[idx].FilterType == EFilterType.FirstOrderLowPass
                        || Filters[idx].FilterType == EFilterType.FirstOrderHighPass)
                    Filters[idx].Gain = 0.0;

                ComplexArray gb_meas = GetResponse(Freq.Response, Filters[idx].FilterType, max_err_f, max_err_g, max_err_q, SampleRate);
                Plot(Freq, dBsplrOrg, "Line Optimization");
            }
        }

        /// <summary>
        /// Builds the biquad sections of a Linkwitz-Riley crossover as two matching Butterworth
        /// stages. Gain is set to 0 after the first section, so only that section carries it. Types
        /// other than the eight Linkwitz-Riley cases give an empty list.
        /// </summary>
        public static List<FilterCoefficients> GetXoverCoeffs(EFilterType type, double freq, double gain, double FS)
        {
            List<FilterCoefficients> filts = new List<FilterCoefficients>();
            switch (type)
            {
                case EFilterType.LinkwitzRileyLP12:
                    for (int i = 0; i < 2; i++)
                    {
                        filts.Add(FilterMath.ButterFirstOrderFilter(freq, EFirstOrderFilterType.Lowpass, gain, FS));
                        gain = 0;
                    }
                    break;
                case EFilterType.LinkwitzRileyLP24:
                    for (int i = 0; i < 2; i++)
                    {
                        filts.Add(FilterMath.ButterWorthLowPass(freq, gain, FS));
                        gain = 0;
                    }
                    break;
                case EFilterType.LinkwitzRileyLP36:
                    // Two passes at a step of 2, each adding a third-order section with index 0
                    // and a first-order section, so four sections in all.
                    for (int i = 0; i < 4; i += 2)
                    {
                        filts.Add(FilterMath.ButterWorthLowPassHigherOrder(freq, gain, FS, 3, 0));
                        gain = 0;

                        filts.Add(FilterMath.ButterFirstOrderFilter(freq, EFirstOrderFilterType.Lowpass, gain, FS));
                    }
                    break;
                case EFilterType.LinkwitzRileyLP48:
                    for (int i = 0; i < 2; i++)
                    {
                        // The two Butterworth stages each add sections 0 and 1 of the fourth-order
                        // design, four sections in all.
                        filts.Add(FilterMath.ButterWorthLowPassHigherOrder(freq, gain, FS, 4, i));
                        gain = 0;
                    }
                    for (int i = 2; i < 4; i++)
                    {
                        filts.Add(FilterMath.ButterWorthLowPassHigherOrder(freq, gain, FS, 4, i - 2));
                        gain = 0;
                    }
                    break;
                case EFilterType.LinkwitzRileyHP12:
                    for (int i = 0; i < 2; i++)
                    {
                        filts.Add(FilterMath.ButterFirstOrderFilter(freq, EFirstOrderFilterType.Highpass, gain, FS));
                        gain = 0;
                    }
                    break;
                case EFilterType.LinkwitzRileyHP24:
                    for (int i = 0; i < 2; i++)
                    {
                        filts.Add(FilterMath.ButterWorthHighPass(freq, gain, FS));
                        gain = 0;
                    }
                    break;
                case EFilterType.LinkwitzRileyHP36:
                    for (int i = 0; i < 4; i += 2)
                    {
                        filts.Add(FilterMath.ButterWorthHighPassHigherOrder(freq, gain, FS, 3, 0));
                        gain = 0;

                        filts.Add(FilterMath.ButterFirstOrderFilter(freq, EFirstOrderFilterType.Highpass, gain, FS));
                    }
                    break;
                case EFilterType.LinkwitzRileyHP48:
                    for (int i = 0; i < 2; i++)
                    {
                        filts.Add(FilterMath.ButterWorthHighPassHigherOrder(freq, gain, FS, 4, i));
                        gain = 0;
                    }
                    for (int i = 2; i < 4; i++)
                    {
                        filts.Add(FilterMath.ButterWorthHighPassHigherOrder(freq, gain, FS, 4, i - 2));
                        gain = 0;
                    }
                    break;
            }
            return filts;
        }

        /// <summary>
        /// Designs a single biquad for the given type. The FilterMath calls take their arguments in
        /// different orders, as written in each case. Any type without a case, Linkwitz-Riley
        /// included, returns null.
        /// </summary>
        public static FilterCoefficients GetFilter(EFilterType type, double freq, double gain, double q, int fs)
        {
            switch (type)
            {
                case EFilterType.PeakingFilter:
                    return FilterMath.Peaking(gain, freq, q, 0, fs);
                case EFilterType.GeneralHighPass:
                    return FilterMath.GeneralHighPass(freq, q, gain, fs);
                case EFilterType.GeneralLowPass:
                    return FilterMath.GeneralLowPass(freq, q, gain, fs);
                case EFilterType.ToneLowShelf:
                    return FilterMath.LowShelf(gain, freq, q, 0, fs);
                case EFilterType.ToneHighShelf:
                    return FilterMath.HighShelf(gain, freq, q, 0, fs);
                case EFilterType.ButterworthLowPass:
                    return FilterMath.ButterWorthLowPass(freq, gain, fs);
                case EFilterType.ButterworthHighPass:
                    return FilterMath.ButterWorthHighPass(freq, gain, fs);
                case EFilterType.ChebyshevLowPass:
                    return FilterMath.ChebyshevLowPass(freq, gain, 0, fs);
                case EFilterType.ChebyshevHighPass:
                    return FilterMath.ChebyshevHighPass(freq, gain, 0, fs);
                case EFilterType.BesselLowPass:
                    return FilterMath.BesselLowPass(freq, gain, fs);
                case EFilterType.BesselHighPass:
                    return FilterMath.BesselHighPass(freq, gain, fs);
                case EFilterType.FirstOrderLowPass:
                    return FilterMath.ButterFirstOrderFilter(freq, EFirstOrderFilterType.Lowpass, gain, fs);
                case EFilterType.FirstOrderHighPass:
                    return FilterMath.ButterFirstOrderFilter(freq, EFirstOrderFilterType.Highpass, gain, fs);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Evaluates a filter over the response grid. Single-biquad types go straight through
        /// GetFilterResponse. Linkwitz-Riley types are built as the same section cascade as
        /// GetXoverCoeffs, with each section's Polinomial result multiplied into E.
        /// </summary>
        public static ComplexArray GetResponse(double[] response, EFilterType type, double freq, double gain, double q, int fs)
        {
            FilterCoefficients filter = GetFilter(type, freq, gain, q, fs);
            if (filter != null)
            {
                return GetFilterResponse(filter, response, fs);
            }
            FrequencyArray frequencyArray = new FrequencyArray(response, fs);
            ComplexArray complexArray = new ComplexArray(frequencyArray, string.Empty);
            // E starts as the same kind of array GetFilterResponse starts from; a type with no
            // case here returns it untouched.
            ComplexArray E = new ComplexArray(frequencyArray, 0, string.Empty);
            ComplexArray complexArray2 = new ComplexArray(frequencyArray, -1, string.Empty);
            ComplexArray complexArray3 = new ComplexArray(frequencyArray, -2, string.Empty);
            FilterCoefficients[] array = null;
            switch (type)
            {
                case EFilterType.LinkwitzRileyLP12:
                    array = new FilterCoefficients[2];
                    for (int i = 0; i < 2; i++)
                    {
                        array[i] = FilterMath.ButterFirstOrderFilter(freq, EFirstOrderFilterType.Lowpass, gain, fs);
                        E *= complexArray.Polinomial(array[i].A1, array[i].A2, array[i].B0, array[i].B1, array[i].B2, complexArray2, complexArray3);
                        gain = 0;
                    }
                    break;
                case EFilterType.LinkwitzRileyLP24:
                    array = new FilterCoefficients[2];
                    for (int j = 0; j < 2; j++)
                    {
                        array[j] = FilterMath.ButterWorthLowPass(freq, gain, fs);
                        E *= complexArray.Polinomial(array[j].A1, array[j].A2, array[j].B0, array[j].B1, array[j].B2, complexArray2, complexArray3);
                        gain = 0;
                    }
                    break;
                case EFilterType.LinkwitzRileyLP36:
                    array = new FilterCoefficients[4];
                    for (int k = 0; k < 4; k += 2)
                    {
                        array[k] = FilterMath.ButterWorthLowPassHigherOrder(freq, gain, fs, 3, 0);
                        E *= complexArray.Polinomial(array[k].A1, array[k].A2, array[k].B0, array[k].B1, array[k].B2, complexArray2, complexArray3);
                        gain = 0;

                        array[k + 1] = FilterMath.ButterFirstOrderFilter(freq, EFirstOrderFilterType.Lowpass, gain, fs);
                        E *= complexArray.Polinomial(array[k + 1].A1, array[k + 1].A2, array[k + 1].B0, array[k + 1].B1, array[k + 1].B2, complexArray2, complexArray3);
                    }
                    break;
                case EFilterType.LinkwitzRileyLP48:
                    array = new FilterCoefficients[4];
                    for (int l = 0; l < 2; l++)
                    {
                        array[l] = FilterMath.ButterWorthLowPassHigherOrder(freq, gain, fs, 4, l);
                        E *= complexArray.Polinomial(array[l].A1, array[l].A2, array[l].B0, array[l].B1, array[l].B2, complexArray2, complexArray3);
                        gain = 0;
                    }
                    for (int l = 2; l < 4; l++)
                    {
                        array[l] = FilterMath.ButterWorthLowPassHigherOrder(freq, gain, fs, 4, l - 2);
                        E *= complexArray.Polinomial(array[l].A1, array[l].A2, array[l].B0, array[l].B1, array[l].B2, complexArray2, complexArray3);
                        gain = 0;
                    }
                    break;
                case EFilterType.LinkwitzRileyHP12:
                    array = new FilterCoefficients[2];
                    for (int m = 0; m < 2; m++)
                    {
                        array[m] = FilterMath.ButterFirstOrderFilter(freq, EFirstOrderFilterType.Highpass, gain, fs);
                        E *= complexArray.Polinomial(array[m].A1, array[m].A2, array[m].B0, array[m].B1, array[m].B2, complexArray2, complexArray3);
                        gain = 0;
                    }
                    break;
                case EFilterType.LinkwitzRileyHP24:
                    array = new FilterCoefficients[2];
                    for (int n = 0; n < 2; n++)
                    {
                        array[n] = FilterMath.ButterWorthHighPass(freq, gain, fs);
                        E *= complexArray.Polinomial(array[n].A1, array[n].A2, array[n].B0, array[n].B1, array[n].B2, complexArray2, complexArray3);
                        gain = 0;
                    }
                    break;
                case EFilterType.LinkwitzRileyHP36:
                    array = new FilterCoefficients[4];
                    for (int num = 0; num < 4; num += 2)
                    {
                        array[num] = FilterMath.ButterWorthHighPassHigherOrder(freq, gain, fs, 3, 0);
                        E *= complexArray.Polinomial(array[num].A1, array[num].A2, array[num].B0, array[num].B1, array[num].B2, complexArray2, complexArray3);
                        gain = 0;
                        array[num + 1] = FilterMath.ButterFirstOrderFilter(freq, EFirstOrderFilterType.Highpass, gain, fs);
                        E *= complexArray.Polinomial(array[num + 1].A1, array[num + 1].A2, array[num + 1].B0, array[num + 1].B1, array[num + 1].B2, complexArray2, complexArray3);
                    }
                    break;
                case EFilterType.LinkwitzRileyHP48:
                    array = new FilterCoefficients[4];
                    for (int i = 0; i < 2; i++)
                    {
                        array[i] = FilterMath.ButterWorthHighPassHigherOrder(freq, gain, fs, 4, i);
                        E *= complexArray.Polinomial(array[i].A1, array[i].A2, array[i].B0, array[i].B1, array[i].B2, complexArray2, complexArray3);
                        gain = 0;
                    }
                    for (int i = 2; i < 4; i++)
                    {
                        array[i] = FilterMath.ButterWorthHighPassHigherOrder(freq, gain, fs, 4, i - 2);
                        E *= complexArray.Polinomial(array[i].A1, array[i].A2, array[i].B0, array[i].B1, array[i].B2, complexArray2, complexArray3);
                        gain = 0;
                    }
                    break;
            }
            return E;
        }

        /// <summary>
        /// Resamples a real curve from currFreqs onto targFreqs, working in log10 frequency. Both
        /// grids must rise, currFreqs must hold at least two points, and targFreqs at least two.
        /// The branch depends on which grid is longer.
        /// </summary>
        public static double[] Interpolate(double[] targFreqs, double[] currFreqs, double[] resp)
        {
            // Upsampling branch: for each target point, interpolate between the bracketing source
            // pair, holding the end values outside the source range.
            if (targFreqs.Length > currFreqs.Length)
            {
                double[] array = new double[targFreqs.Length];
                int num = 0;
                double num2 = currFreqs[num];
                double num3 = currFreqs[num + 1];
                for (int i = 0; i < targFreqs.Length; i++)
                {
                    if (targFreqs[i] < num2)
                    {
                        array[i] = resp[num];
                        continue;
                    }

                    // The source pair advances by only one step per target point. Past the last
                    // pair, the last source value is held.
                    if (targFreqs[i] > num3)
                    {
                        num++;
                        if (num >= currFreqs.Length - 1)
                        {
                            num = currFreqs.Length - 1;
                            array[i] = resp[num];
                            continue;
                        }

                        num2 = num3;
                        num3 = currFreqs[num + 1];
                    }

                    double num4 = Math.Log10(num3) - Math.Log10(num2);
                    double num5 = Math.Log10(targFreqs[i]) - Math.Log10(num2);
                    // Equal neighbouring frequencies would divide by zero, so the ratio is forced
                    // to 1, which takes resp[num + 1].
                    if (num4 == 0.0)
                    {
                        num4 = 1.0;
                        num5 = 1.0;
                    }

                    double num6 = num5 / num4;
                    // For example, currFreqs [100, 1000] and resp [0, 10] map 316.23 Hz to 0 +
                    // 10·(2.5 − 2)/1 = 5, 1000 Hz to 10, 2000 Hz to the held 10, and 50 Hz to 0.
                    array[i] = resp[num] + (resp[num + 1] - resp[num]) * num6;
                }

                // A final value of exactly 0 is replaced by its neighbour.
                if (array[array.Length - 1] == 0.0)
                    array[array.Length - 1] = array[array.Length - 2];
                return array;
            }
            else
            {
                // Downsampling branch: walks the source points instead, filling target slots as
                // the bracketing target pair moves up.
                double[] array = new double[targFreqs.Length];
                int num = 0;
                double num2 = targFreqs[num];
                double num3 = targFreqs[num + 1];
                for (int i = 0; i < currFreqs.Length; i++)
                {
                    // Source points below the first target bracket overwrite array[num], so the
                    // last such point wins.
                    if (currFreqs[i] < num2)
                    {
                        array[num] = resp[i];
                        continue;
                    }
                    else if (currFreqs[i] > num3)
                    {
                        num++;
                        if (num >= targFreqs.Length - 1)
                        {
                            // Once the pair runs past the target grid, the last slot takes resp[i]
                            // only when the last pair was reached exactly; either way the walk
                            // stops.
                            if (num != targFreqs.Length - 1)
                            {
                                break;
                            }
                            array[num] = resp[i];
                            break;
                        }
                        num2 = num3;
                        num3 = targFreqs[num + 1];
                    }

                    double num4 = Math.Log10(num3) - Math.Log10(num2);
                    double num5 = Math.Log10(currFreqs[i]) - Math.Log10(num2);
                    if (num4 == 0.0)
                    {
                        num4 = 1.0;
                        num5 = 1.0;
                    }

                    double num6 = num5 / num4;
                    if (i + 1 >= resp.Length)
                        break;
                    // Fills the upper slot of the current target pair, stepping from resp[i]
                    // toward resp[i + 1] by the log-frequency position of currFreqs[i] within that
                    // pair. Later source points in the same pair overwrite it; slots never written
                    // stay 0.
                    array[num + 1] = resp[i] + (resp[i + 1] - resp[i]) * num6;
                }

                if (array[array.Length - 1] == 0.0)
                    array[array.Length - 1] = array[array.Length - 2];
                return array;
            }
        }

        /// <summary>
        /// Complex counterpart of the real Interpolate, with the same two branches but
        /// interpolating linearly in frequency. Null input gives null. The result keeps old's
        /// sampling frequency, cast to int.
        /// </summary>
        public static ComplexArray Interpolate(ComplexArray old, double[] targFreqs)
        {
            if (old == null || targFreqs == null)
            {
                return null;
            }

            double[] array = old.FrequencyArray.GetArray();
            if (targFreqs.Length > array.Length)
            {
                ComplexNumber[] array2 = new ComplexNumber[targFreqs.Length];
                int num = 0;
                double num2 = array[num];
                double num3 = array[num + 1];
                for (int i = 0; i < targFreqs.Length; i++)
                {
                    if (targFreqs[i] < num2)
                    {
                        array2[i] = old.Array[num];
                        continue;
                    }
                    else if (targFreqs[i] > num3)
                    {
                        num++;
                        if (num >= array.Length - 1)
                        {
                            num = array.Length - 1;
                            array2[i] = old.Array[num];
                            continue;
                        }

                        num2 = num3;
                        num3 = array[num + 1];
                    }

                    double num4 = num3 - num2;
                    double num5 = targFreqs[i] - num2;
                    if (num4 == 0.0)
                    {
                        num4 = 1.0;
                        num5 = 1.0;
                    }

                    double num6 = num5 / num4;
                    array2[i] = old.Array[num] + (old.Array[num + 1] - old.Array[num]) * num6;
                }

                // Unlike the real version, the last point is always copied from its neighbour.
                array2[array2.Length - 1] = array2[array2.Length - 2];
                return new ComplexArray(array2, new FrequencyArray(targFreqs, (int)old.FrequencyArray.SamplingFreqency));
            }
            else
            {
                // Downsampling branch; slots it never writes are filled afterwards from their left
                // neighbour.
                ComplexNumber[] array2 = new ComplexNumber[targFreqs.Length];
                int num = 0;
                double num7 = targFreqs[num];
                double num8 = targFreqs[num + 1];
                for (int i = 0; i < array.Length; i++)
                {
                    if (array[i] < num7)
                    {
                        array2[num] = old.Array[i];
                        continue;
                    }
                    else if (array[i] > num8)
                    {
                        num++;
                        if (num >= targFreqs.Length - 1)
                        {
                            break;
                        }
                        num7 = num8;
                        num8 = targFreqs[num + 1];
                    }

                    if (i + 1 >= old.Array.Length)
                        break;
                    // The weight is where the target pair's upper frequency falls between two
                    // source points. For example, sources at 100 and 200 with an upper bound of
                    // 150 give (150 − 100)/(200 − 100) = 0.5, the midpoint. Zero spacing forces
                    // the weight to 1.
                    double num10 = array[i + 1] - array[i];
                    double num9 = num8 - array[i];

                    if (num10 == 0.0)
                    {
                        num10 = 1.0;
                        num9 = 1.0;
                    }

                    double num11 = num9 / num10;
                    array2[num + 1] = old.Array[i] + (old.Array[i + 1] - old.Array[i]) * num11;
                }

                // Gap filling: an empty first slot takes old's first value, and each later empty
                // slot copies the one before it, so no entry is left null.
                if (array2[0] == null)
                    array2[0] = old.Array[0];
                for (int i = 1; i < array2.Length; i++)
                    if (array2[i] == null)
                        array2[i] = array2[i - 1];

                return new ComplexArray(array2, new FrequencyArray(targFreqs, (int)old.FrequencyArray.SamplingFreqency));
            }
        }

        void OnDelayChanged()
        {
            DelayChanged?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Deals items alternately into two lists by position, even indices to the first list and
        /// odd to the second. The lists must be non-null, since items are appended to them.
        /// </summary>
        private void SplitAlternating(List<EQFilter> source, ref List<EQFilter> evenFilters, ref List<EQFilter> oddFilters)
        {
            for (int i = 0; i < source.Count; i++)
                if (i % 2 == 0)
                    evenFilters.Add(source[i]);
                else
                    oddFilters.Add(source[i]);
        }

        /// <summary>
        /// Merges two frequency-sorted arrays into one ascending array. On equal frequencies the
        /// right item goes first, because the test is strictly less-than.
        /// </summary>
        private EQFilter[] MergeByFrequency(EQFilter[] left, EQFilter[] right)
        {
            EQFilter[] merged = new EQFilter[left.Length + right.Length];

            int leftIndex = 0;
            int rightIndex = 0;
            int mergedIndex = 0;
            while (leftIndex < left.Length && rightIndex < right.Length)
            {
                if (left[leftIndex].Frequency < right[rightIndex].Frequency)
                {
                    merged[mergedIndex] = left[leftIndex];
                    leftIndex++;
                }
                else
                {
                    merged[mergedIndex] = right[rightIndex];
                    rightIndex++;
                }
                mergedIndex++;
            }

            while (leftIndex < left.Length)
            {
                merged[mergedIndex] = left[leftIndex];
                leftIndex++;
                mergedIndex++;
            }

            while (rightIndex < right.Length)
            {
                merged[mergedIndex] = right[rightIndex];
                rightIndex++;
                mergedIndex++;
            }

            return merged;
        }

        /// <summary>
        /// Merge sort that halves the list by alternating positions rather than contiguous halves.
        /// Count / 2 &gt; 0 means two or more items, so lists of zero or one item end the
        /// recursion. The returned array holds the same filter objects, not copies.
        /// </summary>
        private EQFilter[] SortByFrequency(List<EQFilter> filters)
        {
            if (filters.Count / 2 > 0)
            {
                List<EQFilter> evenFilters = new List<EQFilter>();
                List<EQFilter> oddFilters = new List<EQFilter>();

                SplitAlternating(filters, ref evenFilters, ref oddFilters);

                EQFilter[] sortedEven = SortByFrequency(evenFilters);
                EQFilter[] sortedOdd = SortByFrequency(oddFilters);

                return MergeByFrequency(sortedEven, sortedOdd);
            }

            return filters.ToArray();
        }
        /// <summary>
        /// Refines every filter again against the finished response. For each filter it takes that
        /// filter's current curve out of dBsplrOrg and random-searches a replacement, with frp and
        /// qrp as the spread. It moves to the next filter after Params.nobest_opti trials in a row
        /// fail to improve.
        /// </summary>
        private void PostOpt()
        {
            if (!PostOptimization)
            {
                return;
            }

            // sort the filters
            EQFilter[] filts = SortByFrequency(Filters);

            // loop over each biquad to update gain
            double try_F = 0, try_G = 0, try_Q = 0;


            ComplexArray GB_meas = null;

            TargetResponse E;
            ComplexArray Hk;
            TargetResponse E_new;
            TargetResponse P_new;
            bool isBetterValueFounded;

            // filts shares its objects with Filters, so the values written below reach the
            // caller's list.
            for (int i = 0; i < Post; i++)
            {
                Update(string.Format("PostOpt: {0}", i), false);
                for (int ii = 0; ii < NumSOS; ii++)
                {
                    try_F = filts[ii].Frequency;
                    try_G = filts[ii].Gain;
                    try_Q = filts[ii].QFactor;

                    // Calculate new filter coeffs
                    FilterCoefficients currFilter = GetFilter(filts[ii].FilterType, try_F, try_G, try_Q, SampleRate);
                    // Types GetFilter cannot design, such as the Linkwitz-Riley cascades, are
                    // skipped in post-optimisation.
                    if (currFilter == null)
                    {
                        continue;
                    }

                    // GB_meas is this filter's curve at its current settings; the trials subtract
                    // it from dBsplrOrg to stand in their own curve.
                    GB_meas = GetFilterResponse(currFilter, Freq.Response, SampleRate);
                    E = new TargetResponse((Target - dBsplrOrg) * Weight);
                    // ErrorValue restarts from the current response for each filter, so a trial
                    // need only beat the error of this step.
                    ErrorValue = Utils.Mean(Utils.Abs((double[])(new TargetResponse(E, IndexInitial, IndexEnd + 1))));

                    isBetterValueFounded = false;

                    int currentIteration = 0;
                    // Starts as a copy of the unchanged response, so a fixed filter that breaks
                    // out at once leaves dBsplrOrg as it was.
                    TargetResponse H_best = new TargetResponse(dBsplrOrg);
                    while (currentIteration < Params.nobest_opti)
                    {
                        double E_best;
                        double try_F_Loop;

                        // Fixed filters stop after one history entry without searching. Their
                        // stored values are written back unchanged.
                        if (filts[ii].IsFixed)
                        {
                            try_F = filts[ii].Frequency;
                            try_G = filts[ii].Gain;
                            try_Q = filts[ii].QFactor;
                            Hk = GetFilterResponse(GetFilter(filts[ii].FilterType, try_F, try_G, try_Q, SampleRate), Freq.Response, SampleRate);
                            P_new = new TargetResponse(dBsplrOrg + new TargetResponse(Hk.AbsArray));
                            isBetterValueFounded = true;
                            E_new = new TargetResponse((Target - P_new) * Weight);
                            E_best = Utils.Mean(Utils.Abs((double[])(new TargetResponse(E_new, IndexInitial, IndexEnd + 1))));

                            if (numOperations < errorPerOperation.Count)
                                errorPerOperation[numOperations] = errorPerOperation[numOperations - 1];
                            else
                                errorPerOperation.Add(errorPerOperation[errorPerOperation.Count - 1]);

                            break;
                        }

                        // Same perturbation and clamping as DesignFilters, but using the post
                        // spreads frp and qrp; gain still moves at most ±0.1.
                        try_F_Loop = try_F * (1 + Params.frp * (2 * randomGenerator.NextDouble() - 1));
                        double try_g_Loop = try_G + 0.1 * (2 * randomGenerator.NextDouble() - 1);
                        double try_q_Loop = try_Q * (1 + Params.qrp * (2 * randomGenerator.NextDouble() - 1));
                        if (try_q_Loop > Params.qmax) try_q_Loop = Params.qmax;
                        if (try_q_Loop < Params.qmin) try_q_Loop = Params.qmin;
                        if (try_g_Loop > Params.gmax) try_g_Loop = Params.gmax;
                        if (try_g_Loop < Params.gmin) try_g_Loop = Params.gmin;
                        if (try_F_Loop < FreqLow) try_F_Loop = FreqLow;
                        if (try_F_Loop > FreqHigh) try_F_Loop = FreqHigh;
                        if (filts[ii].FilterType == EFilterType.GeneralHighPass
                            || filts[ii].FilterType == EFilterType.GeneralLowPass
                            || filts[ii].FilterType == EFilterType.FirstOrderLowPass
                            || filts[ii].FilterType == EFilterType.FirstOrderHighPass)
                            try_g_Loop = 0.0;

                        // get next try_gain
                        Hk = GetFilterResponse(GetFilter(filts[ii].FilterType, try_F_Loop, try_g_Loop, try_q_Loop, SampleRate), Freq.Response, SampleRate);
                        // Swaps the filter's curve: subtracts its current curve and adds the
                        // trial's. dBsplrOrg itself changes only after the loop, so GB_meas stays
                        // valid for every trial.
                        P_new = new TargetResponse(dBsplrOrg - new TargetResponse(GB_meas.AbsArray) + new TargetResponse(Hk.AbsArray));
                        E_new = new TargetResponse((Target - P_new) * Weight);
                        E_best = Utils.Mean(Utils.Abs((double[])(new TargetResponse(E_new, IndexInitial, IndexEnd + 1))));

                        if (numOperations < errorPerOperation.Count)
                            errorPerOperation[numOperations] = errorPerOperation[numOperations - 1];
                        else
                            errorPerOperation.Add(errorPerOperation[errorPerOperation.Count - 1]);

                        if (E_best < ErrorValue)
                        {
                            try_F = try_F_Loop;
                            try_G = try_g_Loop;
                            try_Q = try_q_Loop;
                            ErrorValue = E_best;
                            E = new TargetResponse(E_new);

                            if (numOperations < errorPerOperation.Count)
                                errorPerOperation[numOperations] = ErrorValue;
                            else
                                errorPerOperation.Add(ErrorValue);

                            isBetterValueFounded = true;
                            H_best = new TargetResponse(P_new);
                            currentIteration = 0;
                        }
                        else
                            currentIteration++;

                        numOperations++;

                    }
                    // Applies the best trial to the response and the filter. Without an
                    // improvement, both are left as they were.
                    if (isBetterValueFounded)
                    {
                        dBsplrOrg = new TargetResponse(H_best);

                        filts[ii].Frequency = try_F;
                        filts[ii].Gain = try_G;
                        filts[ii].QFactor = try_Q;

                        if (filts[ii].FilterType == EFilterType.GeneralHighPass
       || filts[ii].FilterType == EFilterType.GeneralLowPass
       || filts[ii].FilterType == EFilterType.FirstOrderLowPass
       || filts[ii].FilterType == EFilterType.FirstOrderHighPass)
                            filts[ii].Gain = 0.0;
                    }
                    // Plots after every filter, whether or not it changed.
                    Plot(Freq, dBsplrOrg, "Line Optimization");
                }
            }
        }



        /// <summary>
        /// Both curves go through the TargetResponse constructor that takes 1024, so x and y are
        /// converted the same way before UpdateCurve is raised.
        /// </summary>
        private void Plot(TargetResponse xValues, TargetResponse yValues, string name)
        {
            TargetResponse xInterpolated = new TargetResponse(xValues, 1024);

            TargetResponse yInterpolated = new TargetResponse(yValues, 1024);

            OnChanged(name, (double[])xInterpolated, (double[])yInterpolated);
        }

        /// <summary>
        /// Raises StatusUpdate only when someone has subscribed; otherwise it does nothing.
        /// </summary>
        private void Update(string status, bool complete)
        {
            if (StatusUpdate != null)
                StatusUpdate(this, new StatusUpdateArgs()
                {
                    Status = status,
                    Complete = complete
                });
        }

        /// <summary>
        /// Raises UpdateCurve with the curve name, frequencies and response, and does nothing when
        /// there is no subscriber.
        /// </summary>
        private void OnChanged(string n, double[] f, double[] r)
        {
            if (UpdateCurve != null)
                UpdateCurve(this, new HandleCurveArgs()
                {
                    Name = n,
                    Freqs = f,
                    Response = r
                });
        }
        /// <summary>
        /// Evaluates one biquad over the grid. Its A1, A2, B0, B1 and B2 go to Polinomial together
        /// with arrays built with 0, -1 and -2 on the same frequency grid, the same pattern
        /// GetResponse uses for each cascade section.
        /// </summary>
        private static ComplexArray GetFilterResponse(FilterCoefficients filterCoefficients, double[] freqArray, int sampleFrequency)
        {
            FrequencyArray fArray = new FrequencyArray(freqArray, sampleFrequency);
            ComplexArray complexArray = new ComplexArray(fArray, 0, string.Empty);
            return complexArray.Polinomial(filterCoefficients.A1, filterCoefficients.A2,
                filterCoefficients.B0, filterCoefficients.B1, filterCoefficients.B2,
                new ComplexArray(complexArray.FrequencyArray, -1, string.Empty),
                new ComplexArray(complexArray.FrequencyArray, -2, string.Empty));
        }
    }
}
