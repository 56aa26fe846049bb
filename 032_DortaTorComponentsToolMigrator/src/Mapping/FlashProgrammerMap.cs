using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    /// Class defining the input module map.
    /// </summary>
    public class FlashProgrammerMap : BaseModuleMap
    {
        /// <summary>
        /// Input module plugins supported by CrossCore and Superceeded by IO Contol Center.
        /// </summary>
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string>
        {
            { "adi_flash_programmer", SupportedPlugins.FlashProgrammer }
        };

        /// <summary>
        /// Warning messages showing capabilities that do not exist in IOCC.
        /// </summary>
        private readonly IList<string> _pluginMessages = new List<string>
        {
            "Flash programming cannot be migrated and will need to be manually programmed with the C SDK or CCES and the imported C library."
        };

        /// <summary>
        /// Map plugin property.
        /// </summary>
        public override IDictionary<string, string> PluginMap
        {
            // Flash programming is recognised only so the warning can be raised. No settings are
            // migrated.
            get { return _pluginMap; }
        }

        /// <summary>
        /// Input module capabilities messages.
        /// </summary>
        public override IList<string> Messages
        {
            // The warning is exposed through Messages, so the user sees it.
            get { return _pluginMessages; }
        }
    }
}
