/*
 * Gives one module kind a single plugin pair and a single property rename through the
 * BaseModuleMap overrides. It has no computed properties and no plugin choice made in code.
 */
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class PinkN : BaseModuleMap
    {
        /// <summary>
        /// This map is exposed through PluginMap; adding a second entry with the same key would
        /// throw at construction.
        /// </summary>
        private readonly IDictionary<string, string> pluginMap = new Dictionary<string, string>
        {
            { K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(44135), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(44183) }
        };

        private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>
        {
            { K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(38881), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(34834) }
        };

        public override IDictionary<string, string> PluginMap
        {
            get
            {
                return pluginMap;
            }
        }

        public override IDictionary<string, string> MappingProperties
        {
            get
            {
                return mappingProperties;
            }
        }
    }
}
