using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    /// Class defining the input module map.
    /// </summary>
    public class I2CReadMap : BaseModuleMap
    {
        /// <summary>
        /// Input module plugins supported by CrossCore and Superceeded by IO Contol Center.
        /// </summary>
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string>
        {
            { "adi_i2c_read", SupportedPlugins.I2CRead },
            { "adi_i2c_read_img", SupportedPlugins.I2CReadImage }
        };

        /// <summary>
        /// Warning messages showing capabilities that do not exist in IOCC.
        /// </summary>
        private readonly IList<string> _pluginMessages = new List<string>
        {
            "I2C register reads cannot be exported, and will need to be manually programmed with the C library."
        };

        /// <summary>
        /// Map plugin property.
        /// </summary>
        public override IDictionary<string, string> PluginMap
        {
            // The plain and image variants map to different target plugins, but both get the same
            // warning.
            get { return _pluginMap; }
        }

        /// <summary>
        /// Input module capabilities messages.
        /// </summary>
        public override IList<string> Messages
        {
            // Register reads are not exported. This warning is the only result for either variant.
            get { return _pluginMessages; }
        }
    }
}
