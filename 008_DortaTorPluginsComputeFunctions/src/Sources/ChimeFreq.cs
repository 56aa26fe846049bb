/*
 * Converts band frequencies fm and band times td (in milliseconds) into per-band sample times and
 * per-sample frequency multipliers, then writes them into the module parameters. Compute copies
 * the recognised inputs into fields, builds the time arrays, derives the multipliers, and fills
 * f124, f138, f155, td and c; Single requires exactly one module parameter of each name.
 */
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
namespace DortaTor.Plugins.ComputeFunctions.Sources
{
    public class ChimeFreq : BaseCompute
    {
        public override string Name
        {
            get
            {
                return "ChimeFreqCompute";
            }
        }
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// These fields keep their values between calls, so an input missing from
        /// abstractedParameters reuses the previous or default value; fm and td stay null until
        /// supplied.
        /// </summary>
        private double samplingrate = 44100;
        private int TuningBand = 5;
        private IList<double> fm;
        private IList<double> td;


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
            }

            // Normalises the first frequency so that 1 means half the sampling rate: fm[0] = 441
            // at 44100 gives 0.02.
            double f0 = fm[0] * 2 / samplingrate;
            double temp = 0;

            double[] tsamp = new double[TuningBand];
            double[] fm_inc = new double[TuningBand];
            double[] fm_inc_log = new double[TuningBand];

            for (int i = 0; i < TuningBand; i++)
            {
                // Band i takes its time from td[i + 1], so td needs at least TuningBand entries;
                // the last band has no following entry.
                if (i != TuningBand - 1) fm_inc[i] = td[i + 1];

                // The last band is placed 2 ms after the previous one, so TuningBand must be at
                // least 2 or fm_inc[i - 1] is out of range.
                if (i == TuningBand - 1) fm_inc[i] = fm_inc[i - 1] + 2;

                if (i == 0)
                {
                    fm_inc_log[i] = fm_inc[i];
                    // A zero time gap becomes 0.1 ms so the division by fm_inc_log[k] in the
                    // multiplier loop never hits zero.
                    if (fm_inc_log[i] == 0) fm_inc_log[i] = 0.1;
                    // Milliseconds to samples: 10 ms at 44100 Hz gives 441.
                    temp = fm_inc[i] * samplingrate / 1000;
                }

                else
                {
                    fm_inc_log[i] = fm_inc[i] - fm_inc[i - 1];
                    if (fm_inc_log[i] == 0) fm_inc_log[i] = 0.1;
                    temp = fm_inc[i] * samplingrate / 1000;
                }

                tsamp[i] = temp;
            }

            double[] mult = new double[TuningBand];
            double mult_f = 0;
            double mult_t = 0;

            mult[0] = 1.0321076346321527;

            for (int k = 0; k < TuningBand - 1; k++)
            {
                mult_f = fm[k];
                mult_t = fm[k + 1];
                // Computes (fm[k+1]/fm[k]) raised to 1/N, where N is the gap in samples, so
                // multiplying N times moves fm[k] to fm[k+1]; 100 to 200 Hz over 10 ms at 44100
                // gives 2^(1/441), about 1.00157.
                mult[k] = Math.Exp(1 / (fm_inc_log[k] * samplingrate / 1000) * Math.Log(mult_t / mult_f));
            }
            // The last band holds its frequency steady with a multiplier of 1.
            mult[TuningBand - 1] = 1;

            (moduleParameters.Single(t => t.Name == "f124") as NumericParameter).Value
                = TuningBand - 1;
            (moduleParameters.Single(t => t.Name == "f138") as NumericParameter).Value
                = 40 / samplingrate;
            (moduleParameters.Single(t => t.Name == "f155") as NumericParameter).Value = Convert.ToDouble(f0);
            (moduleParameters.Single(t => t.Name == "td") as NumericArrayParameter).Values = tsamp;
            (moduleParameters.Single(t => t.Name == "c") as NumericArrayParameter).Values = mult;
        }
    }
}
