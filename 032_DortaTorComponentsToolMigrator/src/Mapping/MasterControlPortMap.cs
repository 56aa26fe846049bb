using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    /// Class defining the input module map.
    /// </summary>
    public class MasterControlPortMap : BaseModuleMap
    {
        /// <summary>
        /// Input module plugins supported by CrossCore and Superceeded by IO Contol Center.
        /// </summary>
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string>
        {
            { "adi_ad7405_mc", SupportedPlugins.MasterCtrlPort},
            { "adi_ad719x_mc", SupportedPlugins.MasterCtrlPort},
            { "rc_mcp", SupportedPlugins.MasterCtrlPort }
        };

        /// <summary>
        /// Input module capabilities messages.
        /// </summary>
        private readonly IList<string> _pluginMessages = new List<string>
        {
            "Control port is only the Master; it still needs to be selected on the bottom left corner of the download tool box."
        };

        /// <summary>
        /// Map plugin property.
        /// </summary>
        public override IDictionary<string, string> PluginMap
        {
            // All three source control ports map to the generic master control port plugin. No
            // properties are renamed.
            get { return _pluginMap; }
        }

        /// <summary>
        /// Input module capability messages.
        /// </summary>
        public override IList<string> Messages
        {
            // This reminds the user that the control port must still be selected by hand in the
            // download tool.
            get { return _pluginMessages; }
        }
    }
}
