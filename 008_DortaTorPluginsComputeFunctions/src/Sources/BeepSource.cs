/*
 * Turns a beep frequency and an enable flag into the values a tone-generator module uses. Compute
 * first fetches the sample rate, then walks the abstracted parameters and hands frequency changes
 * to CalculateCosFromFrequency, which writes the cosine and sine of the per-sample phase step.
 */
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
namespace DortaTor.Plugins.ComputeFunctions.Sources
{
    public class BeepSource : BaseCompute
    {
        public override string Name
        {
            get
            {
                return "DortaTor.Plugins.ComputeFunctions.Sources.BeepSource";
            }
        }
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            //get accordingly
            double Fs = 0;
            // Fs stays 0 when absent; dividing by it then yields an infinite or NaN angle, and the
            // outputs become NaN.
            if (abstractedParameters.Any(t => t.Name == "Fs"))
            {
                Fs = (abstractedParameters.Single(t => t.Name == "Fs") as NumericParameter).Value;
            }

            // Only BFreq and BEnabled have an effect; BEnabled's boolean becomes 1.0 or 0.0 in the
            // module's numeric BEnabled.
            foreach (IParameter i in abstractedParameters)
            {
                //Lets first change frequency calculation
                if (i.Name == "BFreq")
                {
                    // The phase step is 2π·f/Fs radians: f = 1000 and Fs = 8000 give π/4, so BVal
                    // and BSin both become about 0.7071.
                    CalculateCosFromFrequency(i as NumericParameter, moduleParameters, Fs);
                }

                else if (i.Name == "BEnabled")
                {
                    (moduleParameters.Single(t => t.Name == "BEnabled") as NumericParameter).Value =
                        Convert.ToDouble((i as BooleanParameter).Value);
                }
            }
        }
        //calculate both sine and cosine from the frequency
        private static void CalculateCosFromFrequency(NumericParameter freq,
            ICollection<IParameter> moduleParameters, double Fs)
        {
            (moduleParameters.Single(t => t.Name == "BVal") as NumericParameter).Value = Math.Cos((double)freq.Value * Math.PI * 2 / Fs);
            (moduleParameters.Single(t => t.Name == "BSin") as NumericParameter).Value = Math.Sin((double)freq.Value * Math.PI * 2 / Fs);

        }
    }
}
