using System.Collections;
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    /// Represents the mapping configuration for LMS modules to ACE widgets for Toggle And Invert plugin.
    /// </summary>
    public class ToggleAndInvertMap : BaseModuleMap
    {
        /// <summary>
        /// Plugin map. The keys are the part numbers of the LMS module and the values the widget id in ACE
        /// </summary>
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string>
        {
            {"ADG701", "TOGGLE_ADG700"},
            {"ADG702", "TOGGLE_ADG700"},
            {"ADG703", "TOGGLE_ADG700"},
            {"ADG704", "TOGGLE_ADG700"},
            {"ADG705", "TOGGLE_ADG700"},
            {"ADG706", "TOGGLE_ADG700"},
            {"ADG707", "TOGGLE_ADG700"},
            {"ADG708", "TOGGLE_ADG700"},
            {"ADG709", "TOGGLE_ADG700"},
            {"ADG712", "TOGGLE_ADG700"},
            {"ADG715", "TOGGLE_ADG700"},
            {"ADG719", "TOGGLE_ADG719"},
            {"ADG619", "TOGGLE_ADG719"},
            {"ADG738", "TOGGLE_ADG700"},
            {"ADG739", "TOGGLE_ADG700"},
            {"ADG771", "DEFAULT"},
            {"ADG701LFLLC8555FC", "TOGGLE_ADG700"},
            {"ADG702LFLLC8555FC", "TOGGLE_ADG700"},
            {"ADG703LFLLC8555FC", "TOGGLE_ADG700"},
            {"ADG704LFLLC8555FC", "TOGGLE_ADG700"},
            {"ADG706LFLLC8555FC", "TOGGLE_ADG700"},
            {"ADG708LFLLC8555FC", "TOGGLE_ADG700"},
            {"ADG711LFLLC8555FC", "TOGGLE_ADG700"},
            {"ADG715LFLLC8555FC", "TOGGLE_ADG700"},
            {"ADG733","TOGGLE_ADG733"},
            {"ADG734","TOGGLE_ADG733"},
            {"ADG758","UNSUPPORTED"},
            {"ADG759","TOGGLE_ADG759"},
            {"ADG1201","UNSUPPORTED"},
            {"ADG1202","UNSUPPORTED"},
            {"ADG1204","UNSUPPORTED"},
            {"ADG1206","UNSUPPORTED"},
            {"ADG1208","UNSUPPORTED"},
            {"ADG1211","UNSUPPORTED"},
            {"ADG1212","UNSUPPORTED"},
            {"ADG1213","UNSUPPORTED"},
            {"ADG1233","UNSUPPORTED"},
            {"ADG1234","UNSUPPORTED"},
            {"ADG5204","UNSUPPORTED"},
            {"ADG5206","UNSUPPORTED"},
            {"ADG5208","UNSUPPORTED"},
            {"ADG5212FX","UNSUPPORTED"},
            {"ADG5219","UNSUPPORTED"},
            {"ADG5221","UNSUPPORTED"},
            {"ADG5222","UNSUPPORTED"},
            {"ADG5223","UNSUPPORTED"},
            {"ADG5233","UNSUPPORTED"},
            {"ADG5234FX","UNSUPPORTED"},
            {"ADG5436FX","UNSUPPORTED"},
            {"ADG5460","UNSUPPORTED"},
            {"ADG5461","UNSUPPORTED"},
            {"ADG5462","UNSUPPORTED"},
            {"ADG5462S","UNSUPPORTED"},
            {"ADG5463","UNSUPPORTED"},
            {"ADG5466","UNSUPPORTED"},
            {"ADGS5212","UNSUPPORTED"},
            {"ADGS5234","UNSUPPORTED"},
            {"ADGS5404","UNSUPPORTED"}
        };

        /// <summary>
        /// Mapping properties. The keys of the dictionary are the properties defined in the ACE plugin,
        /// the values can be either the name of the parameter in LMS or an arithmetical operation that can include parameter values
        /// from LMS.
        /// </summary>
        private readonly IDictionary<string, string> _mappingProperties = new Dictionary<string, string>
        {
            {"Model","Model" },
            {"reference","NOT COMPUTABLE" },
            {"amplitude","NOT COMPUTABLE" },
            {"vin_ch_1","if equal_ch_1 then v_in ELSE (v_in_ch_1)" },
            {"vin_ch_2","if NOT__ADG772_chsel_ch_2 then 0 ELSE (v_in_ch_2)" },
            {"vin_ch_3","if NOT__ADG772_chsel_ch_3 then 0 ELSE (v_in_ch_3)" },
            {"vin_ch_4","if NOT__ADG772_chsel_ch_4 then 0 ELSE (v_in_ch_4)" },
            {"vin1_ch_1","if equal_ch_1 then v_in1 ELSE (v_in1_ch_1)" },
            {"vin2_ch_1","if equal_ch_1 then v_in2 ELSE (v_in2_ch_1)" },
            {"vin1_ch_2","if NOT__ADG772_chsel_ch_2 then 0 ELSE (v_in1_ch_2)" },
            {"vin2_ch_2","if NOT__ADG772_chsel_ch_2 then 0 ELSE (v_in2_ch_2)" },
            {"vin1_ch_3","if NOT__ADG772_chsel_ch_3 then 0 ELSE (v_in1_ch_3)" },
            {"vin2_ch_3","if NOT__ADG772_chsel_ch_3 then 0 ELSE (v_in2_ch_3)" },
            {"vin1_ch_4","if NOT__ADG772_chsel_ch_4 then 0 ELSE (v_in1_ch_4)" },
            {"vin2_ch_4","if NOT__ADG772_chsel_ch_4 then 0 ELSE (v_in2_ch_4)" },
            {"validation","1" }
        };

        /// <summary>
        /// Indirect plugins. This plugins are only a low level algorithm defined by the equal* parameters. 
        /// They will be consider as real parts only if the *Ch1, *Ch2 parameters are found in the LMS parameter list.
        /// </summary>
        private readonly IList<string> _indirectPlugins = new List<string>
        {
            "ADG772"
        };

        /// <summary>
        /// Messages to be displayed to the user if instructions are requiered. 
        /// </summary>
        private readonly IList<string> _messages = new List<string>
        {
            "Please, you must change Rs for ADA4300-2 to 150 Ohm and for ADA4841-1 to 500 for the tool to collect data correctly."
        };

        /// <summary>
        /// Gets the plugin map for this module. This property should return the dictionary containing the mapping
        /// from LMS part numbers to ACE pre-defined Circuit Solver widgets names.
        /// </summary>
        public override IDictionary<string, string> PluginMap
        {
            get
            {
                // Several part numbers share one widget; for example ADG701 and ADG701LFLLC8555FC
                // both map to "TOGGLE_ADG700", so each suffixed variant needs its own key.
                // "ADG771" maps to "DEFAULT" and many others map to "UNSUPPORTED". Keys are
                // compared exactly, so a variant with an unlisted suffix is not found.
                return _pluginMap;
            }
        }

        /// <summary>
        /// Indirect plugins are those whose properties must be computed depending on other parameters of LMS.
        /// If a direct mapping can be done, this property should return null or empty list.
        /// </summary>
        public override IList<string> IndirectPlugins
        {
            get
            {
                // "ADG772" appears only in this indirect list, not in the plugin map, so its
                // widget always comes from FindPlugin.
                return _indirectPlugins;
            }
        }

        /// <summary>
        /// Gets the mapping properties for this module.
        /// This property should return the dictionary containing the mapping from LMS parameters to ACE properties for the
        /// circuit solver widget.
        /// </summary>
        public override IDictionary<string, string> MappingProperties
        {
            get
            {
                // Channel 1 values use the shared v_in, v_in1 or v_in2 parameters when equal_ch_1
                // holds; channels 2 to 4 become 0 when their ADG772 channel select is not set.
                // Dual-input channels split into vin1 and vin2 entries that follow the same rule.
                return _mappingProperties;
            }
        }

        /// <summary>
        /// Returns the plugin name based on the indirect plugin logic for this module.
        /// Indirect plugins are mapped to a Circuit Solver widget, depending on whether the algorithm is a block.
        /// </summary>
        /// <param name="algorithmFriendly">The friendly name of the algorithm.</param>
        /// <param name="parameters">The parameters of the algorithm.</param>
        /// <param name="isBlock">Indicates whether the algorithm is a block</param>
        /// <param name="partNumber">The part number of the algorithm.</param>
        /// <param name="inPins">The numbers of input pins of the algorithm.</param>
        /// <param name="outPins">The numbers of output pins of the algorithm.</param>
        /// <returns>
        /// Returns the plugin name based on the indirect plugin logic for this module.
        /// </returns>
        public override string FindPlugin(string algorithmFriendly, IList<Hashtable> parameters, bool isBlock, string partNumber, uint inPins, uint outPins)
        {
            // The widget depends only on isBlock; part number, pin counts and parameters play no
            // part, so the same part maps to either widget depending on that flag.
            if(isBlock)
            {
                return "SingleCircuitTopAndInvert";
            }
            // Every non-block algorithm receives the "Low" variant of the widget.
            return "SingleCircuitTopAndInvertLow";
        }

        /// <summary>
        /// Gets the messages to display to the user when no direct mapping parameter was found for the given keyword. 
        /// </summary>
        public override IList<string> Messages
        {
            get
            {
                // This single message is returned when no direct mapping parameter is found, and
                // it asks the user for specific Rs values so the tool collects data correctly.
                return _messages;
            }
        }
    }
}
