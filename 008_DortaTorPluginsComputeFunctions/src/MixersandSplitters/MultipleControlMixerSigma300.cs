/*
 * Maps a grid of user-facing mixer controls onto module gain parameters, then picks a hardware
 * sample-rate code. For each cell i_j of an NumM by NumN grid, it reads the gaindB and Mute
 * controls and writes one value into the module's gain i_j parameter. Cells with neither control
 * are left untouched. Afterwards it finds the Samplingrate list and, for rates other than 8000,
 * 44100 and 48000, writes a code into HW_SampleRate_A2B.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.MixersAndSplitters
{
    public class MultipleControlMixerSigma300 : BaseCompute
    {
        public override string Name => "MultipleControlMixerSigma300";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters,
            ICollection<IParameter> moduleParameters)
        {
            // NumM bounds the first index and NumN the second; a count of 0 skips the grid
            // entirely.
            var numMs = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "NumM") as NumericParameter).Value);
            var numNs = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "NumN") as NumericParameter).Value);
            
            for (int i = 0; i < numMs; i++)
            {
                for (int j = 0; j < numNs; j++)
                {
                    // For i=2, j=5 this gives gaindB2_5 and Mute2_5, and the target written below
                    // is gain2_5.
                    string gaindB = $"gaindB{i.ToString(CultureInfo.CurrentCulture)}_{j.ToString(CultureInfo.CurrentCulture)}";
                    string mute = $"Mute{i.ToString(CultureInfo.CurrentCulture)}_{j.ToString(CultureInfo.CurrentCulture)}";

                    // A cell is handled if either control exists; the SingleOrDefault lookups
                    // throw if a name appears more than once.
                    if (abstractedParameters.Any(t => (t.Name == gaindB) || (t.Name == mute)))
                    {
                        double value;
                        if (!(abstractedParameters.SingleOrDefault(t => t.Name == mute) as BooleanParameter).Value)
                        {
                            value = (abstractedParameters.SingleOrDefault(t => t.Name == gaindB) as NumericParameter).Value;
                        }
                        else
                        {
                            value = Math.Pow(10, (abstractedParameters.SingleOrDefault(t => t.Name == gaindB) as NumericParameter).Value / 20);
                        }

                        (moduleParameters.SingleOrDefault(t => t.Name == ("gain" + i.ToString(CultureInfo.InvariantCulture) + "_" + j.ToString(CultureInfo.InvariantCulture))) as NumericParameter).Value = value;
                    }

                }
            }

            // Only the first selected value of Samplingrate is used; 8000, 44100 and 48000 write
            // nothing.
            foreach(var p in abstractedParameters)
            {
                if(p.Name == "Samplingrate")
                {
                    var sr = (p as ListParameter).SelectedValues.First();
                    if((sr != "8000") && (sr != "44100") && (sr != "48000"))
                    {
                        double numericSR = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "Fs") as NumericParameter).Value, CultureInfo.CurrentCulture);
                        double hwSR = 0;
                        // Each listed rate maps to a fixed code, e.g. 96000 writes 6245; Other
                        // uses Fs rounded to an integer, and any other string leaves hwSR at 0,
                        // which is still written.
                        if(sr == "192000")
                        {
                            hwSR = 6250;
                        }
                        else if(sr == "96000")
                        {
                            hwSR = 6245;
                        }
                        else if(sr == "64000")
                        {
                            hwSR = 6240;
                        }
                        else if (sr == "176400")
                        {
                            hwSR = 6255;
                        }
                        else if(sr == "Other")
                        {
                            hwSR = numericSR;
                        }

                        // Skipped when the module has no HW_SampleRate_A2B parameter.
                        if(moduleParameters.Any(t => t.Name == "HW_SampleRate_A2B"))
                        {
                            (moduleParameters.SingleOrDefault(t => t.Name == "HW_SampleRate_A2B") as NumericParameter).Value = hwSR;
                        }
                    }
                }
            }
        }
    }
}
