namespace DortaTor.Components.ToolMigrator.Mapping
{
    using System.Collections;
    using System.Collections.Generic;
    
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// Plugin Dictionaries for Pooled Delay
    /// </summary>
    public class PooledDelayMap : BaseModuleMap
    {
        /// <summary>
        /// Stores the Plugin Map properties
        /// </summary>
        private readonly IDictionary<string, string> pluginMap = new Dictionary<string, string>
                                                                              {
                                                                                  { "PooledDelay", "PooledDelay" }
                                                                              };

        /// <summary>
        /// Stores the mapping properties required for the migration of Pooled Delay component
        /// </summary>
        private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>
                                                                                   {
                                                                                       { "NoTaps", "TapsNumber" },
                                                                                       { "PDAddress", "ParameterMemoryBaseAddress" },
                                                                                       { "Channels", "NumberOfChannels" },
                                                                                   };

        /// <summary>
        /// Gets the plugin map
        /// </summary>
        public override IDictionary<string, string> PluginMap { get => this.pluginMap; }

        /// <summary>
        /// Gets the mapping properties map
        /// </summary>
        public override IDictionary<string, string> MappingProperties { get => this.mappingProperties; }
    }
}
