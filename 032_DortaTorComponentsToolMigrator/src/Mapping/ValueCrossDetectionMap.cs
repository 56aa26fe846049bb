using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    /// Contain mapping between SWA BlueWave's ValueCrossDetection Module and HighSpeed ValueCrossDetection Plugin. Also, map modules' properties and messages.
    /// </summary>
    public class ValueCrossDetectionMap : BaseModuleMap
    {
        /// <summary>
        /// The module name BWCntr maps to the ValueCrossDetection plugin.
        /// </summary>
        private readonly IDictionary<string, string> pluginMap = new Dictionary<string, string>()
        {
           { "BWCntr", "SigmaStudio Value Cross Detection" }
        };

        /// <summary>
        /// lCount_Peak is renamed to CountPeak in the plugin.
        /// </summary>
        private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>()
        {
            { "lCount_Peak", "CountPeak" },
        };

        /// <summary>
        /// This map overrides Messages, not PluginMessages.
        /// </summary>
        private readonly IList<string> messages = new List<string>()
        {
           "misc.OFLDetection"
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

        /// <summary>
        /// Contain the Module and Plugin messages mapping.
        /// </summary>
        public override IList<string> Messages
        {
            get { return this.messages; }
        }
    }
}
