/*
 * Migrates a stereo-capture module. The single algorithm code maps to one plugin name, and only
 * the module-enable parameter is carried over. The constructor builds both tables, and the
 * overridden properties return those same instances.
 */
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class StereoCaptureMap : BaseModuleMap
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

        public StereoCaptureMap() {
            // Only one code is recognized here, so this map has no variant choice.
            _pluginMap = new Dictionary<string, string> {
                { "STEREO_CAPTURE", "StereoCaptureProc" }
            };

            // The following are translated into properties/parameters that the plugin accepts
            _mappingProperties = new Dictionary<string, string> {
                {"Module Enable", "Module Enable"}
            };
        }
    }
}
