/*
 * Supplies fixed name tables for a first-order module, with nothing to compute. PluginMap has one
 * entry, proc_three_db_frequency mapped to itself. MappingProperties maps seven names, each to
 * itself, so lookups keep names unchanged.
 */
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    // Example of plugin explicitly mapped for common properties
    public class FirstOrderWParamMap : BaseModuleMap
    {
        #region fields
        /// <summary>
        /// Only this source name is listed; the noise and bandwidth names appear only in
        /// MappingProperties.
        /// </summary>
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string> 
        {
            {"proc_three_db_frequency", "proc_three_db_frequency"}
        };

        /// <summary>
        /// proc_three_db_frequency maps to itself, like the other entries.
        /// </summary>
        private readonly IDictionary<string, string> _mappingProperties = new Dictionary<string, string> 
        {
            {"proc_three_db_frequency", "proc_three_db_frequency"},
            {"Enable_noise", "Enable_noise"},
            {"V_LT_noise", "V_LT_noise"},
            {"V_LT_band_width", "V_LT_band_width"},
            {"Enable_noise_th_iq", "Enable_noise_th_iq"},
            {"IQ_OUT_PAIR_noise", "IQ_OUT_PAIR_noise"},
            {"IQ_OUT_PAIR_band_width", "IQ_OUT_PAIR_band_width"}
        };
        #endregion fields

        #region Properties
        
        /// <summary>
        /// Both getters return the field itself, so every caller of one instance shares the same
        /// table.
        /// </summary>
        public override IDictionary<string, string> PluginMap
        {
            get { return _pluginMap; }
        }

        public override IDictionary<string, string> MappingProperties
        {
            get { return _mappingProperties; }
        }
        #endregion Properties
    }
}
