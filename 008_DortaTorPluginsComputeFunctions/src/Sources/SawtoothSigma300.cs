/*
 * Turns tone settings into module values: a frequency step from rate over sample count, a linear
 * amplitude per tone, and each tone's phase split into a whole part and a 32-bit fraction. Compute
 * reads every input by name from abstractedParameters and writes into entries that must already
 * exist in moduleParameters with the expected types.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Parameters;

namespace DortaTor.Plugins.ComputeFunctions.Sources
{
    public class SawtoothSigma300 : BaseCompute
    {
        //Compute params are coming from UI
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {

            // A missing name or a parameter of another type makes the as-cast yield null, so
            // .Value throws NullReferenceException; two parameters with one name make
            // SingleOrDefault throw.
            double dRate = (abstractedParameters.SingleOrDefault(t => t.Name == "Rate") as NumericParameter).Value;
            // Convert.ToInt32 rounds to nearest, ties to even, so 2.5 becomes 2.
            int nSample = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "Samples") as NumericParameter).Value);
            int nFreqs = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "Tones") as NumericParameter).Value);

            // For example, 48000 over 480 samples gives 100; zero Samples gives infinity, or NaN
            // when Rate is also zero.
            double dFstart = dRate / nSample;

            (moduleParameters.SingleOrDefault(t => t.Name == "Freq_Step") as NumericParameter).Value = dFstart;

            // Slot 2i holds the whole part of the scaled phase and 2i+1 its fraction.
            double[] adPhase = new double[2*nFreqs];
            //compute parameters to FPGA.

            for (int i = 0; i < nFreqs; i++)
            {

                string strFL = "FtoneLvl" + i.ToString(CultureInfo.CurrentCulture);
                string strFP = "FtonePhs" + i.ToString(CultureInfo.CurrentCulture);
                string strTG = "FTG" + i.ToString(CultureInfo.CurrentCulture);

                //frequency and level.
                double dLevel = (abstractedParameters.SingleOrDefault(t => t.Name == strFL) as NumericParameter).Value;
                double dPhase = (abstractedParameters.SingleOrDefault(t => t.Name == strFP) as NumericParameter).Value;
                bool bOn = (abstractedParameters.SingleOrDefault(t => t.Name == strTG) as BooleanParameter).Value;

                //normalized amplitude:

                double dMag = 0;

                if(bOn)
                {
                    // Decibels to linear: -6 dB gives about 0.501.
                    dMag = Math.Pow(10, (dLevel/20));
                }
                else
                {
                    dMag = 0;
                }

                (moduleParameters.SingleOrDefault(t => t.Name == "FtoneLvl" + i.ToString()) as NumericParameter).Value = dMag;

                //phase

                double dN = (dPhase * 1024 / 360);
                // Here 360 degrees spans 1024 units: 10 degrees gives dN 28.444, whole part 28,
                // fraction 4/9 of 2^32, about 1908874353.
                int iNt = (int)dN;
                // Fraction of dN scaled by 2^32, then kept as its low 32 bits in an int; fractions
                // of one half or more pass int.MaxValue, so they wrap to the matching negative int.
                int iNf = unchecked((int)(long)((dN - iNt) * Math.Pow(2,32))); //x2^32/2^32

                adPhase[2 * i] = iNt;
                adPhase[2 * i + 1] = iNf;



            }

            (moduleParameters.SingleOrDefault(t => t.Name == "dds") as NumericArrayParameter).Values = adPhase;

        }

        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.Sources.SawtoothSigma300"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(major: 1, minor: 0, build: 0, revision: 0); }
        }

    }
}
