/*
 * Derives pulse-generator settings from the abstracted parameters and pushes them into the module
 * parameters. Compute first calls pulseCompute, which copies the incoming period, width, sample
 * count, rounding flag and on switch into fields. It then scales period and width and writes each
 * result to the module parameter of the matching name. Because these are fields, an input missing
 * from a later call keeps the value from the earlier call.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Parameters;

namespace DortaTor.Plugins.ComputeFunctions.Sources
{
    public class PulseGen : BaseCompute
    {
        public override string Name => "DortaTor." + "Plugins." + "ComputeFunctions." + "Sources." + "PulseGen";
        public override Version VersionNumber => new Version(1,0,0,0);

        /// <summary>
        /// Set from the BooleanParameter pulseRounded and written back to the module as 1.0 or 0.0.
        /// </summary>
        public bool IsRounded { get; private set; }

        /// <summary>
        /// Holds the isOnSwitch flag already converted to 1.0 or 0.0, which is why it is a double.
        /// </summary>
        public double IsOn { get; private set; }

        int samples;
        double roundingOffset = 0.0000001, period, width;
        double periodValue, widthValue;

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        { 

            pulseCompute(abstractedParameters);

            if(!IsRounded)
            {
                // Gives the period per sample and the width as a fraction: period 1000 with 100
                // samples gives 10, and width 25 gives 0.25.
                periodValue = period / samples; widthValue = width / 100; 
            }
            else
            {
                // Rounded mode adds roundingOffset, so the same inputs give 10.0000001.
                periodValue = period / samples + roundingOffset; 
                widthValue = width / 100; 
                }

            foreach (var param in moduleParameters)
            {
                if (param.Name == "pulsePeriod")
                {
                    // Single throws unless exactly one module parameter has this name; the same
                    // holds for the branches below.
                    var genericParameter = moduleParameters.Single(t => t.Name == "pulsePeriod");
                    (genericParameter as NumericParameter).Value = periodValue;
                }

                else if(param.Name == "pulseWidth")
                {

                    var genericParameter = moduleParameters.Single(t => t.Name == "pulseWidth");

                    (genericParameter as NumericParameter).Value = widthValue;


                }

                else if(param.Name == "pulseRounded")
                {
                    var genericParameter = moduleParameters.Single(t => t.Name == "pulseRounded");

                    (genericParameter as NumericParameter).Value = Convert.ToDouble(IsRounded);


                }

                else if(param.Name == "isOnSwitch")
                {
                    var genericParameter = moduleParameters.Single(t => t.Name == "isOnSwitch");
                    (genericParameter as NumericParameter).Value = IsOn;

                }
            }
        }

        private void pulseCompute(IReadOnlyCollection<IParameter> pars)
        {
           
            foreach (var param in pars)
            {
                if (param.Name == "pulsePeriod")
                { 
                    period = (param as NumericParameter).Value;
                }

                else if (param.Name == "pulseWidth")
                {
                    width = (param as NumericParameter).Value;
                }

                else if (param.Name == "pulseRounded")
                {
                    IsRounded = (param as BooleanParameter).Value;
                }

                if (param.Name == "pulseSamples")
                {
                    // Convert.ToInt32 rounds to the nearest integer, with halves going to even, so
                    // 2.5 samples becomes 2.
                    samples = Convert.ToInt32((param as NumericParameter).Value);
                }

                else if(param.Name == "isOnSwitch")
                {
                    IsOn = Convert.ToDouble((param as BooleanParameter).Value);
                }
            }

          
        }
    }
}
