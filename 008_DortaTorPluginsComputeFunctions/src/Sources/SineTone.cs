/*
 * Prepares sine-tone settings for a module: one per-sample angle given as its sine and cosine, a
 * linear amplitude per tone, and each tone's starting phase as a cosine/sine pair. Inputs are read
 * by name from abstractedParameters, and the four results go into entries that must already exist
 * in moduleParameters with the expected types.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Parameters;

using System.Numerics;
using System.Globalization;

namespace DortaTor.Plugins.ComputeFunctions.Sources
{
    public class SineTone : BaseCompute
    {
        //Compute params are coming from UI
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            double dRate = (abstractedParameters.SingleOrDefault(t => t.Name == "Rate") as NumericParameter).Value;

            int nSample = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "Samples") as NumericParameter).Value);
            int nFreqs = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "Tones") as NumericParameter).Value);

            // Tones sets both sizes, so zero gives empty arrays and skips the loop, while a
            // negative count makes the allocation throw OverflowException.
            double[] adMag = new double[nFreqs];
            double[] adRTheta = new double[2*nFreqs];

            // The angle per sample is 2π·Rate/Samples; with Rate/Samples at 0.25, Omega is
            // sin(π/2)=1 and P_Omega is cos(π/2)≈0. Zero Samples makes both NaN.
            double dFrqBin = Math.Sin(2*Math.PI*dRate / nSample);
            double dFrqP = Math.Cos(2*Math.PI*dRate / nSample);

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

                if (bOn)
                {
                    // 0 dB gives 1 and -20 dB gives 0.1.
                    adMag[i] = Math.Pow(10, (dLevel / 20));  //output is Vrms
                }
                else
                {
                    // A disabled tone gets 0 whatever its level, though its phase is still
                    // written.
                    adMag[i] = 0;
                }


                // Phase in degrees becomes a unit vector, cos at 2i and sin at 2i+1, so 90 degrees
                // gives about (0, 1).
                adRTheta[2 * i] = Math.Cos((dPhase * Math.PI / 180));
                adRTheta[2*i + 1] = Math.Sin((dPhase * Math.PI / 180));


            }


            (moduleParameters.SingleOrDefault(t => t.Name == "Omega") as NumericParameter).Value = dFrqBin;
            (moduleParameters.SingleOrDefault(t => t.Name == "P_Omega") as NumericParameter).Value = dFrqP;
            (moduleParameters.SingleOrDefault(t => t.Name == "Amplitudes") as NumericArrayParameter).Values = adMag;
            (moduleParameters.SingleOrDefault(t => t.Name == "R_Theta") as NumericArrayParameter).Values = adRTheta;
        }

        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.Sources.SineTone"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(major: 1, minor: 0, build: 0, revision: 0); }
        }
    }
}
