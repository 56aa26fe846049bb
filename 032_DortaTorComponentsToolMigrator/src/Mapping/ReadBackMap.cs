/*
 * Maps a read-back module. It picks the plugin name from the algorithm name and whether any
 * parameter sets exist, computes one derived value, and supplies fixed name tables, indirect
 * algorithm names and message lines. FindPlugin gives a "width" or "signal" variant when parameter
 * sets are present and a plain variant otherwise. ComputeProperty derives "DataWidthValue" from
 * "@Data_Width", which PluginMap also pairs with "DataWidth".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class ReadBackMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> _pluginMap;
        private readonly IDictionary<string, string> _mappingProperties;
        private readonly IList<string> _computeProperties;
        private readonly IList<string> _indirectPlugins;
        private readonly IList<string> _pluginMessages;

        public override IDictionary<string, string> PluginMap
        {
            get { return _pluginMap; }
        }

        public override IDictionary<string, string> MappingProperties
        {
            get { return _mappingProperties; }
        }

        public override IList<string> ComputeProperties
        {
            get { return _computeProperties; }
        }
        
        /// <summary>
        /// Any name other than "DataWidthValue" gives null.
        /// </summary>
        public override object ComputeProperty(string propertyName, Hashtable parameters)
        {
            switch (propertyName)
            {
                case "DataWidthValue":
                    // The result is a double one above the stored width: a "@Data_Width" of 23
                    // gives 24.0. A missing entry converts to 0 and gives 1.0, and non-numeric
                    // text throws FormatException.
                    return Convert.ToDouble(parameters["@Data_Width"], CultureInfo.CurrentCulture) + 1;
            }

            // Indicates that the parameter is not defined
            return null;
        }

        public override IList<string> IndirectPlugins
        {
            get { return _indirectPlugins; }
        }
        
        /// <summary>
        /// The string comparisons are ordinal and case-sensitive. For example,
        /// "Readback_SigmaStudio_Slew" with one parameter set gives "ADI Read Back - slew width",
        /// "Readback_SigmaStudio_Plus" with none gives "ADI Read Back", and "readback_sigmastudio"
        /// with none gives "ADI 32 Bit Read Back".
        /// </summary>
        public override string FindPlugin(string algorithmFriendly, IList<Hashtable> parameters, bool isBlock, string partNumber, uint inPins, uint outPins)
        {
            // The slew algorithm name selects the slew variants; the other names compared here
            // give "ADI Read Back" or "ADI Read Back - signal width".
            if (algorithmFriendly == "Readback_SigmaStudio" || algorithmFriendly == "Readback_SigmaStudio_Plus" || algorithmFriendly == "Readback_SigmaStudio_Slew")
                return parameters.Count > 0
                    ? algorithmFriendly == "Readback_SigmaStudio_Slew" ? "ADI Read Back - slew width" : "ADI Read Back - signal width"
                    : algorithmFriendly == "Readback_SigmaStudio_Slew" ? "ADI Read Back - slew" : "ADI Read Back";
            
            // Any other algorithm name falls through to the 32-bit variants.
            return parameters.Count > 0 ? "ADI 32 Bit Read Back - signal" : "ADI 32 Bit Read Back";
        }

        public override IList<string> PluginMessages
        {
            get { return _pluginMessages; }
        }

        public ReadBackMap()
        {
            // "@Data_Width" appears here under the name "DataWidth", while its value plus one is
            // offered separately as the computed "DataWidthValue".
            _pluginMap = new Dictionary<string, string>
                {
                    { "@Output_1_Node", "output_1_node" },
                    { "@Mute_Output", "mute_output" },
                    { "@Data_Width", "DataWidth" },
                    { "@Output_Reg", "output_reg" },
                    { "@Output_Reg_Count", "output_reg_count" },
                    { "@Start_Address", "start_address" },
                    { "@Address_Modifier", "address_modifier" },
                    { "@Readback_Mode", "readback_mode" },
                    { "@SPORT_Read_Value", "sport_read_value" },
                    { "@Readback_Voltage", "readback_voltage" },
                    { "@ADC_Command", "adc_command" },
                    { "@Decimal_Read", "decimal" }
                };

            _mappingProperties = new Dictionary<string, string>
                {
                    { "@Threshold", "addr" }
                };

           _computeProperties = new List<string>
                {
                    "DataWidthValue"
                };

           // These are the same three names that FindPlugin compares; they are exposed through
           // IndirectPlugins.
           _indirectPlugins = new List<string>
                {
                    "Readback_SigmaStudio",
                    "Readback_SigmaStudio_Plus",
                    "Readback_SigmaStudio_Slew"
                };

           // Stored verbatim as text; the "@"-prefixed names and the numeric constant inside are
           // not resolved here.
           _pluginMessages = new List<string>
                {
                    "nw = flag1_node;",
                    "s = @Output_4_Node;",
                    "if (@Rx_Channel_Select1 == 1){",
                    "@Rx_Channel_Addr = @Rx_Channel_Addr | 0x800000;",
                    "@ADC_Command = @Rx_Channel_Addr;",
                    "adc_ld_cntr;"
                };
        }
    }
}
