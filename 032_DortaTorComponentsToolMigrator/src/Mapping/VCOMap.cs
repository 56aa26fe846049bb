/*
 * Gives one module kind a six-entry plugin map and a single property rename through the PluginMap
 * and MappingProperties overrides of BaseModuleMap. Nothing is computed in this class.
 */
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class VCOMap : BaseModuleMap
    {
        /// <summary>
        /// Holds six key-to-plugin pairs. The keys must be distinct, because the initializer calls
        /// Add, which throws on a repeated key when a VCOMap is created.
        /// </summary>
        private readonly IDictionary<string, string> pluginMap = new Dictionary<string, string>
        {
            { K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(41677), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42273) },
            { K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(40393), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42279) },
            { K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(40963), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42282) },
            { K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(40057), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42286) },
            { K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(41319), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42291) },
            { K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(40899), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42294) }
        };

        private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>
        {
            { K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42299), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42303) }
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
