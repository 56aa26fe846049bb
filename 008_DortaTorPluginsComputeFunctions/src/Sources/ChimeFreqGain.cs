/*
 * Converts band frequencies, band times, equaliser gains in decibels and equaliser times into
 * sweep and gain-ramp coefficients for the module. Compute copies inputs into fields, which
 * persist between calls, then builds the comb coefficients, the band times in samples and the
 * per-sample gain ratios. Finally it writes the sine and cosine of pi times the normalised start
 * frequency into Sin_Phi and Cos_Phi, the first linear gain into gain0, and the arrays into fm,
 * KiiirComb, gEq and ff_time_EQ_in_samples. Each target must occur exactly once.
 */
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
namespace DortaTor.Plugins.ComputeFunctions.Sources
{
    public class ChimeFreqGain : BaseCompute
    {
        public override string Name
        {
            get
            {
                return "ChimeFreqGainCompute";
            }
        }
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        private double samplingrate = 44100;
        private int TuningBand = 6;
        private int EQBand = 6;
        private IList<double> fm;
        private IList<double> td;
        private IList<double> gEq;
        private IList<double> TfEq;
        public override void Compute
            (IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            foreach (var item in abstractedParameters)
            {
                if (item.Name == "samplingrate")
                    samplingrate = (item as NumericParameter).Value;
                if (item.Name == "TuningBand")
                    TuningBand = Convert.ToInt32((item as NumericParameter).Value, CultureInfo.CurrentCulture);
                if (item.Name == "fm")
                    fm = (item as NumericArrayParameter).Values.ToList();
                if (item.Name == "td")
                    td = (item as NumericArrayParameter).Values.ToList();
                if (item.Name == "EQBand")
                    EQBand = Convert.ToInt32((item as NumericParameter).Value, CultureInfo.CurrentCulture);
                if (item.Name == "gEq")
                    gEq = (item as NumericArrayParameter).Values.ToList();
                if (item.Name == "TfEq")
                    TfEq = (item as NumericArrayParameter).Values.ToList();
            }

            double f0 = fm[0] * 2 / samplingrate;
            // Holds cosines in its first TuningBand - 1 slots and the matching sines in the second
            // half.
            double[] KiiirComb = new double[2 * (TuningBand - 1)];
            double[] ff_time_mean_in_samples = new double[TuningBand - 1];
            double[] time_EQ_in_samples = new double[TuningBand];
            // The first band starts at sample 0 whatever td[0] holds.
            time_EQ_in_samples[0] = 0;

            for (int MinBandNo = 1; MinBandNo < TuningBand; MinBandNo++)
            { 
                time_EQ_in_samples[MinBandNo] = td[MinBandNo] * samplingrate / 1000;
            }

            for (int CombBandNo = 1; CombBandNo < TuningBand; CombBandNo++)
            {
                // Frequency change per sample between two band times; the tiny constant keeps the
                // divisor nonzero when both times are equal.
                double ff_theta_step = (fm[CombBandNo] - fm[CombBandNo - 1]) / (time_EQ_in_samples[CombBandNo] - time_EQ_in_samples[CombBandNo - 1] + 0.00000000001);

                // Cosine and sine of that step turned into an angle per sample: a step of 0.01 at
                // 44100 gives 2π·0.01/44100.
                KiiirComb[CombBandNo - 1] = Math.Cos(ff_theta_step * 2 * Math.PI / samplingrate);
                KiiirComb[TuningBand - 1 + CombBandNo - 1] = Math.Sin(ff_theta_step * 2 * Math.PI / samplingrate);
                // Same value as time_EQ_in_samples[CombBandNo], stored from index 0.
                ff_time_mean_in_samples[CombBandNo - 1] = td[CombBandNo] * samplingrate / 1000; 
            }
            // Decibels to linear amplitude: 20 dB gives 10, -6 dB about 0.501.
            double ff_gain_0 = Math.Pow(10, gEq[0] / 20);
            double[] Kiiir = new double[EQBand - 1];
            double[] ff_time_EQ_in_samples = new double[EQBand - 1];

            for (int EQNo = 1; EQNo < EQBand; EQNo++)
            {
                double ff_gain_previous = Math.Pow(10, gEq[EQNo - 1] / 20);
                double ff_gain_here = Math.Pow(10, gEq[EQNo] / 20);
                // Equaliser times in samples, later written under the name gEq.
                Kiiir[EQNo - 1] = TfEq[EQNo] * samplingrate / 1000;
                // Per-sample gain ratio that, applied over the gap in samples, moves the previous
                // gain to this one: 0 dB to -6 dB over 10 ms at 44100 gives 0.501^(1/441), about
                // 0.99843.
                ff_time_EQ_in_samples[EQNo - 1] = Math.Exp(1 / ((TfEq[EQNo] - TfEq[EQNo - 1]) * samplingrate / 1000) * Math.Log(ff_gain_here / ff_gain_previous));
            }
            (moduleParameters.Single(t => t.Name == "Sin_Phi") as NumericParameter).Value = Convert.ToDouble(Math.Sin(f0 * Math.PI));
            (moduleParameters.Single(t => t.Name == "Cos_Phi") as NumericParameter).Value = Convert.ToDouble(Math.Cos(f0 * Math.PI));
            (moduleParameters.Single(t => t.Name == "gain0") as NumericParameter).Value = Convert.ToDouble(ff_gain_0);
            (moduleParameters.Single(t => t.Name == "fm") as NumericArrayParameter).Values = ff_time_mean_in_samples;
            (moduleParameters.Single(t => t.Name == "KiiirComb") as NumericArrayParameter).Values = KiiirComb;
            (moduleParameters.Single(t => t.Name == "gEq") as NumericArrayParameter).Values = Kiiir;
            (moduleParameters.Single(t => t.Name == "ff_time_EQ_in_samples") as NumericArrayParameter).Values = ff_time_EQ_in_samples;
        }
    }
}
