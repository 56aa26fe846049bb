using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    /// Contain mapping between SWA Min Max Limit Module and HighSpeed Plugin. Also, map modules' properties and messages.
    /// </summary>
    public class MinMaxLimitMap : BaseModuleMap
    {
        /// <summary>
        /// Keys are module names in the older tool and values are plugin names. The first entry
        /// keeps the same name in both tools.
        /// </summary>
        private readonly IDictionary<string, string> pluginMap = new Dictionary<string, string>()
        {
            { "MinMaxLimit", "Sigma300MinMaxLimit" },
            { "MinMaxLimitModule2", "MinMaxLimitPlugin2" },
            { "MinMaxLimitModule3", "MinMaxLimitPlugin3" }
        };

        /// <summary>
        /// Values are copied across unchanged; the limits take the plug-in's Min and Max names.
        /// </summary>
        private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>()
        {
            { "minLimitValue", "Min" },
            { "maxLimitValue", "Max" },
            { "saveMinLimitValue", "saveMinLimitValue" },
            { "saveMaxLimitValue", "saveMaxLimitValue" },
            { "desiredLimitMode", "desiredLimitMode" }
        };

        /// <summary>
        /// Message keys carried over from the module to the plugin.
        /// </summary>
        private readonly IList<string> messages = new List<string>()
        {
           "misc.valueError"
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

        /// <summary>
        /// Contain the Module and Plugin messages mapping.
        /// </summary>
        public override IList<string> PluginMessages
        {
            get { return this.messages; }
        }
    }
}
