using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    /// Contain mapping between SWA BlueWave's Tolerace Analyzer Module and HighSpeed Tolerance Analyzer Plugin. Also, map modules' properties.
    /// </summary>
    public class ToleraceAnalyzerMap : BaseModuleMap
    {
        /// <summary>
        /// The key spelling "ToleranceAnalyzier" must match the module name exactly for the lookup
        /// to succeed.
        /// </summary>
        private readonly IDictionary<string, string> pluginMap = new Dictionary<string, string>()
        {
            { "ToleranceAnalyzier", "Tolerance Analyzer" }
        };

        /// <summary>
        /// mMyPredefVUOMs is copied directly to TC_PredefVUOMs here, while RMSTableMap computes
        /// TC_UOM from the same module entry.
        /// </summary>
        private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>()
        {
            { "mMyPredefVUOMs", "TC_PredefVUOMs" },
            { "mAlertStatusList", "AlertStatusList" },
            { "mAlertStatusListAverage", "AlertStatusListAverage" }
        };

        /// <summary>
        /// Contain plug-in and Module mapping.
        /// </summary>
        public override IDictionary<string, string> PluginMap
        {
            get
            {
                return this.pluginMap;
            }
        }

        /// <summary>
        /// Contain Module and Plugin properties mapping.
        /// </summary>
        public override IDictionary<string, string> MappingProperties
        {
            get
            {
                return this.mappingProperties;
            }
        }
    }
}
