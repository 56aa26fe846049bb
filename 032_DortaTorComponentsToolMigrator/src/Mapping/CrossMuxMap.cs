using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    /// Maps the SPORT0A cross-mux module onto its port plugin; no messages or defaults are given.
    /// </summary>
    public class CrossMuxMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> crossMuxmap;
        private readonly IDictionary<string, string> crossMuxmapProperty;

        /// <summary>
        /// Gets the module-to-plugin map.
        /// </summary>
        /// <value>
        /// The module-to-plugin map.
        /// </value>
        public override IDictionary<string, string> PluginMap => crossMuxmap;

        /// <summary>
        /// Gets the mapping properties.
        /// </summary>
        /// <value>
        /// The mapping properties.
        /// </value>
        public override IDictionary<string, string> MappingProperties => crossMuxmapProperty;

        public CrossMuxMap()
        {
            crossMuxmap = new Dictionary<string, string> { { "nxlanglib.cross_mux_SPORT0A", "lsp_sport.cross_mux_SPORT0A" } };
            // The "channel" property is renamed to "selection" on the new plugin, while type and
            // Mode keep their names.
            crossMuxmapProperty = new Dictionary<string, string> { { "type", "type" }, { "Mode", "Mode" }, { "channel", "selection" } };
        }
    }
}
