/*
 * Maps three source keys to the same Switch_U2R1C1_3G.SwU2R1C1 plugin and supplies one property
 * entry through the PluginMap and MappingProperties overrides.
 */
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class SwitchMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string>
        {
            { "ADE9000RevB_Reader@ADE9078A7BCPZ", "Switch_U2R1C1_3G.SwU2R1C1" },
            { "ADE9000RevB_Reader@ADE9000RevA_W_NEUTRAL", "Switch_U2R1C1_3G.SwU2R1C1" },
            { "ADE9000RevB_Reader@ADE9000RevA_WO_NEUTRAL", "Switch_U2R1C1_3G.SwU2R1C1" }
        };

        /// <summary>
        /// withsamples is stored as the text 'false', whereas PulseGenMap stores the same key as
        /// '0'.
        /// </summary>
        private readonly IDictionary<string, string> _mappingProperties = new Dictionary<string, string>
        {
            { "withsamples", "false" }
        };

        public override IDictionary<string, string> PluginMap => _pluginMap;

        public override IDictionary<string, string> MappingProperties => _mappingProperties;
    }
}
