using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.BasicAlgorithms
{
    /// <summary>
    /// This compute function takes in the parameters Nchannels, Ntaps, Channel and sel_mode
    /// Nchannels is the number of channels (delay lines) and Ntaps represents how many taps to account for
    /// </summary>
    public class MultiChannelMultiTapDelay : BaseCompute
    {
        /// <summary>
        /// Name of the compute function
        /// </summary>
        public override string Name => "DortaTor.Plugins.ComputeFunctions.BasicAlgorithms.MultiChannelMultiTapDelay";

        /// <summary>
        /// Version number of the compute function
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);
        
        /// <summary>
        /// Used to compute the dynamic parameters
        /// </summary>
        /// <param name="abstractedParameters">A collection of parameters that were discovered for the abstracted function</param>
        /// <param name="moduleParameters">A collection of parameters that belong to the function to be modified</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // All four inputs are read with SingleOrDefault and cast; a missing or non-numeric
            // parameter makes the cast null and the Value access throws.
            int Nchannels = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "Nchannels") as NumericParameter).Value); // No. of Channels
            int Ntaps = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "Ntaps") as NumericParameter).Value); // No. of Taps
            int channel = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "Channel") as NumericParameter).Value); // Channel
            int selMode = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "sel_mode") as NumericParameter).Value); // Selection mode

            // Hold the per-tap values read for the selected channel; each tap overwrites them, so
            // nothing carries between taps.
            int sel_mode, sel_const;

            // Delay Line Length
            double[] delayLineLen = new double[Nchannels];

            // The outer loop only serves to reach the selected channel: the body runs once when
            // channel is in the range zero to Nchannels minus one, and never otherwise.
            for (int i = 0; i < Nchannels; i++)
            {
                if (i == channel)
                {
                    for (int k = 0; k < Ntaps; k++)
                    {
                        // Per-channel input names carry the tap as Ch and the channel as _P, while
                        // the module name drops the channel, so only the selected channel's
                        // settings reach the module.
                        var gainName = $"Ch{k.ToString(CultureInfo.CurrentCulture)}_P{channel.ToString(CultureInfo.CurrentCulture)}";
                        var ParName = $"Ch{k.ToString(CultureInfo.CurrentCulture)}";
                        
                        if (abstractedParameters.Any(t => t.Name == gainName))
                        {
                            // sel mode
                            sel_mode = Convert.ToInt32((abstractedParameters.Single(t => t.Name == gainName) as NumericParameter).Value);
                            
                            // Mode values sit after the Nchannels delay-line slots, interleaved
                            // with constants: with Nchannels 4, tap 0 goes to offset 4 and tap 1
                            // to offset 6.
                            if (moduleParameters.Any(t => t.Name == ParName))
                            {
                                (moduleParameters.Single(t => t.Name == ParName) as NumericParameter).Value = sel_mode;
                                (moduleParameters.Single(t => t.Name == ParName) as NumericParameter).Offset = (uint)(Nchannels + k * 2);
                            }

                        }

                        // Constants take the odd slot after their tap's mode, so with Nchannels 4,
                        // tap 0 goes to offset 5 and tap 1 to offset 7.
                        var constName = $"ChCst{k.ToString(CultureInfo.CurrentCulture)}_P{channel.ToString(CultureInfo.CurrentCulture)}";
                        var constParName = $"ChCst{k.ToString(CultureInfo.CurrentCulture)}";
                        if (abstractedParameters.Any(t => t.Name == constName))
                        {
                            // cst_const
                            sel_const = Convert.ToInt32((abstractedParameters.Single(t => t.Name == constName) as NumericParameter).Value);

                            if (moduleParameters.Any(t => t.Name == constParName))
                            {
                                (moduleParameters.Single(t => t.Name == constParName) as NumericParameter).Value = sel_const;
                                (moduleParameters.Single(t => t.Name == constParName) as NumericParameter).Offset = (uint)(Nchannels + k * 2 + 1);
                            }
                        }
                    }
                    
                    // Lengths missing from the inputs stay 0 in the array; values are truncated to
                    // integers before storage.
                    for (int j = 0; j < Nchannels; j++)
                    {
                        // Delay-line names are indexed by channel, not tap, and the whole array
                        // replaces the module's DelayLine values.
                        var delayLineLenName = $"Delayline{j.ToString(CultureInfo.CurrentCulture)}";

                        if (abstractedParameters.Any(t => t.Name == delayLineLenName))
                        {
                            delayLineLen[j] = Convert.ToInt32((abstractedParameters.Single(t => t.Name == delayLineLenName) as NumericParameter).Value);
                        }
                    }

                    (moduleParameters.SingleOrDefault(t => t.Name == "DelayLine") as NumericArrayParameter).Values = delayLineLen;
                }
            }
        }
    }
}
