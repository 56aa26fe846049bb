using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    /// Contain mapping between SWA BlueWave's SignalDetection Module and HighSpeed SignalDetection Plugin. Also, map modules' properties.
    /// </summary>
    public class SignalDetectionMap : BaseModuleMap
    {
        /// <summary>
        /// Each module name in the older tool maps to a plugin of its own.
        /// </summary>
        private readonly IDictionary<string, string> pluginMap = new Dictionary<string, string>()
        {
           { "BWSignalDetection", "Signal Detection" },
           { "SignalDetectionModule2", "SignalDetectionPlugin2" }
        };

        /// <summary>
        /// Both properties keep their names, so values are copied across unchanged.
        /// </summary>
        private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>()
        {
            { "signalPresent", "signalPresent" },
            { "saveSignalPresent", "saveSignalPresent" },
        };

        /// <summary>
        /// Contain plug-in and Module mapping.
        /// </summary>
        public override IDictionary<string, string> PluginMap
        {
            get { return this.pluginMap; }
        }

        /// <summary>
        /// Contain Module and Plugin properties mapping.
        /// </summary>
        public override IDictionary<string, string> MappingProperties
        {
            get { return this.mappingProperties; }
        }
    }
}
