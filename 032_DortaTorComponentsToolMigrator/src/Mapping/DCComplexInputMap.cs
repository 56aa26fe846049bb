/*
 * Maps a single source key to Virtual_InstPwr_SingleCh_Vector_3G.VLRM and supplies five property
 * entries through the PluginMap and MappingProperties overrides.
 */
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class DCComplexInputMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string>
        {
            { "ADE9000RevB_Reader@ADE9078A7BCPZ", "Virtual_InstPwr_SingleCh_Vector_3G.VLRM" }
        };

        /// <summary>
        /// Values mix names such as 'gainbits' with literal settings such as 'true', '1' and '0',
        /// all held as strings.
        /// </summary>
        private readonly IDictionary<string, string> _mappingProperties = new Dictionary<string, string>
        {
            { "vgain", "gainbits" },
            { "p_VSensor", "qIjJM7mbcq0cC5J3yr" },
            { "bypassFilters", "true" },
            { "iref", "1" },
            { "dconly", "0" }
        };

        public override IDictionary<string, string> PluginMap => _pluginMap;

        public override IDictionary<string, string> MappingProperties => _mappingProperties;
    }
}
