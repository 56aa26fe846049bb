using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    /// Class defining the input module map.
    /// </summary>
    public class GPIOInputMap : BaseModuleMap
    {
        /// <summary>
        /// Input module plugins supported by CrossCore and Superceeded by IO Contol Center.
        /// </summary>
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string>
        {
            { "adi_ad4000_in_ctrl", SupportedPlugins.GpioInput },
            { "adi_adl5589_in_ctr", SupportedPlugins.GpioInput },
            { "adi_op20xx_in_ctrl", SupportedPlugins.GpioInput }
        };

        /// <summary>
        /// Warning messages showing capabilities that do not exist in IOCC.
        /// </summary>
        private readonly IList<string> _pluginMessages = new List<string>
        {
            "Sample Rate will be calculated from IOP rate and will not directly map.",
            "Number of Channels is not supported by I/O Control Center and will need to be reduced manually.",
            "Number of GPIO channels is limited by library and not by an overall channel count."
        };

        /// <summary>
        /// Map plugin property.
        /// </summary>
        public override IDictionary<string, string> PluginMap
        {
            // The three source modules all map to the same GPIO input plugin. None of their
            // properties are renamed, so nothing carries over.
            get { return _pluginMap; }
        }

        /// <summary>
        /// Plugin messages that need not be logged.
        /// </summary>
        public override IList<string> PluginMessages
        {
            // Unlike the other maps, this list holds real warnings that are returned through
            // PluginMessages, not Messages. Any change to what this property means for logging
            // affects these texts.
            get { return _pluginMessages; }
        }
    }
}
