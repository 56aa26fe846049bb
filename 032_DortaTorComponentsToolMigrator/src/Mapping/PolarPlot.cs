using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    /// Contain mapping between SWA BlueWave's PolarPlot Module and HighSpeed PolarPlot Plugin. Also, map modules' properties and messages.
    /// </summary>
    public class PolarPlot : BaseModuleMap
    {
        /// <summary>
        /// Only this one module name maps to the PolarPlot plugin.
        /// </summary>
        private readonly IDictionary<string, string> pluginMap = new Dictionary<string, string>()
        {
            { "BWPolPlot", "PolarPlot" }
        };

        /// <summary>
        /// This map overrides Messages, while MinMaxLimitMap and CountersMap override
        /// PluginMessages.
        /// </summary>
        private readonly IList<string> messages = new List<string>()
        {
           "misc.FatalError"
        };

        /// <summary>
        /// Contain plug-in and Module mapping.
        /// </summary>
        public override IDictionary<string, string> PluginMap
        {
            get { return this.pluginMap; }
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
