/*
 * Converts per-channel gain entries from the abstracted parameters into linear module values, then
 * sets a start address from the selected channel-index method. For each of the "NoChannels"
 * channels, the "M5_" flag decides whether "M3052_" holds decibels or a plain factor. The result
 * goes to the module's "M3052_" entry, and a fixed step goes to "M4817_". Afterwards, regardless
 * of the channel count, a "gainmute_mcs_gainmute_control_ch_index" list, if present, either
 * selects a "start_addr" value or skips the write.
 */
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;


namespace DortaTor.Plugins.ComputeFunctions.Gain
{
    // Class (MultipleVolumeControl) - Represents compute for multiple channel volume control.
    public class MultipleVolumeControl : BaseCompute
    {
        /// <summary>
        /// Determines the name of the compute function.
        /// </summary>
        /// <value>The name.</value>
        public override string Name
        {
            get
            {
                return "DortaTor.Plugins.ComputeFunctions.Gain.MultipleVolumeControl";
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

        // The compute executed on selected parameter change, which writes the channel gains and the start address to the module parameters.
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            int noOfChannels = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "NoChannels") as NumericParameter).Value, CultureInfo.CurrentCulture);

            if (noOfChannels > 0)
            {
                double double_output = 0;
                double double_max25 = 0;
                bool? bool_isInDecibels = null;
                string input = "M3052_";
                string gainIndex = "";
                string gain = "";
                for (int i = 0; i < noOfChannels; i++)
                {
                    input = "M3052_" + i;
                    gain = "M5_" + i;
                    gainIndex = "M4817_" + i.ToString(CultureInfo.CurrentCulture);
                    // A missing or non-boolean "M5_" entry for any channel makes the cast yield
                    // null and this access throw, stopping the remaining channels.
                    bool_isInDecibels = (abstractedParameters.SingleOrDefault(s => s.Name == gain) as BooleanParameter).Value;
                    if ((bool)bool_isInDecibels)
                    {
                        var decibels = (abstractedParameters.SingleOrDefault(s => s.Name == input) as NumericParameter).Value;
                        // Converts decibels to an amplitude ratio: 0 dB gives 1, 20 dB gives 10,
                        // and -6 dB gives about 0.501.
                        double_output = Math.Pow(10, decibels / 20);
                    }
                    else
                    {
                        double_output = (abstractedParameters.SingleOrDefault(s => s.Name == input) as NumericParameter).Value;
                    }
                    // The same constant is written for every channel: 2^-12 = 0.000244140625.
                    double_max25 = Math.Pow(2, -12);
                    (moduleParameters.SingleOrDefault(s => s.Name == input) as NumericParameter).Value = double_output;
                    (moduleParameters.SingleOrDefault(s => s.Name == gainIndex) as NumericParameter).Value = double_max25;
                }
            }

            // Runs even when the channel count is zero.
            if (abstractedParameters.Any(t => t.Name == "gainmute_mcs_gainmute_control_ch_index"))
            {
                string inputChannelMethod = (abstractedParameters.Single(t => t.Name == "gainmute_mcs_gainmute_control_ch_index") as ListParameter).SelectedValues.First();
                // Local, so any method code not listed below writes 0 to "start_addr".
                double startIndex = 0;

                // These two codes end Compute without touching "start_addr".
                if ((inputChannelMethod == "0xFFE0") || (inputChannelMethod == "0xFFE1"))   // Keep value
                {
                    return;
                }
                else if ((inputChannelMethod == "0xA1") || (inputChannelMethod == "0xA2"))
                    startIndex = 8330;  // 0x208A
                else if ((inputChannelMethod == "0xA3") || (inputChannelMethod == "0xA4"))
                    startIndex = 8325;  // 0x2085
                else if ((inputChannelMethod == "0xA5") || (inputChannelMethod == "0xA6"))
                    startIndex = 8320;  // 0x2080
                else if ((inputChannelMethod == "0xAD") || (inputChannelMethod == "0xAF"))
                {
                    // If this parameter is absent, the value falls back to
                    // "DW3000_Reference_data", and to 0 when neither exists.
                    var gainmute_mcs_gainmute_input_ch_index_value = (abstractedParameters.FirstOrDefault(t => t.Name == "gainmute_mcs_gainmute_input_ch_index_0") as NumericParameter);
                    double startIndexValue = 0;
                    // Convert.ToInt32 rounds to the nearest integer and sends halves to the even
                    // neighbour, so 8330.5 becomes 8330 and 8331.5 becomes 8332.
                    if (gainmute_mcs_gainmute_input_ch_index_value != null)
                        startIndexValue = Convert.ToInt32(gainmute_mcs_gainmute_input_ch_index_value.Value, CultureInfo.CurrentCulture);
                    else
                    {
                        var register = (abstractedParameters.FirstOrDefault(t => t.Name == "DW3000_Reference_data") as NumericParameter);
                        if (register != null)
                            startIndexValue = Convert.ToInt32(register.Value, CultureInfo.CurrentCulture);
                    }
                    startIndex = startIndexValue;
                }

                (moduleParameters.Single(t => t.Name == "start_addr") as NumericParameter).Value = startIndex;
            }
        }
    }
}
