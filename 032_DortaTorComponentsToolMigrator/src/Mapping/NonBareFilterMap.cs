using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    /// Map to handle the differences between AD9162
    /// mapping of instances of multiple plugins
    /// </summary>
    public class NonBareFilterMap : BaseModuleMap
    {
        /// <summary>
        /// A dictionary of the old attribute names,
        /// to the new plugin ids.
        /// </summary>
        private readonly IDictionary<string, string> pluginMap
            = new Dictionary<string, string>
            {
                { "NonBareFilter", "AD916x_HBFilters" }
            };

        /// <summary>
        /// A single plugin id, with no FindPlugin override, so every NonBareFilter goes to the same
        /// plugin.
        /// </summary>
        public override IDictionary<string, string> PluginMap => this.pluginMap;

        /// <summary>
        /// A mapping of properties to report to the GUI.
        /// </summary>
        private readonly IDictionary<string, string> mappingProperties
            = new Dictionary<string, string>
            {
                { "DropLSBs", "DropLSBs" },
                { "UpperGainedLSBs", "UpperGain_Bits" },
                { "Clamping", "CompensationType"},
                { "Shift_Gain_Bits", "LowerGain_Bits" }
            };

        /// <summary>
        /// Clamping becomes CompensationType and Shift_Gain_Bits becomes LowerGain_Bits, so the
        /// names do not carry the meaning across and values may need checking by the user.
        /// </summary>
        public override IDictionary<string, string> MappingProperties => this.mappingProperties;
    }
}
