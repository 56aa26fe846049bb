/*
 * Supplies a three-entry plugin map and one property rename to the BaseModuleMap base through
 * overrides, with no computed properties.
 */
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class WhiteNoiseMap : BaseModuleMap
    {
        /// <summary>
        /// Each key may appear only once; a repeated key would make construction throw, since the
        /// initializer uses Dictionary.Add.
        /// </summary>
        private readonly IDictionary<string, string> pluginMap = new Dictionary<string, string>
        {
            { K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(41741), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42221) },
            { K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(40613), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42225) },
            { K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(41105), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42235) }
        };

        private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>
        {
            { K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(41523), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42239) }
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
