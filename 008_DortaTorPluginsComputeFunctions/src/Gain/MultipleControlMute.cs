/*
 * Maps per-channel mute checkboxes from the abstracted parameters onto numeric module parameters,
 * and derives a start address from a selected channel-index method. Compute reads the channel
 * count. For each channel it scans every abstracted parameter. A matching "M4815_" entry writes
 * the inverted checkbox state to the module parameter of the same name. The channel-index list
 * entry, whenever the scan meets it, writes "start_addr", whose value is held in a field and
 * carries over between calls.
 */
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;


namespace DortaTor.Plugins.ComputeFunctions.Gain
{
    // Class (MultipleControlMute) - Represents compute for multiple channel mute.
    public class MultipleControlMute : BaseCompute
    {
        /// <summary>
        /// Kept between Compute calls, so a selected method outside the listed codes writes
        /// whatever was stored last, which is 0 before any match.
        /// </summary>
        private double startIndex;

        /// <summary>
        /// Determines the name of the compute function.
        /// </summary>
        /// <value>The name.</value>
        public override string Name
        {
            get
            {
                return "DortaTor.Plugins.ComputeFunctions.Gain.MultipleControlMute";
            }
        }

        /// <summary>
        /// Determines the version of this compute function.
        /// </summary>
        /// <value>The version number.</value>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        // The compute executed on selected parameter change, which writes the channel mute values and the start address to the module parameters.
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            int noOfChannels = 0;
            // A missing "NoChannels" parameter, or one of another type, makes the cast yield null
            // and the Value access throw.
            noOfChannels = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "NoChannels") as NumericParameter).Value, CultureInfo.CurrentCulture);

            // With a zero or negative count nothing is written, not even "start_addr", since that
            // branch sits inside the channel loop.
            if (noOfChannels > 0)
            {
                string inputIndex = "";
                for (int i = 0; i < noOfChannels; i++)
                {
                    inputIndex = "M4815_" + i.ToString(CultureInfo.CurrentCulture);
                    // The full scan repeats for every channel, so the index-list branch runs and
                    // writes "start_addr" once per channel, each time with the same result.
                    foreach (var item in abstractedParameters)
                    {
                        if (item.Name == inputIndex)
                        {
                            var muteParameter = moduleParameters.SingleOrDefault(s => s.Name == inputIndex.ToString(CultureInfo.CurrentCulture)) as NumericParameter;
                            // Inverted: a checked mute box writes 0 and an unchecked one writes 1.
                            muteParameter.Value = ((item as BooleanParameter).Value == true ? 0 : 1);
                        }
                        else if (item.Name == "gainmute_mcs_gainmute_control_ch_index")
                        {
                            // Read before the method code is checked, so a missing
                            // "gainmute_mcs_gainmute_input_ch_index_0" throws even when the chosen
                            // code never uses this value.
                            double inputIndexValue = Convert.ToDouble((abstractedParameters.Single(t => t.Name == "gainmute_mcs_gainmute_input_ch_index_0") as NumericParameter).Value);
                            string inputIndexMethod = (item as ListParameter).SelectedValues.First().ToString(CultureInfo.CurrentCulture);
                            // "0xFFE0" leaves "start_addr" untouched.
                            if (inputIndexMethod != "0xFFE0")
                            {
                                if (inputIndexMethod == "0xA2" || inputIndexMethod == "0xA1")
                                    startIndex = 8330;  // 0x208A
                                else if (inputIndexMethod == "0xA4" || inputIndexMethod == "0xA3")
                                    startIndex = 8325;  // 0x2085
                                else if (inputIndexMethod == "0xA6" || inputIndexMethod == "0xA5")
                                    startIndex = 8320;  // 0x2080
                                else if (inputIndexMethod == "0xAF" || inputIndexMethod == "0xAD")
                                    startIndex = inputIndexValue;
                                (moduleParameters.Single(t => t.Name == "start_addr") as NumericParameter).Value = startIndex;
                            }
                        }
                    }
                }
            }
        }
    }
}
