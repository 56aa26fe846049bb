/*
 * Supplies BaseModuleMap, through the PluginMap override, with one fixed table that pairs four
 * source plugin names with their replacement names; nothing else is overridden.
 */
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class BlockIOMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string>
        {
            {"iio_scan_mode", "iio_scan_mode_name"},
            {"clk_div_scan_mode", "clk_div_scan_mode_name"},
            {"align_dig_fifo", "align_dig_fifo_name"},
            {"dig_fifo_en", "dig_fifo_en_name"}
        };

        public override IDictionary<string, string> PluginMap => _pluginMap;
    }
}
