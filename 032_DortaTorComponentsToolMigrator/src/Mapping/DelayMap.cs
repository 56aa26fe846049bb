using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    ///     Delay Gain Map
    /// </summary>
    public class DelayMap : BaseModuleMap
    {
        #region Fields

        private readonly IDictionary<string, string> _pluginMap;
        private readonly IDictionary<string, string> _moduleProperties;
        private readonly IList<string> _pluginMessages;

        #endregion

        #region Public

        /// <summary>
        ///     Plugin Name Mapping
        /// </summary>
        public override IDictionary<string, string> PluginMap => _pluginMap;

        /// <summary>
        ///     Properties Mapping
        /// </summary>
        public override IDictionary<string, string> MappingProperties => _moduleProperties;

        /// <summary>
        ///     Module Messages
        /// </summary>
        public override IList<string> PluginMessages => _pluginMessages;

        #endregion

        #region Constructors

        public DelayMap()
        {
            // The delay variants share one target plugin name, so the mapping cannot be
            // reversed uniquely.
            _pluginMap = new Dictionary<string, string>
            {{"vector_delay", "BasicSignalProcPlugins_vector_delay"}, {"matrix_delay", "BasicSignalProcPlugins_vector_delay"}, {"dma_delay", "BasicSignalProcPlugins_vector_delay"}};
            // NumberOfSamples and Property3 both map to mNSamples. If a module carries both, which
            // one ends up in mNSamples depends on the converter's write order.
            _moduleProperties = new Dictionary<string, string>
            {{"Enable", "mValue"}, {"NumberOfSamples", "mNSamples"}, {"Property3", "mNSamples"}, {"NumberOfVectors", "number_of_vectors"}};
            // These are the operation names the delay plugins accept. Matching is by exact string.
            _pluginMessages = new List<string> {"run", "message2", "message3"};
        }

        #endregion
    }
}
