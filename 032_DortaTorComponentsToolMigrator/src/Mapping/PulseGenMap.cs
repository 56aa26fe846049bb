/*
 * Maps two source keys to PulseGen_3G.PuGe and supplies four property entries through the
 * PluginMap and MappingProperties overrides.
 */
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class PulseGenMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string>
        {
            { "ADE9000RevB_Reader@ADE9078A7BCPZ", "PulseGen_3G.PuGe" },
            { "ADE9000RevB_Reader@ADE9000RevA_W_NEUTRAL", "PulseGen_3G.PuGe" }
        };

        /// <summary>
        /// pulseperiod and pulsewidth map to the same names. vgain and withsamples get the fixed
        /// strings '201' and '0'.
        /// </summary>
        private readonly IDictionary<string, string> _mappingProperties = new Dictionary<string, string>
        {
            { "vgain", "201" },
            { "withsamples", "0" },
            { "pulseperiod", "pulseperiod" },
            { "pulsewidth", "pulsewidth" }
        };

        public override IDictionary<string, string> PluginMap => _pluginMap;

        public override IDictionary<string, string> MappingProperties => _mappingProperties;
    }
}
