/*
 * Packs channel routing and timing settings into one 32-bit integer for the module's
 * Source_channels parameter. Compute first copies the input channel, output channel, sample count
 * and sample rate from the abstracted parameters into fields. It then writes them into consecutive
 * BitVector32 sections and stores the resulting Data. The fields live on the instance, so a
 * setting missing from one call keeps its value from the previous call, or zero on the first call.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.Gain
{
    public class SingleHWSlewExtVol : BaseCompute
    {
        private string _inputChannelIndex;
        private string _outputChannelIndex;
        /// <summary>
        /// Channel numbers 0 to 3 produced by GetChannelIndex; each fills a two-bit section of the
        /// packed word.
        /// </summary>
        private int _inputChannelIndexInt;
        private int _outputChannelInteger;
        private int _sampleCount;
        private int _sampleRate;
        public override string Name => "DortaTor.Plugins.ComputeFunctions.Gain.SingleHWSlewExtVol";

        public override Version VersionNumber => new Version(1, 0, 0, 0);
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            
                foreach (var abstractedParameter in abstractedParameters)
                {
                    if (abstractedParameter.Name == "InputChannel")
                    {
                        // Only the first selected value is used; it is turned into text so
                        // GetChannelIndex can match it.
                        _inputChannelIndex = Convert.ToString((abstractedParameter as ListParameter).SelectedValues.First(), CultureInfo.CurrentCulture);
                        _inputChannelIndexInt = GetChannelIndex(_inputChannelIndex);
                    }
                    else if (abstractedParameter.Name == "OutputChannel")
                    {
                        _outputChannelIndex = Convert.ToString((abstractedParameter as ListParameter).SelectedValues.First(), CultureInfo.CurrentCulture);
                        _outputChannelInteger = GetChannelIndex(_outputChannelIndex);
                    }
                    else if (abstractedParameter.Name == "Sample_Count")
                    {
                        _sampleCount = Convert.ToInt32((abstractedParameter as NumericParameter).Value); 
                    }
                    else if (abstractedParameter.Name == "Sample_Rate")
                    {
                        _sampleRate = Convert.ToInt32((abstractedParameter as NumericParameter).Value);
                    }
                }

                // Layout from bit 0 upward: output channel in bits 0–1, input channel in bits 2–3,
                // sample rate in bits 4–9, sample count in bits 10–15; the upper 16 bits stay
                // zero.
                var bv = new BitVector32(0);
                var section1 = BitVector32.CreateSection(3);
                var section2 = BitVector32.CreateSection(3, section1);
                var section3 = BitVector32.CreateSection(63, section2);
                var section4 = BitVector32.CreateSection(63, section3);
                // The indexer shifts each value to its section's offset and keeps only as many low
                // bits as the section holds, so any higher bits are dropped.
                bv[section1] = _outputChannelInteger;
                bv[section2] = _inputChannelIndexInt;
                bv[section3] = _sampleRate;
                // Example: output 2, input 1, rate 5, count 10 give 2 + 1×4 + 5×16 + 10×1024 =
                // 10326.
                bv[section4] = _sampleCount;

                (moduleParameters.SingleOrDefault(x => x.Name == "Source_channels") as
                    NumericParameter).Value = bv.Data;

        }

        /// <summary>
        /// Maps the strings "0" to "3" to their channel numbers; null or any other text yields 0.
        /// </summary>
        private static int GetChannelIndex(string s)
        {
            if (s != null)
                switch (s)
                {
                    case "0":
                        return 0;
                    case "1":
                        return 1;
                    case "2":
                        return 2;
                    case "3":
                        return 3;
                }

            return 0;
        }
    }
}
