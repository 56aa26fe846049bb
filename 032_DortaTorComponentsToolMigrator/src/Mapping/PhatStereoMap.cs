/*
 * Holds the lookup tables used to migrate a phat-stereo module. An algorithm code from the old
 * configuration selects one of two plugin names, and each listed parameter name maps to the name
 * the plugin accepts. The constructor builds both tables once, and the overridden properties hand
 * out those same instances.
 */
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class PhatStereoMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> _pluginMap;

        private readonly IDictionary<string, string> _mappingProperties;

        public override IDictionary<string, string> PluginMap {
            get {
                return _pluginMap;
            }
        }
        
        public override IDictionary<string, string> MappingProperties {
            get {
                return _mappingProperties;
            }
        }

        public PhatStereoMap() {
            // Only these two codes resolve to a plugin. Any other code has no entry in this table.
            _pluginMap = new Dictionary<string, string> {
                { "PHATSTEREOPROC", "PhatStereoProc" },
                { "PHATSTEREO_NOMOD", "PhatStereoNoModProc" }
            };
            
            // The following are translated into properties/parameters that the plugin accepts
            _mappingProperties = new Dictionary<string, string> {
                {"Module Enable", "Module Enable"},
                { "Reverb Amount", "Reverb Amount" }
            };
        }
    }
}
