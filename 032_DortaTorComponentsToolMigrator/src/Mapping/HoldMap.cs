/*
 * Describes a hold module for migration purely as data. The constructor fills three fixed tables,
 * and the overridden properties hand them out unchanged, with no computed or indirect values.
 * PluginMap pairs "@"-prefixed source parameter names with plugin property names,
 * MappingProperties holds a short second set of pairs, and PluginMessages keeps lines of text.
 */
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class HoldMap : BaseModuleMap
    {
        /// <summary>
        /// Keys are source parameter names with a leading "@"; values are the names they take in
        /// the plugin.
        /// </summary>
        private readonly IDictionary<string, string> _pluginMap;
        private readonly IDictionary<string, string> _mappingProperties;
        private readonly IList<string> _pluginMessages;

        /// <summary>
        /// Returns the same dictionary instance on every call, so a caller that edits it changes it
        /// for every later reader of this map object.
        /// </summary>
        public override IDictionary<string, string> PluginMap
        {
            get { return _pluginMap; }
        }

        public override IDictionary<string, string> MappingProperties
        {
            get { return _mappingProperties; }
        }

        public override IList<string> PluginMessages
        {
            get { return _pluginMessages; }
        }

        public HoldMap()
        {
            // Collection initializers call Add, so a repeated key in any of these tables throws at
            // construction.
            _pluginMap = new Dictionary<string, string>
                {
                    { "@Hold_Mode", "hold_mode" },
                    { "@Threshold", "threshold" },
                    { "@Hold_Initial_Value", "hold_initial_value" },
                    { "@Hold_In_Ean", "hold_in_ain" },
                    { "@Dmm_Code_Word", "spw" },
                    { "@Adc_Control_Mode", "adc_control_mode" },
                    { "@Pll_Control_Mode", "pll_control_mode" },
                    { "@Read_Channel", "read_channel" },
                    { "@Read_Value_32bit", "read_value__r" },
                    { "@Dwell_Cycle", "dwell_cycle" },
                    { "@Steady_State", "steady_state" },
                    { "@Output_Ready", "output_ready" },
                    { "@Flag1_Node", "flag1_node" },
                    { "@Flag2_Node", "flag2_node" },
                    { "@Flag3_Node", "flag3_node" },
                    { "@Flag4_Node", "flag4_node" },
                    { "@Flag5_Node", "flag5_node" }
                };

            _mappingProperties = new Dictionary<string, string>
                {
                    { "@Threshold", "addr" },
                    { "threshold", "Threshold" },
                    { "hold_in_ain", "hold_in_ain" }
                };

            // Kept as literal text; nothing here parses or substitutes the names inside.
            _pluginMessages = new List<string>
                {
                    "nw = flag1_node",
                    "set_read_value(nw);"
                };
        }
    }
}
