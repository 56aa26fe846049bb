/*
 * Proposes low and high shelf filters that counter how far a measured response strays from a
 * target. The constructor stores response minus target and the index span from Fini to Fend.
 * Calculate finds where that deviation changes sign in the span. It adds a shelf at an end whose
 * outer crossing lies more than two octaves inside, unless the list already holds that shelf type.
 * Each shelf goes in at the front while the last entry is dropped, so the list keeps its length.
 */
using System;
using System.Collections.Generic;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    public class ChemiAutoShelf
    {
        private int _fini = 20;
        private int _fend = 20000;
        private int _i_ini;
        private int _i_end = 1;
        private double[] _dBSpl;
        private double[] _freqs;
        public int Fini
        {
            get
            {
                return _fini;
            }
            set
            {
                _fini = value;
            }
        }
        public int Fend
        {
            get
            {
                return _fend;
            }
            set
            {
                _fend = value;
            }
        }
        public int I_Ini
        {
            get
            {
                return _i_ini;
            }
            set
            {
                _i_ini = value;
            }
        }
        public int I_End
        {
            get
            {
                return _i_end;
            }
            set
            {
                _i_end = value;
            }
        }
        public double[] dBSpl
        {
            get
            {
                return _dBSpl;
            }
            set
            {
                _dBSpl = value;
            }
        }
        public double[] Freqs
        {
            get
            {
                return _freqs;
            }
            set
            {
                _freqs = value;
            }
        }
        /// <summary>
        /// Freqs keeps the caller's array while dBSpl is a new one; targ must be at least as long
        /// as resp.
        /// </summary>
        public ChemiAutoShelf(int fi, int fe, double[] resp, double[] fqs, double[] targ)
        {
            Fini = fi;
            Fend = fe;
            dBSpl = new double[resp.Length];
            Freqs = fqs;
            FindEndpoints();
            for (int i = 0; i < dBSpl.Length; i++)
            {
                dBSpl[i] = resp[i] - targ[i];
            }
        }
        /// <summary>
        /// On an empty list a new shelf is inserted and at once removed, so nothing changes.
        /// Otherwise the last entry is dropped whatever its IsFixed flag.
        /// </summary>
        public void Calculate(ref List<EQFilter> filters)
        {
            List<int> list = FindExtrema();
            if (list.Count == 0)
            {
                return;
            }
            bool flag = false;
            bool flag2 = false;
            // Example: with Freqs[I_Ini] at 20 Hz the first crossing must lie above 80 Hz; the
            // high side likewise needs the last crossing below a quarter of Freqs[I_End].
            if (Freqs[list[0]] > Freqs[I_Ini] * 4.0)
            {
                flag = true;
                for (int i = 0; i < filters.Count; i++)
                {
                    if (filters[i].FilterType == EFilterType.ToneLowShelf)
                    {
                        flag = false;
                    }
                }
            }
            if (Freqs[list[list.Count - 1]] < Freqs[I_End] / 4.0)
            {
                flag2 = true;
                for (int i = 0; i < filters.Count; i++)
                {
                    if (filters[i].FilterType == EFilterType.ToneHighShelf)
                    {
                        flag2 = false;
                    }
                }
            }
            int num = 0;
            if (flag)
            {
                double num2 = Math.Abs(Utils.Mean(PhaseCorrection.SimpleDerivative(dBSpl, Freqs), I_Ini, list[0]));
                EQFilter eQFilter = new EQFilter();
                // The corner sits a factor 1.25 below the crossing, so 400 Hz becomes 320 Hz,
                // unless that falls under Fini.
                eQFilter.Frequency = Freqs[list[0]] / 1.25;
                if (eQFilter.Frequency < Fini)
                {
                    eQFilter.Frequency = Freqs[list[0]];
                }
                double num3 = Utils.Mean(dBSpl, I_Ini, list[0]);
                // With m the mean deviation and s the absolute mean slope, Q = 1/sqrt(|(m +
                // 1/m)(1/s - 1)| + 2), which never exceeds about 0.707. For example, m = -3 and s
                // = 0.5 give Q ≈ 0.43 and a gain of +3 dB.
                double qFactor = 1.0 / Math.Sqrt(Math.Abs((num3 + 1.0 / num3) * (1.0 / num2 - 1.0)) + 2.0);
                eQFilter.Gain = -num3;
                eQFilter.QFactor = qFactor;
                eQFilter.FilterType = EFilterType.ToneLowShelf;
                eQFilter.IsFixed = false;
                filters.Insert(num, eQFilter);
                filters.RemoveAt(filters.Count - 1);
                // A later high shelf then goes to index 1, after this low shelf; without a low
                // shelf it goes to index 0.
                num++;
            }
            if (flag2)
            {
                double num4 = Math.Abs(Utils.Mean(PhaseCorrection.SimpleDerivative(dBSpl, Freqs), list[list.Count - 1], I_End));
                EQFilter eQFilter2 = new EQFilter();
                eQFilter2.Frequency = Freqs[list[list.Count - 1]] * 1.25;
                if (eQFilter2.Frequency > Fend)
                {
                    eQFilter2.Frequency = Freqs[list[list.Count - 1]];
                }
                double num5 = Utils.Mean(dBSpl, list[list.Count - 1], I_End);
                double qFactor2 = 1.0 / Math.Sqrt(Math.Abs((num5 + 1.0 / num5) * (1.0 / num4 - 1.0)) + 2.0);
                eQFilter2.Gain = -num5;
                eQFilter2.QFactor = qFactor2;
                eQFilter2.FilterType = EFilterType.ToneHighShelf;
                eQFilter2.IsFixed = false;
                filters.Insert(num, eQFilter2);
                filters.RemoveAt(filters.Count - 1);
            }
        }
        /// <summary>
        /// I_Ini ends at the last index at or below Fini and I_End at the first at or above Fend.
        /// Without such an index they keep their starting values of 0 and 1.
        /// </summary>
        private void FindEndpoints()
        {
            for (int i = 0; i < Freqs.Length; i++)
            {
                if (Freqs[i] <= Fini)
                {
                    I_Ini = i;
                }
                if (Freqs[i] >= Fend)
                {
                    I_End = i;
                    break;
                }
            }
        }
        /// <summary>
        /// Returns each index in (I_Ini, I_End] where the deviation changes sign, counting zero as
        /// non-positive. For example, 3, 1, -2, -1, 4 from index 0 gives 2 and 4.
        /// </summary>
        private List<int> FindExtrema()
        {
            bool flag = dBSpl[I_Ini] <= 0.0;
            List<int> list = new List<int>();
            for (int i = I_Ini + 1; i <= I_End; i++)
            {
                if ((dBSpl[i] <= 0.0) != flag)
                {
                    flag = !flag;
                    list.Add(i);
                }
            }
            return list;
        }
    }
}
