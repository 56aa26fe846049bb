/*
 * Maps five source keys to the one plugin Buffer_MIMO_Base_U2R1C4.BFMO: three keys start with
 * ADE9358_Reader and two with ADE9000RevB_Reader. Four property entries are supplied through the
 * PluginMap and MappingProperties overrides.
 */
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class DCInputMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string>
        {
            { "ADE9358_Reader@ADE9000RevB_W_NEUTRAL_ADE9358Arch", "Buffer_MIMO_Base_U2R1C4.BFMO" },
            { "ADE9358_Reader@ADE9000RevB_WO_NEUTRAL_ADE9358Arch", "Buffer_MIMO_Base_U2R1C4.BFMO" },
            { "ADE9358_Reader@ADE9078A7BCPZ", "Buffer_MIMO_Base_U2R1C4.BFMO" },
            { "ADE9000RevB_Reader@ADE9000RevA_W_NEUTRAL", "Buffer_MIMO_Base_U2R1C4.BFMO" },
            { "ADE9000RevB_Reader@ADE9000RevA_WO_NEUTRAL", "Buffer_MIMO_Base_U2R1C4.BFMO" }
        };

        /// <summary>
        /// bHaveShContent gets the fixed text 'true'. The entries bOffsetEn_sh0 through
        /// bOffsetEn_sh2 each point at a different bypassOffset name.
        /// </summary>
        private readonly IDictionary<string, string> _mappingProperties = new Dictionary<string, string>
        {
            { "bHaveShContent", "true" },
            { "bOffsetEn_sh0", "bypassOffsetVoltageL" },
            { "bOffsetEn_sh1", "bypassOffsetVoltageN" },
            { "bOffsetEn_sh2", "bypassOffsetCurrentA" }
        };

        public override IDictionary<string, string> PluginMap => _pluginMap;

        public override IDictionary<string, string> MappingProperties => _mappingProperties;
    }
}
