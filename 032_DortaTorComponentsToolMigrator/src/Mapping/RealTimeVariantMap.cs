using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    /// Class defining the rt control module map.
    /// </summary>
    public class RealTimeVariantMap : BaseModuleMap
    {
        /// <summary>
        /// Input module plugins supported by CrossCore and Superceeded by IO Contol Center.
        /// </summary>
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string>
        {
            { "adi_ad75019_ctrl", SupportedPlugins.RealTimeVariant }
        };

        /// <summary>
        /// Input module capabilities messages.
        /// </summary>
        private readonly IList<string> _pluginMessages = new List<string>
        {
            "Sample rate config pin D0 will need swapped on load tab."
        };

        /// <summary>
        /// Map plugin property.
        /// </summary>
        public override IDictionary<string, string> PluginMap
        {
            // This single source module maps to the real-time variant plugin. No property mapping
            // is given.
            get { return _pluginMap; }
        }

        /// <summary>
        /// Input module capabilities messages.
        /// </summary>
        public override IList<string> Messages
        {
            // This warns that the D0 sample rate config pin must be swapped by hand.
            get { return _pluginMessages; }
        }
    }
}
