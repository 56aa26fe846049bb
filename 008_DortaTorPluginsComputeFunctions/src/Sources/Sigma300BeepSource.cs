using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
namespace DortaTor.Plugins.ComputeFunctions.Sources
{
    /// <summary>
    /// This is a mandatory RALDAREN module for generating beep noise
    /// </summary>
    public class Sigma300BeepSource : BaseCompute
    {
        /// <summary>
        /// Same inputs as BeepSource, but the module takes a single coefficient instead of a cosine
        /// and sine pair.
        /// </summary>
        public override string Name
        {
            get
            {
                return "DortaTor.Plugins.ComputeFunctions.Sources.Sigma300BeepSource";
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
            //get sample frequency
            double Fs = 0;
            // If Fs is missing it stays 0, and BVal becomes NaN.
            if (abstractedParameters.Any(t => t.Name == "Fs"))
            {
                Fs = (abstractedParameters.Single(t => t.Name == "Fs") as NumericParameter).Value;
            }

            // The module expects a number, so the boolean is converted to 1.0 or 0.0; a BEnabled
            // that is not a BooleanParameter makes the cast null and throws.
            foreach (IParameter i in abstractedParameters)
            {
                //Lets first change frequency calculation
                if (i.Name == "BFreq")
                {
                    // Example: 1000 Hz at 48000 Hz gives 2 - 2*cos(0.1309), about 0.0171; the
                    // value ranges from 0 at DC up to 4 at Fs/2.
                    CalculateCosFromFrequency(i as NumericParameter, moduleParameters, Fs);
                }
                //if Enable is changed change the output accordingly (for some reason, there is no direct boolean connection
                else if (i.Name == "BEnabled")
                {
                    (moduleParameters.Single(t => t.Name == "BEnabled") as NumericParameter).Value =
                        Convert.ToDouble((i as BooleanParameter).Value);
                }
            }
        }
        //calculate the sine from the frequency
        private static void CalculateCosFromFrequency(NumericParameter freq,
            ICollection<IParameter> moduleParameters, double Fs)
        {
            //this is a non-running counter, so it only needs sample frequency, not cosine and sine as well
            (moduleParameters.Single(t => t.Name == "BVal") as NumericParameter).Value = 2 - 2 * Math.Cos((double)freq.Value * Math.PI * 2 / Fs);
        }
    }
}
