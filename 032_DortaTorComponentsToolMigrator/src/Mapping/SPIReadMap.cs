/*
 * Renames the two legacy SPI read modules to their read-write counterparts and attaches a note on
 * adapting the replacement.
 */
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class SPIReadMap : BaseModuleMap
    {
        /// <summary>
        /// Synchronous and asynchronous reads each map to the read-write plugin with the same
        /// timing. This class overrides no property-rename or compute tables.
        /// </summary>
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string>{{"SPIReadSync", "SPIWriteReadSync"}, {"SPIReadAsync", "SPIWriteReadAsync"}};
        private readonly IList<string> _messages = new List<string> { "The Read Only variant was removed in this version. This module was replaced with an SPI ReadWrite\n" +
                          "module. For most use cases, users can replace the SPI ReadWrite module with the SPI\n" +
                          "Read module. In cases where the SPI is a bidirectional type, the Read SPI module\n" +
                          "will need hard coded write data values equal to the number of bytes read." };
        public override IDictionary<string, string> PluginMap => _pluginMap;
        public override IList<string> Messages => _messages;
    }
}
