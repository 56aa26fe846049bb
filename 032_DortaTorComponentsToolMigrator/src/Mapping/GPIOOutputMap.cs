using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    /// Class defining the GPIO module map.
    /// </summary>
    public class GPIOOutputMap : BaseModuleMap
    {
        /// <summary>
        /// Output module plugins supported by CrossCore and Superceeded by IO Contol Center.
        /// </summary>
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string>
        {
            { "adi_ad5752_gpio", SupportedPlugins.GpioOutput },
            { "adi_adau1787_gpio_out", SupportedPlugins.GpioOutput}
        };

        /// <summary>
        /// Warning messages showing capabilities that do not exist in IOCC.
        /// </summary>
        private readonly IList<string> _messages = new List<string>
        {
            "Output module capabilities are not supported at this time. This module will not be added to IO Control Center."
        };

        /// <summary>
        /// Map plugin property.
        /// </summary>
        public override IDictionary<string, string> PluginMap
        {
            // Both GPIO output modules are recognised so the warning below can be raised. They are
            // not added to the target project.
            get { return _pluginMap; }
        }

        /// <summary>
        /// Output module capabilities messages.
        /// </summary>
        public override IList<string> Messages
        {
            // This is the same unsupported-output warning that OutputMap uses.
            get { return _messages; }
        }
    }
}
