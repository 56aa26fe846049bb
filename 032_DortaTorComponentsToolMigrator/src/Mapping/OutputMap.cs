using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    /// Class defining the output module map.
    /// </summary>
    public class OutputMap : BaseModuleMap
    {
        /// <summary>
        /// Output module plugins supported by CrossCore and Superceeded by IO Contol Center.
        /// </summary>
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string>
        {
            { "adi_adf4355_cf_out", SupportedPlugins.IoOutput },
            { "adi_ad7175_2_out_4", SupportedPlugins.IoOutput },
            { "adi_adrv903x_cf_out", SupportedPlugins.IoOutput },
            { "adi_adrv9002_cf_out", SupportedPlugins.IoOutput },
            { "adi_adf4371_cf_out", SupportedPlugins.IoOutput },
            { "adi_adau1979_cf_out", SupportedPlugins.IoOutput }
        };

        /// <summary>
        /// Property map.
        /// </summary>
        private readonly IDictionary<string, string> _mappingProperties = new Dictionary<string, string>
        {
            { "XSize", "outPin" },
        };

        /// <summary>
        /// Warning messages showing capabilities that do not exist in IOCC.
        /// </summary>
        private readonly IList<string> _messages = new List<string>
        {
            "Output module capabilities are not supported at this time. This module will not be added to IO Control Center."
        };

        /// <summary>
        /// Output module backends currently supported.
        /// </summary>
        private readonly IList<string> _pluginMessages = new List<string>
        {
            "Backend"
        };

        /// <summary>
        /// Map plugin property.
        /// </summary>
        public override IDictionary<string, string> PluginMap
        {
            // These output modules are recognised but not migrated. Messages tells the user that
            // the module is left out.
            get { return _pluginMap; }
        }

        /// <summary>
        /// Property map.
        /// </summary>
        public override IDictionary<string, string> MappingProperties
        {
            // Only XSize is renamed, to outPin. Output modules have no index property.
            get { return _mappingProperties; }
        }

        /// <summary>
        /// Output module capabilities messages.
        /// </summary>
        public override IList<string> Messages
        {
            // This single warning is shown for every module in the map, because output
            // capabilities have no target in IO Control Center.
            get { return _messages; }
        }

        /// <summary>
        /// Plugin messages that need not be logged.
        /// </summary>
        public override IList<string> PluginMessages
        {
            // Backend messages are not logged for output modules either.
            get { return _pluginMessages; }
        }
    }
}
