/*
 * Holds dB or linear response curves as arrays of doubles, with resampling, slicing and
 * element-wise arithmetic, and builds per-bin weights that can be zeroed or set over a frequency
 * band. XOver.Calculate reads two AutoEQ objects that share one frequency grid. It sums their
 * magnitude and phase as complex values for each candidate tweeter delay and compares that sum
 * with a dB reference built from both objects' HT values. The reference, the magnitudes and the
 * starting phases are fixed before the delay loop; only the phase shifts change on each pass.
 */
using System;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    /// <summary>
    /// Container class for dB response
    /// </summary>
    public class TargetResponse
    {
        /// <summary>
        /// the actual data
        /// </summary>
        private double[] m_Response;

        /// <summary>
        /// Response data
        /// </summary>
        public double[] Response
        {
            // The setter stores the given array reference itself, so later writes by the caller
            // show up in this container.
            get { return m_Response; }
            set { m_Response = value; }
        }

        /// <summary>
        /// Length of response
        /// </summary>
        public int Length
        {
            // After the default constructor the array is null, so this and the indexer throw
            // NullReferenceException until Response is set.
            get { return Response.Length; }
        }

        /// <summary>
        /// the array
        /// </summary>
        /// <param name="index">index into the array</param>
        /// <returns>index result</returns>
        public double this[int index]
        {
            get {return Response[index]; }
            set { Response[index] = value; }
        }

        /// <summary>
        /// default constructor
        /// </summary>
        public TargetResponse()
        {
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="response">response data</param>
        public TargetResponse(double[] response)
        {
            // Copies the input, so changing the caller's array afterwards does not affect this
            // container.
            Response = new double[response.Length];
            response.CopyTo(Response, 0);
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        /// <param name="res">Copy para</param>
        public TargetResponse(TargetResponse res)
        {
            // Deep copy: the new container gets its own array with the same values as res.
            Response = new double[res.Length];
            res.Response.CopyTo(Response, 0);
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="response">response data</param>
        /// <param name="length">Length of response</param>
        public TargetResponse(double[] response, int length)
        {
            Response = new double[length];
            // Step through the source per output bin; for example, a 10-point source resampled to
            // 4 points gives incx = 2.5.
            var incx = (double) response.Length/length;
            if (length < response.Length)
            {
                // Downsampling takes the nearest lower sample with no averaging: with incx 2.5, ix
                // runs 0, 2.5, 5, 7.5, so source indices 0, 2, 5 and 7 are picked.
                var ix = 0.0;
                for (int i = 0; i < length; i++)
                {
                    Math.Min((int) ix, response.Length);
                    Response[i] = response[(int)ix];
                    ix += incx;
                }
            }
            else
            {
                // Upsampling, or equal length, interpolates linearly between neighbours; at equal
                // length incx is 1 and frac is 0, so this is a plain copy.
                var ix = 0.0;
                for (int i = 0; i < length; i++)
                {
                    var v1 = (int)ix;
                    // The upper neighbour is clamped to the last index: 4 points resampled to 8
                    // give incx 0.5, and at i = 7 (ix 3.5) v1 and v2 are both 3, so the last value
                    // repeats.
                    var v2 = Math.Min(v1 + 1, response.Length - 1);
                    var frac = ix - v1;
                    Response[i] = response[v1] + (response[v2] - response[v1]) * frac;
                    ix += incx;
                }
            }
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="res">response data</param>
        /// <param name="length">response length</param>
        public TargetResponse(TargetResponse res, int length)
        {
            Response = new double[length];
            // Same resampling as the double[] overload, reading from another container's array.
            var incx = (double)res.Response.Length / length;
            if (length < res.Response.Length)
            {
                // Downsampling picks response[floor(ix)] for each output bin without averaging the
                // bins in between.
                var ix = 0.0;
                for (int i = 0; i < length; i++)
                {
                    var v2 = Math.Min((int) ix, res.Response.Length);
                    Response[i] = res.Response[v2];
                    ix += incx;
                }
            }
            else
            {
                var ix = 0.0;
                for (int i = 0; i < length; i++)
                {
                    var v1 = (int)ix;
                    var v2 = Math.Min(v1 + 1, res.Response.Length - 1);
                    var frac = ix - v1;
                    Response[i] = res.Response[v1] + (res.Response[v2] - res.Response[v1]) * frac;
                    ix += incx;
                }
            }
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="res">response data</param>
        /// <param name="ixstart">Start array index</param>
        /// <param name="ixend">End array index</param>
        public TargetResponse(TargetResponse res, int ixstart, int ixend)
        {
            // Copies the half-open range [ixstart, ixend); if ixend is smaller than ixstart the
            // array size is negative and the allocation throws.
            var length = ixend - ixstart;
            Response = new double[length];
            for (int i = 0; i < length; i++)
            {
                Response[i] = res[ixstart++];
            }
        }

        /// <summary>
        /// cast operator
        /// </summary>
        /// <param name="arg">TargetResponse container</param>
        /// <returns>cast dB response</returns>
        public static implicit operator double[](TargetResponse arg)
        {
            // Returns the internal array itself rather than a copy, so writes through the
            // resulting double[] change this container.
            return arg.Response;
        }

        /// <summary>
        /// overloaded operator
        /// </summary>
        /// <param name="arg1">left side para</param>
        /// <param name="arg2">right side para</param>
        /// <returns>result</returns>
        public static TargetResponse operator +(TargetResponse arg1, TargetResponse arg2)
        {
            // The result has arg1's length; only the first min(arg1.Length, arg2.Length) bins are
            // combined and the rest keep arg1's values. Neither operand is changed.
            TargetResponse tr = new TargetResponse(arg1);
            var minimum = Math.Min(arg1.Length, arg2.Length);
            for (int i = 0; i < minimum; i++)
            {
                tr[i] = tr[i] + arg2[i];
            }
            return tr;
        }

        /// <summary>
        /// overloaded operator
        /// </summary>
        /// <param name="arg1">left side para</param>
        /// <param name="arg2">right side para</param>
        /// <returns>result</returns>
        public static TargetResponse operator +(TargetResponse arg1, double arg2)
        {
            for (int i = 0; i < arg1.Length; i++)
            {
                arg1[i] = arg1[i] * arg2;
            }
            return arg1;
        }

        /// <summary>
        /// overloaded operator
        /// </summary>
        /// <param name="arg1">left side para</param>
        /// <param name="arg2">right side para</param>
        /// <returns>result</returns>
        public static TargetResponse operator -(TargetResponse arg1, TargetResponse arg2)
        {
            // Same length rule as addition: bins of arg1 beyond arg2's length are left as they
            // were.
            TargetResponse tr = new TargetResponse(arg1);
            var minimum = Math.Min(arg1.Length, arg2.Length);
            for (int i = 0; i < minimum; i++)
            {
                tr[i] = tr[i] - arg2[i];
            }
            return tr;
        }

        /// <summary>
        /// overloaded operator
        /// </summary>
        /// <param name="arg1">left side para</param>
        /// <param name="arg2">right side para</param>
        /// <returns>result</returns>
        public static TargetResponse operator *(TargetResponse arg1, TargetResponse arg2)
        {
            // Element-wise product over the shorter length, on a copy of arg1.
            TargetResponse tr = new TargetResponse(arg1);
            var minimum = Math.Min(arg1.Length, arg2.Length);
            for (int i = 0; i < minimum; i++)
            {
                tr[i] = tr[i] * arg2[i];
            }
            return tr;
        }
    }

    /// <summary>
    /// container class for weighting bins
    /// </summary>
    public class Weighting
    {
        /// <summary>
        /// frequency response
        /// </summary>
        private double[] m_Freqr;
        /// <summary>
        /// weight values
        /// </summary>
        private readonly double[] m_Weights;
        /// <summary>
        /// weight values
        /// </summary>
        public double[] Weights
        {
            // Returns the live weight array, so callers can read or change individual weights
            // directly.
            get { return m_Weights; }
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="freqr">frequency response</param>
        public Weighting(double[] freqr)
        {
            // The frequency grid is copied; the band methods look up bin indices in it and assume
            // it is ascending.
            m_Freqr = new double[freqr.Length];
            freqr.CopyTo(m_Freqr, 0);
            // Every bin starts at weight 1.0 until a band method changes it.
            m_Weights = new double[freqr.Length];
            for (int i = 0; i < Weights.Length; i++)
            {
                Weights[i] = 1.0;
            }
        }

        /// <summary>
        /// Presets weight vector to 0 in a given frequency range.
        /// </summary>
        /// <param name="freq_low">lower limit</param>
        /// <param name="freq_high">upper limit</param>
        public void PreserveBand(int freq_low, int freq_high)
        {
            // With freqr {100, 200, 300, 400, 500}, freq_low 250 and freq_high 350, ix_low becomes
            // 1 (the last bin at or below 250) and ix_high becomes 3 (the lowest bin of the run at
            // or above 350 from the top).
            int ix_low = 0;
            int ix_high = 0;
            for (int i = 0; i < m_Freqr.Length; i++)
            {
                if (m_Freqr[i] > freq_low)
                    break;
                ix_low = i;
            }
            for (int i = m_Freqr.Length - 1; i >= 0; i--)
            {
                if (m_Freqr[i] < freq_high)
                    break;
                ix_high = i;
            }

            // The range excludes ix_high, so in the example only bins 1 and 2 (200 and 300) become
            // 0. If the last frequency is below freq_high, ix_high stays 0 and nothing changes.
            for (int i = ix_low; i < ix_high; i++)
            {
                Weights[i] = 0.0;
            }
        }

        /// <summary>
        /// Presets weight vector to given value in a given frequency range.
        /// </summary>
        /// <param name="freq_low">lower limit</param>
        /// <param name="freq_high">upper limit</param>
        /// <param name="empahsis">weight value</param>
        public void EmphasizeBand(int freq_low, int freq_high, float empahsis)
        {
            // Same index search as PreserveBand: the last bin at or below freq_low, and the lowest
            // bin of the top run at or above freq_high.
            int ix_low = 0;
            int ix_high = 0;
            for (int i = 0; i < m_Freqr.Length; i++)
            {
                if (m_Freqr[i] > freq_low)
                    break;
                ix_low = i;
            }
            for (int i = m_Freqr.Length - 1; i >= 0; i--)
            {
                if (m_Freqr[i] < freq_high)
                    break;
                ix_high = i;
            }

            // Bins from ix_low up to but not including ix_high get the float emphasis, widened to
            // double.
            for (int i = ix_low; i < ix_high; i++)
            {
                Weights[i] = empahsis;
            }
        }

        /// <summary>
        /// presets weight vector to given value in a given frequency range.
        /// </summary>
        /// <param name="weight">band param</param>
        public void EmphasizeBand(BandWeight weight)
        {
            // Passes the band limits and emphasis from the BandWeight to the overload that takes
            // them separately.
            EmphasizeBand(weight.FreqLow, weight.FreqHigh, weight.Empahsis);
        }
    }

    /// <summary>
    /// Searches for the tweeter delay, in samples, relative to a fixed woofer delay, that gives the
    /// smallest mean error against a dB reference sum.
    /// </summary>
    public class XOver
    {
        private int m_SampleRate;
        private bool m_Delay;
        /// <summary>
        /// Sets both the fixed woofer delay and half the search span; the loop tries tweeter delays
        /// 0 to 2 * OffsetDelay - 1.
        /// </summary>
        private int m_OffsetDelay;
        public bool Delay
        {
            get
            {
                return m_Delay;
            }
            set
            {
                m_Delay = value;
            }
        }
        public int OffsetDelay
        {
            get
            {
                return m_OffsetDelay;
            }
            set
            {
                m_OffsetDelay = value;
            }
        }

        /// <summary>
        /// Both objects are expected to share one frequency grid and sample rate: Woofer's Freq and
        /// SampleRate are used for both, and arrays are indexed together with no length checks.
        /// </summary>
        public void Calculate(ref AutoEQ Woofer, ref AutoEQ Tweeter)
        {
            TargetResponse freq = Woofer.Freq;
            TargetResponse ori_spl_woofer = Woofer.DBSpl;
            TargetResponse ori_spl_tweeter = Tweeter.DBSpl;  
            m_SampleRate = Woofer.SampleRate;
            // The loop runs over Woofer.HT.Length, so Tweeter.HT must be at least that long.
            var fsn = new double[Woofer.HT.Length];
            var tsn = new double[Tweeter.HT.Length];
            for (var i = 0; i < Woofer.HT.Length; i++)
            {
                // Each HT value is converted from dB to linear, the two are added, and the sum
                // goes back to dB: 0 dB plus 0 dB gives 20 * log10(2), about 6.02 dB.
                fsn[i] = Math.Pow(10, Woofer.HT[i] / 20.0);
                tsn[i] = Math.Pow(10, Tweeter.HT[i] / 20.0);
                fsn[i] = (20 * Math.Log10(fsn[i] + tsn[i]));
            }
            // The reference stays fixed for every delay candidate in the loop.
            TargetResponse ori_sn = new TargetResponse(fsn);

            // Original Spl
            var oriw_spl_para = new DortaTor.TypeDefinitions.Data.ComplexArray(new DortaTor.TypeDefinitions.Data.FrequencyArray((double[])freq, m_SampleRate), string.Empty);
            var ori_spl_w_dbm = ori_spl_woofer.Response;
            var ori_spl_w_ph = Woofer.Phaser.Response;
            var ori_spl_t_para = new DortaTor.TypeDefinitions.Data.ComplexArray(new DortaTor.TypeDefinitions.Data.FrequencyArray((double[])freq, m_SampleRate), string.Empty);
            var ori_spl_t_dbm = ori_spl_tweeter.Response;
            var ori_spl_t_ph = Tweeter.Phaser.Response;

            //convert to Volts.
            var ov1 = new double[ori_spl_w_dbm.Length];
            // Linear amplitude from dB, 10^(dB/20): for example, 20 dB becomes 10 and 0 dB becomes
            // 1.
            for (var i = 0; i < ori_spl_w_dbm.Length; i++)
            {
                ov1[i] = Math.Pow(10, ori_spl_w_dbm[i] / 20.0);
            }
            var ov2 = new double[ori_spl_t_dbm.Length];
            for (var i = 0; i < ori_spl_t_dbm.Length; i++)
            {
                ov2[i] = Math.Pow(10, ori_spl_t_dbm[i] / 20.0);
            }

            //convert to container class
            TargetResponse sp_w1 = new TargetResponse(ov1);
            TargetResponse sp_w2 = new TargetResponse(ov2);
           
            //copy the phases.
            var ph_w2 = new double[ori_spl_t_ph.Length];
            // The phases are copied so the original arrays are kept unchanged while each pass
            // builds its shifted phases from these copies.
            for (var i = 0; i < ori_spl_t_ph.Length; i++)
            {
                ph_w2[i] = ori_spl_t_ph[i];
            }
            var ph_w1 = new double[ori_spl_w_ph.Length];
            for (var i = 0; i < ori_spl_w_ph.Length; i++)
            {
                ph_w1[i] = ori_spl_w_ph[i];
            }  
            
            //the indices of the lowest and highest frequency bins:
            var low = Utils.Find((double[])freq, Utils.Expression.LTE, Woofer.FreqLow);
            var ixl = low[low.Count - 1];
            var high = Utils.Find((double[])freq, Utils.Expression.GTE, Woofer.FreqHigh);
            var ixh = high[0];

            // One error value per candidate delay; with the default OffsetDelay of 25 that is 50
            // slots.
            var mse = new double[2 * OffsetDelay];
            var frad = new double[freq.Length];
            for (var i = 0; i < freq.Length; i++)
            {
                // Converts Hz to radians per sample, 2*pi*f/fs: 1000 Hz at 48000 Hz gives about
                // 0.1309 rad, so a delay of d samples shifts the phase by 0.1309 * d.
                frad[i] = freq[i] * 2 * Math.PI / m_SampleRate;
            }

            var dtw = Tweeter.Delay;
            var dww = Woofer.Delay;
            // Each pass tries tweeter delay dsh against a woofer fixed at OffsetDelay, so the
            // relative offset runs from -OffsetDelay to OffsetDelay - 1.
            for (var dsh = 0; dsh < 2 * OffsetDelay; dsh++)
            {
                //delays are converted to phase shifts:
                var dw = new double[frad.Length];
                for (var i = 0; i < dw.Length; i++)
                {
                    dw[i] = frad[i] * dsh;
                }
                var dwwww = new double[frad.Length];
                for (var i = 0; i < dwwww.Length; i++)
                {
                    dwwww[i] = frad[i] * OffsetDelay;
                }
                //the phases are delayed
                ori_spl_t_ph = ph_w2;
                // The woofer phase gets the same fixed OffsetDelay shift on every pass; only the
                // tweeter shift dsh changes.
                TargetResponse addWw_TotalPhas = new TargetResponse(ph_w1) + new TargetResponse(dwwww);
                ori_spl_t_ph = new TargetResponse(ori_spl_t_ph) + new TargetResponse(dw);

                // Each pass writes the candidate delays into the two AutoEQ objects, so after the
                // loop they hold the values from the last pass.
                Tweeter.Delay = dsh;
                Woofer.Delay = OffsetDelay;

                //the summed response based on the given delay dsh.
                var sum = new DortaTor.TypeDefinitions.Data.ComplexArray(new DortaTor.TypeDefinitions.Data.FrequencyArray((double[])freq, m_SampleRate), string.Empty);
                // Adds the two drivers as phasors, amplitude * (cos + i sin) of each phase, for
                // every bin up to sp_w1's length.
                for (var i = 0; i < sp_w1.Length; i++)
                {
                    sum[i] = new DortaTor.TypeDefinitions.Data.ComplexNumber(sp_w1[i] * Math.Cos(addWw_TotalPhas[i]) + sp_w2[i] * Math.Cos(ori_spl_t_ph[i]),
                               sp_w1[i] * Math.Sin(addWw_TotalPhas[i]) + sp_w2[i] * Math.Sin(ori_spl_t_ph[i]));

                }
                var sn = sum.AbsArray; 
                TargetResponse ori_sn1 = new TargetResponse(sn);

                // The error for each bin is the difference between the fixed reference and this
                // pass's AbsArray values.
                TargetResponse mseRes = new TargetResponse(ori_sn - ori_sn1);
                var mse1 = new double[mseRes.Length];
                for (var i = 0; i < mseRes.Length; i++)
                {
                    mse1[i] = Math.Abs(mseRes[i]);
                    // An infinite difference, such as one from log10(0) giving -Infinity in the
                    // reference, is set to 0 so that a single bin does not make the mean infinite.
                    if (double.IsInfinity(mse1[i]))
                    {
                        mse1[i] = 0;
                    }
                }

                //take the mean error between the original summed response and the delayed one.
                mse[dsh] = Utils.Mean(mse1);
            }

            //Find the minimum error at the given delay.
            var minixd = Utils.Find(mse, Utils.Expression.EQ, FindMin(mse));

            // ideal delay relative to the offset:
            var ideal_delay = minixd[0] - OffsetDelay;
        }

        /// <summary>
        /// Linear scan for the smallest value; an empty array returns double.MaxValue, and NaN
        /// entries are never picked because comparisons with NaN are false.
        /// </summary>
        private double FindMin(double[] a)
        {
            // Find minimum
            var sp_min = double.MaxValue;
            for (var j = 0; j < a.Length; j++)
            {
                if (a[j] < sp_min)
                {
                    sp_min = a[j];
                }
            }
            return sp_min;
        }

        /// <summary>
        /// The defaults give a search over 50 tweeter delays around a woofer fixed at 25 samples.
        /// </summary>
        public XOver()
        {
            m_Delay = true;
            m_OffsetDelay = 25;
        }
    }
}
